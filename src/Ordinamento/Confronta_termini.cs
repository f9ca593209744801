using System.Collections.Generic;

namespace Ordinamento
{
    //Classe che ci permete di confrontare due termini tramite la funzione statica Sort
    public class Confronta_Termini : IComparer<string>
    {
        
        //Funzione che effettua il confronto
        public int Compare(string x, string y)
        {
            //Cast x a intero
            int x1;
            //Cast y a intero
            int y1;
            //Ordinamento
            int.TryParse(x, out x1);
            // A string that is not a number parses as 0, so non-numeric terms sort as equal to "0"
            // and to each other. Numeric strings sort by value, so "10" comes after "9".
            int.TryParse(y, out y1);

            //Caso in cui siano uguali restituiamo 0
            if (x1 == y1)
                return 0;
            //Caso in cui x sia maggiore di y, dunque restituiamo 1
            else if (x1 > y1)
                return 1;
            //Caso in cui y sia maggiore di x, dunque restituiamo -1
            else
                return -1;

        }
    }
}
