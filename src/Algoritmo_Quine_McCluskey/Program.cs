/*
 * Starts the Windows Forms app with visual styles and GDI text rendering turned on, then runs the
 * algebraic minimization form until it closes.
 */
using System;
using System.Windows.Forms;

namespace Algoritmo_Quine_McCluskey
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Minimizzazione_da_Equazione_Algebrica());
        }
    }
}
