using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ordinamento;

namespace Quine_McCluskey
{
    /// <summary>
    /// Runs a Quine-McCluskey minimisation in caller-driven steps. Set numero_variabili,
    /// termini_minimi and dontcare, then call Primo_Step, call Step_Successivo until fine is true,
    /// and then call Stampa_Stato_Finale or Stampa_Stato_Finale_Petrick. Terms are strings of '0',
    /// '1' and '_' with one character per variable, and the first character is variable A.
    /// </summary>
    public class QuineMcClusky
    {
        //Lista delle varie rappresentazioni binarie
        private List<string> rappresentazioni_binarie = new List<string>();
        //Array contenente il numero di minterm in ogni gruppo
        private Int32[] gruppi;
        //Variabile per verificare se abbiamo terminato i passaggi
        public bool fine = false;
        //Lista dei minterm temporanei
        private List<string> temp = new List<string>();
        //Numero variabili della funzione
        public int numero_variabili;
        //Richiede i termini minimi forniti dall'utente
        public int[] termini_minimi { get; set; }
        //Richiede i don't care inseriti dall'utente
        public int[] dontcare { get; set; }
        //Lista dei termini essenziali 
        private List<string> termini_essenziali = new List<string>();

        //Funzione ricorsiva che ci permette di costruire i termini di combinazione dei don't care
        private IEnumerable<string> Combinazioni(string input)
        {
            //Creiamo un array di stringhe
            string[] primo_caso;
            //Caso in cui il primo carattere è un simbolo
            if (input[0] == '_')
                //Caso base
                primo_caso = new string[] { "0", "1" };
            //Caso in cui il primo carattere è un numero
            else
                //Caso base
                primo_caso = new string[] { input[0].ToString() };

            //Coda iniziale vuota
            IEnumerable<string> coda = new string[] { "" };

            //Caso in cui restano altri caratteri
            if (input.Length > 1)
                //Settiamo la coda alla funzione ricorsiva con passaggio di parametri
                coda = Combinazioni(input.Substring(1));

            // Cartesian product of each choice for the first character with every expansion of the
            // rest, so a term with k underscores yields 2^k strings in ascending binary order. For
            // example "1_0_" gives 1000, 1001, 1100, 1101. An empty input would throw at input[0],
            // but every term here has numero_variabili characters.
            return from t in primo_caso
                   from c in coda
                   select t + c;

        }
        //Funzione che effettua la conversione del numero decimale in binario
        private void Converti_in_Binario()
        {
            //Stringa contente la rappresentazione binaria
            char[] binary = new char[numero_variabili];
            //Variabile contatore
            int i;
            //ForEache che itera su tutti i termini minimi
            foreach (int num in termini_minimi)
            {
                //Assegnamo a n il numero di ogni termine minimo
                int n = num;
                //Assegnamo ad i 0
                i = 0;
                //Serve per creare una stringa di zeri fino a che non arriviamo
                //al numero massimo di bit cioè al nostro numero di variabili
                while (i < numero_variabili)
                {
                    //Assegnamo 0 alla stringa binaria
                    binary[i] = '0';
                    //Incremento
                    i++;
                }
                //Altro contatore per la conversione, assegnamo il nostro numero di variabili - 1
                i = numero_variabili - 1;

                //Ciclo fino a che non terminano le diviisioni
                while (n != 0)
                {
                    //Caso in cui ritorna 0
                    if (n % 2 == 0)
                        //Assegnamo a binary 0
                        binary[i] = '0';
                    //Caso in cui ritorna 1
                    else
                        //Assegnamo a binary 1
                        binary[i] = '1';

                    //Dividiamo di due n
                    n = n / 2;
                    //Decrementiamo 
                    i--;

                }
                //Convertiamo l'array di caratteri in una stringa
                string b = new string(binary);
                //Aggiungiamo la stringa ottenuta alla lista
                rappresentazioni_binarie.Add(b);
            }

            //Stessi step fatti per i termini precedenti ma stavolta con i don't care
            foreach (int num in dontcare)
            {
                // Same conversion as the minterm loop, reusing the shared binary buffer. Values
                // must lie in 0..2^numero_variabili-1, because a larger value drives i below zero
                // and throws IndexOutOfRangeException. Zero leaves the all-zero string.
                int n = num;
                i = 0;

                // The buffer is reset to all '0' on every value, so the leading bits of a small
                // number are not left over from the previous, larger one.
                while (i < numero_variabili)
                {
                    binary[i] = '0';
                    i++;
                }

                // Bits are written from the right (least significant) end, so 5 with three
                // variables becomes "101".
                i = numero_variabili - 1;

                // Ends as soon as n reaches zero, and the remaining high positions keep the '0'
                // written by the reset loop.
                while (n != 0)
                {
                    if (n % 2 == 0)
                        binary[i] = '0';
                    else
                        binary[i] = '1';

                    n = n / 2;
                    i--;

                }
                // Don't-cares are added to the same list as the minterms, so they take part in
                // every merge. Only the later coverage checks tell the two kinds apart.
                string b = new string(binary);
                rappresentazioni_binarie.Add(b);
            }

            //Effettuiamo l'ordinamento iniziale
            Ordina_per_Gruppi();

        }
        //Funzione che effettua la conversione dal binario al decimale
        private Int32 Converti_In_Decimale(string n_bin)
        {
            //Invertiamo la stringa binaria
            StringBuilder rev = new StringBuilder();
            //Decrementiamo la variabile fino a che non raggiungiamo la fine della stringa
            for (int i = n_bin.Length - 1; i >= 0; i--)
                //Appendiamo i caratteri a sinistra verso destra
                rev.Append(n_bin[i]);

            //Trasformiamo rev in una stringa 
            string rev_string = rev.ToString();
            //Settiamo la variabile somma a 0
            int somma = 0;
            //Scorriamo la fine della stringa
            for (int i = 0; i < rev_string.Length; i++)
            {
                //Sommiamo 2 alla potenza di i incrementando fino alla fine della stringa
                //Moltiplichiamo quest'ultima per il bit di rev_string
                somma += (int)Math.Pow(2, i) * (rev_string[i] - '0');
            }
            //Restituiamo la somma ottenuta come numero decimale
            return somma;
        }

