/*
 * Tests for the draw archive, number keys, combinations and the form's case search. The archive
 * test loads what Banco.ScriviArchivio returns. The form tests open a FormAmboCapogioco through
 * Banco, set its controls by field name and run Elabora. They then compare the listed cases, as
 * day and outcome, with the expected ones. Every form test closes its form at the end.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LottoLibrary2;
using Studio_Ambi;
using Xunit;

namespace StudioAmbi.Tests
{
    /// <summary>
    /// The rules the window's results rest on: the archive, the numbers, and the search filters.
    /// </summary>
    public class RegoleTests
    {
        [Fact]
        public void Archivio_NumbersTheDrawsOldestFirstWithTheirPlaceInTheMonth()
        {
            ArchivioEstrazioni archivio = new ArchivioEstrazioni(Banco.ScriviArchivio());
            archivio.Carica(null);

            Assert.Equal(30, archivio.NumeroEstrazioni);
            Assert.Equal(Banco.Data(1), archivio.OttieniEstrazione(1).Data);
            Assert.Equal(Banco.Data(30), archivio.OttieniEstrazione(30).Data);
            // Draws 10 and 20 close their months, so draws 11 and 21 start again at monthly index
            // 1. Draw 30 is not marked as last of its month.
            Assert.Equal(new[] { 1, 5, 10 }, new[] { 11, 15, 20 }.Select(i => archivio.OttieniEstrazione(i).IndiceMensile));
            Assert.Equal(new[] { true, false, true, false }, new[] { 10, 11, 20, 30 }.Select(i => archivio.OttieniEstrazione(i).UltimaDelMese));
            Assert.Equal(new[] { 75, 64, 60, 71, 72 }, archivio.OttieniEstrazione(20).OttieniEstrazioneRuota(TipoRuota.BA).Numeri.Valori);
        }

        [Fact]
        public void Numeri_KeyIgnoresTheOrderAndContieneWantsEveryValue()
        {
            Numeri ambo = new Numeri(new List<int> { 45, 7 });
            Numeri estratti = new Numeri(new List<int> { 12, 7, 80, 45, 3 });

            Assert.Equal("7-45-", ambo.Key);
            Assert.Equal(ambo.Key, new Numeri(new List<int> { 7, 45 }).Key);
            Assert.Equal(new[] { 7, 45 }, new Numeri(ambo.Key).Valori);
            Assert.True(estratti.Contiene(ambo));
            // Contiene needs every value, so the missing 46 makes it false.
            Assert.False(estratti.Contiene(new Numeri(new List<int> { 7, 46 })));
        }

        [Fact]
        public void OttieniCombinazioni_GivesEverySingleAndEveryPair()
        {
            Numeri cinque = new Numeri(new List<int> { 1, 2, 3, 4, 5 });
            Numeri tre = new Numeri(new List<int> { 20, 31, 55 });

            List<Numeri> ambi = LottoLibrary2.Utility.OttieniCombinazioni(cinque, new List<TipoCombinazione> { TipoCombinazione.EstAmbo });
            // Five numbers give 10 distinct pairs.
            Assert.Equal(10, ambi.Select(a => a.Key).Distinct().Count());
            Assert.All(ambi, a => Assert.Equal(2, a.Valori.Count));
            // Singles come first, in input order, then the pairs in order.
            Assert.Equal(new[] { "20-", "31-", "55-", "20-31-", "20-55-", "31-55-" },
                LottoLibrary2.Utility.OttieniCombinazioni(tre, new List<TipoCombinazione> { TipoCombinazione.EstAmbata, TipoCombinazione.EstAmbo }).Select(a => a.Key));
        }

        [Theory]
        [InlineData(2, 0, 10, 4, "20 Negativo|15 Positivo")]
        [InlineData(0, 5, 10, 4, "15 Positivo|5 Positivo")]
        [InlineData(0, 19, 10, 4, "20 Negativo")]
        [InlineData(0, 0, 2, 4, "28 In corso|20 Negativo")]
        [InlineData(0, 0, 10, 11, "28 In corso|20 In corso|15 Positivo|5 Positivo")]
        public void MonthIndexUltimiAndColpi_PickTheCasesAndTheirOutcome(int mese, int indiceMensile, int ultimi, int colpi, string attesi)
        {
            FormAmboCapogioco form = Banco.Avvia();
            Banco.Campo<ComboBox>(form, "comboBoxMesi").SelectedIndex = mese;
            Banco.Campo<ComboBox>(form, "comboBoxIndiceMensile").SelectedIndex = indiceMensile;
            Banco.Campo<NumericUpDown>(form, "numericUpDownUltimiCasi").Value = ultimi;
            Banco.Elabora(form, colpi: colpi);

            // Each expected item splits only at its first space, because "In corso" has one. "28
            // In corso" becomes Banco.Giorno(28) + " In corso".
            string[] casi = attesi.Split('|').Select(c => c.Split(new[] { ' ' }, 2)).Select(c => Banco.Giorno(int.Parse(c[0])) + " " + c[1]).ToArray();
            Assert.Equal(casi, Banco.Casi(form).Select(c => c[0] + " " + c[1]));
            form.Close();
        }

        [Fact]
        public void ElaboraWithNoCase_ClearsTheStatistics()
        {
            FormAmboCapogioco form = Banco.Avvia();
            // This first run fills the statistics, so the second run can show that an empty result
            // resets them.
            Banco.Elabora(form);
            // April has no draws in the archive.
            Banco.Campo<ComboBox>(form, "comboBoxMesi").SelectedIndex = 4;
            Banco.Elabora(form);

            Assert.Empty(Banco.Casi(form));
            Assert.Equal(new[] { "0", "0", "0%" }, new[] { "labelVincenti", "labelTotAmbate", "labelTotAmbateEff" }.Select(l => Banco.Testo(form, l)));
            form.Close();
        }
    }
}
