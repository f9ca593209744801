/*
 * Feeds malformed SOP and POS strings and checks that each is refused with the same message and
 * writes no output. Then checks how letters outside POS groups are handled and how many variables
 * are assumed.
 */
using System.Windows.Forms;
using Xunit;

namespace Algoritmo_Quine_McCluskey.Tests
{
    /// <summary>The rules that minimizing rests on: the two automata and the variable count.</summary>
    public class Regole_test
    {
        /// <summary>
        /// The message box has an empty caption, so the text read back starts with a colon.
        /// </summary>
        const string Errata = ": La funzione immessa non è espressa in forma corretta!";

        [Fact]
        public void Automa_SOP_rifiuta_operatori_fuori_posto()
        {
            using (var f = new Finestra())
            {
                foreach (var espr in new[] { "A++B", "~+A", "A~", "+A" })
                {
                    f.Funzione = espr;
                    Assert.Equal(Errata, f.Minimizza());
                }
                Assert.Equal("", f.Uscita);
            }
        }

        [Fact]
        public void Automa_POS_rifiuta_gruppi_mal_formati()
        {
            using (var f = new Finestra())
            {
                f.Trova<CheckBox>("pos_cbox").Checked = true;
                // Bare sums, products inside a group, empty or unbalanced groups and misplaced +
                // signs are all refused.
                foreach (var espr in new[] { "A+B", "(A~B)", "(AB)", "()", "(A+B))", "(+A)", "(A++B)", "(ABC)", "(A(B)" })
                {
                    f.Funzione = espr;
                    Assert.Equal(Errata, f.Minimizza());
                }
                Assert.Equal("", f.Uscita);
            }
        }

        [Fact]
        public void Automa_POS_fa_di_ogni_lettera_fuori_gruppo_un_termine()
        {
            using (var f = new Finestra())
            {
                f.Trova<CheckBox>("pos_cbox").Checked = true;
                // The lone C becomes its own group (C). C=1 together with A or ~B gives 001=1,
                // 101=5 and 111=7.
                f.Funzione = "(A+~B)C";
                Assert.Null(f.Minimizza());
                Assert.Equal("(A+~B)(C)", f.Funzione);
                Assert.StartsWith("Termini minimi della funzione: 1,5,7\n", f.Uscita);
            }
        }

        [Fact]
        public void Numero_di_variabili_dalla_lettera_piu_alta_di_entrambe_le_caselle()
        {
            using (var f = new Finestra())
            {
                // The highest letter, C, sets three variables even though B is absent, so A~C is
                // 100=4 and 110=6.
                f.Funzione = "A~C";
                f.Minimizza();
                Assert.StartsWith("Termini minimi della funzione: 4,6\n", f.Uscita);
            }
            using (var f = new Finestra())
            {
                f.Funzione = "A";
                // The don't-care box counts too: its C makes three variables, so A alone covers 4
                // to 7.
                f.Indifferenza = "~AB~C";
                f.Minimizza();
                Assert.StartsWith("Termini minimi della funzione: 4,5,6,7\n", f.Uscita);
            }
        }
    }
}