        //Funzione che conta il numero di 1 della rappresentazione binaria
        private Int32 Conta_Gruppo(string rappresentazione_binaria)
        {
            //Restituiamo il numero di 1 presenti
            return rappresentazione_binaria.Split(new char[] { '1' }).Length - 1;
        }

        //Funzione che ordina per gruppi
        private void Ordina_per_Gruppi()
        {
            //Stringa temporanesa per poter effettuare lo scambio
            string temp;
            //Variabile per contare il numero di 1 della stringa binaria
            int gruppo_successivo;

            //Iteriamo su tutte le stringhe binarie 
            for (int i = rappresentazioni_binarie.Count - 1; i >= 0; i--)
            {
                //Itera su tutte le stringhe binarie
                for (int j = 1; j <= i; j++)
                {
                    //Settaimo alla rappresentazione corrente il Conta_Gruppo di rappresentazioni_binarie[j-1]
                    int gruppo_corrente = Conta_Gruppo(rappresentazioni_binarie[j - 1]);
                    //Settaimo alla rappresentazione successiva il Conta_Gruppo di rappresentazioni_binarie[j]
                    gruppo_successivo = Conta_Gruppo(rappresentazioni_binarie[j]);

                    //Se la rappresentazione corrente è più grande della successiva effettua uno scambio
                    if (gruppo_corrente > gruppo_successivo)
                    {
                        //Settiamo temp a rappresentazioni_binarie[j-1]
                        temp = rappresentazioni_binarie[j - 1];
                        //Settiamo la rappresentazione corrente alla successiva
                        rappresentazioni_binarie[j - 1] = rappresentazioni_binarie[j];
                        //Settiamo la rappresentazione successiva a temp cioè alla precedente
                        rappresentazioni_binarie[j] = temp;
                    }

                }
            }
        }
        //Funzione che ci restituisce il gruppo maggiore
        private Int32 Gruppo_Massimo()
        {
            //Settiamo la variabile gruppo_massimo a 0
            int gruppo_massimo = 0;
            //Itera su tutte le rappresentazioni binarie
            foreach (string rep in rappresentazioni_binarie)
                //Caso in cui Conta_gruppo è maggiore della variabile
                if (Conta_Gruppo(rep) > gruppo_massimo)
                    //Settiamo la variabile gruppo_massimo a Conta_Gruppo
                    gruppo_massimo = Conta_Gruppo(rep);

            //Restiuiamo la variabile
            return gruppo_massimo;
        }
        //Funzione che inizializza i gruppi
        private void Inizializza_Gruppi()
        {
            //Inseriamo la dimensione di gruppi che sarà uguale al gruppo maggiore + 1
            gruppi = new Int32[Gruppo_Massimo() + 1];
            //Variabile per la somma temporanea
            Int32 somma = 0;
            //Scorriamo per ogni gruppo
            for (int i = 0; i < gruppi.Length; i++)
            {
                //Per ogni rappresentazione binaria contiamo ogni 1
                foreach (string rep in rappresentazioni_binarie)
                {
                    //Caso in cui il numero di 1 è uguale al valore corrente del gruppo
                    if (Conta_Gruppo(rep) == i)
                        //Incrementiamo sum
                        somma++;
                }
                //Settiamo ad ogni posizione dei gruppi il numero di rappresentazioni 
                gruppi[i] = somma;
                //Azzeriamo somma
                somma = 0;

            }
        }
        //Funzione che compara due stringhe binarie
        private string Confronta(string a, string b)
        {
            //Variabile differenti
            Int32 differenti = 0;

            //Costruttore per la stringa risultante
            StringBuilder risultato = new StringBuilder();

            //Iteriamo sulle differenti parti delle stringhe binarie
            for (int i = 0; i < a.Length; i++)

                //Caso in cui uno dei due bit sia differente
                if (a[i] != b[i])
                {
                    //Incrementiamo differenti
                    differenti++;
                    //Appendiamo underscore
                    risultato.Append('_');
                }
                //Caso in cui i due bit siano uguali
                else
                    //Appendiamo il bit uguale
                    risultato.Append(a[i]);

            //Se abbiamo ottenuto un solo bit differente tra le stringhe binarie restituiamo la stringa di underscore
            if (differenti == 1)
                return (risultato.ToString());
            //Caso in cui abbiamo più Underscore
            else
                //Restituiamo null
                return null;
        }
        //Funzione che rimuove termini duplicati dalle stringhe binarie
        private void Rimuovi_Duplicati(List<string> lista)
        {
            //Effettua un ordinamento per rimuovere i duplicati
            lista.Sort();
            //Variabile per iterare
            Int32 i = 0;
            //Loop che ci permette di rimuovere i termini duplicati
            while (i < lista.Count - 1)
            {
                //Caso in cui i termini siano uguali
                if (lista[i] == lista[i + 1])
                    //Rimuove la posizione corrente
                    lista.RemoveAt(i);
                //Caso in cui non siano termini duplicati
                else
                    //Continuiamo ad iterare sulla lista
                    i++;
            }
        }

