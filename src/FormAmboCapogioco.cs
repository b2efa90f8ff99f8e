/*
 * Back-tests a lotto method over a range of the draw archive. For each draw that passes the month
 * and monthly-index filters, it finds ambos with the same Key on two different search wheels,
 * takes the smallest of their numbers as capogioco and adds companion numbers to it. Elabora
 * copies the controls into _cfgRicerca, and CalcolaCasi fills _casi and trims it into
 * _casiDaValutare. CalcolaStatistiche then checks the following draws on the play wheels for
 * ambata, ambo, terno and quaterna hits. MostraRisultati shows one Statistica, and
 * EsportaRisultati turns the shown list into a PDF.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using LottoLibrary2;
using System.Drawing;
using MSUtilities;


namespace Studio_Ambi
{
    /// <summary>
    /// The search state lives in _cfgRicerca, _casi and _casiDaValutare, and every computing method
    /// reads it. FormToCfg and CalcolaCasi must therefore run before CalcolaStatistiche,
    /// MostraRisultati or the export use it.
    /// </summary>
    public class FormAmboCapogioco : Form
    {
        /// <summary>
        /// Statiche.archivio must be set before the form is created, because PrepareForm reads its
        /// draw count right after the controls are built.
        /// </summary>
        public FormAmboCapogioco()
        {
            InitializeComponent();
            PrepareForm();
        }

        #region Dichiarazioni

        /// <summary>
        /// Snapshot of the search and play parameters taken by FormToCfg. The computing methods
        /// read ranges, filters and wheels from here, not from the controls.
        /// </summary>
        private class ConfigurazioneRicerca
        {
            /// <summary>
            /// Inclusive archive indices of the first and last draw searched. idxEnd also bounds
            /// the later draws that VerificaUscite may check and the InCorso test.
            /// </summary>
            public int idxStart;
            public int idxEnd;
            public List<TipoRuota> ruoteRicerca = new List<TipoRuota>();
            public List<TipoRuota> ruoteGioco = new List<TipoRuota>();
            /// <summary>
            /// Combo index: 0 lets every month through, and 1 to 12 must equal
            /// Estrazione.Data.Month.
            /// </summary>
            public int mese;
            /// <summary>
            /// Combo index: 0 keeps every draw, 1 to 18 must equal Estrazione.IndiceMensile, and 19
            /// (the "Ultima" item) keeps only draws with UltimaDelMese set.
            /// </summary>
            public int indiceMensile;
            /// <summary>
            /// Maximum number of signal draws kept in _casiDaValutare; 0 leaves nothing to
            /// evaluate.
            /// </summary>
            public int ultimiCasi;
            /// <summary>
            /// Number of draws after each signal draw that are checked for hits; the control limits
            /// it to 4 to 13.
            /// </summary>
            public int colpi;
            /// <summary>
            /// Number of companions taken from the ranking in CalcolaAbbinamenti. FormToCfg fixes
            /// it at 3, which equals the minimum number of ranked candidates that method requires.
            /// </summary>
            public int abbinamenti;
        }

        #endregion

        #region Variabili

        /// <summary>
        /// Signal draws found by CalcolaCasi, keyed by archive index. Each value holds one Caso per
        /// matching ambo and wheel pair, and a key is added only together with its first Caso.
        /// </summary>
        private ConfigurazioneRicerca _cfgRicerca = new ConfigurazioneRicerca();
        private Dictionary<int, List<Caso>> _casi = new Dictionary<int, List<Caso>>();
        /// <summary>
        /// The tail of _casi that survives the ultimiCasi limit. It drives CalcolaStatistiche and
        /// the total and percentage base in MostraRisultati.
        /// </summary>
        private List<KeyValuePair<int, List<Caso>>> _casiDaValutare;

        /// <summary>
        /// Totals for one set of play wheels. The freq counters add every hit found, while the pres
        /// counters count cases with at least one hit of that kind, so a case with two ambata hits
        /// adds 2 to freqAmbate and 1 to presAmbate.
        /// </summary>
        public class Statistica
        {
            public List<CasoGioco> statCasiGioco;
            /// <summary>
            /// Each case lands in exactly one of these three counters, tested in the order winning,
            /// in progress, losing.
            /// </summary>
            public int casiVincenti = 0;
            public int casiInCorso = 0;
            public int casiPerdenti = 0;
            public int freqAmbiSecchi = 0;
            public int freqAmbate = 0;
            public int freqAmbiL = 0;
            public int freqTerniL = 0;
            public int freqQuat = 0;
            public int presAmbiSecchi = 0;
            public int presAmbate = 0;
            public int presAmbiL = 0;
            public int presTerniL = 0;
            public int presQuaterne = 0;
            /// <summary>
            /// Filled by the caller after CalcolaStatistiche returns; MostraRisultati prints it
            /// into labelRuoteDiGioco.
            /// </summary>
            public List<TipoRuota> ruoteGioco = new List<TipoRuota>();

            public Statistica()
            {
                statCasiGioco = new List<CasoGioco>();
            }
        }

        /// <summary>
        /// One evaluated signal draw: its capogioco, the companions, the spy ambos it came from,
        /// and the hits found for each bet type.
        /// </summary>
        public class CasoGioco
        {
            public int idxEstr;
            public int capoGioco;
            public List<Abbinamento> abbinamenti = new List<Abbinamento>();
            /// <summary>
            /// Builds a new Numeri from the companions on every read, so changing the returned
            /// object leaves abbinamenti untouched.
            /// </summary>
            public Numeri Abbinati
            {
                get
                {
                    Numeri nmr = new Numeri();
                    foreach (var abb in abbinamenti)
                        nmr.Valori.Add(abb.abbinato);
                    return nmr;
                }
            }

            public List<Caso> casi = new List<Caso>();
            /// <summary>
            /// Number of spy ambos (Caso entries) found in the signal draw, shown in the Ambi
            /// column.
            /// </summary>
            public int ambiSpia;
            public List<Sortita> usciteCasoUno;
            public DateTime DataEstrazione;
            public List<Sortita> sortiteAmbiSecchi = new List<Sortita>();
            public List<Sortita> sortiteAmbate = new List<Sortita>();
            public List<Sortita> sortiteAmbiLung = new List<Sortita>();
            public List<Sortita> sortiteTerniLung = new List<Sortita>();
            public List<Sortita> sortiteQuatLung = new List<Sortita>();

            /// <summary>
            /// Returns a new list of the usciteCasoUno entries whose TipoCombinazione equals the
            /// requested type, in their original order.
            /// </summary>
            public List<Sortita> GetTipoSortita(TipoCombinazione tipoSortita)
            {
                List<Sortita> sc = new List<Sortita>();

                foreach (Sortita s in usciteCasoUno)
                {
                    if (s.TipoCombinazione == tipoSortita)
                        sc.Add(s);
                }
               
                return sc;
            }

            /// <summary>
            /// A case wins as soon as any of the five hit lists has at least one entry.
            /// </summary>
            public bool Vincente()
            {
                if (sortiteAmbiSecchi.Count > 0 || sortiteAmbate.Count > 0 || sortiteAmbiLung.Count > 0 || sortiteTerniLung.Count > 0 || sortiteQuatLung.Count > 0) return true;
                else return false;
            }

            /// <summary>
            /// True when the play window reaches past maxEstr. For example, idxEstr 990 with 10
            /// colpi and maxEstr 995 gives 1000 &gt; 995, so only 5 of the 10 draws could be
            /// checked. Callers test Vincente first, so a case that already hit is reported as
            /// winning, never as in progress.
            /// </summary>
            public bool InCorso(int colpi, int maxEstr)
            {
                if (idxEstr + colpi > maxEstr) return true;
                else return false;
            }
        }

        /// <summary>
        /// One spy ambo found on both ruotaUno and ruotaDue in draw idxEstr; ambo holds the numbers
        /// copied from the first wheel's combination.
        /// </summary>
        public class Caso
        {
            public int idxEstr;
            public TipoRuota ruotaUno;
            public TipoRuota ruotaDue;
            public Numeri ambo = new Numeri();
        }

        private List<Abbinamento> abbCapoUno = new List<Abbinamento>();
        private List<Abbinamento> abbCapoDue = new List<Abbinamento>();


        #endregion

        #region Metodi

        /// <summary>
        /// Fills the controls once, after InitializeComponent. The default range runs from archive
        /// index NumeroEstrazioni - 100 to NumeroEstrazioni.
        /// </summary>
        private void PrepareForm()
        {
            ucEstrazioneDal.Inizializza(Statiche.archivio, Statiche.archivio.NumeroEstrazioni - 100, "Prima estrazione");
            ucEstrazioneAl.Inizializza(Statiche.archivio, Statiche.archivio.NumeroEstrazioni, "Ultima estrazione");

            // Item order matters because FormToCfg stores SelectedIndex as indiceMensile. "Tutti"
            // is 0, the numbers 1 to 18 keep their own value, and "Ultima" is 19, the value
            // CalcolaCasi treats as last draw of the month.
            comboBoxIndiceMensile.Items.Add("Tutti");
            for (int i = 1; i <= 18; i++)
                comboBoxIndiceMensile.Items.Add(i.ToString());
            comboBoxIndiceMensile.Items.Add("Ultima");
            comboBoxIndiceMensile.SelectedIndex = 0;

            // "Tutti" is again index 0, and each month name sits at its month number, which
            // CalcolaCasi compares with Data.Month.
            comboBoxMesi.Items.Add("Tutti");
            for (int i = 1; i <= 12; i++)
                comboBoxMesi.Items.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i));
            comboBoxMesi.SelectedIndex = 0;

            labelRuoteDiGioco.Text = "";

            // Every visible wheel starts checked in both lists, and the label shows the same
            // wheels, so it matches the play selection from the start.
            foreach (TipoRuota ruota in LottoLibrary2.Utility.PrendiRuoteVisibili())
            {
                checkedListBoxRuoteRicerca.Items.Add(ruota, true);
                checkedListBoxRuoteGioco.Items.Add(ruota, true);
                labelRuoteDiGioco.Text += (MSUtilities.EnumUtils.GetShortDescription(ruota) + ";");
            }

            //ruota di ricerca
            numericUpDownUltimiCasi.Minimum = 0;
            // Up to 100 signal draws can be evaluated, 10 by default.
            numericUpDownUltimiCasi.Maximum = 100;
            numericUpDownUltimiCasi.Value = 10;
            //ruota di gioco
            numericUpDownColpiGioco.Minimum = 4;
            // Play window of 4 to 13 draws after each signal, 10 by default.
            numericUpDownColpiGioco.Maximum = 13;
            numericUpDownColpiGioco.Value = 10;

            labelMet1.Text = "Occorre individuare l'estrazione per la quale, sulla base delle ruote selezionate, si presentano uno o più ambi, anche non isotopi, su due ruote diverse." + Environment.NewLine + Environment.NewLine +
                             "Fra tutti i numeri che concorrono a definire gli ambi così determinati si prende quello di valore più piccolo che diventerà il nostro capogioco.";
            labelMet1.Text += "Il programma propone poi tre abbinamenti da giocare per la sorte dell'ambo secco." + Environment.NewLine + Environment.NewLine;
            labelMet1.Text += "Vanno giocte poi anche le sorti di ambata, ambo, terno in lunghetta e quaterna";

            // ElaboraPerRuote reads this index in its ranking switch: 0 ranks by ambata, 1 by ambo
            // secco, 2 by ambo in lunghetta.
            comboBoxMigliorePer.Items.Add("Ambata");
            comboBoxMigliorePer.Items.Add("Ambo secco");
            comboBoxMigliorePer.Items.Add("Ambo in lunghetta");
            comboBoxMigliorePer.SelectedIndex = 0;

            // Until the first Elabora the export reports these opening parameters.
            FormToCfg();
        }

        private void toolStripButtonEsci_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Shared by the Esci button and the Escape key handler.
        /// </summary>
        private void CloseForm()
        {
            Close();
        }

        /// <summary>
        /// Runs the whole computation on the UI thread with the form disabled. The success path and
        /// the exception path both re-enable the form and reset the cursor, so a failure shows its
        /// message instead of leaving the form locked.
        /// </summary>
        private void toolStripButtonElabora_Click(object sender, EventArgs e)
        {
            try
            {
                Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
             
                // FormToCfg must come first, because ElaboraPerRuote and every method below it
                // read ranges, filters and wheels only from _cfgRicerca.
                FormToCfg();
                ElaboraPerRuote();

                Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Elaborazione terminata", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ec)
            {
                Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Errore in elaborazione!" + Environment.NewLine + ec.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds the signal draws once, then evaluates them in one of three play-wheel modes chosen
        /// by the radio buttons. The cases are the same in every mode; only the wheels used for
        /// companions and hits change, so the capogioco stays fixed while companions and hits can
        /// differ.
        /// </summary>
        private void ElaboraPerRuote()
        {
            CalcolaCasi();

            // This list is cleared and reused across iterations. That works because
            // CalcolaStatistiche only iterates it, and each Statistica receives its own copy
            // through AddRange.
            List<TipoRuota> ruoteGioco = new List<TipoRuota>();

            #region ruote di gioco

            // Selection mode: a single evaluation over the checked play wheels.
            if (radioButtonRuote.Checked)
            {
                Statistica statistica;
                foreach(TipoRuota ruota in _cfgRicerca.ruoteGioco)
                    ruoteGioco.Add(ruota);
                statistica = CalcolaStatistiche(_cfgRicerca.ruoteGioco);
                statistica.ruoteGioco.AddRange(_cfgRicerca.ruoteGioco);
                MostraRisultati(statistica);
            }
            else if (radioButtonMiglioreRuota.Checked)
            {
                // Best-wheel mode: one evaluation per visible wheel, each using that wheel alone.
                Dictionary<TipoRuota, Statistica> migStatRuotaUno = new Dictionary<TipoRuota, Statistica>();

                foreach (TipoRuota ruota in LottoLibrary2.Utility.PrendiRuoteVisibili())
                {
                    ruoteGioco.Clear();
                    ruoteGioco.Add(ruota);
                    Statistica statisticaTemp = CalcolaStatistiche(ruoteGioco);
                    statisticaTemp.ruoteGioco.AddRange(ruoteGioco);
                    migStatRuotaUno.Add(ruota, statisticaTemp);
                }

                // The search starts from the BA entry and replaces the current best only on a
                // strictly greater value, so on a tie the statistic already held stays. The combo
                // index picks the bet type, and the Freq/Pres radio picks total hits or cases with
                // a hit.
                Statistica migliore = null;
                migStatRuotaUno.TryGetValue(TipoRuota.BA, out migliore);
                foreach (Statistica stat in migStatRuotaUno.Values)
                {
                    switch (comboBoxMigliorePer.SelectedIndex)
                    {
                        case 0:
                            if (radioButtonBestFreq.Checked)
                            {
                                if (stat.freqAmbate > migliore.freqAmbate) migliore = stat;
                            }
                            else
                            {
                                if (stat.presAmbate > migliore.presAmbate) migliore = stat;
                            }
                            break;
                        case 1:
                            if (radioButtonBestFreq.Checked)
                            {
                                if (stat.freqAmbiSecchi > migliore.freqAmbiSecchi) migliore = stat;
                            }
                            else
                            {
                                if (stat.presAmbiSecchi > migliore.presAmbiSecchi) migliore = stat;
                            }
                            break;
                        case 2:
                            if (radioButtonBestFreq.Checked)
                            {
                                if (stat.freqAmbiL > migliore.freqAmbiL) migliore = stat;
                            }
                            else
                            {
                                if (stat.presAmbiL > migliore.presAmbiL) migliore = stat;
                            }
                            break;
                    }
                }
                MostraRisultati(migliore);
            }
            else if (radioButtonMiglioreCoppiaRuote.Checked)
            {
               // Pair mode evaluates every ordered pair of distinct visible wheels, so both BA-CA
               // and CA-BA are computed. Each pair is stored under a key made of the two enum
               // integer values joined by a dash.
               Dictionary<String, Statistica> migStatCoppiaRuote = new Dictionary<string, Statistica>();

               foreach (TipoRuota ruotaUno in LottoLibrary2.Utility.PrendiRuoteVisibili())
               {
                  foreach (TipoRuota ruotaDue in LottoLibrary2.Utility.PrendiRuoteVisibili())
                  {
                     if (ruotaUno == ruotaDue) continue;
                     ruoteGioco.Clear();
                     ruoteGioco.Add(ruotaUno);
                     ruoteGioco.Add(ruotaDue);
                     Statistica statisticaTemp = CalcolaStatistiche(ruoteGioco);
                     statisticaTemp.ruoteGioco.AddRange(ruoteGioco);
                     string combRuote = ((int)ruotaUno).ToString() + "-" + ((int)ruotaDue).ToString();
                     migStatCoppiaRuote.Add(combRuote, statisticaTemp);
                  }

                  // Ranking and display sit inside the outer loop. Each pass re-ranks all pairs
                  // collected so far and calls MostraRisultati, and the pass for the last outer
                  // wheel, which sees every pair, leaves the final result on screen. The starting
                  // entry is the BA-CA pair.
                  Statistica migliore = null;
                  string key = ((int)TipoRuota.BA).ToString() + "-" + ((int)TipoRuota.CA).ToString();
                  migStatCoppiaRuote.TryGetValue(key, out migliore);

                  foreach (Statistica stat in migStatCoppiaRuote.Values)
                  {
                     switch (comboBoxMigliorePer.SelectedIndex)
                     {
                        case 0:
                           if (radioButtonBestFreq.Checked)
                           {
                              if (stat.freqAmbate > migliore.freqAmbate) migliore = stat;
                           }
                           else
                           {
                              if (stat.presAmbate > migliore.presAmbate) migliore = stat;
                           }
                           break;
                        case 1:
                           if (radioButtonBestFreq.Checked)
                           {
                              if (stat.freqAmbiSecchi > migliore.freqAmbiSecchi) migliore = stat;
                           }
                           else
                           {
                              if (stat.presAmbiSecchi > migliore.presAmbiSecchi) migliore = stat;
                           }
                           break;
                        case 2:
                           if (radioButtonBestFreq.Checked)
                           {
                              if (stat.freqAmbiL > migliore.freqAmbiL) migliore = stat;
                           }
                           else
                           {
                              if (stat.presAmbiL > migliore.presAmbiL) migliore = stat;
                           }
                           break;
                     }
                  }
                  MostraRisultati(migliore);
               }
            }
            #endregion
        }

        /// <summary>
        /// Scans idxStart to idxEnd inclusive and records each draw where some ambo appears on two
        /// different search wheels. A draw that fails the month or monthly-index filter is skipped
        /// before any wheel is read.
        /// </summary>
        private void CalcolaCasi()
        {
            _casi = new Dictionary<int, List<Caso>>();
            // Starts from a new dictionary, so cases from an earlier Elabora never mix with this
            // run.
            for (int idxEstr = _cfgRicerca.idxStart; idxEstr <= _cfgRicerca.idxEnd; idxEstr++)
            {
                Estrazione estrazione = Statiche.archivio.OttieniEstrazione(idxEstr);

                #region Verifiche per Filtri

                // With mese 0 every month passes; otherwise the draw's month must equal it, e.g.
                // mese 3 keeps only March draws.
                if (estrazione.Data.Month != _cfgRicerca.mese && _cfgRicerca.mese != 0)
                    continue;
                // A draw is skipped when a specific index is set and does not match, unless the
                // setting is 19 and the draw is the last of its month. For example, indiceMensile
                // 3 keeps only the third draws of each month.
                if ((_cfgRicerca.indiceMensile != 0 && estrazione.IndiceMensile != _cfgRicerca.indiceMensile) && !(_cfgRicerca.indiceMensile == 19 && estrazione.UltimaDelMese))
                    continue;

                #endregion

                // Remembers visited wheel pairs by name, so each unordered pair is compared once.
                // With wheels A and B, A-B is stored; when the loops later reach B with A, the
                // reversed key A-B is found and the pair is skipped.
                List<string> coppieRuote = new List<string>();
                foreach (TipoRuota ruotaUno in _cfgRicerca.ruoteRicerca)
                {
                    foreach (TipoRuota ruotaDue in _cfgRicerca.ruoteRicerca)
                    {
                        string cppUno = ruotaUno + "-" + ruotaDue;
                        string cppDue = ruotaDue + "-" + ruotaUno;
                        if (ruotaUno == ruotaDue || coppieRuote.Contains(cppUno) || coppieRuote.Contains(cppDue))
                            continue;

                        coppieRuote.Add(cppUno);

                        EstrazioneRuota stRuotaUno = estrazione.OttieniEstrazioneRuota(ruotaUno);
                        EstrazioneRuota stRuotaDue = estrazione.OttieniEstrazioneRuota(ruotaDue);
                        // A wheel missing from this draw gives no comparison for the pair.
                        if (stRuotaUno == null || stRuotaDue == null) continue;

                        // Calcolo ambi
                        List<Numeri> ambiRuotaUno = LottoLibrary2.Utility.OttieniCombinazioni(stRuotaUno.Numeri, new List<TipoCombinazione>() { TipoCombinazione.EstAmbo });
                        List<Numeri> ambiRuotaDue = LottoLibrary2.Utility.OttieniCombinazioni(stRuotaDue.Numeri, new List<TipoCombinazione>() { TipoCombinazione.EstAmbo });

                        // Calcolo spie
                        foreach (Numeri ambU in ambiRuotaUno)
                        {
                            foreach (Numeri ambD in ambiRuotaDue)
                            {
                                if (ambU.Key.Equals(ambD.Key))
                                {
                                    List<Caso> casi = null;
                                    _casi.TryGetValue(idxEstr, out casi);
                                    // The draw's list is created on its first match only, so _casi
                                    // never holds a draw without cases, which OttieniCapiGioco
                                    // relies on.
                                    if (casi == null)
                                    {
                                        casi = new List<Caso>();
                                        _casi.Add(idxEstr, casi);
                                    }
                                    Caso caso = new Caso();
                                    caso.idxEstr = idxEstr;
                                    caso.ruotaUno = ruotaUno;
                                    caso.ruotaDue = ruotaDue;
                                    caso.ambo.Valori.AddRange(ambU.Valori);
                                    casi.Add(caso);
                                }
                            }
                        }
                    }
                }
            }

            // _casi was filled in ascending draw order, and this trims the list from its front
            // until at most ultimiCasi entries remain. For example, 25 signal draws with
            // ultimiCasi 10 keep the last 10.
            _casiDaValutare = _casi.ToList();
            while (_casiDaValutare.Count > _cfgRicerca.ultimiCasi)
               _casiDaValutare.RemoveAt(0);
        }

        /// <summary>
        /// Turns each kept signal draw into a CasoGioco for the given play wheels. The capogioco
        /// comes from the spy ambos, the companions from earlier draws on those wheels and the hits
        /// from later draws; each case is then added into the totals.
        /// </summary>
        private Statistica CalcolaStatistiche(List<TipoRuota> ruoteGioco)
        {
            Statistica statistica = new Statistica();

            foreach (KeyValuePair<int, List<Caso>> coppia in _casiDaValutare)
            {
                //Determinazione sciente di tre abbinamenti
                CasoGioco caso = new CasoGioco();
                // The case shares the same Caso objects as _casi; the detail list shows them on
                // selection.
                caso.casi.AddRange(coppia.Value);

                caso.idxEstr = coppia.Key;
                Estrazione estrazione = Statiche.archivio.OttieniEstrazione(coppia.Key);
                caso.DataEstrazione = estrazione.Data;
                // OttieniCapiGioco returns [min, max] over all spy-ambo numbers, and only the
                // minimum is used. For example, spies 12-45 and 7-80 give capogioco 7.
                Numeri capiGioco = OttieniCapiGioco(coppia.Value);
                caso.capoGioco = capiGioco.Valori[0];
                caso.ambiSpia = coppia.Value.Count;
                // The companion search looks backward from the signal draw, over the play wheels
                // only, so the same case can get different companions in each mode.
                caso.abbinamenti = CalcolaAbbinamenti(capiGioco.Valori[0], coppia.Key, ruoteGioco);
                
                Numeri abbinamenti = new Numeri();
                foreach(Abbinamento abbinamento in caso.abbinamenti)
                    abbinamenti.Valori.Add(abbinamento.abbinato);
                // The companions are copied into a plain Numeri because CalcolaUscite builds its
                // bets from their values and their Key.
                CalcolaUscite(caso, abbinamenti, ruoteGioco);

                // Order matters: a case with any hit counts as winning even while its window is
                // still open, and only cases without hits are split into in progress and losing.
                if (caso.Vincente())
                    statistica.casiVincenti++;
                else if(caso.InCorso(_cfgRicerca.colpi, _cfgRicerca.idxEnd))
                    statistica.casiInCorso++;
                else
                    statistica.casiPerdenti++;
                // Frequencies add every hit of the case, while the presence counters below add one
                // per bet type that hit at least once.
                statistica.freqAmbate += caso.sortiteAmbate.Count;
                statistica.freqAmbiSecchi += caso.sortiteAmbiSecchi.Count;
                statistica.freqAmbiL += caso.sortiteAmbiLung.Count;
                statistica.freqTerniL += caso.sortiteTerniLung.Count;
                statistica.freqQuat += caso.sortiteQuatLung.Count;
                if (caso.sortiteAmbate.Count > 0) statistica.presAmbate++;
                if (caso.sortiteAmbiSecchi.Count > 0) statistica.presAmbiSecchi++;
                if (caso.sortiteAmbiLung.Count > 0) statistica.presAmbiL++;
                if (caso.sortiteTerniLung.Count > 0) statistica.presTerniL++;
                if (caso.sortiteQuatLung.Count > 0) statistica.presQuaterne++;
                statistica.statCasiGioco.Add(caso);
            }

            return statistica;
        }

        /// <summary>
        /// Redraws every result view from one Statistica. The detail lists are emptied here and
        /// refilled by the selection handler.
        /// </summary>
        private void MostraRisultati(Statistica statistica)
        {
           listViewCasiEsaminati.Items.Clear();
           listViewDettaglioAmbi.Items.Clear();
           listViewSortite.Items.Clear();

           listViewCasiEsaminati.BeginUpdate();

           labelRuoteDiGioco.Text = "";
           // Shows the wheels this statistic was computed for, which in the best-wheel and
           // best-pair modes differ from the checked list.
           foreach (TipoRuota ruota in statistica.ruoteGioco)
              labelRuoteDiGioco.Text += (MSUtilities.EnumUtils.GetShortDescription(ruota) + ";");

           // The total is the number of evaluated cases, which is the same in every mode.
           labelTotali.Text = _casiDaValutare.Count.ToString();
           foreach (CasoGioco cg in statistica.statCasiGioco)
           {
              ListViewItem newRow = new ListViewItem();
              newRow.Text = cg.DataEstrazione.ToShortDateString();
              if (cg.Vincente()) 
              {
                newRow.SubItems.Add("Positivo");
              }
              else if (cg.InCorso(_cfgRicerca.colpi, _cfgRicerca.idxEnd))
              {
                newRow.SubItems.Add("In corso");
              }
              else
              {
                newRow.SubItems.Add("Negativo");
              }
              newRow.SubItems.Add(cg.ambiSpia.ToString());
              newRow.SubItems.Add(cg.capoGioco.ToString());
              newRow.SubItems.Add(cg.Abbinati.Key);
              newRow.SubItems.Add(cg.sortiteAmbate.Count.ToString());
              newRow.SubItems.Add(cg.sortiteAmbiSecchi.Count.ToString());
              newRow.SubItems.Add(cg.sortiteAmbiLung.Count.ToString());
              newRow.SubItems.Add(cg.sortiteTerniLung.Count.ToString());
              newRow.SubItems.Add(cg.sortiteQuatLung.Count.ToString());
              newRow.Tag = cg;

              // Each row is inserted at the top, so the list shows cases in reverse statCasiGioco
              // order. The row's Tag keeps the CasoGioco for the selection handler and the export.
              listViewCasiEsaminati.Items.Insert(0, newRow);
           }

              labelVincenti.Text = statistica.casiVincenti.ToString();
              labelInCorso.Text = statistica.casiInCorso.ToString();
              labelPerdenti.Text = statistica.casiPerdenti.ToString();
              labelTotAmbiSecchi.Text = statistica.freqAmbiSecchi.ToString();
              labelTotAmbate.Text = statistica.freqAmbate.ToString();
              labelTotAmbiL.Text = statistica.freqAmbiL.ToString();
              labelTotTerniL.Text = statistica.freqTerniL.ToString();
              labelTotQuaterne.Text = statistica.freqQuat.ToString();

              // Percentages use integer division over cases whose window is complete, with a floor
              // of 1 so the division never sees zero. For example, 10 cases, 2 in progress and 3
              // with an ambata give 300 / 8 = 37%.
              int totGiocati = (_casiDaValutare.Count - statistica.casiInCorso);
              if (totGiocati < 1) totGiocati = 1;
              labelTotAmbiSecchiEff.Text = ((statistica.presAmbiSecchi * 100) / totGiocati).ToString() + "%";
              labelTotAmbateEff.Text = ((statistica.presAmbate * 100) / totGiocati).ToString() + "%";
              labelTotAmbiLEff.Text = ((statistica.presAmbiL * 100) / totGiocati).ToString() + "%";
              labelTotTerniLEff.Text = ((statistica.presTerniL * 100) / totGiocati).ToString() + "%";
              labelTotQuaterneEff.Text = ((statistica.presQuaterne * 100) / totGiocati).ToString() + "%";
           listViewCasiEsaminati.EndUpdate();
           // Selecting the first row raises SelectedIndexChanged, which fills the spy ambo and hit
           // lists for that case.
           if (listViewCasiEsaminati.Items.Count > 0) listViewCasiEsaminati.Items[0].Selected = true;
        }

       

        /// <summary>
        /// Fills the two detail lists for the single selected case from the CasoGioco in the row's
        /// Tag; with no selection both lists stay empty.
        /// </summary>
        private void listViewCasiEsaminati_SelectedIndexChanged(object sender, EventArgs e)
        {
            listViewDettaglioAmbi.Items.Clear();
            listViewSortite.Items.Clear();

            if (listViewCasiEsaminati.SelectedItems.Count == 1)
            {
                listViewDettaglioAmbi.BeginUpdate();
                CasoGioco cg = (CasoGioco)listViewCasiEsaminati.SelectedItems[0].Tag;
                foreach (Caso spia in cg.casi)
                {
                    ListViewItem ambo = new ListViewItem();                   
                    ambo.Text = MSUtilities.EnumUtils.GetShortDescription(spia.ruotaUno);
                    ambo.SubItems.Add(MSUtilities.EnumUtils.GetShortDescription(spia.ruotaDue));
                    ambo.SubItems.Add(spia.ambo.Key);
                    ambo.Tag = spia;

                    listViewDettaglioAmbi.Items.Add(ambo);
                }
                listViewDettaglioAmbi.EndUpdate();

                listViewSortite.BeginUpdate();
                // Hits are grouped by bet type, in the same order as the summary columns of the
                // case list.
                foreach (Sortita st in cg.sortiteAmbate)
                    AddSortita("Ambata", st);

                foreach (Sortita st in cg.sortiteAmbiSecchi)
                    AddSortita("Ambo secco", st);

                foreach (Sortita st in cg.sortiteAmbiLung)
                    AddSortita("Ambo in lung.", st);

                foreach (Sortita st in cg.sortiteTerniLung)
                    AddSortita("Terno in lung.", st);
 
                foreach (Sortita st in cg.sortiteQuatLung)
                    AddSortita("Quaterna", st);

                if (listViewSortite.Items.Count > 0)
                {
                    listViewSortite.Items[0].Selected = true;
                }
                listViewSortite.EndUpdate();
            }

        }

        /// <summary>
        /// Appends one hit row: draw date, bet label, wheel enum name, colpo number, and the Key of
        /// the matched numbers.
        /// </summary>
        private void AddSortita(string tipo, Sortita sort)
        {
            ListViewItem newRow = new ListViewItem();
            newRow.Text = sort.Estrazione.Data.ToShortDateString();
            newRow.SubItems.Add(tipo);
            newRow.SubItems.Add(sort.EstrazioneRuota.TipoRuota.ToString());
            newRow.SubItems.Add(sort.Colpi.ToString());
            newRow.SubItems.Add(sort.sortiti.Key);
            newRow.Tag = sort;
            listViewSortite.Items.Add(newRow);
        }

        /// <summary>
        /// Scans both numbers of every spy ambo and returns a Numeri holding the smallest, then the
        /// largest. An empty list would give int.MaxValue and int.MinValue, but CalcolaCasi never
        /// stores one.
        /// </summary>
        private Numeri OttieniCapiGioco(List<Caso> casi)
        {
            Numeri capiGioco = new Numeri();
            int min = int.MaxValue ;
            int max = int.MinValue;
            foreach (Caso caso in casi)
            {
                if (caso.ambo.Valori[0] < min) min = caso.ambo.Valori[0];
                if (caso.ambo.Valori[1] < min) min = caso.ambo.Valori[1];
                if (caso.ambo.Valori[0] > max) max = caso.ambo.Valori[0]; 
                if (caso.ambo.Valori[1] > max) max = caso.ambo.Valori[1];
            }
            capiGioco.Valori.Add(min);
            capiGioco.Valori.Add(max);
            return capiGioco;
        }

        /// <summary>
        /// Ranks the numbers drawn together with the capogioco on the play wheels in up to 1000
        /// draws before the signal draw, and returns the most frequent. With fewer than 3 distinct
        /// companions it falls back to 3 random numbers instead.
        /// </summary>
        private List<Abbinamento> CalcolaAbbinamenti(int capogioco, int idxSortitaCapigioco, List<TipoRuota> ruoteGioco)
        {
            //Calcola 3 abbinamenti al numero capogioco cercando i numeri che si accompagnano nella sequenza di sortite precendenti all'estrazione con idx "idxSortitaCapigioco"

            List<Abbinamento> abbinamenti = new List<Abbinamento>();
            // Maps each companion to one entry per wheel and draw where it sat next to the
            // capogioco, so the list length is its co-occurrence count.
            Dictionary<int, List<Sortita>> numeriConAbbinamentiSortiti = new Dictionary<int, List<Sortita>>();
            // i starts at 1, so the signal draw itself is never used. For example, signal draw 500
            // scans draws 499 down to 1 and then stops.
            for (int i = 1; i <= 1000; i++)
            {
                int idxEstr = idxSortitaCapigioco - i;
                // The walk stops at the archive's first draw.
                if (idxEstr < 1)
                    break;
                Estrazione estrazione = Statiche.archivio.OttieniEstrazione(idxEstr);
                foreach(TipoRuota ruota in ruoteGioco)
                {
                    EstrazioneRuota er = estrazione.OttieniEstrazioneRuota(ruota);
                    if (er == null) continue;
                    // Only wheels where the capogioco was drawn contribute, and every other number
                    // on such a wheel counts once for that draw.
                    if (er.Numeri.Valori.Contains(capogioco))
                    {
                        foreach (int estratto in er.Numeri.Valori)
                        {
                            if (estratto == capogioco) continue;
                            List<Sortita> ssts = null;
                            numeriConAbbinamentiSortiti.TryGetValue(estratto, out ssts);
                            if (ssts == null)
                            {
                               ssts = new List<Sortita>();
                               numeriConAbbinamentiSortiti.Add(estratto, ssts);
                            }
                            // Only IndiceEstrazione is filled, because the ranking uses just the
                            // number of entries.
                            Sortita sst = new Sortita();
                            sst.IndiceEstrazione = idxEstr;
                            ssts.Add(sst);
                        }

               }
            }
            }

            // Requiring at least 3 distinct companions also guarantees lstSorted has enough
            // entries for the loop below while abbinamenti is 3.
            if (numeriConAbbinamentiSortiti.Count >= 3)
            {
               List<KeyValuePair<int, List<Sortita>>> lstSorted = numeriConAbbinamentiSortiti.ToList();
               lstSorted.Sort(delegate(KeyValuePair<int, List<Sortita>> pair1,
                   KeyValuePair<int, List<Sortita>> pair2)
               {
                  // Negating CompareTo sorts by count in descending order. List.Sort is not
                  // stable, so companions with equal counts come out in no fixed order.
                  return -pair1.Value.Count.CompareTo(pair2.Value.Count);
               });

               // Takes the top abbinamenti entries. For example, counts 18:7, 40:5, 3:5, 61:2 give
               // 18 first, then 40 and 3 in either order.
               for (int i = 1; i <= _cfgRicerca.abbinamenti; i++)
               {
                  Abbinamento sce = new Abbinamento();
                  sce.abbinato = lstSorted[i - 1].Key;
                  abbinamenti.Add(sce);
               }
            }
            else
            {
               // Fallback pool: the 89 numbers from 1 to 90 other than the capogioco.
               List<int> valori = new List<int>();
               for (int i = 1; i <= 90; i++)
                  if (i != capogioco) valori.Add(i);

               // Create the random object 
               Random rnd = new Random();
               // Fisher–Yates shuffle: each step swaps position n with a random position 0..n,
               // giving a uniform permutation. A new Random per call means repeated runs can give
               // different companions in this case.
               int n = valori.Count;  
               while (n > 1)
               {
                  n--;
                  int k = rnd.Next(n + 1);
                  int value = valori[k];
                  valori[k] = valori[n];
                  valori[n] = value;
               }

               // The first 3 shuffled values become the companions, whatever abbinamenti holds.
               for (int i = 1; i <= 3; i++)
               {
                  Abbinamento sce = new Abbinamento();
                  sce.abbinato = valori[i - 1];
                  abbinamenti.Add(sce);
               }
            }

            return abbinamenti;

        }

        /// <summary>
        /// Builds the bets for one case from its capogioco and companions, and stores the hits of
        /// each kind in the CasoGioco. Each VerificaUscite call returns a fresh list.
        /// </summary>
        private void CalcolaUscite(CasoGioco casoGioco, Numeri abbinamenti, List<TipoRuota> ruoteGioco)
        {
            // Calcolo ambo casoGioco
            List<Numeri> ambiSecchi = new List<Numeri>();
            List<Numeri> ambLung = new List<Numeri>();
            List<Numeri> terLung = new List<Numeri>();
            List<Numeri> quatLung = new List<Numeri>();
            // Ambo secco: the capogioco paired with each companion. For example, capogioco 7 with
            // companions 15, 33 and 60 gives 15-7, 33-7 and 60-7.
            foreach (int val in abbinamenti.Valori)
            {
                Numeri nu = new Numeri();
                nu.Valori.Add(val);
                nu.Valori.Add(casoGioco.capoGioco);
                ambiSecchi.Add(nu);
            }
            casoGioco.sortiteAmbiSecchi = VerificaUscite(ambiSecchi, casoGioco.idxEstr, ruoteGioco);

            // Ambata: the capogioco alone. This list is checked here, before ambLung is reassigned
            // to the companion ambos.
            Numeri nume = new Numeri();
            nume.Valori.Add(casoGioco.capoGioco);
            ambLung.Add(nume);
            casoGioco.sortiteAmbate = VerificaUscite(ambLung, casoGioco.idxEstr, ruoteGioco);

            // Ambo in lunghetta: the ambos formed among the companions only, without the
            // capogioco.
            ambLung = LottoLibrary2.Utility.OttieniCombinazioni(abbinamenti, new List<TipoCombinazione>() { TipoCombinazione.EstAmbo });
            casoGioco.sortiteAmbiLung = VerificaUscite(ambLung, casoGioco.idxEstr, ruoteGioco);

            // Terno: one Numeri built from the companions' Key, plus the capogioco joined to each
            // companion ambo from the previous step.
            terLung.Add(new Numeri(abbinamenti.Key));
            foreach (Numeri am in ambLung)
            {
                Numeri ter = new Numeri();
                ter.Valori.Add(casoGioco.capoGioco);
                ter.Valori.AddRange(am.Valori);
                terLung.Add(ter);
            }
            casoGioco.sortiteTerniLung = VerificaUscite(terLung, casoGioco.idxEstr, ruoteGioco);

            // Quaterna: the capogioco together with every companion, e.g. 7-15-33-60 in the
            // example above.
            Numeri num = new Numeri();
            num.Valori.Add(casoGioco.capoGioco);
            num.Valori.AddRange(abbinamenti.Valori);
            quatLung.Add(num);
            casoGioco.sortiteQuatLung = VerificaUscite(quatLung, casoGioco.idxEstr, ruoteGioco);
        }

        /// <summary>
        /// Checks colpi 1 to colpi after idxStart on every play wheel and records a Sortita
        /// whenever Contiene reports a bet on that wheel. One draw can therefore add several hits
        /// for different bets or wheels, which is how freq can exceed pres.
        /// </summary>
        private List<Sortita> VerificaUscite(List<Numeri> previsione, int idxStart, List<TipoRuota> ruoteGioco)
        {
            List<Sortita> sortite = new List<Sortita>();
            for (int i = 1; i <= _cfgRicerca.colpi; i++)
            {
                int idxEstr = idxStart + i;

                // Draws past idxEnd are not examined, so a window cut short by the range end only
                // checks what remains. For example, idxStart 990, colpi 10 and idxEnd 995 check
                // draws 991 to 995.
                if (idxEstr > _cfgRicerca.idxEnd)
                    continue;

                Estrazione estrazione = Statiche.archivio.OttieniEstrazione(idxEstr);
                foreach (Numeri am in previsione)
                {
                    foreach (TipoRuota ruota in ruoteGioco)
                    { 
                        EstrazioneRuota er = estrazione.OttieniEstrazioneRuota(ruota);
                        if (er == null) continue;
                        if (er.Numeri.Contiene(am))
                        {
                            Sortita sort = new Sortita();
                            sort.IndiceEstrazione = idxEstr;
                            sort.NumeriInPosizioni = new NumeriInPosizioni();
                            // sortiti receives a new Numeri from the bet's values, and Colpi the
                            // 1-based distance from the signal draw.
                            sort.sortiti = new Numeri(am.Valori);
                            sort.Colpi = i;
                            sort.Estrazione = estrazione;
                            sort.EstrazioneRuota = er;
                            sortite.Add(sort);
                        }
                    }
                }
            }
            return sortite;
        }

        /// <summary>
        /// EstAmbata yields each number as a one-number Numeri, EstAmbo delegates to the library,
        /// and any other type returns an empty list.
        /// </summary>
        private List<Numeri> OttieniCombinazioni(Numeri numeri, TipoCombinazione combinazione)
        {
            List<Numeri> combinazioni = new List<Numeri>();
            switch (combinazione)
            {
                case TipoCombinazione.EstAmbata:
                    foreach (int val in numeri.Valori)
                    {
                        Numeri nu = new Numeri();
                        nu.Valori.Add(val);
                        combinazioni.Add(nu);
                    }

                    break;
                case TipoCombinazione.EstAmbo:
                    List<Numeri> ambi = LottoLibrary2.Utility.OttieniCombinazioni(numeri, new List<TipoCombinazione>() { TipoCombinazione.EstAmbo });
                    foreach (Numeri ambo in ambi)
                    {
                        combinazioni.Add(ambo);
                    }
                    break;
            }
            return combinazioni;
        }

        /// <summary>
        /// Copies the controls into _cfgRicerca. The wheel lists are cleared and refilled so
        /// unchecked wheels drop out, and combo indices are stored raw, which is why item order in
        /// PrepareForm matters.
        /// </summary>
        private void FormToCfg()
        {
            _cfgRicerca.idxStart = ucEstrazioneDal.IndiceEstrazione; 
            _cfgRicerca.idxEnd = ucEstrazioneAl.IndiceEstrazione;
            _cfgRicerca.indiceMensile = comboBoxIndiceMensile.SelectedIndex;
            _cfgRicerca.mese = comboBoxMesi.SelectedIndex;

            _cfgRicerca.ruoteRicerca.Clear();
            foreach (TipoRuota ruota in checkedListBoxRuoteRicerca.CheckedItems)
                _cfgRicerca.ruoteRicerca.Add(ruota);

            _cfgRicerca.ruoteGioco.Clear();
            foreach (TipoRuota ruota in checkedListBoxRuoteGioco.CheckedItems)
               _cfgRicerca.ruoteGioco.Add(ruota);

            _cfgRicerca.ultimiCasi = (int)numericUpDownUltimiCasi.Value;
            _cfgRicerca.colpi = (int)numericUpDownColpiGioco.Value;
            // Companion count fixed at 3; CalcolaAbbinamenti uses it only after finding at least 3
            // candidates.
            _cfgRicerca.abbinamenti = 3;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape closes the form whichever control
        /// has focus.
        /// </summary>
        private void FormAmboCapogioco_KeyDown(object sender, KeyEventArgs e)
        {
          if (e.KeyCode == Keys.Escape)
              CloseForm();
        }

        /// <summary>
        /// Applies the master checkbox state to every wheel in the search list.
        /// </summary>
        private void checkBoxTutteRicerca_CheckedChanged(object sender, EventArgs e)
        {
           for (int i = 0; i < checkedListBoxRuoteRicerca.Items.Count; i++)
              checkedListBoxRuoteRicerca.SetItemCheckState(i, checkBoxTutteRicerca.CheckState);
        }

        /// <summary>
        /// Same for the play list; the label is rebuilt separately by the selection handler below.
        /// </summary>
        private void checkBoxTutteGioco_CheckedChanged(object sender, EventArgs e)
        {
           for (int i = 0; i < checkedListBoxRuoteGioco.Items.Count; i++)
              checkedListBoxRuoteGioco.SetItemCheckState(i, checkBoxTutteGioco.CheckState);
        }

        /// <summary>
        /// Rebuilds the play-wheel label from the checked items each time the list's selection
        /// changes.
        /// </summary>
        private void checkedListBoxRuoteGioco_SelectedValueChanged(object sender, EventArgs e)
        {
           labelRuoteDiGioco.Text = "";
           foreach (TipoRuota ruota in checkedListBoxRuoteGioco.CheckedItems)
              labelRuoteDiGioco.Text += (MSUtilities.EnumUtils.GetShortDescription(ruota) + ";");
        }

    private void toolStripButtonEsporta_Click(object sender, EventArgs e)
    {
       EsportaRisultati();
    }

    /// <summary>
    /// After the user picks a file, builds an HTML report of the parameters and of every row in
    /// listViewCasiEsaminati, in displayed order. It converts the HTML to a PDF and writes it to
    /// that file; a cancelled dialog writes nothing.
    /// </summary>
    private void EsportaRisultati()
    {
        if (Statiche.saveFileDialogPDF.ShowDialog() == DialogResult.OK)
        {
           string html = "<html><body>";
           html += "<h1>Studio ambi 1.0 - Report Ambo Capogioco</h1></br>";
           html += "<p>Parametri di ricerca</p>";
           // Range and search wheels come from _cfgRicerca, while month and monthly index use the
           // combo boxes' current text.
           html += "Ricerca dal " + Statiche.archivio.OttieniEstrazione(_cfgRicerca.idxStart).Data.ToShortDateString() + " al " + Statiche.archivio.OttieniEstrazione(_cfgRicerca.idxEnd).Data.ToShortDateString() + "</br>";
           string ruoteRicerca = "";
           foreach (TipoRuota ruota in _cfgRicerca.ruoteRicerca)
               ruoteRicerca += (MSUtilities.EnumUtils.GetShortDescription(ruota) + ";");
           html += "Ruote di ricerca: " + ruoteRicerca + "</br>";
           html += "Mese di ricerca: " + comboBoxMesi.Text + "</br>";
           html += "Indice mensile di ricerca: " + comboBoxIndiceMensile.Text + "</br>";
           html += "Ultimi casi: " + _cfgRicerca.ultimiCasi.ToString() + "</br>";
           html += "</br>";
             
           html += "<p>Parametri di gioco</p>";
           html += "Ruote di gioco: ";
           // The play-wheel line reuses labelRuoteDiGioco, which after Elabora shows the wheels of
           // the displayed statistic.
           if (radioButtonRuote.Checked)
               html += "selezionate -> " + labelRuoteDiGioco.Text + "</br>";
           else if (radioButtonMiglioreRuota.Checked)
               html += "la migliore -> " + labelRuoteDiGioco.Text + "</br>";
           else if (radioButtonMiglioreCoppiaRuote.Checked)
               html += "la migliore coppia -> " + labelRuoteDiGioco.Text + "</br>";
           html += "Ottimizzato per: " + comboBoxMigliorePer.Text;
           if (radioButtonBestFreq.Checked)
               html += " (frequenza)";
           else
               html += " (presenza)";
           html+= "</br>";

           html += "<p>Esiti</p>";
           string sep = "&nbsp;&nbsp;&nbsp;&nbsp;";
           // Rows are read from the list view, so the report follows the on-screen order and needs
           // a prior Elabora to hold any cases.
           foreach (ListViewItem item in listViewCasiEsaminati.Items)
           {
               CasoGioco cg = (CasoGioco)item.Tag;

              // SubItems[1] is the Esito column written by MostraRisultati.
              html += "Caso del " + cg.DataEstrazione.ToShortDateString() + "  (" + item.SubItems[1].Text + ")</br>";
              html += sep + "previsione: " + cg.capoGioco.ToString() + " abbinamenti: " + cg.Abbinati.Key + "</br>";
              html += sep + sep + "ambate -> " + cg.sortiteAmbate.Count.ToString() + "</br>";
              foreach (Sortita sttn in cg.sortiteAmbate)
              { 
                 // Each hit line drops the final character of the matched numbers' Key before
                 // printing it.
                 html += sep + sep + sep + "il " + sttn.Estrazione.Data.ToShortDateString() + " sulla ruota di " + MSUtilities.EnumUtils.GetDescription(sttn.EstrazioneRuota.TipoRuota) + "  --> " + sttn.sortiti.Key.Substring(0, sttn.sortiti.Key.Length - 1) + " al colpo " + sttn.Colpi.ToString() + "</br>";
                }
              html += sep + sep + "ambi secchi -> " + cg.sortiteAmbiSecchi.Count.ToString() + "</br>";
              foreach (Sortita sttn in cg.sortiteAmbiSecchi)
              {
                 html += sep + sep + sep + "il " + sttn.Estrazione.Data.ToShortDateString() + " sulla ruota di " + MSUtilities.EnumUtils.GetDescription(sttn.EstrazioneRuota.TipoRuota) + "  --> " + sttn.sortiti.Key.Substring(0, sttn.sortiti.Key.Length - 1) + " al colpo " + sttn.Colpi.ToString() + "</br>";
              }
              html += sep + sep + "ambi in lunghetta -> " + cg.sortiteAmbiLung.Count.ToString() + "</br>";
              foreach (Sortita sttn in cg.sortiteAmbiLung)
              {
                 html += sep + sep + sep + "il " + sttn.Estrazione.Data.ToShortDateString() + " sulla ruota di " + MSUtilities.EnumUtils.GetDescription(sttn.EstrazioneRuota.TipoRuota) + "  --> " + sttn.sortiti.Key.Substring(0, sttn.sortiti.Key.Length - 1) + " al colpo " + sttn.Colpi.ToString() + "</br>";
              }
              html += sep + sep + "terni in lunghetta -> " + cg.sortiteTerniLung.Count.ToString() + "</br>";
              foreach (Sortita sttn in cg.sortiteTerniLung)
              {
                 html += sep + sep + sep + "il " + sttn.Estrazione.Data.ToShortDateString() + " sulla ruota di " + MSUtilities.EnumUtils.GetDescription(sttn.EstrazioneRuota.TipoRuota) + "  --> " + sttn.sortiti.Key.Substring(0, sttn.sortiti.Key.Length - 1) + " al colpo " + sttn.Colpi.ToString() + "</br>";
              }
              html += sep + sep + "quaterne in lunghetta -> " + cg.sortiteQuatLung.Count.ToString() + "</br>";
              foreach (Sortita sttn in cg.sortiteQuatLung)
              {
                 html += sep + sep + sep + "il " + sttn.Estrazione.Data.ToShortDateString() + " sulla ruota di " + MSUtilities.EnumUtils.GetDescription(sttn.EstrazioneRuota.TipoRuota) + "  --> " + sttn.sortiti.Key.Substring(0, sttn.sortiti.Key.Length - 1) + " al colpo " + sttn.Colpi.ToString() + "</br>";
              }
              html += "</br></br>";
           }

           html += "</body></html>";

           // The HTML goes through Statiche.GetPDF in portrait orientation, and File.WriteAllBytes
           // replaces any file already at that path.
           byte[] pdf = Statiche.GetPDF(html, Utility.HtmlConv.PDFPageOrientation.Portrait);

           File.WriteAllBytes(Statiche.saveFileDialogPDF.FileName, pdf);
           MessageBox.Show("Statistica esportata in " + Statiche.saveFileDialogPDF.FileName, "Informazion", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
        #endregion

        #region Designer

        /// <summary>
        /// Designer-managed container, released in Dispose along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonElabora;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonEsci;
        private Label label3;
        private Label label2;
        private CheckedListBox checkedListBoxRuoteRicerca;
        private ComboBox comboBoxIndiceMensile;
        private ComboBox comboBoxMesi;
        private Label label4;
        private Label label5;
        private NumericUpDown numericUpDownUltimiCasi;
        private Label label7;
        private GroupBox groupBox2;
        private CheckedListBox checkedListBoxRuoteGioco;
        private NumericUpDown numericUpDownColpiGioco;
        private Label label8;
        private ListView listViewCasiEsaminati;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ListView listViewDettaglioAmbi;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader9;
        private ListView listViewSortite;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader15;
        private Label label9;
        private ColumnHeader columnHeader16;
        private Label label10;
        private ColumnHeader columnHeader17;
        private Label label11;
        private Panel panel1;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label labelInCorso;
        private Label labelPerdenti;
        private Label labelVincenti;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label labelTotali;
        private Label label29;
        private Label labelTotQuaterneEff;
        private Label labelTotTerniLEff;
        private Label labelTotAmbiLEff;
        private Label labelTotAmbiSecchiEff;
        private Label labelTotAmbateEff;
        private Label labelTotQuaterne;
        private Label labelTotTerniL;
        private Label labelTotAmbiL;
        private Label labelTotAmbiSecchi;
        private Label labelTotAmbate;
        private Label label23;
        private Panel panel2;
        private Label label24;
        private Label labelIstr_1;
        private Label labelMet1;
        private ColumnHeader columnHeader18;
        /// <summary>
        /// Range pickers whose IndiceEstrazione values FormToCfg stores as idxStart and idxEnd.
        /// </summary>
        private LottoLibrary2.UserControls.UCEstrazione ucEstrazioneAl;
        private LottoLibrary2.UserControls.UCEstrazione ucEstrazioneDal;
        private CheckBox checkBoxTutteRicerca;
        private CheckBox checkBoxTutteGioco;
        /// <summary>
        /// Play-wheel mode switch, read by ElaboraPerRuote and by the export.
        /// </summary>
        private RadioButton radioButtonRuote;
        private RadioButton radioButtonMiglioreRuota;
        private RadioButton radioButtonMiglioreCoppiaRuote;
        private ComboBox comboBoxMigliorePer;
        private Label label1;
        private Panel panel3;
        /// <summary>
        /// Freq ranks by total hits and Pres by cases with a hit; Freq is checked by default.
        /// </summary>
        private RadioButton radioButtonBestPres;
        private RadioButton radioButtonBestFreq;
        private Label label6;
        private Label labelRuoteDiGioco;
        private ToolStripButton toolStripButtonEsporta;

        /// <summary>
        /// Disposes the designer components only on explicit disposal, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the controls, sets the fixed-dialog form with KeyPreview on,
        /// and wires the click, check, selection and key handlers above. The combos and wheel lists
        /// stay empty here and are filled by PrepareForm.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAmboCapogioco));
            groupBox1 = new GroupBox();
            checkBoxTutteRicerca = new CheckBox();
            ucEstrazioneAl = new LottoLibrary2.UserControls.UCEstrazione();
            ucEstrazioneDal = new LottoLibrary2.UserControls.UCEstrazione();
            numericUpDownUltimiCasi = new NumericUpDown();
            label7 = new Label();
            comboBoxIndiceMensile = new ComboBox();
            comboBoxMesi = new ComboBox();
            label4 = new Label();
            label5 = new Label();
            label3 = new Label();
            label2 = new Label();
            checkedListBoxRuoteRicerca = new CheckedListBox();
            toolStrip1 = new ToolStrip();
            toolStripButtonElabora = new ToolStripButton();
            toolStripButtonEsporta = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripButtonEsci = new ToolStripButton();
            groupBox2 = new GroupBox();
            panel3 = new Panel();
            radioButtonBestPres = new RadioButton();
            radioButtonBestFreq = new RadioButton();
            comboBoxMigliorePer = new ComboBox();
            label1 = new Label();
            radioButtonMiglioreCoppiaRuote = new RadioButton();
            radioButtonMiglioreRuota = new RadioButton();
            radioButtonRuote = new RadioButton();
            checkBoxTutteGioco = new CheckBox();
            numericUpDownColpiGioco = new NumericUpDown();
            label8 = new Label();
            checkedListBoxRuoteGioco = new CheckedListBox();
            listViewCasiEsaminati = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader18 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader8 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            columnHeader11 = new ColumnHeader();
            columnHeader13 = new ColumnHeader();
            columnHeader14 = new ColumnHeader();
            columnHeader9 = new ColumnHeader();
            listViewDettaglioAmbi = new ListView();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader7 = new ColumnHeader();
            listViewSortite = new ListView();
            columnHeader17 = new ColumnHeader();
            columnHeader10 = new ColumnHeader();
            columnHeader12 = new ColumnHeader();
            columnHeader15 = new ColumnHeader();
            columnHeader16 = new ColumnHeader();
            label9 = new Label();
            label10 = new Label();
            label11 = new Label();
            panel1 = new Panel();
            labelTotali = new Label();
            label29 = new Label();
            labelTotQuaterneEff = new Label();
            labelTotTerniLEff = new Label();
            labelTotAmbiLEff = new Label();
            labelTotAmbiSecchiEff = new Label();
            labelTotAmbateEff = new Label();
            labelTotQuaterne = new Label();
            labelTotTerniL = new Label();
            labelTotAmbiL = new Label();
            labelTotAmbiSecchi = new Label();
            labelTotAmbate = new Label();
            labelInCorso = new Label();
            labelPerdenti = new Label();
            labelVincenti = new Label();
            label22 = new Label();
            label21 = new Label();
            label20 = new Label();
            label19 = new Label();
            label18 = new Label();
            label17 = new Label();
            label16 = new Label();
            label15 = new Label();
            label14 = new Label();
            label13 = new Label();
            label12 = new Label();
            label23 = new Label();
            panel2 = new Panel();
            labelMet1 = new Label();
            labelIstr_1 = new Label();
            label24 = new Label();
            label6 = new Label();
            labelRuoteDiGioco = new Label();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)(numericUpDownUltimiCasi)).BeginInit();
            toolStrip1.SuspendLayout();
            groupBox2.SuspendLayout();
            panel3.SuspendLayout();
            ((ISupportInitialize)(numericUpDownColpiGioco)).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(checkBoxTutteRicerca);
            groupBox1.Controls.Add(ucEstrazioneAl);
            groupBox1.Controls.Add(ucEstrazioneDal);
            groupBox1.Controls.Add(numericUpDownUltimiCasi);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(comboBoxIndiceMensile);
            groupBox1.Controls.Add(comboBoxMesi);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(checkedListBoxRuoteRicerca);
            groupBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            groupBox1.Location = new Point(12, 29);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(434, 235);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = " Parametri ricerca ";
            // 
            // checkBoxTutteRicerca
            // 
            checkBoxTutteRicerca.AutoSize = true;
            checkBoxTutteRicerca.Checked = true;
            checkBoxTutteRicerca.CheckState = CheckState.Checked;
            checkBoxTutteRicerca.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            checkBoxTutteRicerca.Location = new Point(21, 56);
            checkBoxTutteRicerca.Margin = new Padding(4, 3, 4, 3);
            checkBoxTutteRicerca.Name = "checkBoxTutteRicerca";
            checkBoxTutteRicerca.Size = new Size(55, 17);
            checkBoxTutteRicerca.TabIndex = 3;
            checkBoxTutteRicerca.Text = "Ruote";
            checkBoxTutteRicerca.UseVisualStyleBackColor = true;
            checkBoxTutteRicerca.CheckedChanged += new EventHandler(checkBoxTutteRicerca_CheckedChanged);
            // 
            // ucEstrazioneAl
            // 
            ucEstrazioneAl.Location = new Point(284, 23);
            ucEstrazioneAl.Name = "ucEstrazioneAl";
            ucEstrazioneAl.Size = new Size(114, 27);
            ucEstrazioneAl.TabIndex = 2;
            // 
            // ucEstrazioneDal
            // 
            ucEstrazioneDal.Location = new Point(61, 23);
            ucEstrazioneDal.Name = "ucEstrazioneDal";
            ucEstrazioneDal.Size = new Size(114, 27);
            ucEstrazioneDal.TabIndex = 1;
            // 
            // numericUpDownUltimiCasi
            // 
            numericUpDownUltimiCasi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numericUpDownUltimiCasi.Location = new Point(300, 128);
            numericUpDownUltimiCasi.Name = "numericUpDownUltimiCasi";
            numericUpDownUltimiCasi.Size = new Size(55, 20);
            numericUpDownUltimiCasi.TabIndex = 7;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new Point(206, 134);
            label7.Name = "label7";
            label7.Size = new Size(83, 13);
            label7.TabIndex = 10;
            label7.Text = "Considera ultimi ";
            // 
            // comboBoxIndiceMensile
            // 
            comboBoxIndiceMensile.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxIndiceMensile.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            comboBoxIndiceMensile.FormattingEnabled = true;
            comboBoxIndiceMensile.Location = new Point(300, 92);
            comboBoxIndiceMensile.Name = "comboBoxIndiceMensile";
            comboBoxIndiceMensile.Size = new Size(123, 21);
            comboBoxIndiceMensile.TabIndex = 6;
            // 
            // comboBoxMesi
            // 
            comboBoxMesi.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxMesi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            comboBoxMesi.FormattingEnabled = true;
            comboBoxMesi.Location = new Point(300, 56);
            comboBoxMesi.Name = "comboBoxMesi";
            comboBoxMesi.Size = new Size(123, 21);
            comboBoxMesi.TabIndex = 5;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new Point(206, 98);
            label4.Name = "label4";
            label4.Size = new Size(74, 13);
            label4.TabIndex = 7;
            label4.Text = "Indice mensile";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new Point(206, 62);
            label5.Name = "label5";
            label5.Size = new Size(33, 13);
            label5.TabIndex = 6;
            label5.Text = "Mese";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new Point(232, 30);
            label3.Name = "label3";
            label3.Size = new Size(16, 13);
            label3.TabIndex = 3;
            label3.Text = "Al";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(18, 30);
            label2.Name = "label2";
            label2.Size = new Size(23, 13);
            label2.TabIndex = 2;
            label2.Text = "Dal";
            // 
            // checkedListBoxRuoteRicerca
            // 
            checkedListBoxRuoteRicerca.CheckOnClick = true;
            checkedListBoxRuoteRicerca.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            checkedListBoxRuoteRicerca.FormattingEnabled = true;
            checkedListBoxRuoteRicerca.Location = new Point(77, 56);
            checkedListBoxRuoteRicerca.Name = "checkedListBoxRuoteRicerca";
            checkedListBoxRuoteRicerca.Size = new Size(120, 94);
            checkedListBoxRuoteRicerca.TabIndex = 1;
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new ToolStripItem[] {
            toolStripButtonElabora,
            toolStripButtonEsporta,
            toolStripSeparator1,
            toolStripButtonEsci});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(934, 25);
            toolStrip1.TabIndex = 1;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonElabora
            // 
            toolStripButtonElabora.Image = Properties.Resources.next;
            toolStripButtonElabora.ImageTransparentColor = Color.Magenta;
            toolStripButtonElabora.Name = "toolStripButtonElabora";
            toolStripButtonElabora.Size = new Size(66, 22);
            toolStripButtonElabora.Text = "Elabora";
            toolStripButtonElabora.Click += new EventHandler(toolStripButtonElabora_Click);
            // 
            // toolStripButtonEsporta
            // 
            toolStripButtonEsporta.Image = Properties.Resources.pdf_16x16;
            toolStripButtonEsporta.ImageTransparentColor = Color.Magenta;
            toolStripButtonEsporta.Name = "toolStripButtonEsporta";
            toolStripButtonEsporta.Size = new Size(108, 22);
            toolStripButtonEsporta.Text = "Esporta risultati";
            toolStripButtonEsporta.Click += new EventHandler(toolStripButtonEsporta_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripButtonEsci
            // 
            toolStripButtonEsci.Image = Properties.Resources.abort1;
            toolStripButtonEsci.ImageTransparentColor = Color.Magenta;
            toolStripButtonEsci.Name = "toolStripButtonEsci";
            toolStripButtonEsci.Size = new Size(47, 22);
            toolStripButtonEsci.Text = "Esci";
            toolStripButtonEsci.Click += new EventHandler(toolStripButtonEsci_Click);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(panel3);
            groupBox2.Controls.Add(comboBoxMigliorePer);
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(radioButtonMiglioreCoppiaRuote);
            groupBox2.Controls.Add(radioButtonMiglioreRuota);
            groupBox2.Controls.Add(radioButtonRuote);
            groupBox2.Controls.Add(checkBoxTutteGioco);
            groupBox2.Controls.Add(numericUpDownColpiGioco);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(checkedListBoxRuoteGioco);
            groupBox2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            groupBox2.Location = new Point(452, 29);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(222, 259);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = " Parametri di gioco ";
            // 
            // panel3
            // 
            panel3.Controls.Add(radioButtonBestPres);
            panel3.Controls.Add(radioButtonBestFreq);
            panel3.Location = new Point(21, 229);
            panel3.Name = "panel3";
            panel3.Size = new Size(193, 24);
            panel3.TabIndex = 18;
            // 
            // radioButtonBestPres
            // 
            radioButtonBestPres.AutoSize = true;
            radioButtonBestPres.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            radioButtonBestPres.Location = new Point(144, 5);
            radioButtonBestPres.Name = "radioButtonBestPres";
            radioButtonBestPres.Size = new Size(49, 17);
            radioButtonBestPres.TabIndex = 15;
            radioButtonBestPres.Text = "Pres,";
            radioButtonBestPres.UseVisualStyleBackColor = true;
            // 
            // radioButtonBestFreq
            // 
            radioButtonBestFreq.AutoSize = true;
            radioButtonBestFreq.Checked = true;
            radioButtonBestFreq.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            radioButtonBestFreq.Location = new Point(77, 5);
            radioButtonBestFreq.Name = "radioButtonBestFreq";
            radioButtonBestFreq.Size = new Size(49, 17);
            radioButtonBestFreq.TabIndex = 14;
            radioButtonBestFreq.TabStop = true;
            radioButtonBestFreq.Text = "Freq,";
            radioButtonBestFreq.UseVisualStyleBackColor = true;
            // 
            // comboBoxMigliorePer
            // 
            comboBoxMigliorePer.FormattingEnabled = true;
            comboBoxMigliorePer.Location = new Point(93, 206);
            comboBoxMigliorePer.Name = "comboBoxMigliorePer";
            comboBoxMigliorePer.Size = new Size(121, 21);
            comboBoxMigliorePer.TabIndex = 17;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(6, 210);
            label1.Name = "label1";
            label1.Size = new Size(61, 13);
            label1.TabIndex = 16;
            label1.Text = "Migliore per";
            // 
            // radioButtonMiglioreCoppiaRuote
            // 
            radioButtonMiglioreCoppiaRuote.AutoSize = true;
            radioButtonMiglioreCoppiaRuote.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            radioButtonMiglioreCoppiaRuote.Location = new Point(7, 96);
            radioButtonMiglioreCoppiaRuote.Name = "radioButtonMiglioreCoppiaRuote";
            radioButtonMiglioreCoppiaRuote.Size = new Size(78, 17);
            radioButtonMiglioreCoppiaRuote.TabIndex = 15;
            radioButtonMiglioreCoppiaRuote.Text = "Migliori due";
            radioButtonMiglioreCoppiaRuote.UseVisualStyleBackColor = true;
            // 
            // radioButtonMiglioreRuota
            // 
            radioButtonMiglioreRuota.AutoSize = true;
            radioButtonMiglioreRuota.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            radioButtonMiglioreRuota.Location = new Point(6, 62);
            radioButtonMiglioreRuota.Name = "radioButtonMiglioreRuota";
            radioButtonMiglioreRuota.Size = new Size(75, 17);
            radioButtonMiglioreRuota.TabIndex = 14;
            radioButtonMiglioreRuota.Text = "La migliore";
            radioButtonMiglioreRuota.UseVisualStyleBackColor = true;
            // 
            // radioButtonRuote
            // 
            radioButtonRuote.AutoSize = true;
            radioButtonRuote.Checked = true;
            radioButtonRuote.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            radioButtonRuote.Location = new Point(7, 32);
            radioButtonRuote.Name = "radioButtonRuote";
            radioButtonRuote.Size = new Size(71, 17);
            radioButtonRuote.TabIndex = 13;
            radioButtonRuote.TabStop = true;
            radioButtonRuote.Text = "Selezione";
            radioButtonRuote.UseVisualStyleBackColor = true;
            // 
            // checkBoxTutteGioco
            // 
            checkBoxTutteGioco.AutoSize = true;
            checkBoxTutteGioco.Checked = true;
            checkBoxTutteGioco.CheckState = CheckState.Checked;
            checkBoxTutteGioco.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            checkBoxTutteGioco.Location = new Point(93, 187);
            checkBoxTutteGioco.Margin = new Padding(4, 3, 4, 3);
            checkBoxTutteGioco.Name = "checkBoxTutteGioco";
            checkBoxTutteGioco.Size = new Size(51, 17);
            checkBoxTutteGioco.TabIndex = 1;
            checkBoxTutteGioco.Text = "Tutte";
            checkBoxTutteGioco.UseVisualStyleBackColor = true;
            checkBoxTutteGioco.CheckedChanged += new EventHandler(checkBoxTutteGioco_CheckedChanged);
            // 
            // numericUpDownColpiGioco
            // 
            numericUpDownColpiGioco.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numericUpDownColpiGioco.Location = new Point(42, 135);
            numericUpDownColpiGioco.Name = "numericUpDownColpiGioco";
            numericUpDownColpiGioco.Size = new Size(43, 20);
            numericUpDownColpiGioco.TabIndex = 3;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new Point(6, 139);
            label8.Name = "label8";
            label8.Size = new Size(30, 13);
            label8.TabIndex = 12;
            label8.Text = "Colpi";
            // 
            // checkedListBoxRuoteGioco
            // 
            checkedListBoxRuoteGioco.CheckOnClick = true;
            checkedListBoxRuoteGioco.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            checkedListBoxRuoteGioco.FormattingEnabled = true;
            checkedListBoxRuoteGioco.Location = new Point(93, 30);
            checkedListBoxRuoteGioco.Name = "checkedListBoxRuoteGioco";
            checkedListBoxRuoteGioco.Size = new Size(116, 154);
            checkedListBoxRuoteGioco.TabIndex = 2;
            checkedListBoxRuoteGioco.SelectedValueChanged += new EventHandler(checkedListBoxRuoteGioco_SelectedValueChanged);
            // 
            // listViewCasiEsaminati
            // 
            listViewCasiEsaminati.Columns.AddRange(new ColumnHeader[] {
            columnHeader1,
            columnHeader18,
            columnHeader4,
            columnHeader5,
            columnHeader8,
            columnHeader6,
            columnHeader11,
            columnHeader13,
            columnHeader14,
            columnHeader9});
            listViewCasiEsaminati.FullRowSelect = true;
            listViewCasiEsaminati.HideSelection = false;
            listViewCasiEsaminati.Location = new Point(10, 294);
            listViewCasiEsaminati.MultiSelect = false;
            listViewCasiEsaminati.Name = "listViewCasiEsaminati";
            listViewCasiEsaminati.Size = new Size(662, 141);
            listViewCasiEsaminati.TabIndex = 2;
            listViewCasiEsaminati.UseCompatibleStateImageBehavior = false;
            listViewCasiEsaminati.View = View.Details;
            listViewCasiEsaminati.SelectedIndexChanged += new EventHandler(listViewCasiEsaminati_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Data";
            columnHeader1.Width = 80;
            // 
            // columnHeader18
            // 
            columnHeader18.Text = "Esito";
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Ambi";
            columnHeader4.Width = 40;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Capog.";
            columnHeader5.Width = 50;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "Abbinamenti";
            columnHeader8.Width = 80;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "Ambate";
            columnHeader6.Width = 65;
            // 
            // columnHeader11
            // 
            columnHeader11.Text = "Ambi secchi";
            columnHeader11.Width = 75;
            // 
            // columnHeader13
            // 
            columnHeader13.Text = "Ambi (L)";
            columnHeader13.Width = 65;
            // 
            // columnHeader14
            // 
            columnHeader14.Text = "Terni (L)";
            columnHeader14.Width = 65;
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "Quat. (L)";
            columnHeader9.Width = 65;
            // 
            // listViewDettaglioAmbi
            // 
            listViewDettaglioAmbi.Columns.AddRange(new ColumnHeader[] {
            columnHeader2,
            columnHeader3,
            columnHeader7});
            listViewDettaglioAmbi.FullRowSelect = true;
            listViewDettaglioAmbi.HideSelection = false;
            listViewDettaglioAmbi.Location = new Point(10, 454);
            listViewDettaglioAmbi.MultiSelect = false;
            listViewDettaglioAmbi.Name = "listViewDettaglioAmbi";
            listViewDettaglioAmbi.Size = new Size(205, 228);
            listViewDettaglioAmbi.TabIndex = 3;
            listViewDettaglioAmbi.UseCompatibleStateImageBehavior = false;
            listViewDettaglioAmbi.View = View.Details;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Ruota 1";
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Ruota 2";
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "Ambo";
            // 
            // listViewSortite
            // 
            listViewSortite.Columns.AddRange(new ColumnHeader[] {
            columnHeader17,
            columnHeader10,
            columnHeader12,
            columnHeader15,
            columnHeader16});
            listViewSortite.FullRowSelect = true;
            listViewSortite.HideSelection = false;
            listViewSortite.Location = new Point(221, 454);
            listViewSortite.MultiSelect = false;
            listViewSortite.Name = "listViewSortite";
            listViewSortite.Size = new Size(445, 228);
            listViewSortite.TabIndex = 4;
            listViewSortite.UseCompatibleStateImageBehavior = false;
            listViewSortite.View = View.Details;
            // 
            // columnHeader17
            // 
            columnHeader17.Text = "Data";
            columnHeader17.Width = 80;
            // 
            // columnHeader10
            // 
            columnHeader10.Text = "Tipo";
            columnHeader10.Width = 100;
            // 
            // columnHeader12
            // 
            columnHeader12.Text = "Ruota";
            columnHeader12.Width = 80;
            // 
            // columnHeader15
            // 
            columnHeader15.Text = "Colpi";
            columnHeader15.Width = 50;
            // 
            // columnHeader16
            // 
            columnHeader16.Text = "Estratti";
            columnHeader16.Width = 100;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new Point(7, 438);
            label9.Name = "label9";
            label9.Size = new Size(61, 13);
            label9.TabIndex = 6;
            label9.Text = "Ambi spia";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new Point(218, 438);
            label10.Name = "label10";
            label10.Size = new Size(44, 13);
            label10.TabIndex = 7;
            label10.Text = "Sortite";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new Point(675, 438);
            label11.Name = "label11";
            label11.Size = new Size(67, 13);
            label11.TabIndex = 8;
            label11.Text = "Statistiche";
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(labelTotali);
            panel1.Controls.Add(label29);
            panel1.Controls.Add(labelTotQuaterneEff);
            panel1.Controls.Add(labelTotTerniLEff);
            panel1.Controls.Add(labelTotAmbiLEff);
            panel1.Controls.Add(labelTotAmbiSecchiEff);
            panel1.Controls.Add(labelTotAmbateEff);
            panel1.Controls.Add(labelTotQuaterne);
            panel1.Controls.Add(labelTotTerniL);
            panel1.Controls.Add(labelTotAmbiL);
            panel1.Controls.Add(labelTotAmbiSecchi);
            panel1.Controls.Add(labelTotAmbate);
            panel1.Controls.Add(labelInCorso);
            panel1.Controls.Add(labelPerdenti);
            panel1.Controls.Add(labelVincenti);
            panel1.Controls.Add(label22);
            panel1.Controls.Add(label21);
            panel1.Controls.Add(label20);
            panel1.Controls.Add(label19);
            panel1.Controls.Add(label18);
            panel1.Controls.Add(label17);
            panel1.Controls.Add(label16);
            panel1.Controls.Add(label15);
            panel1.Controls.Add(label14);
            panel1.Controls.Add(label13);
            panel1.Controls.Add(label12);
            panel1.Location = new Point(678, 455);
            panel1.Name = "panel1";
            panel1.Size = new Size(237, 227);
            panel1.TabIndex = 9;
            // 
            // labelTotali
            // 
            labelTotali.Location = new Point(97, 35);
            labelTotali.Name = "labelTotali";
            labelTotali.Size = new Size(42, 13);
            labelTotali.TabIndex = 26;
            labelTotali.Text = "0";
            labelTotali.TextAlign = ContentAlignment.TopRight;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(22, 35);
            label29.Name = "label29";
            label29.Size = new Size(33, 13);
            label29.TabIndex = 25;
            label29.Text = "Totali";
            // 
            // labelTotQuaterneEff
            // 
            labelTotQuaterneEff.Location = new Point(173, 203);
            labelTotQuaterneEff.Name = "labelTotQuaterneEff";
            labelTotQuaterneEff.Size = new Size(35, 11);
            labelTotQuaterneEff.TabIndex = 24;
            labelTotQuaterneEff.Text = "0";
            labelTotQuaterneEff.TextAlign = ContentAlignment.TopRight;
            // 
            // labelTotTerniLEff
            // 
            labelTotTerniLEff.Location = new Point(173, 186);
            labelTotTerniLEff.Name = "labelTotTerniLEff";
            labelTotTerniLEff.Size = new Size(35, 11);
            labelTotTerniLEff.TabIndex = 23;
            labelTotTerniLEff.Text = "0";
            labelTotTerniLEff.TextAlign = ContentAlignment.TopRight;
            // 
            // labelTotAmbiLEff
            // 
            labelTotAmbiLEff.Location = new Point(173, 169);
            labelTotAmbiLEff.Name = "labelTotAmbiLEff";
            labelTotAmbiLEff.Size = new Size(35, 11);
            labelTotAmbiLEff.TabIndex = 22;
            labelTotAmbiLEff.Text = "0";
            labelTotAmbiLEff.TextAlign = ContentAlignment.TopRight;
            // 
            // labelTotAmbiSecchiEff
            // 
            labelTotAmbiSecchiEff.Location = new Point(173, 152);
            labelTotAmbiSecchiEff.Name = "labelTotAmbiSecchiEff";
            labelTotAmbiSecchiEff.Size = new Size(35, 11);
            labelTotAmbiSecchiEff.TabIndex = 21;
            labelTotAmbiSecchiEff.Text = "0";
            labelTotAmbiSecchiEff.TextAlign = ContentAlignment.TopRight;
            // 
            // labelTotAmbateEff
            // 
            labelTotAmbateEff.Location = new Point(173, 135);
            labelTotAmbateEff.Name = "labelTotAmbateEff";
            labelTotAmbateEff.Size = new Size(35, 11);
            labelTotAmbateEff.TabIndex = 20;
            labelTotAmbateEff.Text = "0";
            labelTotAmbateEff.TextAlign = ContentAlignment.TopRight;
            // 
            // labelTotQuaterne
            // 
            labelTotQuaterne.Location = new Point(113, 202);
            labelTotQuaterne.Name = "labelTotQuaterne";
            labelTotQuaterne.Size = new Size(26, 13);
            labelTotQuaterne.TabIndex = 19;
            labelTotQuaterne.Text = "0";
            labelTotQuaterne.TextAlign = ContentAlignment.TopRight;
            // 
            // labelTotTerniL
            // 
            labelTotTerniL.Location = new Point(113, 185);
            labelTotTerniL.Name = "labelTotTerniL";
            labelTotTerniL.Size = new Size(26, 13);
            labelTotTerniL.TabIndex = 18;
            labelTotTerniL.Text = "0";
            labelTotTerniL.TextAlign = ContentAlignment.TopRight;
            // 
            // labelTotAmbiL
            // 
            labelTotAmbiL.Location = new Point(113, 168);
            labelTotAmbiL.Name = "labelTotAmbiL";
            labelTotAmbiL.Size = new Size(26, 13);
            labelTotAmbiL.TabIndex = 17;
            labelTotAmbiL.Text = "0";
            labelTotAmbiL.TextAlign = ContentAlignment.TopRight;
            // 
            // labelTotAmbiSecchi
            // 
            labelTotAmbiSecchi.Location = new Point(113, 151);
            labelTotAmbiSecchi.Name = "labelTotAmbiSecchi";
            labelTotAmbiSecchi.Size = new Size(26, 13);
            labelTotAmbiSecchi.TabIndex = 16;
            labelTotAmbiSecchi.Text = "0";
            labelTotAmbiSecchi.TextAlign = ContentAlignment.TopRight;
            // 
            // labelTotAmbate
            // 
            labelTotAmbate.Location = new Point(113, 134);
            labelTotAmbate.Name = "labelTotAmbate";
            labelTotAmbate.Size = new Size(26, 13);
            labelTotAmbate.TabIndex = 15;
            labelTotAmbate.Text = "0";
            labelTotAmbate.TextAlign = ContentAlignment.TopRight;
            // 
            // labelInCorso
            // 
            labelInCorso.Location = new Point(97, 86);
            labelInCorso.Name = "labelInCorso";
            labelInCorso.Size = new Size(42, 13);
            labelInCorso.TabIndex = 14;
            labelInCorso.Text = "0";
            labelInCorso.TextAlign = ContentAlignment.TopRight;
            // 
            // labelPerdenti
            // 
            labelPerdenti.Location = new Point(97, 69);
            labelPerdenti.Name = "labelPerdenti";
            labelPerdenti.Size = new Size(42, 13);
            labelPerdenti.TabIndex = 13;
            labelPerdenti.Text = "0";
            labelPerdenti.TextAlign = ContentAlignment.TopRight;
            // 
            // labelVincenti
            // 
            labelVincenti.Location = new Point(97, 52);
            labelVincenti.Name = "labelVincenti";
            labelVincenti.Size = new Size(42, 13);
            labelVincenti.TabIndex = 12;
            labelVincenti.Text = "0";
            labelVincenti.TextAlign = ContentAlignment.TopRight;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(21, 202);
            label22.Name = "label22";
            label22.Size = new Size(51, 13);
            label22.TabIndex = 11;
            label22.Text = "Quaterne";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(21, 185);
            label21.Name = "label21";
            label21.Size = new Size(68, 13);
            label21.TabIndex = 10;
            label21.Text = "Terni in lung.";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(21, 168);
            label20.Name = "label20";
            label20.Size = new Size(67, 13);
            label20.TabIndex = 9;
            label20.Text = "Ambi in lung.";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(21, 151);
            label19.Name = "label19";
            label19.Size = new Size(64, 13);
            label19.TabIndex = 8;
            label19.Text = "Ambi secchi";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(21, 134);
            label18.Name = "label18";
            label18.Size = new Size(43, 13);
            label18.TabIndex = 7;
            label18.Text = "Ambate";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.ForeColor = Color.Blue;
            label17.Location = new Point(84, 115);
            label17.Name = "label17";
            label17.Size = new Size(55, 13);
            label17.TabIndex = 6;
            label17.Text = "Vinc. freq.";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.ForeColor = Color.Blue;
            label16.Location = new Point(160, 115);
            label16.Name = "label16";
            label16.Size = new Size(57, 13);
            label16.TabIndex = 5;
            label16.Text = "Vinc. pres.";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(21, 86);
            label15.Name = "label15";
            label15.Size = new Size(45, 13);
            label15.TabIndex = 4;
            label15.Text = "In corso";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(21, 69);
            label14.Name = "label14";
            label14.Size = new Size(46, 13);
            label14.TabIndex = 3;
            label14.Text = "Perdenti";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(21, 52);
            label13.Name = "label13";
            label13.Size = new Size(45, 13);
            label13.TabIndex = 2;
            label13.Text = "Vincenti";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = Color.Blue;
            label12.Location = new Point(87, 16);
            label12.Name = "label12";
            label12.Size = new Size(52, 13);
            label12.TabIndex = 1;
            label12.Text = "Casi totali";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label23.Location = new Point(12, 278);
            label23.Name = "label23";
            label23.Size = new Size(88, 13);
            label23.TabIndex = 10;
            label23.Text = "Casi esaminati";
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(labelMet1);
            panel2.Controls.Add(labelIstr_1);
            panel2.Location = new Point(684, 47);
            panel2.Name = "panel2";
            panel2.Size = new Size(237, 244);
            panel2.TabIndex = 11;
            // 
            // labelMet1
            // 
            labelMet1.Location = new Point(3, 4);
            labelMet1.Name = "labelMet1";
            labelMet1.Size = new Size(217, 228);
            labelMet1.TabIndex = 1;
            labelMet1.Text = "label25";
            // 
            // labelIstr_1
            // 
            labelIstr_1.AutoSize = true;
            labelIstr_1.Location = new Point(14, 15);
            labelIstr_1.Name = "labelIstr_1";
            labelIstr_1.Size = new Size(0, 13);
            labelIstr_1.TabIndex = 0;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label24.Location = new Point(685, 29);
            label24.Name = "label24";
            label24.Size = new Size(49, 13);
            label24.TabIndex = 12;
            label24.Text = "Metodo";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new Point(684, 305);
            label6.Name = "label6";
            label6.Size = new Size(90, 13);
            label6.TabIndex = 13;
            label6.Text = "Ruote di gioco";
            // 
            // labelRuoteDiGioco
            // 
            labelRuoteDiGioco.Location = new Point(687, 332);
            labelRuoteDiGioco.Name = "labelRuoteDiGioco";
            labelRuoteDiGioco.Size = new Size(228, 90);
            labelRuoteDiGioco.TabIndex = 14;
            labelRuoteDiGioco.Text = "label25";
            // 
            // FormAmboCapogioco
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(934, 694);
            Controls.Add(labelRuoteDiGioco);
            Controls.Add(label6);
            Controls.Add(label24);
            Controls.Add(panel2);
            Controls.Add(label23);
            Controls.Add(panel1);
            Controls.Add(label11);
            Controls.Add(label10);
            Controls.Add(label9);
            Controls.Add(listViewSortite);
            Controls.Add(listViewDettaglioAmbi);
            Controls.Add(listViewCasiEsaminati);
            Controls.Add(groupBox2);
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormAmboCapogioco";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ambi Capogioco";
            KeyDown += new KeyEventHandler(FormAmboCapogioco_KeyDown);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)(numericUpDownUltimiCasi)).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((ISupportInitialize)(numericUpDownColpiGioco)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
