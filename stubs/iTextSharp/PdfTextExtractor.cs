// A replacement for iTextSharp's text extraction: only the members that PDFParser calls.
// The page is read by PdfPig; the strategy turns it into text.
using iTextSharp.text.pdf;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace iTextSharp.text.pdf.parser
{
    public interface ITextExtractionStrategy
    {
        string GetResultantText(Page page);
    }

    /// <summary>
    /// Gives the page's text in content order, with a space between words that the PDF sets
    /// apart by position only and a line break between lines.
    /// </summary>
    public class SimpleTextExtractionStrategy : ITextExtractionStrategy
    {
        public string GetResultantText(Page page)
        {
            return ContentOrderTextExtractor.GetText(page);
        }
    }

    public static class PdfTextExtractor
    {
        /// <summary>
        /// Pages are numbered from 1.
        /// </summary>
        public static string GetTextFromPage(PdfReader reader, int pageNumber, ITextExtractionStrategy strategy)
        {
            return strategy.GetResultantText(reader.Document.GetPage(pageNumber));
        }
    }
}