        //Funzione che rimuove termini non essenziali
        private void Rimuovi_Termini_non_Essenziali()
        {
            //Itera sui gruppi in ordine crescente dal primo fino al penutimo
            for (int i = 0; i < gruppi.Length - 1; i++)
            {
                //Iterazione delle varie rappresentazioni binarie
                foreach (string rep1 in rappresentazioni_binarie)
                {
                    //Caso in cui il gruppo corrente è pari a i
                    if (Conta_Gruppo(rep1) == i)
                    {
                        //Iterazione di ogni rappresentazione binaria
                        foreach (string rep2 in rappresentazioni_binarie)
                        {
                            //Caso in cui il gruppo + 1 sia uguale a i + 1 incrementiamo dunque al gruppo successivo
                            if (Conta_Gruppo(rep2) == i + 1)

                                //Caso in cui le due rappresentazioni binarie siano combinabili, passiamo alle rimozioni
                                if (Confronta(rep1, rep2) != null)
                                {
                                    //Rimozione delle due rappresentazioni binarie
                                    termini_essenziali.Remove(rep1);
                                    // List.Remove drops only the first occurrence and returns
                                    // false if the term is absent. That is why Rimuovi_Duplicati
                                    // runs on termini_essenziali only after this method.
                                    termini_essenziali.Remove(rep2);
                                }
                        }
                    }
                }
            }

            //Itera sui gruppi in ordine decrescente dal penultimo fino al primo
            for (int i = gruppi.Length - 1; i > 0; i--)
            {
                //Caso in cui il gruppo corrente è pari a i
                foreach (string rep1 in rappresentazioni_binarie)
                {
                    // Mirror of the upward pass, pairing each term with the group below it. It
                    // repeats the same pairs as the first pass with the roles swapped.
                    if (Conta_Gruppo(rep1) == i)
                    {
                        //Iterazione di ogni rappresentazione binaria
                        foreach (string rep2 in rappresentazioni_binarie)
                            //Caso in cui il gruppo - 1 sia uguale a i - 1 decrementiamo dunque al gruppo precedente
                            if (Conta_Gruppo(rep2) == i - 1)

                                //Caso in cui le due rappresentazioni binarie siano combinabili, passiamo alle rimozioni
                                if (Confronta(rep1, rep2) != null)
                                {
                                    //Rimozione delle due rappresentazioni binarie
                                    termini_essenziali.Remove(rep1);
                                    // Any term that can still merge with some neighbour is not
                                    // prime, so it is taken out of the candidates added by the two
                                    // table passes in Step_Successivo.
                                    termini_essenziali.Remove(rep2);
                                }
                    }
                }

            }


        }

        //Funzione per la stampa dello stato corrente partendo dall'input
        public List<string> Primo_Step()
        {
            //Effettuiamo la prima conversione dal decimale al binario
            Converti_in_Binario();
            //Restituiamo la stampa dello stato corrente
            return Stampa_Stato_Corrente();
        }

        //Contiene i calcoli per lo step successivo
        public void Step_Successivo()
        {
            //Rimuoviamo duplicati eventuali 
            Rimuovi_Duplicati(rappresentazioni_binarie);
            //Calcola la distribuzione dei Minterm nei vari gruppi
            Inizializza_Gruppi();
            //Cancelliamo tutti gli elementi di temp
            temp.Clear();
            //Variabile di somma temporanea
            Int32 somma = 0;

            //Excitation Table
            for (int gruppo = 0; gruppo < gruppi.Length - 1; gruppo++)
            {
                //Seleziona la riga corrente della tabella di verità
                foreach (string rep1 in rappresentazioni_binarie)
                {
                    // Group indices range from 0 to the highest count of ones. A group with no
                    // members has gruppi[g] == 0. Only adjacent groups (g and g+1) are compared,
                    // because two terms can differ in one bit only if their counts of ones differ
                    // by exactly one.
                    if (Conta_Gruppo(rep1) == gruppo)
                    {
                        //Seleziona i termini successivi della tabella di verità rispetto a quella precedente
                        foreach (string rep2 in rappresentazioni_binarie)
                        {
                            //Caso in cui il gruppo successivo è uguale alla somma di gruppo + 1
                            if (Conta_Gruppo(rep2) == gruppo + 1)
                            {
                                //Caso in cui non sia null, aggiungiamo a temp 
                                if (Confronta(rep1, rep2) != null)
                                {
                                    //Aggiungiamo la stringa
                                    temp.Add(Confronta(rep1, rep2));
                                }
                                //Incrementiamo la somma
                                else
                                    somma++;
                            }
                        }
                        //Caso in cui la somma sia uguale all'attuale valore di gruppo
                        if (somma == gruppi[gruppo + 1])
                            //Aggiungiamo la rappresentazione binaria uguale
                            termini_essenziali.Add(rep1);

                    }
                    //Azzeriamo la somma
                    somma = 0;
                }
            }


            //Excitation Table inversa
            for (int gruppo = gruppi.Length - 1; gruppo > 0; gruppo--)
            {
                // Mirror pass: a term in group g is a candidate if it merges with none of the
                // terms in group g-1. This check is needed because the forward pass never looks at
                // the top group as rep1.
                foreach (string rep1 in rappresentazioni_binarie)
                {
                    // The count somma is reset after every rep1, whether or not rep1 was in this
                    // group, so each count belongs to a single term.
                    if (Conta_Gruppo(rep1) == gruppo)
                    {
                        // gruppi was computed after duplicates were removed, so somma is compared
                        // against a count of distinct terms.
                        foreach (string rep2 in rappresentazioni_binarie)
                        {
                            //Caso in cui il gruppo precedente sia uguale a gruppo - 1
                            if (Conta_Gruppo(rep2) == gruppo - 1)
                            {
                                //Caso in cui Confronta torni null
                                if (Confronta(rep1, rep2) == null)
                                    //Incrementiamo la somma
                                    somma++;
                            }
                        }
                        //Caso in cui la somma sia uguale al gruppo corrente -1
                        if (somma == gruppi[gruppo - 1])
                            //Aggiungiamo la rappresentazione binaria
                            termini_essenziali.Add(rep1);
                    }
                    //Azzeriamo la somma
                    somma = 0;
                }
            }

            //Rimuoviamo non essenziali
            Rimuovi_Termini_non_Essenziali();
            //Rimuoviamo i duplicati eventuali
            Rimuovi_Duplicati(termini_essenziali);


            //Caso in cui il numero di gruppi sia uguale a 1
            if (gruppi.Length == 1)
                //Iteriamo su tutte le rappresentazioni binarie
                foreach (string rep in rappresentazioni_binarie)
                    //Aggiungiamo le rappresentazioni binarie ai termini essenziali
                    termini_essenziali.Add(rep);

            //Caso in cui abbiamo ancora dei termini, dunque dobbiamo fare altri passagi
            if (temp.Count != 0)
            {
                //Rimuoviamo tutti gli elementi
                rappresentazioni_binarie.Clear();
                //Itera su tutti gli elementi di temp
                foreach (string rep in temp)
                    //Aggiunge a rappresentazioni binarie tutti gli elementi di temp
                    rappresentazioni_binarie.Add(rep);

                //Settiamo fine a false
                fine = false;
            }
            //Caso in cui abbiamo terminato
            else
            {
                //Settiamo fine a true
                fine = true;

            }

        }

