using System.Collections.Generic;
using System.Threading;
using Xunit;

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
            var done = new ManualResetEvent(false);
            parser.OnProgessChanged += (current, max) => progress.Add(current + "/" + max);
            parser.OnStatusChanged += message => status = message;
            parser.OnDocumentParsed += parsed => { document = parsed; done.Set(); };

            parser.Parse(pdf);

            Assert.True(done.WaitOne(30000));
            Assert.Equal(new[] { "0/2", "1/2", "2/2" }, progress);
            Assert.Equal("Verarbeite Seite 2 von 2", status);
            Assert.Equal(new[] { 1, 2 }, document.Keys);
            // The words stand apart by position only; each must still be a token of its own.
            Assert.Equal(new[] { "Das", "Haus" }, Tokens(document[1]));
            Assert.Equal(new[] { "Rathaus", "Auto" }, Tokens(document[2]));
        }

        static IEnumerable<string> Tokens(string text)
        {
            foreach (System.Text.RegularExpressions.Match match in System.Text.RegularExpressions.Regex.Matches(text, @"\w{1,}"))
                yield return match.Value;
        }
    }
}
