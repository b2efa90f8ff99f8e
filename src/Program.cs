/*
 * Starts the Windows Forms application: Main sets up visual styles, has PrepareApp fill the shared
 * static fields of Statiche, then runs FormAmboCapogioco as the main window once those fields are
 * set.
 */
using System;
using System.Windows.Forms;
using LottoCore;
using LottoLibrary2;

namespace Studio_Ambi
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, which is why it comes before PrepareApp and
            // Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            PrepareApp();
            Application.Run(new FormAmboCapogioco());
        }


        static void PrepareApp()
        {
            Statiche.archivioFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Studio Ambi\archivio_lotto.txt";
            Statiche.archivio = new ArchivioEstrazioni(Statiche.archivioFileName);
            Statiche.configFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Studio Ambi\config.xml";
            Statiche.archivio.Carica(null);
            // Built only after Carica has run on the archive.
            Statiche.lottoEngine = new LottoEngine(Statiche.archivio);
            Statiche.idCPU = LottoCore.Core.GetCPUNumber();



            Statiche.saveFileDialogPDF.DefaultExt = "pdf";
            Statiche.saveFileDialogPDF.Filter = "File PDF|*.pdf";
        }

    }
}
