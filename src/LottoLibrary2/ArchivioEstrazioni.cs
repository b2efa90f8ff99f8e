using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace LottoLibrary2
{
    /// <summary>
    /// The draw archive, read from the plain text in which the draws are published: one line per
    /// wheel per draw, "yyyy/MM/dd&lt;TAB&gt;wheel&lt;TAB&gt;n1 ... n5". Draws are numbered from 1, oldest first.
    /// </summary>
    public class ArchivioEstrazioni
    {
        private string _fileName;
        private List<Estrazione> _estrazioni = new List<Estrazione>();

        public ArchivioEstrazioni(string fileName)
        {
            _fileName = fileName;
        }

        public int NumeroEstrazioni
        {
            get { return _estrazioni.Count; }
        }

        public Estrazione OttieniEstrazione(int idx)
        {
            return _estrazioni[idx - 1];
        }

        /// <summary>
        /// Loads the draws from fileName, or from the archive's own file when it is null.
        /// </summary>
        public void Carica(string fileName)
        {
            Dictionary<DateTime, Estrazione> estrazioni = new Dictionary<DateTime, Estrazione>();
            foreach (string riga in File.ReadAllLines(fileName ?? _fileName))
            {
                string[] campi = riga.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (campi.Length < 7)
                    continue;
                DateTime data = DateTime.ParseExact(campi[0], "yyyy/MM/dd", CultureInfo.InvariantCulture);
                Estrazione estrazione;
                if (!estrazioni.TryGetValue(data, out estrazione))
                {
                    estrazione = new Estrazione() { Data = data };
                    estrazioni.Add(data, estrazione);
                }
                EstrazioneRuota estrazioneRuota = new EstrazioneRuota();
                estrazioneRuota.TipoRuota = (TipoRuota)Enum.Parse(typeof(TipoRuota), campi[1]);
                estrazioneRuota.Numeri = new Numeri(campi.Skip(2).Take(5).Select(int.Parse).ToList());
                estrazione.ruote[estrazioneRuota.TipoRuota] = estrazioneRuota;
            }

            _estrazioni = estrazioni.Values.OrderBy(e => e.Data).ToList();
            for (int i = 0; i < _estrazioni.Count; i++)
            {
                Estrazione estrazione = _estrazioni[i];
                bool stessoMesePrima = i > 0 && StessoMese(_estrazioni[i - 1], estrazione);
                estrazione.IndiceMensile = stessoMesePrima ? _estrazioni[i - 1].IndiceMensile + 1 : 1;
                // The newest draw is not known to close its month until a later one comes.
                estrazione.UltimaDelMese = i < _estrazioni.Count - 1 && !StessoMese(estrazione, _estrazioni[i + 1]);
            }
        }

        private static bool StessoMese(Estrazione una, Estrazione altra)
        {
            return una.Data.Year == altra.Data.Year && una.Data.Month == altra.Data.Month;
        }
    }
}
