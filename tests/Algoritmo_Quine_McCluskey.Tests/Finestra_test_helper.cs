using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Algoritmo_Quine_McCluskey;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Algoritmo_Quine_McCluskey.Tests
{
    /// <summary>
    /// Drives the form as a user does: it is created and shown (Load checks the SOP boxes), the
    /// controls are found by name, and message boxes are closed by a timer that keeps their text.
    /// </summary>
    class Finestra : IDisposable
    {
        public readonly Minimizzazione_da_Equazione_Algebrica form = new Minimizzazione_da_Equazione_Algebrica();

        public Finestra()
        {
            form.Show();
        }

        public T Trova<T>(string nome) where T : Control
        {
            return (T)form.Controls.Find(nome, true).Single();
        }

        public string Funzione { get { return Trova<TextBox>("equazione_tbox").Text; } set { Trova<TextBox>("equazione_tbox").Text = value; } }
        public string Indifferenza { get { return Trova<TextBox>("dc_tbox").Text; } set { Trova<TextBox>("dc_tbox").Text = value; } }
        public string Uscita { get { return Trova<RichTextBox>("output_tbox").Text; } }

        /// <summary>Minimizza, with the message shown meanwhile (null when none is).</summary>
        public string Minimizza()
        {
            return Messaggio(() => Trova<Button>("minimizza_button").PerformClick());
        }

        /// <summary>
        /// Runs the action with a timer that closes the first message box it finds. Mono draws
        /// the message itself, so its text is read from the box's own field.
        /// </summary>
        public static string Messaggio(Action azione)
        {
            string testo = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                timer.Stop();
                testo = box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            };
            timer.Start();
            azione();
            timer.Stop();
            timer.Dispose();
            return testo;
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }
    }
}
