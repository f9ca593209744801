/*
 * A Windows Forms dialog takes a Boolean function typed in SOP or POS form, plus optional
 * don't-care conditions in either form, and turns them into minterm numbers for QuineMcClusky.
 * Paired check boxes keep one form selected for each text box, and TextChanged handlers strip any
 * character the selected form does not allow. On Minimizza, runs of '~' are collapsed, a character
 * automaton validates the text and splits it into terms, and the terms are deduplicated and
 * written back. Every row of a 2^n truth table is then tested against the terms. The minterm and
 * don't-care arrays go to a fresh QuineMcClusky, which steps until its fine flag is set, and its
 * final Petrick report is appended to the output box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Quine_McCluskey;

namespace Algoritmo_Quine_McCluskey
{
    public partial class Minimizzazione_da_Equazione_Algebrica : Form
    {
        /// <summary>
        /// Rebuilt on every Minimizza click; numero_variabili, termini_minimi and dontcare must all
        /// be set before Primo_Step is called.
        /// </summary>
        public QuineMcClusky quine_mccluskey;
        /// <summary>
        /// Matches any character other than A–Z, '+' and '~', so replacing matches with "" keeps
        /// only what SOP syntax allows; lowercase letters are removed too.
        /// </summary>
        public Regex sop_reg = new Regex(@"[^A-Z+~]");
        /// <summary>
        /// Same filter as sop_reg, but it also keeps '(' and ')' for POS clauses.
        /// </summary>
        public Regex pos_reg = new Regex(@"[^A-Z+()~]");
        public bool skip;
        /// <summary>
        /// Highest variable index in use, A=1 through Z=26; minimizza_button_Click overwrites it
        /// before SOP, POS and QuineMcClusky read it.
        /// </summary>
        public int numero_variabili = 2;

        public Minimizzazione_da_Equazione_Algebrica()
        {
            InitializeComponent();
        }

        private void Minimizzazione_da_Equazione_Algebrica_Load(object sender, EventArgs e)
        {
            // Setting Checked raises the CheckedChanged handlers, which uncheck the POS boxes, so
            // both inputs start in SOP mode.
            sop_cbox.Checked = true;
            sopdc_cbox.Checked = true;
        }

        private void sop_cbox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking SOP unchecks POS and drops any parentheses left in the current text.
            if (sop_cbox.Checked)
            {
                pos_cbox.Checked = false;
                equazione_tbox.Text = sop_reg.Replace(equazione_tbox.Text, "");
            }
            // Reached when the user unchecks SOP while POS is off; rechecking it, which raises
            // this handler again, makes the pair behave like radio buttons.
            if (!sop_cbox.Checked && !pos_cbox.Checked)
            {
                sop_cbox.Checked = true;
                equazione_tbox.Text = sop_reg.Replace(equazione_tbox.Text, "");
            }
        }

        private void pos_cbox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking POS unchecks SOP; the POS filter only removes characters outside A–Z, '+',
            // '~' and parentheses.
            if (pos_cbox.Checked)
            {
                sop_cbox.Checked = false;
                equazione_tbox.Text = pos_reg.Replace(equazione_tbox.Text, "");
            }
            // Rechecks POS when both boxes would be off, so one form is always selected.
            if (!sop_cbox.Checked && !pos_cbox.Checked)
            {
                pos_cbox.Checked = true;
                equazione_tbox.Text = pos_reg.Replace(equazione_tbox.Text, "");
            }
        }

        /// <summary>
        /// Runs on every edit, including the Text assignments this class makes, so the box never
        /// keeps characters the chosen form rejects; pasting "a(B)" in SOP mode leaves "B".
        /// </summary>
        private void equazione_tbox_TextChanged(object sender, EventArgs e)
        {
            if (sop_cbox.Checked)
            {
                equazione_tbox.Text = sop_reg.Replace(equazione_tbox.Text, "");
            }
            if (pos_cbox.Checked)
            {
                equazione_tbox.Text = pos_reg.Replace(equazione_tbox.Text, "");
            }

            // Filtering replaces the whole text, so the caret is moved back to the end; this also
            // happens after an edit in the middle of the text.
            equazione_tbox.Focus();
            equazione_tbox.Select(equazione_tbox.Text.Length, 0);
        }

        private void minimizza_button_Click(object sender, EventArgs e)
        {
            List<string> term_espr_SOPPOS = new List<string>();
            List<string> term_espr_DC = new List<string>();
            // Runs of '~' are collapsed before parsing so the automata never see "~~"; writing the
            // result back raises TextChanged again.
            equazione_tbox.Text = Aggiusta_NOT(equazione_tbox.Text);
            dc_tbox.Text = Aggiusta_NOT(dc_tbox.Text);
            bool corretto;
            // An empty function shows the message at the end, and the don't-care box is then not
            // read at all.
            if (!String.IsNullOrEmpty(equazione_tbox.Text))
            {
                if (sop_cbox.Checked)
                {
                    // Each parser fills the list with raw terms on success and leaves it empty on
                    // failure.
                    corretto = ASFD_SOP(equazione_tbox.Text, term_espr_SOPPOS);
                }
                else
                {
                    corretto = ASFD_POS(equazione_tbox.Text, term_espr_SOPPOS);
                }
                if (!corretto)
                {
                    MessageBox.Show("La funzione immessa non è espressa in forma corretta!");
                    return;
                }
                // Counted over both boxes, so a don't-care literal such as E widens the truth
                // table even if f uses only A–C.
                numero_variabili = Ottieni_Numero_Variabili(equazione_tbox.Text, dc_tbox.Text);
                quine_mccluskey = new QuineMcClusky();
                quine_mccluskey.numero_variabili = numero_variabili;
                if (sop_cbox.Checked)
                {
                    // Normalises the terms and rebuilds the input from them, so the user sees the
                    // deduplicated, letter-sorted form; the list is not empty here because valid
                    // SOP always yields a term.
                    Sistema_Espressioni(false,term_espr_SOPPOS);
                    equazione_tbox.Text = "";
                    foreach (var item in term_espr_SOPPOS)
                    {
                        equazione_tbox.Text += item + "+";
                    }
                    // Drops the trailing '+' left by the loop above.
                    equazione_tbox.Text = equazione_tbox.Text.Remove(equazione_tbox.Text.Length-1,1);
                    // SOP and POS both return the rows where the expression is 1, so both branches
                    // produce minterms.
                    quine_mccluskey.termini_minimi = SOP(term_espr_SOPPOS, numero_variabili).ToArray();
                }
                else
                {
                    Sistema_Espressioni( true, term_espr_SOPPOS);
                    equazione_tbox.Text = "";
                    foreach (var item in term_espr_SOPPOS)
                    {
                        // Clauses are written back in parentheses with no separator, e.g.
                        // "(~A+B)(C)".
                        equazione_tbox.Text += "(" + item + ")";
                    }
                    quine_mccluskey.termini_minimi = POS(term_espr_SOPPOS, numero_variabili).ToArray();
                }

                bool corretto_dc;
                // Don't-care text is parsed with its own SOP/POS choice, independent of the
                // function's.
                if (!String.IsNullOrEmpty(dc_tbox.Text))
                {
                    if (sopdc_cbox.Checked)
                    {
                        corretto_dc = ASFD_SOP(dc_tbox.Text, term_espr_DC);
                    }
                    else
                    {
                        corretto_dc = ASFD_POS(dc_tbox.Text, term_espr_DC);
                    }
                    // A malformed don't-care entry only produces a warning and is ignored; the
                    // minimisation still runs.
                    if (!corretto_dc)
                    {
                        MessageBox.Show("Le condizioni di indifferenza non sono espresse in forma corretta, pertanto non verranno tenute in considerazione!");
                        quine_mccluskey.dontcare = new int[0];
                    }
                    else
                    {
                        if (sopdc_cbox.Checked)
                        {
                            Sistema_Espressioni(false, term_espr_DC);
                            dc_tbox.Text = "";
                            foreach (var item in term_espr_DC)
                            {
                                dc_tbox.Text += item + "+";
                            }
                            dc_tbox.Text = dc_tbox.Text.Remove(dc_tbox.Text.Length - 1, 1);
                            quine_mccluskey.dontcare = SOP(term_espr_DC, numero_variabili).ToArray();
                        }
                        else
                        {
                            Sistema_Espressioni(true, term_espr_DC);
                            dc_tbox.Text = "";
                            foreach (var item in term_espr_DC)
                            {
                                dc_tbox.Text += "(" + item + ")";
                            }
                            quine_mccluskey.dontcare = POS(term_espr_DC, numero_variabili).ToArray();
                        }
                    }
                }
                else
                {
                    quine_mccluskey.dontcare = new int[0];
                }

                // No row makes the function 1, so the result is printed without running the
                // algorithm.
                if (quine_mccluskey.termini_minimi.Count() == 0)
                {
                    // This assignment replaces earlier output, while the branch below appends with
                    // +=, so older results stay until Azzera is pressed.
                    output_tbox.Text = "f = 0";
                }
                else
                {
                    output_tbox.Text += "Termini minimi della funzione: ";
                    foreach (var item in quine_mccluskey.termini_minimi)
                    {
                        output_tbox.Text += item.ToString() + ",";
                    }
                    // Drops the trailing comma and ends the line, e.g. "Termini minimi della
                    // funzione: 4,6".
                    output_tbox.Text = output_tbox.Text.Remove(output_tbox.TextLength - 1, 1) +"\n";
                    // Primo_Step must run first; Step_Successivo then repeats until the object
                    // sets fine, and only after that is the Petrick result printed.
                    quine_mccluskey.Primo_Step();
                    while (!quine_mccluskey.fine)
                    {
                        quine_mccluskey.Step_Successivo();
                    }
                    foreach (var item in quine_mccluskey.Stampa_Stato_Finale_Petrick())
                    {
                        output_tbox.Text += item;
                    }
                }
            }
            else
            {
                MessageBox.Show("Inserire un input valido e non nullo!");
            }
        }

        private void equazione_tbox_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Also the form's CancelButton, so Esc runs it; it is the only place that clears
        /// output_tbox before new results are appended.
        /// </summary>
        private void azzera_button_Click(object sender, EventArgs e)
        {
            output_tbox.Text = "";
            equazione_tbox.Text = "";
            dc_tbox.Text = "";
            equazione_tbox.Focus();
            equazione_tbox.Select(equazione_tbox.Text.Length, 0);
            skip = false;
        }

        private void copia_toolstrip_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, so nothing is copied when there is no
            // selection.
            if (output_tbox.SelectedText != "")
            {
                Clipboard.SetText(output_tbox.SelectedText);
            }
        }

        private void Minimizzazione_da_Equazione_Algebrica_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // The CancelEventArgs is left uncancelled, so after this box closes the form still
            // enters its standard help mode, where clicking a control shows its helpProvider
            // string.
            MessageBox.Show(this, "Tramite questa funzionalità è possibile semplificare una funzione logica inserita direttamente nella sua forma algebrica SOP o POS\n" +
                "Un esempio di funzione logica in forma SOP è il seguente: f = ~DEF + ~ACF + ACE + ~A~B~D~E~F + ~AB~CD + A~B~C\n" +
                "Il simbolo ~ rappresenta l'operatore logico di negazione.\n" +
                "Un esempio di funzione logica in forma POS è il seguente f = (~A + B)(~C + ~B + D)(~D + E)\n" +
                "Inoltre è possibile inserire le condizioni di indifferenza come termine booleano in forma SOP o POS.\n" +
                "Verranno utilizzati l'algoritmo di Quine Mc-Cluskey e il metodo di Petrick per la semplificazione.", "Aiuto",
    MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Same radio-button behaviour as pos_cbox_CheckedChanged, applied to the don't-care pair
        /// and dc_tbox.
        /// </summary>
        private void posdc_cbox_CheckedChanged(object sender, EventArgs e)
        {
            if (posdc_cbox.Checked)
            {
                sopdc_cbox.Checked = false;
                dc_tbox.Text = pos_reg.Replace(dc_tbox.Text, "");
            }
            if (!sopdc_cbox.Checked && !posdc_cbox.Checked)
            {
                posdc_cbox.Checked = true;
                dc_tbox.Text = pos_reg.Replace(dc_tbox.Text, "");
            }
        }

        /// <summary>
        /// Same radio-button behaviour as sop_cbox_CheckedChanged, applied to the don't-care pair
        /// and dc_tbox.
        /// </summary>
        private void sopdc_cbox_CheckedChanged(object sender, EventArgs e)
        {
            if (sopdc_cbox.Checked)
            {
                posdc_cbox.Checked = false;
                dc_tbox.Text = sop_reg.Replace(dc_tbox.Text, "");
            }
            if (!sopdc_cbox.Checked && !posdc_cbox.Checked)
            {
                sopdc_cbox.Checked = true;
                dc_tbox.Text = sop_reg.Replace(dc_tbox.Text, "");
            }
        }

        /// <summary>
        /// Same filtering and caret placement as equazione_tbox_TextChanged, but driven by the
        /// don't-care check boxes.
        /// </summary>
        private void dc_tbox_TextChanged(object sender, EventArgs e)
        {
            if (sopdc_cbox.Checked)
            {
                dc_tbox.Text = sop_reg.Replace(dc_tbox.Text, "");
            }
            if (posdc_cbox.Checked)
            {
                dc_tbox.Text = pos_reg.Replace(dc_tbox.Text, "");
            }

            dc_tbox.Focus();
            dc_tbox.Select(dc_tbox.Text.Length, 0);
        }

        private void dc_tbox_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Collapses each run of '~' by parity: an even run is deleted and an odd run is cut to one
        /// '~'. For "~~~A+~~B", the run of three becomes "~" and the run of two disappears, giving
        /// "~A+B".
        /// </summary>
        private string Aggiusta_NOT(string espr)
        {
            string funzione_temp = espr;
            int count = 0;
            int fine_sequenza = 0;
            for (int i = 0; i < funzione_temp.Length; ++i)
            {
                if (funzione_temp[i] == '~')
                {
                    // fine_sequenza ends one past the last '~' of the run.
                    fine_sequenza = i;
                    while (fine_sequenza < funzione_temp.Length && funzione_temp[fine_sequenza] == '~')
                    {
                        count++;
                        ++fine_sequenza;
                    }
                    if (count % 2 == 0)
                    {
                        // After an even run is removed, index i holds the character that followed
                        // the run, which is never '~', so skipping it with ++i loses nothing.
                        funzione_temp = funzione_temp.Remove(i, fine_sequenza - i);
                    }
                    else
                    {
                        // Keeps one '~' at position i, and the loop then moves past it.
                        funzione_temp = funzione_temp.Remove(i, fine_sequenza - i - 1);
                    }
                    // count is shared across runs and must restart at zero for the next one.
                    count = 0;
                }
            }
            return funzione_temp;
        }

        /// <summary>
        /// Validates POS syntax with a character automaton and splits it into clauses without
        /// parentheses. States: 0 after ')' and at the start, 1 after '(' or after '+' inside a
        /// clause, 2 after a letter inside, 3 after a letter outside parentheses, 4 after '~'
        /// outside, 5 after '~' inside, 6 error. A letter outside parentheses forms a one-literal
        /// clause, so "(~A+B)C" gives "~A+B" and "C".
        /// </summary>
        private bool ASFD_POS(string espr, List<string> terms)
        {
            int state = 0;
            string temp = "";
            for (int i = 0; i < espr.Length; i++)
            {
                char car = espr[i];
                // Parentheses are dropped from the term text, but they still drive the state
                // changes below.
                if (car != '(' && car != ')') {
                    temp += car;
                }
                switch (state)
                {
                    case 0:
                        if (car == '~')
                            state = 4;
                        else if (car == '+')
                            state = 6;
                        else if (car >= 'A' && car <= 'Z')
                            state = 3;
                        else if (car == '(')
                            state = 1;
                        else if (car == ')')
                            state = 6;
                        else state = 6;
                        break;
                    case 1:
                        if (car == '~')
                            state = 5;
                        else if (car == '+')
                            state = 6;
                        else if (car >= 'A' && car <= 'Z')
                            state = 2;
                        else if (car == '(')
                            state = 6;
                        else if (car == ')')
                            state = 6;
                        else state = 6;
                        break;
                    case 2:
                        if (car == '~')
                            state = 6;
                        else if (car == '+')
                            state = 1;
                        else if (car >= 'A' && car <= 'Z')
                            state = 6;
                        else if (car == '(')
                            state = 6;
                        else if (car == ')')
                            state = 0;
                        else state = 6;
                        break;
                    case 3:
                        if (car == '~')
                            state = 4;
                        else if (car == '+')
                            state = 6;
                        else if (car >= 'A' && car <= 'Z')
                            state = 3;
                        else if (car == '(')
                            state = 1;
                        else if (car == ')')
                            state = 6;
                        else state = 6;
                        break;
                    case 4:
                        if (car == '~')
                            state = 6;
                        else if (car == '+')
                            state = 6;
                        else if (car >= 'A' && car <= 'Z')
                            state = 3;
                        else if (car == '(')
                            state = 6;
                        else if (car == ')')
                            state = 6;
                        else state = 6;
                        break;
                    case 5:
                        if (car == '~')
                            state = 6;
                        else if (car == '+')
                            state = 6;
                        else if (car >= 'A' && car <= 'Z')
                            state = 2;
                        else if (car == '(')
                            state = 6;
                        else if (car == ')')
                            state = 6;
                        else state = 6;
                        break;
                    // The error state is only acted on when the next character is read; if the
                    // text ends in state 6, the final check below rejects it.
                    case 6:
                        terms.Clear();
                        return false;
                }
                // States 0 and 3 close a clause, either at ')' or after a bare literal. Tracing
                // "(~A+B)": temp grows to "~A+B" and is stored when ')' moves the state from 2 to
                // 0.
                if (state == 0 || state == 3)
                {
                    terms.Add(temp);
                    temp = "";
                }

            }
            // Only states 0 and 3 accept, so an open clause such as "(A+" or a dangling '~'
            // returns false with the list cleared.
            if (state == 0 || state == 3)
            {
                if (!String.IsNullOrEmpty(temp))
                { 
                    terms.Add(temp);
                }
                return true;
            }
            else
            {
                terms.Clear();
                return false;
            }
        }

        /// <summary>
        /// A character-level automaton checks SOP syntax and splits it at '+'. State 0 follows a
        /// letter and is the only accepting state, state 1 follows '~', state 2 follows '+' and is
        /// also the start, so a leading '+' is an error, and state 3 is an error. For example,
        /// "A~B+C" yields "A~B" and "C".
        /// </summary>
        private bool ASFD_SOP(string espr, List<string> terms)
        {
            int state = 2;
            string temp = "";
            for (int i = 0; i < espr.Length; i++)
            {
                char car = espr[i];
                if (car != '+')
                {
                    temp += car;
                }
                switch (state)
                {
                    case 0:
                        if (car == '~')
                            state = 1;
                        else if (car == '+')
                            state = 2;
                        else if (car >= 'A' && car <= 'Z')
                            state = 0;
                        else state = 3;
                        break;
                    case 1:
                        if (car == '~')
                            state = 3;
                        else if (car == '+')
                            state = 3;
                        else if (car >= 'A' && car <= 'Z')
                            state = 0;
                        else state = 3;
                        break;
                    case 2:
                        if (car == '~')
                            state = 1;
                        else if (car == '+')
                            state = 3;
                        else if (car >= 'A' && car <= 'Z')
                            state = 0;
                        else state = 3;
                        break;
                    case 3:
                        terms.Clear();
                        return false;
                }
                // State 2 here means a '+' was just read; '+' is never appended to temp, so temp
                // holds the whole preceding product.
                if (state == 2)
                {
                    terms.Add(temp);
                    temp = "";
                }
            }
            // The last product has no following '+', so it is added here; any other final state,
            // e.g. after a trailing '+' or '~', clears the list.
            if (state == 0)
            {
                terms.Add(temp);
                return true;
            }
            else
            {
                terms.Clear();
                return false;
            }
        }

        /// <summary>
        /// Returns the highest letter index over both strings, A=1 to Z=26, ignoring '~', '+' and
        /// parentheses. For "A~C" with no don't-cares it returns 3, so B counts as a variable even
        /// though it is unused; two empty strings give 0.
        /// </summary>
        private int Ottieni_Numero_Variabili(string espressione, string condizioni_indifferenza)
        {
            int maxIndex = 0;
            string funzione_temp = espressione;
            for (int i = 0; i < funzione_temp.Length; i++)
            {
                char c = funzione_temp[i];
                if (c < 91 && c > 64 && maxIndex < (c - 64))
                    maxIndex = (c - 64);
            }
            funzione_temp = condizioni_indifferenza;
            for (int i = 0; i < funzione_temp.Length; i++)
            {
                char c = funzione_temp[i];
                if (c < 91 && c > 64 && maxIndex < (c - 64))
                    maxIndex = (c - 64);
            }
            return maxIndex;
        }

        /// <summary>
        /// Builds the minterm list by brute force. Each of the 2^n_var rows is written in binary
        /// with A as the most significant bit, and a row is kept as soon as one product term is
        /// true for it. A literal's column is its letter code minus 65 ('A').
        /// </summary>
        private List<int> SOP(List<string> sotto_espressioni, int n_var)
        {
            // uno stays false, so 'and &= !uno' leaves and unchanged when a literal holds, and
            // 'and &= uno' forces it false when a literal fails.
            bool uno = false;
            List<int> temp_lista = new List<int>();
            bool temp = false;
            bool and = true;
            string combinazioni;
            for (int i = 0; i < (int)Math.Pow(2, n_var); i++)
            {
                combinazioni = Converti_In_Binario(i, n_var);
                foreach (var item in sotto_espressioni)
                {
                    
                    for (int j = 0; j < item.Length; j++)
                    {
                        if (item[j] != '~')
                        {
                            // The j > 0 guard keeps item[j - 1] in range; the first literal of a
                            // product is read as plain unless the '~' comes before it.
                            if (j > 0)
                            {
                                // Trace with n_var=3 and the term "A~C": row 4 is "100", A is 1
                                // and C is 0 under '~', so and stays true and 4 is kept; row 5,
                                // "101", fails at C.
                                if (combinazioni[item[j] - 65] == '0' && item[j - 1] == '~')
                                    and &= !uno;
                                else if (combinazioni[item[j] - 65] == '1' && item[j - 1] == '~') {
                                    and &= uno;
                                    break;
                                }
                                else if (combinazioni[item[j] - 65] == '0')
                                {
                                    and &= uno;
                                    break;
                                }
                                else if (combinazioni[item[j] - 65] == '1')
                                    and &= !uno;
                            }
                            else
                            {
                                if (combinazioni[item[j] - 65] == '0')
                                {
                                    and &= uno;
                                    break;
                                }
                                else if (combinazioni[item[j] - 65] == '1')
                                    and &= !uno;
                            }
                        }
                    }
                    // Terms are OR-ed together, and the first true term ends the search for this
                    // row.
                    temp |= and;
                    and = true;
                    if (temp)
                        break;
                }
                if (temp)
                    temp_lista.Add(i);
                temp = false;
            }
            return temp_lista;
        }

        /// <summary>
        /// Mirror of SOP for clauses: a clause is true when any literal holds, and a row is kept
        /// only when every clause is true, so the result lists minterms, not maxterms. For "(~A+B)"
        /// with two variables, rows 0, 1 and 3 are kept, and row 2 ("10") is dropped.
        /// </summary>
        private List<int> POS(List<string> sotto_espressioni, int n_var)
        {
            // zero stays true, so 'temp |= zero' marks the clause satisfied and 'temp &= zero'
            // leaves temp as it was.
            bool zero = true;
            List<int> temp_lista = new List<int>();
            bool or = true;
            bool temp = false;
            string combinazioni;
            // The bound uses the field rather than n_var; minimizza_button_Click sets the field to
            // the same count before calling.
            for (int i = 0; i < (int)Math.Pow(2, numero_variabili); i++)
            {
                combinazioni = Converti_In_Binario(i, n_var);
                foreach (var item in sotto_espressioni)
                {
                    for (int j = 0; j < item.Length; j++)
                    {
                        // '+' and '~' have no column; a '~' is read through item[j - 1] when the
                        // letter after it is reached.
                        if (item[j] != '+' && item[j] != '~')
                        {
                            if (j > 0)
                            {
                                if (combinazioni[item[j] - 65] == '0' && item[j - 1] == '~')
                                    temp |= zero;
                                else if (combinazioni[item[j] - 65] == '1' && item[j - 1] == '~')
                                    temp &= zero;
                                else if (combinazioni[item[j] - 65] == '0')
                                    temp &= zero;
                                else if (combinazioni[item[j] - 65] == '1')
                                    temp |= zero;
                            }
                            else
                            {
                                if (combinazioni[item[j] - 65] == '0')
                                    temp &= zero;
                                else if (combinazioni[item[j] - 65] == '1')
                                    temp |= zero;
                            }
                        }
                    }
                    or &= temp;
                    temp = false;
                    // Clauses are AND-ed together, so one false clause ends the row.
                    if (!or)
                        break;
                }
                if (or)
                    temp_lista.Add(i);
                or = true;
            }
            return temp_lista;
        }
        /// <summary>
        /// Returns n in binary, most significant bit first, padded with leading zeros to
        /// numero_variabili digits. For n=5 and 4 digits, it builds "101", pads it to "1010" and
        /// reverses it to "0101". A value needing more digits keeps them all, and n=0 gives all
        /// zeros.
        /// </summary>
        static string Converti_In_Binario(int n, int numero_variabili)
        {
            string s = "";
            while (n >= 1)
            {
                s += ((n % 2 == 1) ? "1" : "0");
                n = n / 2;
            }
            while (s.Length < numero_variabili)
                s += "0";
            s = Reverse(s);
            return s;
        }

        static string Reverse(string s)
        {
            StringBuilder input = new StringBuilder();
            // applying loop
            for (int i = s.Length - 1; i >= 0; i--) {

                // appending after reversing
                input.Append(s[i]);
            }
            return input.ToString();
        }

        /// <summary>
        /// Normalises parsed terms in place. In POS mode each clause is split at '+' and repeated
        /// literals are dropped, keeping the order they first appear in. In SOP mode each product
        /// is split into literals, joining each '~' to the letter after it, then sorted and
        /// deduplicated. Identical terms are merged at the end, so "BA+AB" becomes "AB" and
        /// "(A+B+A)" becomes "(A+B)".
        /// </summary>
        private void Sistema_Espressioni(bool pos,List<string> termini)
        {
            Rimuovi_Duplicati(termini);
            List<string> split_pos = new List<string>();
            string temp_string ="";
            if (pos==true)
            {
                List<string> split_temp = new List<string>();
                foreach (var item in termini)
                {
                    foreach (var item2 in item.Split(new Char[] { '+'}, StringSplitOptions.RemoveEmptyEntries))
                        if (!split_temp.Contains(item2))
                            split_temp.Add(item2);
                    foreach (var item3 in split_temp)
                    {
                        temp_string += item3 + "+";
                    }
                    temp_string = temp_string.Remove(temp_string.Length-1,1);
                    split_pos.Add(temp_string);
                    temp_string = "";
                    split_temp.Clear();
                }
                termini.Clear();
            }
            else
            {
                List<string> split_temp = new List<string>();
                foreach (var item in termini)
                {
                    // Splitting on an empty pattern separates every character and also gives an
                    // empty string at each end; those empty entries add nothing when the literals
                    // are joined.
                    var split_sop = Regex.Split(item, @"");
                    for (int i = 0; i < split_sop.Length; i++)
                    {
                        // The parser only accepts '~' directly before a letter, so split_sop[i +
                        // 1] is that letter and i skips past it.
                        if (split_sop[i] == "~")
                        {
                            split_temp.Add(split_sop[i] + split_sop[i + 1]);
                            i++;
                        }
                        else
                            split_temp.Add(split_sop[i]);
                    }

                    // Sorting ignores '~', so "C~AB" is rebuilt as "~ABC".
                    Rimuovi_Duplicati(split_temp);
                    foreach (var item2 in split_temp)
                    {
                        temp_string += item2;
                    }
                    split_pos.Add(temp_string);
                    temp_string = "";
                    split_temp.Clear();
                }
                termini.Clear();
            }
            // Merges products or clauses that became identical after normalising.
            Rimuovi_Duplicati(split_pos);
            foreach (var item in split_pos)
            {
                termini.Add(item);
            }
        }

        /// <summary>
        /// Sorts by the text with '~' removed, then deletes adjacent equal strings; the list is
        /// changed in place and left sorted.
        /// </summary>
        private void Rimuovi_Duplicati(List<string> lista)
        {
            lista.Sort((x, y) => string.Compare(x.Replace("~", ""), y.Replace("~", "")));
            int i = 0;
            while (i < lista.Count - 1)
            {
                if (lista[i] == lista[i + 1])
                    lista.RemoveAt(i);
                else
                    i++;
            }
        }
    }
}
