/*
 * Shared application state kept in static fields, several of them filled once by
 * Program.PrepareApp at startup, plus GetPDF, which turns an HTML string into PDF bytes.
 */
using System.Windows.Forms;
using LottoLibrary2;
using Utility.HtmlConv;

namespace Studio_Ambi
{
    public static class  Statiche
    {
        public static string configFileName;
        public static string archivioFileName;
        public static string metodiPath;
        /// <summary>
        /// Assigned by PrepareApp, which loads archivio before building lottoEngine on it.
        /// </summary>
        public static ArchivioEstrazioni archivio;
        public static LottoEngine lottoEngine;

        /// <summary>
        /// Builds a selectable A4 PDF at normal compression in the caller's orientation and returns
        /// its bytes without writing any file.
        /// </summary>
        public static byte[] GetPDF(string html, PDFPageOrientation pageOrientation)
        {
            // Instantiate the PdfConverter object
            PdfConverter pdfConverter = new PdfConverter();

            // Set the license key
            pdfConverter.LicenseKey = "YOUR_LICENSE_KEY";
            pdfConverter.PdfDocumentOptions.PdfPageSize = PdfPageSize.A4;
            pdfConverter.PdfDocumentOptions.PdfCompressionLevel = PdfCompressionLevel.Normal;
            pdfConverter.PdfDocumentOptions.PdfPageOrientation = pageOrientation;

            pdfConverter.PdfDocumentOptions.GenerateSelectablePdf = true;
            pdfConverter.PdfDocumentOptions.FitWidth = true;
            pdfConverter.PdfDocumentOptions.EmbedFonts = true;
            pdfConverter.PdfDocumentOptions.LiveUrlsEnabled = true;
            // Enables JavaScript execution
            pdfConverter.ScriptsEnabled = true;
            // Enables ActiveX execution
            pdfConverter.ActiveXEnabled = true;
            // Printing stays allowed while content editing is turned off.
            pdfConverter.PdfSecurityOptions.CanPrint = true;
            pdfConverter.PdfSecurityOptions.CanEditContent = false;

            pdfConverter.PdfDocumentInfo.AuthorName = "Corvalis Software";
            pdfConverter.AvoidTextBreak = true;
            // Save the PDF as an array of bytes

            byte[] downloadBytes = pdfConverter.GetPdfBytesFromHtmlString(html);
            return downloadBytes;
        }        

        public static bool checkProtection = true;
        /// <summary>
        /// Empty until PrepareApp sets it from LottoCore.Core.GetCPUNumber.
        /// </summary>
        public static string idCPU = "";
        public static int uniqueSoftwareId = 59;
        public static bool licenziato = false;
        /// <summary>
        /// One dialog shared by the whole application; PrepareApp gives it the pdf default
        /// extension and filter.
        /// </summary>
        public static SaveFileDialog saveFileDialogPDF = new SaveFileDialog();
    }
}
