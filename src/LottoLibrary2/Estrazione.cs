using System;
using System.Collections.Generic;

namespace LottoLibrary2
{
    /// <summary>
    /// One draw: the numbers of every wheel on one date.
    /// </summary>
    public class Estrazione
    {
        public DateTime Data { get; set; }
        /// <summary>
        /// The 1-based place of the draw within its month.
        /// </summary>
        public int IndiceMensile { get; set; }
        public bool UltimaDelMese { get; set; }
        internal Dictionary<TipoRuota, EstrazioneRuota> ruote = new Dictionary<TipoRuota, EstrazioneRuota>();

        /// <summary>
        /// Returns null where the wheel has no numbers in this draw.
        /// </summary>
        public EstrazioneRuota OttieniEstrazioneRuota(TipoRuota ruota)
        {
            EstrazioneRuota estrazioneRuota = null;
            ruote.TryGetValue(ruota, out estrazioneRuota);
            return estrazioneRuota;
        }
    }

    /// <summary>
    /// The five numbers of one wheel in one draw, in the order they were drawn.
    /// </summary>
    public class EstrazioneRuota
    {
        public TipoRuota TipoRuota { get; set; }
        public Numeri Numeri { get; set; }
    }
}
