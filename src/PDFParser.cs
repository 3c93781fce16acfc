using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace PDFWordInspector
{
    public class PDFParser
    {
        public event System.Action<int, int> OnProgressChanged;
        public event System.Action<Dictionary<int, string>> OnDocumentParsed;
        public event System.Action<string> OnStatusChanged;

        private Dictionary<int, string> _documentDictionary;
        private string _filename="";
        private readonly object _parseLock = new object();

        public PDFParser()
        {
            
        }
        public void RaiseOnProgressChanged(int current, int max)
        {
            if (OnProgressChanged != null)
            {
                OnProgressChanged(current, max);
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
            // The file name is handed to the worker through this field. Runs take turns, and a run
            // whose file was replaced by a later call reports no document.
            _filename = filename;
            // Parsing runs on a separate thread, so every event below fires off the UI thread;
            // handlers must marshal to the form themselves.
            new Thread(Parse).Start();

        }

        private void Parse()
        {
            lock (_parseLock)
            {
                string filename = _filename;
                PdfReader reader = null;
                try
                {
                    _documentDictionary = new Dictionary<int, string>();
                    reader = new PdfReader(filename);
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
                    // Raised only after every page succeeds, and only when no later call to Parse has
                    // asked for another file meanwhile.
                    if (filename == _filename)
                        RaiseOnDocumentParsed();
                }
                catch (System.Exception ex)
                {
                    // A file that can't be read is reported in the status line instead of ending the
                    // program; no document is raised.
                    RaiseOnStatusChanged("Fehler beim Lesen der Datei: " + ex.Message);
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                }
            }
        }
    }
}
