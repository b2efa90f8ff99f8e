/*
 * Names the eleven wheels and the two combination kinds. Each wheel carries a long name and a
 * three-letter short name, both readable through EnumUtils; the tests expect the short names in
 * labels such as "BAR;" and the long ones in reports such as "Napoli".
 */
using System.ComponentModel;
using MSUtilities;

namespace LottoLibrary2
{
    /// <summary>
    /// The eleven wheels, in their usual order; the names are the codes of the archive file.
    /// </summary>
    public enum TipoRuota
    {
        [Description("Bari"), ShortDescription("BAR")] BA,
        [Description("Cagliari"), ShortDescription("CAG")] CA,
        [Description("Firenze"), ShortDescription("FIR")] FI,
        [Description("Genova"), ShortDescription("GEN")] GE,
        [Description("Milano"), ShortDescription("MIL")] MI,
        [Description("Napoli"), ShortDescription("NAP")] NA,
        [Description("Palermo"), ShortDescription("PAL")] PA,
        [Description("Roma"), ShortDescription("ROM")] RM,
        [Description("Torino"), ShortDescription("TOR")] TO,
        [Description("Venezia"), ShortDescription("VEN")] VE,
        [Description("Nazionale"), ShortDescription("NAZ")] RN
    }

    /// <summary>
    /// Utility.OttieniCombinazioni builds pairs for any value other than EstAmbata.
    /// </summary>
    public enum TipoCombinazione
    {
        EstAmbata = 1,
        EstAmbo = 2
    }
}
