/*
 * Plain holder of search settings as public fields, with no logic.
 */
using LottoLibrary2;

namespace Studio_Ambi
{
    public class ConfigurazioneRicerca
    {
        public int idxEstrStart;
        public int idxEstrEnd;
        public int mese;                
        public int idxEstrMensile;
    }
}
