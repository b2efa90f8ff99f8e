using System;
using System.Collections.Generic;
using System.Linq;

namespace LottoLibrary2
{
    public static class Utility
    {
        /// <summary>
        /// The eleven wheels in their usual order, Bari first.
        /// </summary>
        public static List<TipoRuota> PrendiRuoteVisibili()
        {
            return Enum.GetValues(typeof(TipoRuota)).Cast<TipoRuota>().ToList();
        }

        /// <summary>
        /// Every combination of the numbers of each kind asked for: the single numbers for
        /// EstAmbata, every pair for EstAmbo (10 from 5 numbers, 3 from 3).
        /// </summary>
        public static List<Numeri> OttieniCombinazioni(Numeri numeri, List<TipoCombinazione> combinazioni)
        {
            List<Numeri> risultato = new List<Numeri>();
            List<int> valori = numeri.Valori;
            foreach (TipoCombinazione combinazione in combinazioni)
            {
                for (int i = 0; i < valori.Count; i++)
                {
                    if (combinazione == TipoCombinazione.EstAmbata)
                        risultato.Add(new Numeri(new List<int>() { valori[i] }));
                    else
                        for (int j = i + 1; j < valori.Count; j++)
                            risultato.Add(new Numeri(new List<int>() { valori[i], valori[j] }));
                }
            }
            return risultato;
        }
    }
}
