/*
 * Checks PDFParser on its own and through the main form. The first test subscribes to the parser's
 * three events and blocks on a ManualResetEvent until the parsed document arrives. The form tests
 * call private handlers by reflection and use Helpers.WaitFor, which pumps messages, until
 * btnProcess turns enabled, the sign that a PDF was parsed. The PDFs come from Helpers.BuildPdf,
 * whose words stand apart by position only.
 */
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using MainForm = PDFWordInspector.PDFWordInspector;

namespace PDFWordInspector.Tests
{
    public class ParserTests
    {
        [Fact]
        public void ParseReportsProgressStatusAndEveryPageWithItsWords()
        {
            string pdf = Helpers.BuildPdf("Das Haus", "Rathaus Auto");
            var parser = new PDFParser();
            var progress = new List<string>();
            string status = null;
            Dictionary<int, string> document = null;
            // OnDocumentParsed sets this handle, and results are read only after it fires, within
            // 30 seconds, so the checks do not depend on which thread raises the events.
            var done = new ManualResetEvent(false);
            parser.OnProgressChanged += (current, max) => progress.Add(current + "/" + max);
            parser.OnStatusChanged += message => status = message;
            parser.OnDocumentParsed += parsed => { document = parsed; done.Set(); };

            parser.Parse(pdf);

            Assert.True(done.WaitOne(30000));
            // There is one report before the first page and one after each page: two pages give
            // 0/2, 1/2, 2/2.
            Assert.Equal(new[] { "0/2", "1/2", "2/2" }, progress);
            // The handler keeps only the last message, so this is the text for the final page.
            Assert.Equal("Verarbeite Seite 2 von 2", status);
            // Keys are page numbers counted from 1.
            Assert.Equal(new[] { 1, 2 }, document.Keys);
            // The words stand apart by position only; each must still be a token of its own.
            Assert.Equal(new[] { "Das", "Haus" }, Tokens(document[1]));
            Assert.Equal(new[] { "Rathaus", "Auto" }, Tokens(document[2]));
        }

        [Fact]
        public void PdfLoadedByButtonIsParsedAndEnablesProcessing()
        {
            string pdf = Helpers.BuildPdf("Haus", "Auto", "Baum");
            using (var form = new MainForm())
            {
                form.Show();
                // The answer is set up before the click because btnLoad_Click shows a modal dialog
                // and does not return until the timer answers it.
                Helpers.AnswerFileDialog(pdf);
                Helpers.Click(form, "btnLoad_Click");

                Assert.Equal(pdf, Helpers.Get<TextBox>(form, "txtFile").Text);
                Helpers.WaitFor(() => Helpers.Get<Button>(form, "btnProcess").Enabled);
                // The status text and the progress bar both end on the page count of the
                // three-page PDF.
                Assert.Equal("Verarbeite Seite 3 von 3", Helpers.Get<ToolStripStatusLabel>(form, "tsslStatus").Text);
                Assert.Equal(3, Helpers.Get<ToolStripProgressBar>(form, "tsProgBar").Value);
            }
        }

        [Fact]
        public void PdfDroppedOnFileBoxIsParsedAndOtherFilesAreIgnored()
        {
            string pdf = Helpers.BuildPdf("Haus");
            string text = Helpers.TempFile(".txt", "Haus");
            using (var form = new MainForm())
            {
                form.Show();
                var txtFile = Helpers.Get<TextBox>(form, "txtFile");

                Helpers.Call(form, "txtFile_DragDrop", txtFile, Helpers.FileDrop(text));
                // Dropping a .txt file leaves the box empty.
                Assert.Equal("", txtFile.Text);

                Helpers.Call(form, "txtFile_DragDrop", txtFile, Helpers.FileDrop(pdf));
                Assert.Equal(pdf, txtFile.Text);
                Helpers.WaitFor(() => Helpers.Get<Button>(form, "btnProcess").Enabled);
            }
        }

        [Fact]
        public void UnreadablePdfIsReportedAndTheNextPdfStillLoads()
        {
            string broken = Helpers.TempFile(".pdf", "kein PDF");
            string pdf = Helpers.BuildPdf("Haus");
            using (var form = new MainForm())
            {
                form.Show();
                var txtFile = Helpers.Get<TextBox>(form, "txtFile");
                var status = Helpers.Get<ToolStripStatusLabel>(form, "tsslStatus");

                Helpers.Call(form, "txtFile_DragDrop", txtFile, Helpers.FileDrop(broken));
                Helpers.WaitFor(() => status.Text.StartsWith("Fehler beim Lesen der Datei"));
                // The failed file must leave processing disabled.
                Assert.False(Helpers.Get<Button>(form, "btnProcess").Enabled);

                Helpers.Call(form, "txtFile_DragDrop", txtFile, Helpers.FileDrop(pdf));
                Helpers.WaitFor(() => Helpers.Get<Button>(form, "btnProcess").Enabled);
            }
        }

        static IEnumerable<string> Tokens(string text)
        {
            // This matches runs of word characters, so text read as "DasHaus" would give one token
            // and fail the first test.
            foreach (System.Text.RegularExpressions.Match match in System.Text.RegularExpressions.Regex.Matches(text, @"\w{1,}"))
                yield return match.Value;
        }
    }
}