        //Funzione che ci permette di stampare la formula corrente y
        public List<string> Stampa_Stato_Corrente()
        {
            //Lista che ci restituirà la formula corrente da stampare
            List<string> rep_finale = new List<string>();
            //Variabile temporanea per la stringa
            string rep = "";
            //Lista di 0 e 1 per le combinazioni
            List<int> combinazioni = new List<int>();

            //Rimuovi duplicati
            Rimuovi_Duplicati(rappresentazioni_binarie);

            //Iteriamo per ogni rappresentazione binaria
            foreach (string elemento in rappresentazioni_binarie)
            {
                //Pulizia stringa
                rep = "";
                //Stampa del gruppo corrente
                rep += "Gruppo: ";
                // The group number is the count of '1' characters in the term. Underscores add
                // nothing to it.
                rep += Conta_Gruppo(elemento);
                // The label lists every minterm covered by this term, so "1_0" prints M4-M6.
                rep += " Termini Minimi: ";

                //Itera su tutti i don't care
                foreach (string s in Combinazioni(elemento))
                //Aggiunge la stringa decimale dei don't care
                    combinazioni.Add(Converti_In_Decimale(s));


                //Itera su tutte le combinazioni
                foreach (int a in combinazioni)
                    //Aggiunge + -
                    rep = rep + "M" + a.ToString() + "-";



                //Rimuove - all'ultima posizione
                rep = rep.Remove(rep.Length - 1, 1);

                //Aggiunge all'ultima posizione la rappresentazione binaria corrente
                rep = rep + " Rappresentazione Binaria: " + elemento;
                // Each line carries its own newline, so the caller can join the list without a
                // separator.
                rep += "\n";

                //Aggiunge a rappresentazione finale la stringa calcolata
                rep_finale.Add(rep);
                //Pulizia combiazioni
                combinazioni.Clear();
            }

            //Restituiamo rep_finale
            return rep_finale;
        }
        //Funzione che ci permette di ricavare gli implicanti Primi Essenziali per il Petrick
        private List<string> Implicanti_Primi_Essenziali()
        {
            //Lista degli implicanti primi essenziali
            List<string> primi_essenziali = new List<string>();

            //Array composto da 2 ^ Numero Variabili
            bool[] ricavati = new bool[(int)Math.Pow(2, numero_variabili)];

            //Inizializziamo il nostro array a false
            for (int i = 0; i < ricavati.Length; i++)
                ricavati[i] = false;

            //Array di stringhe per ottenere i valori singoli
            string[] singolo;
            //Variabile temporanea per contenere il numero di termini contenuti
            Int32 contiene = 0;

            //Booleano per verficare la presenza di don't care
            bool dc = false;
            //Iteriamo per ogni termine temporaneo
            foreach (string t in temp)
            {
                //Settiamo singolo con la divisione per trattino dei termini temporanei
                singolo = t.Split(new char[] { '-' });

                //Iteriamo per ogni elemento delle stringhe
                foreach (string s in singolo)
                {
                    //Per ogni posizione di don'tcare
                    foreach (int d in dontcare)
                        //Caso in cui un elemento delle due stringhe sia uguale
                        if (s == d.ToString())
                        {
                            //Settiamo dc a true
                            dc = true;
                            //Usciamo
                            break;
                        }

                    //Caso in cui non contiene don't care
                    if (!dc)
                    {
                        //Per ogni elemento temporaneo
                        foreach (string l in temp)
                            //Se il termine è diverso dal termine corrente e contiene l'elemento corrente
                            if (l != t && E_Contenuto(l, s))
                                //Incrementiamo contiene
                                contiene++;

                        //Caso in cui l'elemento non sia contenuto in nessun altro termine 
                        if (contiene == 0)
                        {
                            //Aggiungiamo il termine
                            primi_essenziali.Add(t);

                            //Abbiamo trovato un elemento quindi settiamo a true
                            foreach (string el in singolo)
                                ricavati[Convert.ToInt32(el)] = true;

                        }
                        //Azzeriamo
                        contiene = 0;
                    }
                    //Settiamo dontcare a false
                    dc = false;
                }
            }


            //Iteriano su tutti i termini minimi
            foreach (int numero in termini_minimi)
                //Caso in cui non sia stato ricavato il termine minimo
                if (!ricavati[numero])
                    //Iteriamo per ogni termine temporaneo
                    foreach (string t in temp)
                        //Caso in cui il contenuto sia uguale al numero
                        if (E_Contenuto(t, numero.ToString()))
                        {
                            //Aggiungiamo il termine della ricerca tramite E_Contenuto
                            primi_essenziali.Add(t);
                            //Settiamo il singolo valore
                            singolo = t.Split(new char[] { '-' });
                            //Abbiamo trovato un elemento quindi settiamo a true
                            foreach (string el in singolo)
                                ricavati[Convert.ToInt32(el)] = true;
                            //Interrompiamo
                            break;
                        }

            //Rimuoviamo duplicati
            Rimuovi_Duplicati(primi_essenziali);
            //Restituiamo la lista dei primi essenziali
            return primi_essenziali;
        }

        //Funzione che ci permette di capire se b è contentuo in a
        //Sarà vera o falsa
        private bool E_Contenuto(string a, string b)
        {
            //Splittiamo a ricavando un array di stringhe da confrontare
            foreach (string s in a.Split(new char[] { '-' }))
                //Caso in cui l'elemento uguale sia stato ricavato
                if (s == b)
                    return true;

            //Restiuiamo falso altrimenti
            return false;
        }

        //Effettua l'ultimo passaggio prima di applicare il metodo di Petrick convertendo 
        //i termini essenziali in decimale
        private void Ultimo_Passaggio()
        {
            //Pulizia temp
            temp.Clear();
            //StringBuilder
            string building = "";
            //Iteriamo per ogni termine essenziale
            foreach (string t in termini_essenziali)
            {
                //Iteriamo per ogni termine contenuto nella funzione di combinazioni con ToList()
                foreach (string c in Combinazioni(t).ToList())
                    //Aggiungiamo al building il numero decimale convertito
                    building = building + Converti_In_Decimale(c).ToString() + "-";

                //Rimuoviamo dalla posizione finale il -
                building = building.Remove(building.Length - 1, 1);
                //Aggiungiamo alla lista dei temporanei il termine calcolato
                temp.Add(building);
                //Svuotiamo la stringa
                building = "";
            }

        }

