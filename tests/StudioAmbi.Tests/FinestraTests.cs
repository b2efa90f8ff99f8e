/*
 * Drives the Ambi Capogioco window as a user would, one action per test, by setting its private
 * controls and calling its private handlers through Banco's reflection helpers. Each test opens a
 * new window on a fresh archive from Banco and leaves it closed or disposed. Every expected count,
 * date and percentage follows from the draws planted in Banco.Speciali, because the plain draws
 * share no ambo and hold nothing from 56 up.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Studio_Ambi;
using Xunit;

namespace StudioAmbi.Tests
{
    /// <summary>
    /// One test for each action of the Ambi Capogioco window, on the archive that Banco writes.
    /// </summary>
    public class FinestraTests
    {
        [Fact]
        public void Start_OpensOnTheLastHundredDrawsWithEveryWheelChecked()
        {
            FormAmboCapogioco form = Banco.Avvia(130);

            Assert.Equal("Ambi Capogioco", form.Text);
            // With 130 draws the range opens from draw 30 to the newest, draw 130.
            Assert.Equal(30, Banco.Campo<LottoLibrary2.UserControls.UCEstrazione>(form, "ucEstrazioneDal").IndiceEstrazione);
            Assert.Equal(130, Banco.Campo<LottoLibrary2.UserControls.UCEstrazione>(form, "ucEstrazioneAl").IndiceEstrazione);
            foreach (string lista in new[] { "checkedListBoxRuoteRicerca", "checkedListBoxRuoteGioco" })
                Assert.Equal(11, Banco.Campo<CheckedListBox>(form, lista).CheckedItems.Count);
            Assert.Equal(13, Banco.Campo<ComboBox>(form, "comboBoxMesi").Items.Count);
            Assert.Equal("Ultima", Banco.Campo<ComboBox>(form, "comboBoxIndiceMensile").Items[19]);
            // These are the short names of all eleven wheels, in enum order, each closed by a
            // semicolon.
            Assert.Equal("BAR;CAG;FIR;GEN;MIL;NAP;PAL;ROM;TOR;VEN;NAZ;", Banco.Testo(form, "labelRuoteDiGioco"));
            Assert.NotEmpty(Statiche.idCPU);
            form.Close();
        }

        [Fact]
        public void ElaboraSelezione_ListsEachCaseWithItsLeadCompanionsAndOutcome()
        {
            FormAmboCapogioco form = Banco.Avvia();
            // Banco.Elabora's defaults apply here: radioButtonRuote and 4 shots.
            Banco.Elabora(form);

            var casi = Banco.Casi(form);
            // Newest first. The lead is the smallest number of the signal ambi; the companions are
            // the three most frequent beside it in the earlier draws, back to the archive's first,
            // on the wheels each draw holds: RN, missing from draws 1 to 4, is passed over there.
            Assert.Equal(new[] { Banco.Giorno(28), "In corso", "1", "56", "57-58-59-", "0", "0", "0", "0", "0" }, casi[0]);
            // Draw 20 has three signal ambi, hence the third cell. The lead 60 is the smallest of
            // 60, 64 and 75, and no draw from 21 to 24 holds 60.
            Assert.Equal(new[] { Banco.Giorno(20), "Negativo", "3", "60", "61-62-63-", "0", "0", "0", "0", "0" }, casi[1]);
            Assert.Equal(new[] { Banco.Giorno(15), "Positivo", "1", "60", "61-62-63-", "1", "0", "0", "0", "0" }, casi[2]);
            // After draw 5, 60 falls on NA in draws 6, 7 and 9 and on TO in draw 8, which gives
            // the four ambate.
            Assert.Equal(new[] { Banco.Giorno(5), "Positivo", "1", "60", "61-62-63-", "4", "3", "3", "4", "1" }, casi[3]);
            Assert.Equal(4, casi.Count);
            Assert.Equal("4", Banco.Testo(form, "labelTotali"));
            Assert.Equal("2", Banco.Testo(form, "labelVincenti"));
            Assert.Equal("1", Banco.Testo(form, "labelInCorso"));
            Assert.Equal("1", Banco.Testo(form, "labelPerdenti"));
            Assert.Equal("5", Banco.Testo(form, "labelTotAmbate"));
            // The case still in progress is left out of the percentages: 2 of 3, 1 of 3.
            Assert.Equal("66%", Banco.Testo(form, "labelTotAmbateEff"));
            // Both figures are cut down, not rounded: 2 of 3 gives 66. The 1 of 3 is draw 5's
            // case, the only one with ambi.
            Assert.Equal("33%", Banco.Testo(form, "labelTotAmbiSecchiEff"));
            form.Close();
        }

        [Fact]
        public void ElaboraLaMigliore_PicksTheWheelByFreqOrByPres()
        {
            FormAmboCapogioco form = Banco.Avvia();

            // Ambata on NA: three hits, all in case A; on TO: two hits, in cases A and B.
            Banco.Elabora(form, "radioButtonMiglioreRuota");
            Assert.Equal("NAP;", Banco.Testo(form, "labelRuoteDiGioco"));
            Assert.Equal("3", Banco.Testo(form, "labelTotAmbate"));

            // This must be checked before Elabora, whose FormToCfg reads the controls. It puts TO
            // first, which hits in two cases against NA's one.
            Banco.Campo<RadioButton>(form, "radioButtonBestPres").Checked = true;
            Banco.Elabora(form, "radioButtonMiglioreRuota");
            Assert.Equal("TOR;", Banco.Testo(form, "labelRuoteDiGioco"));
            Assert.Equal("2", Banco.Testo(form, "labelTotAmbate"));
            form.Close();
        }

        [Fact]
        public void ElaboraMiglioriDue_PicksThePairOfWheels()
        {
            FormAmboCapogioco form = Banco.Avvia();
            Banco.Elabora(form, "radioButtonMiglioreCoppiaRuote");

            Assert.Equal("NAP;TOR;", Banco.Testo(form, "labelRuoteDiGioco"));
            Assert.Equal("5", Banco.Testo(form, "labelTotAmbate"));
            // The sixth cell now counts NA and TO together, newest first: four ambate in draw 5's
            // case and one in draw 15's.
            Assert.Equal(new[] { "0", "0", "1", "4" }, Banco.Casi(form).Select(c => c[5]));
            form.Close();
        }

        [Fact]
        public void SelectingACase_ShowsItsSignalAmbiAndHits()
        {
            FormAmboCapogioco form = Banco.Avvia();
            Banco.Elabora(form);
            ListView casi = Banco.Campo<ListView>(form, "listViewCasiEsaminati");
            ListView ambi = Banco.Campo<ListView>(form, "listViewDettaglioAmbi");
            ListView sortite = Banco.Campo<ListView>(form, "listViewSortite");

            // Item 1 is draw 20's case. Its ambi are sorted so the assertion ignores list order,
            // and as a negative case it has no hits.
            casi.Items[1].Selected = true;
            Assert.Equal(new[] { "BAR CAG 60-64-", "BAR CAG 60-75-", "BAR CAG 64-75-" },
                ambi.Items.Cast<ListViewItem>().Select(r => string.Join(" ", r.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).OrderBy(r => r));
            Assert.Empty(sortite.Items);

            casi.Items[3].Selected = true;
            var righe = sortite.Items.Cast<ListViewItem>().Select(r => string.Join(" ", r.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToList();
            // The five outcome cells of draw 5's case, 4, 3, 3, 4 and 1, add up to these 15 rows.
            Assert.Equal(15, righe.Count);
            Assert.Equal(Banco.Giorno(6) + " Ambata NA 1 60-", righe[0]);
            // Shots count from the signal draw: draw 6 is shot 1 and draw 8 is shot 3.
            Assert.Equal(Banco.Giorno(8) + " Ambata TO 3 60-", righe[2]);
            Assert.Equal(Banco.Giorno(6) + " Quaterna NA 1 60-61-62-63-", righe[14]);
            form.Close();
        }

        [Fact]
        public void EsportaRisultati_WritesTheReportToAPdf()
        {
            FormAmboCapogioco form = Banco.Avvia();
            // Before any Elabora the report holds the window's opening range and no case.
            string[] righe = Esporta(form);
            // With only 30 draws the opening range spans the whole archive.
            Assert.Contains("Ricerca dal " + Banco.Giorno(1) + " al " + Banco.Giorno(30), righe);
            Assert.DoesNotContain(righe, r => r.StartsWith("Caso del"));

            Banco.Elabora(form);
            righe = Esporta(form);
            Assert.Contains("Ruote di ricerca: BAR;CAG;FIR;GEN;MIL;NAP;PAL;ROM;TOR;VEN;NAZ;", righe);
            Assert.Contains("Caso del " + Banco.Giorno(20) + " (Negativo)", righe);
            Assert.Contains("previsione: 56 abbinamenti: 57-58-59-", righe);
            Assert.Contains("ambate -> 4", righe);
            // The report names the wheel by its Description, Napoli, where the lists show NA.
            Assert.Contains("il " + Banco.Giorno(6) + " sulla ruota di Napoli --> 60 al colpo 1", righe);
            Assert.Contains("il " + Banco.Giorno(6) + " sulla ruota di Napoli --> 60-61-62-63 al colpo 1", righe);
            form.Close();
        }

        /// <summary>
        /// Esporta risultati to a new PDF, read back as its lines.
        /// </summary>
        private static string[] Esporta(FormAmboCapogioco form)
        {
            string pdf = Path.Combine(Path.GetTempPath(), "studio-ambi-" + System.Guid.NewGuid().ToString("N") + ".pdf");
            // Presetting the file name sends the export to this fresh path.
            Statiche.saveFileDialogPDF.FileName = pdf;

            // The save dialog and the closing message are answered as a user would, with OK.
            Timer timer = new Timer() { Interval = 300 };
            // A Windows Forms timer ticks on the UI thread, so its ticks run inside the modal
            // loops that the button click opens.
            timer.Tick += delegate
            {
                // The list is copied first because pressing OK closes forms and would change
                // Application.OpenForms while it is being enumerated.
                foreach (Form aperto in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToList())
                    aperto.AcceptButton.PerformClick();
            };
            timer.Start();
            Banco.Campo<ToolStripButton>(form, "toolStripButtonEsporta").PerformClick();
            timer.Stop();

            // The trailing dash sends pdftotext's layout-kept text to standard output, and the
            // quotes protect a path containing spaces.
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            // Collapsing whitespace gives single-spaced lines whatever column widths the layout
            // used. Reading stdout before WaitForExit keeps a full pipe from stalling the child.
            string[] righe = pdftotext.StandardOutput.ReadToEnd().Split('\n').Select(r => Regex.Replace(r.Trim(), @"\s+", " ")).ToArray();
            pdftotext.WaitForExit();
            return righe;
        }

        [Fact]
        public void RuoteAndTutte_CheckAndUncheckEveryWheelOfTheirList()
        {
            FormAmboCapogioco form = Banco.Avvia();
            CheckedListBox ricerca = Banco.Campo<CheckedListBox>(form, "checkedListBoxRuoteRicerca");
            CheckedListBox gioco = Banco.Campo<CheckedListBox>(form, "checkedListBoxRuoteGioco");

            Banco.Campo<CheckBox>(form, "checkBoxTutteRicerca").Checked = false;
            Assert.Empty(ricerca.CheckedItems);
            // Each Tutte box drives only its own list, so every playing wheel stays checked.
            Assert.Equal(11, gioco.CheckedItems.Count);

            Banco.Campo<CheckBox>(form, "checkBoxTutteGioco").Checked = false;
            Assert.Empty(gioco.CheckedItems);

            Banco.Campo<CheckBox>(form, "checkBoxTutteRicerca").Checked = true;
            Assert.Equal(11, ricerca.CheckedItems.Count);
            form.Close();
        }

        [Fact]
        public void EsciAndEscape_CloseTheWindow()
        {
            FormAmboCapogioco form = Banco.Avvia();
            Banco.Campo<ToolStripButton>(form, "toolStripButtonEsci").PerformClick();
            Assert.True(form.IsDisposed);

            form = Banco.Avvia();
            // Invoking the key handler directly leaves focus and key routing out of the test.
            form.GetType().GetMethod("FormAmboCapogioco_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form, new object[] { form, new KeyEventArgs(Keys.Escape) });
            Assert.True(form.IsDisposed);
        }
    }
}
