using System;
using System.Collections.Generic;
using System.Linq;

namespace LottoLibrary2
{
    /// <summary>
    /// A set of Lotto numbers. Key is the same text for the same numbers in any order.
    /// </summary>
    public class Numeri
    {
        private const string Separatore = "-";

        public List<int> Valori = new List<int>();

        public Numeri()
        {
        }

        public Numeri(List<int> valori)
        {
            Valori.AddRange(valori);
        }

        /// <summary>
        /// Reads a Key back into its numbers.
        /// </summary>
        public Numeri(string key)
        {
            foreach (string valore in key.Split(new string[] { Separatore }, StringSplitOptions.RemoveEmptyEntries))
                Valori.Add(int.Parse(valore));
        }

        /// <summary>
        /// The values in ascending order, each followed by the separator, e.g. "7-20-31-".
        /// </summary>
        public string Key
        {
            get { return string.Concat(Valori.OrderBy(v => v).Select(v => v + Separatore)); }
        }

        /// <summary>
        /// True when every value of numeri is among these.
        /// </summary>
        public bool Contiene(Numeri numeri)
        {
            return numeri.Valori.All(Valori.Contains);
        }
    }

    public class NumeriInPosizioni
    {
    }
}