        //Funzione per la stampa dello stato finale della funzione
        public List<string> Stampa_Stato_Finale()
        {
            //Lista che localizza la minimizzazione delle formule
            List<string> minimizzazione = new List<string>();

            //Effettuiamo l'ultimo passaggio
            Ultimo_Passaggio();

            //Calcoliamo gli implicantri primi essenziali
            rappresentazioni_binarie = Implicanti_Primi_Essenziali();

            //StringBuilder per la stampa finale della funzione
            StringBuilder stampa_finale = new StringBuilder();
            //Appendiamo al formula corrente f = 
            stampa_finale.Append("f = ");

            //Iteriamo per ogni impicante primo essenziale
            foreach (string ipe in rappresentazioni_binarie)
            {
                //Iteriamo per la lunghezza del singolo termine essenziale
                for (int i = 0; i < termini_essenziali[temp.IndexOf(ipe)].Length; i++)
                {
                    //Caso in cui si tratti di un underscore
                    if (termini_essenziali[temp.IndexOf(ipe)][i] == '_')
                        //Appendiamo niente
                        stampa_finale.Append("");
                    else
                    //Caso in cui si tratti di uno 0
                    if (termini_essenziali[temp.IndexOf(ipe)][i] == '0')
                    {
                        //Otteniamo il numero della lettera corrente
                        char lettera = (char)(65 + i);
                        //Aggiungiamo il not della variabile corrente
                        stampa_finale.Append("~" + lettera);
                    }
                    else
                    //Caso in cui si tratti di 1
                    if (termini_essenziali[temp.IndexOf(ipe)][i] == '1')
                    {
                        //Otteniamo il numero della lettera corrente
                        char lettera = (char)(65 + i);
                        //Aggiungiamo la variabile corrente
                        stampa_finale.Append(lettera);
                    }
                }
                //Appendiamo ogni + per ogni variabile
                stampa_finale.Append(" + ");
            }

            //Rimuoviamo dalla posizione finale l'ultimo " + "
            stampa_finale.Remove(stampa_finale.Length - 3, 3);

            //Caso in cui ci troviamo in quello 1 == 1
            if (stampa_finale.ToString() == "f = ")
                stampa_finale.Append("1");


            //Aggiungiamo il risultato finale nella caselletta
            minimizzazione.Add(stampa_finale.ToString());
            //Restituiamo la lista della stampa della formula finale
            return minimizzazione;
        }

