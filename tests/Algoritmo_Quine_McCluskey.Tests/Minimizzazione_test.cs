/*
 * Exercises the minimizing form end to end through Finestra, giving each test a freshly shown
 * form. The tests type into the function and don't-care boxes and click its buttons. They then
 * check the rewritten inputs, the output text and any message text returned by Minimizza. The
 * SOP/POS check boxes decide how both inputs are read, so some tests switch them before typing.
 */
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Algoritmo_Quine_McCluskey.Tests
{
    public class Minimizzazione_test
    {
        [Fact]
        public void Avvio_apre_la_finestra_con_icona_e_SOP_scelte()
        {
            using (var f = new Finestra())
            {
                // At start the form has its title and an icon, and SOP is chosen for both the
                // function and the don't-care conditions.
                Assert.Equal("MINIMIZZAZIONE DA EQUAZIONE ALGEBRICA", f.form.Text);
                Assert.NotNull(f.form.Icon);
                Assert.True(f.Trova<CheckBox>("sop_cbox").Checked);
                Assert.True(f.Trova<CheckBox>("sopdc_cbox").Checked);
                Assert.False(f.Trova<CheckBox>("pos_cbox").Checked);
                Assert.False(f.Trova<CheckBox>("posdc_cbox").Checked);
            }
        }

        [Fact]
        public void SOP_minimizza_e_riscrive_la_funzione_normalizzata()
        {
            using (var f = new Finestra())
            {
                // With A as the high bit, A~B=2, AB=3 and ~AB=1, so the minterms are 1,2,3 and
                // they reduce to B + A. A null result means no message box opened.
                f.Funzione = "A~B+AB+~AB";
                Assert.Null(f.Minimizza());
                Assert.StartsWith("Termini minimi della funzione: 1,2,3\n", f.Uscita);
                Assert.Contains("f = B + A", f.Uscita);

                // Minimizing also rewrites the input: repeated letters merge, letters are put in
                // order, and CA and AC end up as a single term.
                f.Funzione = "B~AB+CA+AC";
                f.Minimizza();
                Assert.Equal("~AB+AC", f.Funzione);
            }
        }

        [Fact]
        public void POS_minimizza()
        {
            using (var f = new Finestra())
            {
                f.Trova<CheckBox>("pos_cbox").Checked = true;
                // Each sum is a maxterm: (A+B) is 0 at 00 and (A+~B) is 0 at 01. That leaves
                // minterms 2 and 3, which together are just A.
                f.Funzione = "(A+B)(A+~B)";
                Assert.Null(f.Minimizza());
                Assert.Contains("Termini minimi della funzione: 2,3\n", f.Uscita);
                Assert.Contains("f = A\n", f.Uscita);
            }
        }

        [Fact]
        public void Condizioni_di_indifferenza_SOP_POS_e_non_valide()
        {
            using (var f = new Finestra())
            {
                // The function gives 1,4,6,7. The don't-cares ~AB~C=2 and ~ABC=3 are not listed as
                // minterms, but they let B cover 2,3,6,7.
                f.Funzione = "~A~BC+A~B~C+AB~C+ABC";
                f.Indifferenza = "~AB~C+~ABC";
                f.Minimizza();
                Assert.Equal("Termini minimi della funzione: 1,4,6,7\n" +
                    "Forme di costo letterale minimo equivalente ricavate tramite il metodo di Petrick:\n" +
                    "f = B + ~AC + A~C\n\n", f.Uscita);
            }
            using (var f = new Finestra())
            {
                // With posdc checked, the don't-care box is read as a product of sums, and (A)
                // lets the single term A~B widen to A.
                f.Trova<CheckBox>("posdc_cbox").Checked = true;
                f.Funzione = "A~B";
                f.Indifferenza = "(A)";
                f.Minimizza();
                Assert.Contains("f = A\n", f.Uscita);
            }
            using (var f = new Finestra())
            {
                f.Funzione = "A~B";
                // Badly formed don't-cares raise a warning with an empty caption and are dropped,
                // so A~B comes out unchanged.
                f.Indifferenza = "A++B";
                Assert.Equal(": Le condizioni di indifferenza non sono espresse in forma corretta, pertanto non verranno tenute in considerazione!", f.Minimizza());
                Assert.Contains("f = A~B\n", f.Uscita);
            }
        }

        [Fact]
        public void Errori_di_input_e_negazioni()
        {
            using (var f = new Finestra())
            {
                Assert.Equal(": Inserire un input valido e non nullo!", f.Minimizza());
                f.Funzione = "A+";
                Assert.Equal(": La funzione immessa non è espressa in forma corretta!", f.Minimizza());
                f.Trova<CheckBox>("pos_cbox").Checked = true;
                f.Funzione = "(A+B";
                Assert.Equal(": La funzione immessa non è espressa in forma corretta!", f.Minimizza());
                Assert.Equal("", f.Uscita);
            }
            using (var f = new Finestra())
            {
                // A term holding both a letter and its negation is never true, so the output is
                // only f = 0.
                f.Funzione = "A~A";
                f.Minimizza();
                Assert.Equal("f = 0", f.Uscita);
            }
            using (var f = new Finestra())
            {
                // Negations cancel in pairs: three ~ leave one, and two leave none.
                f.Funzione = "~~~A+~~B";
                f.Minimizza();
                Assert.Equal("~A+B", f.Funzione);
            }
        }

        [Fact]
        public void Filtro_dei_caratteri_e_coppie_SOP_POS()
        {
            using (var f = new Finestra())
            {
                // Setting the text filters it at once in SOP mode, dropping lowercase letters,
                // digits, spaces and parentheses.
                f.Funzione = "A(b) 1+~C";
                Assert.Equal("A+~C", f.Funzione);

                var sop = f.Trova<CheckBox>("sop_cbox");
                var pos = f.Trova<CheckBox>("pos_cbox");
                // The two mode boxes work as a pair: checking one unchecks the other, and
                // unchecking the checked one is refused. POS mode keeps parentheses, and going
                // back to SOP strips them from the text already typed.
                pos.Checked = true;
                Assert.False(sop.Checked);
                f.Funzione = "(A+b)(~C)";
                Assert.Equal("(A+)(~C)", f.Funzione);
                pos.Checked = false;
                Assert.True(pos.Checked);
                sop.Checked = true;
                Assert.False(pos.Checked);
                Assert.Equal("A+~C", f.Funzione);

                var sopdc = f.Trova<CheckBox>("sopdc_cbox");
                var posdc = f.Trova<CheckBox>("posdc_cbox");
                f.Indifferenza = "(a+B)";
                Assert.Equal("+B", f.Indifferenza);
                sopdc.Checked = false;
                Assert.True(sopdc.Checked);
                posdc.Checked = true;
                Assert.False(sopdc.Checked);
                f.Indifferenza = "(B)";
                Assert.Equal("(B)", f.Indifferenza);
            }
        }

        [Fact]
        public void Azzera_svuota_e_Copia_copia_la_selezione()
        {
            using (var f = new Finestra())
            {
                f.Funzione = "AB";
                f.Indifferenza = "A~B";
                f.Minimizza();
                var uscita = f.Trova<RichTextBox>("output_tbox");
                // The first seven output characters are Termini, and the context menu's copy item
                // puts that selection on the clipboard.
                uscita.Select(0, 7);
                uscita.ContextMenuStrip.Items["copia_toolstrip"].PerformClick();
                Assert.Equal("Termini", Clipboard.GetText());

                f.Trova<Button>("reset_button").PerformClick();
                Assert.Equal("", f.Funzione);
                Assert.Equal("", f.Indifferenza);
                Assert.Equal("", f.Uscita);
            }
        }

        [Fact]
        public void Aiuto_mostra_la_spiegazione()
        {
            using (var f = new Finestra())
            {
                // OnHelpButtonClicked is protected on Form, so it is invoked by reflection to
                // raise the help event. The help text then appears in a box captioned Aiuto.
                var aiuto = typeof(Form).GetMethod("OnHelpButtonClicked", BindingFlags.NonPublic | BindingFlags.Instance);
                string testo = Finestra.Messaggio(() => aiuto.Invoke(f.form, new object[] { new CancelEventArgs() }));
                Assert.StartsWith("Aiuto: Tramite questa funzionalità è possibile semplificare", testo);
            }
        }
    }
}
