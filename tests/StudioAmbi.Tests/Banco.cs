using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LottoLibrary2;
using Studio_Ambi;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StudioAmbi.Tests
{
    /// <summary>
    /// Sets the program up as Program.Main does, on an archive the test writes in a temporary
    /// user data folder. Draw i falls on day 2k+1 of its month, ten draws a month from January
    /// 2024. On the draws not listed in Speciali, wheel w holds 5w+1..5w+5, so no two wheels share
    /// an ambo and the numbers from 56 up appear only where Speciali puts them. As in an archive
    /// begun before the Nazionale wheel, RN has no numbers in the first four draws.
    /// </summary>
    static class Banco
    {
        public static readonly Dictionary<int, Dictionary<TipoRuota, int[]>> Speciali = new Dictionary<int, Dictionary<TipoRuota, int[]>>
        {
            // Lead 60's past on GE: 61 four times, 62 three, 63 two, the rest once.
            { 1, new Dictionary<TipoRuota, int[]> { { TipoRuota.GE, new[] { 60, 61, 62, 63, 64 } } } },
            { 2, new Dictionary<TipoRuota, int[]> { { TipoRuota.GE, new[] { 60, 61, 62, 63, 65 } } } },
            { 3, new Dictionary<TipoRuota, int[]> { { TipoRuota.GE, new[] { 60, 61, 62, 66, 67 } } } },
            { 4, new Dictionary<TipoRuota, int[]> { { TipoRuota.GE, new[] { 60, 61, 68, 69, 71 } } } },
            // Case A: ambo 60-70 on BA and CA; its hits follow on NA and TO.
            { 5, new Dictionary<TipoRuota, int[]> { { TipoRuota.BA, new[] { 60, 70, 81, 82, 83 } }, { TipoRuota.CA, new[] { 60, 70, 84, 85, 86 } } } },
            { 6, new Dictionary<TipoRuota, int[]> { { TipoRuota.NA, new[] { 60, 61, 62, 63, 88 } } } },
            { 7, new Dictionary<TipoRuota, int[]> { { TipoRuota.NA, new[] { 60, 26, 27, 28, 29 } } } },
            { 8, new Dictionary<TipoRuota, int[]> { { TipoRuota.TO, new[] { 60, 41, 42, 43, 44 } } } },
            { 9, new Dictionary<TipoRuota, int[]> { { TipoRuota.NA, new[] { 60, 26, 27, 28, 29 } } } },
            // Case B: ambo 60-74; one ambata on TO at the first shot.
            { 15, new Dictionary<TipoRuota, int[]> { { TipoRuota.BA, new[] { 60, 74, 75, 76, 77 } }, { TipoRuota.CA, new[] { 60, 74, 78, 79, 80 } } } },
            { 16, new Dictionary<TipoRuota, int[]> { { TipoRuota.TO, new[] { 60, 41, 42, 43, 44 } } } },
            // Case D, the last draw of February: three ambi out of 60, 64 and 75, and no hit.
            { 20, new Dictionary<TipoRuota, int[]> { { TipoRuota.BA, new[] { 75, 64, 60, 71, 72 } }, { TipoRuota.CA, new[] { 60, 90, 75, 64, 73 } } } },
            // Lead 56's past on MI: 57 four times, 58 three, 59 two.
            { 21, new Dictionary<TipoRuota, int[]> { { TipoRuota.MI, new[] { 56, 57, 58, 59, 89 } } } },
            { 22, new Dictionary<TipoRuota, int[]> { { TipoRuota.MI, new[] { 56, 57, 58, 90, 88 } } } },
            { 23, new Dictionary<TipoRuota, int[]> { { TipoRuota.MI, new[] { 56, 57, 87, 86, 85 } } } },
            { 24, new Dictionary<TipoRuota, int[]> { { TipoRuota.MI, new[] { 56, 57, 58, 59, 84 } } } },
            // Case C: ambo 56-57, two draws before the archive ends.
            { 28, new Dictionary<TipoRuota, int[]> { { TipoRuota.BA, new[] { 56, 57, 81, 82, 83 } }, { TipoRuota.CA, new[] { 57, 56, 84, 85, 86 } } } },
        };

        public static DateTime Data(int indice)
        {
            return new DateTime(2024, 1, 1).AddMonths((indice - 1) / 10).AddDays(2 * ((indice - 1) % 10));
        }

        public static string Giorno(int indice)
        {
            return Data(indice).ToShortDateString();
        }

        /// <summary>
        /// Writes an archive of numero draws, newest first, and returns its path.
        /// </summary>
        public static string ScriviArchivio(int numero = 30)
        {
            string cartella = Path.Combine(Path.GetTempPath(), "studio-ambi-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(cartella, "Studio Ambi"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", cartella);
            List<string> righe = new List<string>();
            for (int i = numero; i >= 1; i--)
            {
                foreach (TipoRuota ruota in LottoLibrary2.Utility.PrendiRuoteVisibili())
                {
                    if (ruota == TipoRuota.RN && i <= 4)
                        continue;
                    int[] numeri = Enumerable.Range(5 * (int)ruota + 1, 5).ToArray();
                    Dictionary<TipoRuota, int[]> speciale;
                    if (Speciali.TryGetValue(i, out speciale) && speciale.ContainsKey(ruota))
                        numeri = speciale[ruota];
                    righe.Add(Data(i).ToString("yyyy/MM/dd") + "\t" + ruota + "\t" + string.Join("\t", numeri));
                }
            }
            string file = Path.Combine(cartella, "Studio Ambi", "archivio_lotto.txt");
            File.WriteAllLines(file, righe);
            return file;
        }

        /// <summary>
        /// Program.PrepareApp, then the window, as Program.Main opens it.
        /// </summary>
        public static FormAmboCapogioco Avvia(int numero = 30)
        {
            ScriviArchivio(numero);
            typeof(Statiche).Assembly.GetType("Studio_Ambi.Program").GetMethod("PrepareApp", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            FormAmboCapogioco form = new FormAmboCapogioco();
            form.Show();
            return form;
        }

        public static T Campo<T>(object oggetto, string nome)
        {
            return (T)oggetto.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oggetto);
        }

        public static object Chiama(object oggetto, string nome)
        {
            return oggetto.GetType().GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oggetto, null);
        }

        /// <summary>
        /// Elabora without its closing message box: FormToCfg, then ElaboraPerRuote.
        /// </summary>
        public static void Elabora(FormAmboCapogioco form, string modo = "radioButtonRuote", int colpi = 4)
        {
            Campo<RadioButton>(form, modo).Checked = true;
            Campo<NumericUpDown>(form, "numericUpDownColpiGioco").Value = colpi;
            Chiama(form, "FormToCfg");
            Chiama(form, "ElaboraPerRuote");
        }

        /// <summary>
        /// The rows of "Casi esaminati", each as its cells' texts.
        /// </summary>
        public static List<string[]> Casi(FormAmboCapogioco form)
        {
            return Campo<ListView>(form, "listViewCasiEsaminati").Items.Cast<ListViewItem>()
                .Select(r => r.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList();
        }

        public static string Testo(FormAmboCapogioco form, string etichetta)
        {
            return Campo<Label>(form, etichetta).Text;
        }
    }
}
