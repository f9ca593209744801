/*
 * Drives the minimizer directly through its step methods. The tests also check that a cyclic
 * function yields every minimal form, that a tautology becomes f = 1, and that term strings sort
 * by numeric value.
 */
using System.Collections.Generic;
using Ordinamento;
using Quine_McCluskey;
using Xunit;

namespace Algoritmo_Quine_McCluskey.Tests
{
    public class Quine_McCluskey_test
    {
        [Fact]
        public void Un_chiamante_segue_i_passi_fino_alla_forma_finale()
        {
            // The first step groups minterms by how many 1 bits they have: 0=000, 1=001, 3=011.
            var q = new QuineMcClusky { numero_variabili = 3, termini_minimi = new[] { 0, 1, 3 }, dontcare = new int[0] };
            Assert.Equal(new[] {
                "Gruppo: 0 Termini Minimi: M0 Rappresentazione Binaria: 000\n",
                "Gruppo: 1 Termini Minimi: M1 Rappresentazione Binaria: 001\n",
                "Gruppo: 2 Termini Minimi: M3 Rappresentazione Binaria: 011\n" }, q.Primo_Step());
            // A step merges terms that differ in one bit and writes _ in that place. The second
            // step here finds no pair left to merge and sets fine.
            q.Step_Successivo();
            Assert.False(q.fine);
            Assert.Equal(new[] {
                "Gruppo: 1 Termini Minimi: M1-M3 Rappresentazione Binaria: 0_1\n",
                "Gruppo: 0 Termini Minimi: M0-M1 Rappresentazione Binaria: 00_\n" }, q.Stampa_Stato_Corrente());
            q.Step_Successivo();
            Assert.True(q.fine);
            // 00_ gives ~A~B and 0_1 gives ~AC.
            Assert.Equal(new[] { "f = ~A~B + ~AC" }, q.Stampa_Stato_Finale());
        }

        [Fact]
        public void Petrick_elenca_ogni_forma_minima_di_una_funzione_ciclica()
        {
            // Each of the minterms 0,1,2,5,6,7 is covered by exactly two of the six primes, and no
            // prime is essential. Petrick's method therefore finds two covers of three terms, and
            // both are listed.
            var q = new QuineMcClusky { numero_variabili = 3, termini_minimi = new[] { 0, 1, 2, 5, 6, 7 }, dontcare = new int[0] };
            q.Primo_Step();
            while (!q.fine)
                q.Step_Successivo();
            Assert.Equal(new[] {
                "Forme di costo letterale minimo equivalente ricavate tramite il metodo di Petrick:\n",
                "f = ~BC + ~A~C + AB", "\n\n",
                "f = B~C + ~A~B + AC", "\n\n" }, q.Stampa_Stato_Finale_Petrick());
        }

        [Fact]
        public void Funzione_sempre_vera_da_f_uguale_1()
        {
            using (var f = new Finestra())
            {
                f.Funzione = "A+~A";
                f.Minimizza();
                Assert.EndsWith("Petrick:\nf = 1\n\n", f.Uscita);
            }
        }

        [Fact]
        public void Confronta_Termini_ordina_per_valore()
        {
            var termini = new List<string> { "10", "9", "1" };
            // Numeric order puts 9 before 10, whereas string order would give 1,10,9.
            termini.Sort(new Confronta_Termini());
            Assert.Equal(new[] { "1", "9", "10" }, termini);
        }
    }
}
