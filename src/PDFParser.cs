using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace PDFWordInspector
{
    public class Shared
    {
        public delegate void Action<T, S>(T obj, S obj2);  


    }
    public class PDFParser
    {
        public event Shared.Action<int, int> OnProgessChanged;
        public event System.Action<Dictionary<int, string>> OnDocumentParsed;
        public event System.Action<string> OnStatusChanged;

        private Dictionary<int, string> _documentDictionary;
        private string _filename="";

        public PDFParser()
        {
            
        }
        public void RaiseOnProgressChanged(int current, int max)
        {
            if (OnProgessChanged != null)
            {
                OnProgessChanged(current, max);
            }
        }

        public void RaiseOnStatusChanged(string message)
        {
            if (OnStatusChanged != null)
            {
                OnStatusChanged(message);
            }
        }

        public void RaiseOnDocumentParsed()
        {
            if (OnDocumentParsed != null)
            {
                OnDocumentParsed(_documentDictionary);
            }
        }

        public void Parse(string filename)
        {
            // The file name is handed to the worker through this field, so calling Parse again
            // before a run finishes would change the file it reads.
            _filename = filename;
            // Parsing runs on a separate thread, so every event below fires off the UI thread;
            // handlers must marshal to the form themselves.
            var myThread = new Thread(Parse);
            myThread.Start();

        }

        private void Parse()
        {
            _documentDictionary = new Dictionary<int, string>();
            var reader = new PdfReader(_filename);
            RaiseOnProgressChanged(0, reader.NumberOfPages);
            for (int i = 1; i <= reader.NumberOfPages; i++)
            {
                RaiseOnStatusChanged(string.Format("Verarbeite Seite {0} von {1}", i, reader.NumberOfPages));
                ITextExtractionStrategy strategy = new SimpleTextExtractionStrategy();
                string text = PdfTextExtractor.GetTextFromPage(reader, i, strategy);

                // Round-trips the text through the system ANSI code page; characters that code
                // page cannot represent become replacement characters.
                text = Encoding.UTF8.GetString(Encoding.Convert(
                Encoding.Default, Encoding.UTF8,
                Encoding.Default.GetBytes(text)));
                // Keys are page numbers 1 to NumberOfPages, matching the loop bounds.
                _documentDictionary.Add(i, text);
                RaiseOnProgressChanged(i, reader.NumberOfPages);
            }
            // Raised only after every page succeeds; an exception in the reader ends the thread
            // without this event.
            RaiseOnDocumentParsed();
        }
    }
}
