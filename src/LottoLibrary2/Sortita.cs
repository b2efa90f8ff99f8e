namespace LottoLibrary2
{
    /// <summary>
    /// A hit: which numbers came out, in which draw, on which wheel and at which shot.
    /// </summary>
    public class Sortita
    {
        public int IndiceEstrazione { get; set; }
        public NumeriInPosizioni NumeriInPosizioni { get; set; }
        public Numeri sortiti;
        public int Colpi { get; set; }
        public Estrazione Estrazione { get; set; }
        public EstrazioneRuota EstrazioneRuota { get; set; }
        public TipoCombinazione TipoCombinazione { get; set; }
    }

    /// <summary>
    /// A companion number chosen for the lead.
    /// </summary>
    public class Abbinamento
    {
        public int abbinato;
    }
}
