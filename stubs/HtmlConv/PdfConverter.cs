// Stand-in for the commercial HTML-to-PDF converter Utility.HtmlConv, which can't be had here.
// It keeps the members that Studio Ambi calls and hands the conversion to iTextSharp's HTMLWorker.
using System.IO;
using System.Text.RegularExpressions;
using iTextSharp.text;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.pdf;

namespace Utility.HtmlConv
{
    public enum PdfPageSize { A4 }

    public enum PdfCompressionLevel { Normal }

    public enum PDFPageOrientation { Portrait, Landscape }

    public class PdfDocumentOptions
    {
        public PdfPageSize PdfPageSize;
        public PdfCompressionLevel PdfCompressionLevel;
        public PDFPageOrientation PdfPageOrientation;
        public bool GenerateSelectablePdf;
        public bool FitWidth;
        public bool EmbedFonts;
        public bool LiveUrlsEnabled;
    }

    public class PdfSecurityOptions
    {
        public bool CanPrint = true;
        public bool CanEditContent = true;
    }

    public class PdfDocumentInfo
    {
        public string AuthorName;
    }

    public class PdfConverter
    {
        /// <summary>
        /// The converter maker's key: kept as a setting, nothing checks it.
        /// </summary>
        public string LicenseKey;
        public PdfDocumentOptions PdfDocumentOptions = new PdfDocumentOptions();
        public bool ScriptsEnabled;
        public bool ActiveXEnabled;
        public PdfSecurityOptions PdfSecurityOptions = new PdfSecurityOptions();
        public PdfDocumentInfo PdfDocumentInfo = new PdfDocumentInfo();
        public bool AvoidTextBreak;

        public byte[] GetPdfBytesFromHtmlString(string html)
        {
            Rectangle pagina = PageSize.A4;
            if (PdfDocumentOptions.PdfPageOrientation == PDFPageOrientation.Landscape)
                pagina = pagina.Rotate();

            using (MemoryStream stream = new MemoryStream())
            {
                Document document = new Document(pagina);
                PdfWriter writer = PdfWriter.GetInstance(document, stream);
                int permessi = PdfWriter.AllowCopy | PdfWriter.AllowScreenReaders;
                if (PdfSecurityOptions.CanPrint) permessi |= PdfWriter.AllowPrinting;
                if (PdfSecurityOptions.CanEditContent) permessi |= PdfWriter.AllowModifyContents;
                writer.SetEncryption(null, null, permessi, PdfWriter.STANDARD_ENCRYPTION_128);
                document.AddAuthor(PdfDocumentInfo.AuthorName);
                document.Open();

                // Browsers read </br> as a line break, as the reports expect.
                html = Regex.Replace(html, "</br>", "<br>", RegexOptions.IgnoreCase);
                // HTMLWorker alone sets h1 far smaller than a browser does.
                StyleSheet stili = new StyleSheet();
                stili.LoadTagStyle("h1", "size", "24pt");
                foreach (IElement elemento in HtmlWorker.ParseToList(new StringReader(html), stili))
                    document.Add(elemento);

                document.Close();
                return stream.ToArray();
            }
        }
    }
}