        //Funzione che ci permette di ottenere la stampa finale della formula ottenuta con il metodo di Petrick
        public List<string> Stampa_Stato_Finale_Petrick()
        {
            //Lista per le stampe finali
            List<string> stampa_finale = new List<string>();
            //Stringa per la formula da minimizzare
            string product_of_sums = "";
            //Effettua un ultimo passaggio convertendo in decimale ricavando temp che rapprenseta
            //la conversione delle stringhe in numero decimale es. 0-- diventerà = 0-1-2-3
            Ultimo_Passaggio();

            //Iteriamo per tutti i termini minimi
            foreach (int num in termini_minimi)
            {
                //Appendiamo (
                product_of_sums += "(";

                //Iteriamo per ogni stringa temporanea 
                foreach (string s in temp)
                    //Iteriamo per ogni termine temporaneo
                    foreach (string br in s.Split(new char[] { '-' }))
                    {
                        //Prendiamo il primo elemento del termine temporaneo
                        int a;
                        //Caso in cui l'elemento temporaneo e l'elemento di termine temporaneo
                        //siano uguali incrementiamo il product_of_sums aggiungendo l'indice di s + +
                        if (int.TryParse(br, out a) && a == num)
                            product_of_sums += "P" + temp.IndexOf(s) + "+";

                    }
                //Rimuoviamo l'ultimo carattere
                product_of_sums = product_of_sums.Remove(product_of_sums.Length - 1, 1);
                //Appendiamo a posizione finale il )
                product_of_sums += ")";

            }

            //Lista dei booleani contenuti
            List<string> bool_contenuti = new List<string>();
            //Lista dei prodotti delle somme
            List<string> p_o_sums = new List<string>();

            //Iteriamo per ogni elemento del product_of_sums
            foreach (string s in product_of_sums.Split(new char[] { '(', ')' }, StringSplitOptions.RemoveEmptyEntries))
                //Aggiungiamo alla lista
                bool_contenuti.Add(s);

            //Rimuoviamo eventuali duplicati
            Rimuovi_Duplicati(bool_contenuti);

            //Stringa sop_cur
            string sop_cur = "";
            //Iteriamo tutti i valori di Product_of_sums
            for (int i = 0; i < bool_contenuti.Count(); i++)
            {
                //Settiamo la stringa corrente a Moltiplicazioni su di sé
                sop_cur = Moltiplicazione(sop_cur, bool_contenuti[i]);

                //Moltiplichiamo sop_cur per l'idempotenza and
                sop_cur = Idempotenza_AND(sop_cur);
                //Moltiplichiamo sop_cur per l'idempotenza or
                sop_cur = Idempotenza_OR(sop_cur);
                //Moltiplichaimo sop_cur per l'assorbimento
                sop_cur = Assorbimento(sop_cur);

            }
            //Puliamo la lista dei bool_contenuti
            bool_contenuti.Clear();

            //Moltiplichiamo sop_cur per l'idempotenza and
            sop_cur = Idempotenza_AND(sop_cur);
            //Moltiplichiamo sop_cur per l'idempotenza or
            sop_cur = Idempotenza_OR(sop_cur);
            //Moltiplichiamo sop_cur per l'assorbimento
            sop_cur = Assorbimento(sop_cur);
            //Rimuoviamo ogni ) e ogni (
            sop_cur = sop_cur.Replace("(", "").Replace(")", "");

            //Iteriamo su tutti i temrini softa delle somme
            foreach (string elemento in sop_cur.Split(new char[] { '+' }))
                //Aggiungiamo alla lista dei product_of_sums
                p_o_sums.Add(elemento);

            //Moltiplicazione finale effettuata
            Int32 mmin = p_o_sums[0].Split(new char[] { 'P' }, StringSplitOptions.RemoveEmptyEntries).Count();

            //Iteriamo per ogni elemento di product of sums
            foreach (string s in p_o_sums)
            {
                //Splittiamo i termini
                string[] singolo = s.Split(new char[] { 'P' }, StringSplitOptions.RemoveEmptyEntries);
                //Caso in cui il conto singolo[] sia minore o uguale a mmin
                if (singolo.Count() <= mmin)
                    //Settiamo mmin a singolo[].Count
                    mmin = singolo.Count();
            }

            //Product_of_sums finale contiene il numero minimo di termini besotmma p_o_sums
            List<string> prod_of_sums_finale = new List<string>();
            //Iteriamo per tutti i termini di product of sums
            foreach (string s in p_o_sums)
                //Caso in cui il count sia uguale a mmin
                if (s.Split(new char[] { 'P' }, StringSplitOptions.RemoveEmptyEntries).Count() == mmin)
                    //Aggiungimao alla product_of_sums_finale
                    prod_of_sums_finale.Add(s);

            //Valutiamo 
            Valuta_Meno_Costosi(prod_of_sums_finale);

            //Stampa finale
            StringBuilder s_finale = new StringBuilder();
            //Appendiamo nel risultato il titolo comprendente forme algebriche equivalenti
            stampa_finale.Add("Forme di costo letterale minimo equivalente ricavate tramite il metodo di Petrick:\n");

            //Iteriamo per tutte le forme finali
            foreach (string p in prod_of_sums_finale)
            {
                //Ripuliamo
                s_finale.Clear();
                //Appendiamo f =
                s_finale.Append("f = ");
                //Itera per la divisione a Pn termine utilizzata nel metodo di petrik
                foreach (string singolo in p.Split(new char[] { 'P' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    //Itera sull'esteso massimo delle variabili della funzione
                    for (int i = 0; i < termini_essenziali[Convert.ToInt32(singolo)].Length; i++)
                    {
                        //Caso in cui abbiamo un underscore appendiamo niente
                        if (termini_essenziali[Convert.ToInt32(singolo)][i] == '_')
                            s_finale.Append("");
                        //Primo caso in cui il singolo termini sia 0 aggiungiamo il not
                        if (termini_essenziali[Convert.ToInt32(singolo)][i] == '0')
                        {
                            //Aggiungiamo ~
                            char lettera = (char)(65 + i);
                            //Appendiamo il not della variabile
                            s_finale.Append("~" + lettera);
                        }
                        //Secondo caso in cui il singolo termine sia pari a 1
                        if (termini_essenziali[Convert.ToInt32(singolo)][i] == '1')
                        {
                            // Variables are named from 'A' (code 65) by position, which is
                            // readable only up to 26 variables.
                            char lettera = (char)(65 + i);
                            //Appendiamo la variabile
                            s_finale.Append(lettera);
                        }
                    }
                    //Appendiamo + + +
                    s_finale.Append(" + ");
                }
                //Rimuoviamo 3 caratteri dalla posizione finale
                s_finale.Remove(s_finale.Length - 3, 3);

                //Caso in cui la formula sia vuota
                if (s_finale.ToString() == "f = ")
                {
                    //Ripuliamo
                    s_finale.Clear();
                    //Appendiamo
                    s_finale.Append("f = 1");
                }
                //Appendiamo la lista di stampa finale
                stampa_finale.Add(s_finale.ToString());
                // Each equivalent form is followed by its own separator entry, so the returned
                // list alternates between forms and blank-line strings.
                stampa_finale.Add("\n\n");
            }
            //Restituiamo la formula finale 
            return stampa_finale;
        }

        //Funzione per poter moltiplicare due stringhe tra loro
        private string Moltiplicazione(string a, string b)
        {
            //Costruttore per la parentesi aperta
            string building = "(";
            //Rimuoviamo le parentesi da a
            a = a.Replace("(", "");
            // Parentheses are removed because every operand is a single sum. After the first step,
            // a is the previous product and b is one clause from the Petrick product.
            a = a.Replace(")", "");
            //Rimuoviamo le parentesi da b
            b = b.Replace("(", "");
            // When a is empty (the first call), Split gives {""}, so the product is just b wrapped
            // in parentheses. For example, "" times "P0+P2" gives "(P0+P2)".
            b = b.Replace(")", "");

            //Array di stringhe dei singoli termini
            string[] a_array = a.Split(new char[] { '+' });
            //Array di stringhe dei singoli termini
            string[] b_array = b.Split(new char[] { '+' });

            //Iteriamo per ogni termini di a
            foreach (string ca in a_array)
            {
                //Iteriamo per ogni termini di b
                foreach (string cb in b_array)
                {
                    //Ottenimao la moltiplicazione dei due termini con un +
                    building = building + ca + cb;
                    //Appendiamo a posizione finale un +
                    building += "+";
                }
            }
            //Rimuoviamo il + a posizione finale
            building = building.Remove(building.Length - 1, 1);

            //Appendiamo a posizione finale )
            building += ")";
            //Restituiamo building
            return building;

        }
        //Funzione che ci permette di ricavare l'idempotenza and
        private string Idempotenza_AND(string mul)
        {
            //StringBuilder per la stampa
            string building = "";
            //Lista booleani contenuti
            List<string> bool_contenuti = new List<string>();
            //Booleani di sum
            List<string> b_sum = new List<string>();
            //Booleani finali
            List<string> bool_finali = new List<string>();

            //Splittiamo i booleani contenuti all'inteno di mul
            foreach (string s in mul.Split(new char[] { '(', ')' }, StringSplitOptions.RemoveEmptyEntries))
                //Aggiungiamo alla lista dei booleani
                bool_contenuti.Add(s);

            //Rimuoviamo eventuali duplicati
            Rimuovi_Duplicati(bool_contenuti);

            //Lista del mintermini gestiti
            List<string> min_gestiti = new List<string>();

            //StringBuilder del building corrente
            string building_corrente = "";


            //Iteriamo per ogni elemento interno a bool_contenuti
            foreach (string n in bool_contenuti)
            {
                //Itera per ogni somma booleana
                foreach (string sum in n.Split(new char[] { '+' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    //Per ogni termine all'interno delle sum
                    foreach (string termine in sum.Split(new char[] { 'P' }, StringSplitOptions.RemoveEmptyEntries))
                        //Caso in cui non si sia trovato il termine in min gestiti 
                        if (!min_gestiti.Contains(termine))
                            //Aggiungiamo alla lista minint gestiti il termine
                            min_gestiti.Add(termine);

                    //Ordiniamo i termini gestiti, così ogni prodotto è scritto in un solo ordine
                    min_gestiti.Sort(new Confronta_Termini());

                    //Iteriamo per gli elementi gestiti
                    foreach (string md in min_gestiti)
                        //Costruiamo il building
                        building_corrente = building_corrente + "P" + md;

                    //Aggiungiamo corrente alla lista dei termini booleani
                    b_sum.Add(building_corrente);

                    //Ripuliamo il building corrente
                    building_corrente = "";
                    //Ripuliamo la lista dei minintermini gestiti
                    min_gestiti.Clear();

                }
                //Per ogni termine booleano sommato
                foreach (string i in b_sum)
                    //Aggiungiamo al building corrente la stringa finale
                    building_corrente = building_corrente + i + "+";


                //Abbiamo ottenuto il booleano finale sommando i prodotti
                bool_finali.Add(building_corrente.Remove(building_corrente.Length - 1, 1));

                //Puliamo building
                building_corrente = "";

                //Puliamo booleani_finali
                b_sum.Clear();

            }

            //Comparatore Booleano
            foreach (string s in bool_finali)
                //Esegguimao il costruttore della stringa finale
                building = building + "(" + s + ")";

            //Restituiamo building
            return building;
        }
        //Funzione che ci permette di ricavare l'idempotenza or
        private string Idempotenza_OR(string mul)
        {
            //StringBuilder per la stampa
            string building = "";

            //Booleani contenuti
            List<string> bool_contenuti = new List<string>();
            //Booleani finali
            List<string> bool_finali = new List<string>();
            //Splittiamo il booleano
            foreach (string s in mul.Split(new char[] { '(', ')' }, StringSplitOptions.RemoveEmptyEntries))
                //Aggiungiamo i booleani dallo split del multiply
                bool_contenuti.Add(s);

            //Rimuoviamo i duplicati
            Rimuovi_Duplicati(bool_contenuti);

            //Lista delle somme booleane
            List<string> bool_sum_list = new List<string>();
            //Building curret
            string building_corrente = "";



            //Itera su tutti i booleani
            foreach (string n in bool_contenuti)
            {
                //Itera per ogni singolo termine degli n
                foreach (string single in n.Split(new char[] { '+' }, StringSplitOptions.RemoveEmptyEntries))
                    //Per ogni multipli dello split di struttura + lo aggiunge alla lista dei booleani sommati
                    bool_sum_list.Add(single);

                //Rimuoviamo eventuali duplicati
                Rimuovi_Duplicati(bool_sum_list);

                //Iteriamo per ogni elemento di bool_sum_list
                foreach (string elemento in bool_sum_list)
                    //Costruttore per il building corrente
                    building_corrente = building_corrente + elemento + "+";

                //Aggiungiamo il termine senza il + finale
                bool_finali.Add(building_corrente.Remove(building_corrente.Length - 1, 1));

                //Ripuliamo
                building_corrente = "";
                //Ripuliamo la lista delle somme booleane
                bool_sum_list.Clear();
            }

            //Per ogni booleano all'interno della final list
            foreach (string s in bool_finali)
                //Aggiungiamo al building la stringa corrente
                building = building + "(" + s + ")";


            //Restiuiamo building
            return building;
        }
        //Funzione che ricava l'assorbimento
        private string Assorbimento(string mul)
        {
            // Absorption rule X + XY = X, applied only where the longer product has exactly one
            // more P factor than the shorter one. Products that differ by two or more factors are
            // not reduced in this call.
            string building = "";

            //Booleani contenuti
            List<string> bool_contenuti = new List<string>();
            //Iteriamo per ogni booleano all'itero di mul splittato
            foreach (string s in mul.Split(new char[] { '+' }, StringSplitOptions.RemoveEmptyEntries))
                //Aggiungiamo ai bool contenuti
                bool_contenuti.Add(s);

            //Rimuoviamo eventuali duplicati
            Rimuovi_Duplicati(bool_contenuti);

            //Lista di assorbimento
            List<string> lista_assorbimento = new List<string>();

            //Itera per ogni booleano nella lista booleani contenuti
            foreach (string sum in bool_contenuti)
                foreach (string i in bool_contenuti)
                {
                    //Caso in cui sum abbia un termine in meno di i
                    if ((sum.Split(new char[] { 'P' }, StringSplitOptions.RemoveEmptyEntries).Count()
                        == i.Split(new char[] { 'P' }, StringSplitOptions.RemoveEmptyEntries).Count() - 1))
                    {

                        //Lista di sum
                        List<string> somma_booleana = new List<string>();
                        //Lista di i
                        List<string> i_x = new List<string>();

                        //Variabile per il conteggio delle ripartizioni
                        Int32 present = 0;

                        //Iteriamo per ogni Pn dello split sum
                        foreach (string s in sum.Split(new char[] { 'P' }, StringSplitOptions.RemoveEmptyEntries))
                            //Aggiungiamo alla lista della somma booleana
                            somma_booleana.Add(s);

                        //Per ogni Pn tra i Pn
                        foreach (string s in i.Split(new char[] { 'P' }, StringSplitOptions.RemoveEmptyEntries))
                            //Aggiungiamo alla lista
                            i_x.Add(s);

                        //Per ogni Pn di somma_booleana
                        foreach (string s in somma_booleana)

                            //Per ogni Pn di i_x
                            foreach (string k in i_x)
                                //Caso in cui il Pn sia uguale nelle due stringhe
                                if (s == k)
                                    //Incrementiamo present
                                    present++;

                        //Caso in cui il numero di presenti sia uguale al numero di somma_booleana
                        if (present == somma_booleana.Count())
                        {
                            //Aggiungiamo alla lista di assorbimento
                            lista_assorbimento.Add(i);
                            //Settiamo present a 0
                            present = 0;
                        }

                        //Setiamo present a 0
                        present = 0;

                    }
                }

            //Rimozione della variabile in lista di assorbimento
            foreach (string s in lista_assorbimento)
                //Rimuove
                bool_contenuti.Remove(s);

            //Iteriamo su tutti i booleani contenuti
            foreach (string s in bool_contenuti)
                //Costruttore della stringa finale
                building = building + s + "+";

            //Caso in cui non sia null or empty restituiamo building
            if (!string.IsNullOrEmpty(building))
                return building.Remove(building.Length - 1, 1);
            //Restituiamo building
            else
                return building;

        }
        //Funzio che valuta quali termini hanno costo letterale più conveniente tra quelli restituiti da Petrick
        private void Valuta_Meno_Costosi(List<string> termini)
        {
            //Builder per il calcolo
            StringBuilder building = new StringBuilder();
            //Lettera attuale
            char lettera;
            //Count delle lettere di termini, da utlizzare come punto di partenza è abbastanza alto
            int count = (numero_variabili + 1) * (int)Math.Pow(2, numero_variabili) - 2 * numero_variabili;
            //Contatore del numero di lettere impiegate
            Int32 n_lettere = 0;

            //Iteriamo per ogni elemento di termini
            foreach (string s in termini)
            {
                //Iteriamo per ogni elemento del singolo termine
                foreach (string t in s.Split(new char[] { 'P' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    //Iteriamo per ogni numero di variabili
                    for (int i = 0; i < termini_essenziali[Convert.ToInt32(t)].Length; i++)
                    {
                        //Caso in cui ci troviamo in un underscore
                        if (termini_essenziali[Convert.ToInt32(t)][i] == '_')
                            building.Append("");
                        //Caso in cui ci troviamo in uno 0
                        if (termini_essenziali[Convert.ToInt32(t)][i] == '0')
                        {
                            //Aggiungiamo il not della variabile corrente
                            lettera = (char)(65 + i);
                            // Each selected form is printed with the same rules as the output, so
                            // the count of 'A'..'Z' characters is its literal cost. A complemented
                            // letter like ~B counts as one literal.
                            building.Append("~" + lettera);
                        }
                        //Caso in cui ci troviamo in 1
                        if (termini_essenziali[Convert.ToInt32(t)][i] == '1')
                        {
                            //Aggiungiamo la variabile corrente
                            lettera = (char)(65 + i);
                            // A literal adds one to the cost whether it is complemented or not.
                            building.Append(lettera);
                        }

                    }
                    //Aggiungiamo ogni variabile ripartita da + +
                    building.Append(" + ");
                }
                //Rimuoviamo 3 elementi dalla posizione finale
                building.Remove(building.Length - 3, 3);
                //Convertiamo la stringa building in una stringa 
                string elemento = building.ToString();
                //Iteriamo per ogni lettera dall'inizio alla fine
                for (int i = 0; i < elemento.Length; i++)
                {
                    //Otteniamo la lettera corrente
                    char a = elemento[i];
                    //Caso in cui ci troviamo in un alfabeto
                    if (a >= 'A' && a <= 'Z')
                        //Incrementiamo n_lettere
                        n_lettere++;
                }

                //Caso in cui n_lettere sia minore o uguale a count
                if (n_lettere <= count)
                    //Settiamo count a n_lettere
                    count = n_lettere;

                //Setta n_lettere a 0
                n_lettere = 0;

                //Pulizia building
                building.Clear();

            }
            //ForEach statico su termini per la lunghezza di termini con indice
            for (int i = 0; i < termini.Count; i++)
            {
                //Iteraimo per ogni elemento del singolo termine
                foreach (string t in termini[i].Split(new char[] { 'P' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    //Iteriamo per ogni underscore termini_essenziali
                    for (int j = 0; j < termini_essenziali[Convert.ToInt32(t)].Length; j++)
                    {
                        //Caso in cui ci troviamo in un underscore
                        if (termini_essenziali[Convert.ToInt32(t)][j] == '_')
                            //Otteniamo niente
                            building.Append("");
                        //Caso in cui ci troviamo in uno 0
                        if (termini_essenziali[Convert.ToInt32(t)][j] == '0')
                        {
                            //Aggiungiamo il not della variabile corrente
                            lettera = (char)(65 + j);
                            // The second pass rebuilds each form to compare its cost with the
                            // minimum found in the first pass.
                            building.Append("~" + lettera);

                        }
                        //Caso in cui ci troviamo in 1
                        if (termini_essenziali[Convert.ToInt32(t)][j] == '1')
                        {
                            //Settiamo a lettera la lettera corrente
                            lettera = (char)(65 + j);
                            //Aggiungiaimo lettera a building
                            building.Append(lettera);

                        }
                    }
                    //Aggiungiamo tre + 
                    building.Append(" + ");
                }
                //Rimoviamo 3 spazi dalla posizione finale
                building.Remove(building.Length - 3, 3);
                //Convertiamo building in una stringa
                string elemento = building.ToString();
                //Iteriamo per ogni caratteri interno a elemento fino a che non arriviamo alla sua dimensione
                for (int k = 0; k < elemento.Length; k++)
                {
                    //Inizializziamo a a lettera corrente
                    char a = elemento[k];
                    //Caso in cui ci troviamo in un alfabeto
                    if (a >= 'A' && a <= 'Z')
                        //Incrementiamo n_lettere
                        n_lettere++;
                }
                //Caso in cui n lettere sia maggiore di count
                if (n_lettere > count)
                {
                    //Rimuoviamo il termini corrente dalla lista
                    termini.Remove(termini[i]);
                    // Steps back one position after a removal so that the element shifted into
                    // slot i is not skipped.
                    i--;
                }

                //Azzeriamo n_lettere
                n_lettere = 0;
                //Puliamo building
                building.Clear();

            }
        }
    }
}
