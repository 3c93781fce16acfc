/*
 * Lets the user load a PDF, keep a list of search words and count how often each word occurs on
 * each page of the PDF. The form passes the file to a PDFParser and waits for its document-parsed
 * event, which stores the pages as a page-number-to-text dictionary and then enables searching.
 * All the load, add, remove, drop and save handlers change one shared word list, and the list box
 * is bound to that list. A search builds WordResult objects per word and page, ShowResult turns
 * them into a tree, and the print button exports that tree as semicolon-separated rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

namespace PDFWordInspector
{
    public partial class PDFWordInspector : Form
    {
        /// <summary>
        /// The values follow the order of the search-mode combo box items, so its SelectedIndex
        /// casts directly: 0 for whole words, 1 for contains.
        /// </summary>
        private enum enumSearchModes{Equals = 0,Contains}
        /// <summary>
        /// Raises progress, status and parsed-document events, which the constructor wires to the
        /// handlers below.
        /// </summary>
        private PDFParser _pdfParser = null;
        /// <summary>
        /// Page text keyed by page number. It is null until a parse finishes, and is set to null
        /// again while a new file loads.
        /// </summary>
        private Dictionary<int, string> _currentDocument = null;
        /// <summary>
        /// The shared word list that the list box is bound to. Each load, add or drop onto the list
        /// sorts it again.
        /// </summary>
        private List<string> _searchWords = null;

        public PDFWordInspector()
        {
            InitializeComponent();
            this.Icon = System.Drawing.Icon.FromHandle(Properties.Resources.system_search.GetHicon());
            this.btnLoad.Image = Properties.Resources.gtk_add.GetThumbnailImage(32, 32, null, IntPtr.Zero);
            this.btnLoadWords.Image = Properties.Resources.gtk_add.GetThumbnailImage(32, 32, null, IntPtr.Zero);
            this.btnInfo.Image = Properties.Resources.document_properties.GetThumbnailImage(32, 32, null, IntPtr.Zero);
            this.btnSaveWords.Image = Properties.Resources.document_save_as.GetThumbnailImage(32, 32, null, IntPtr.Zero);
            this.btnProcess.Image = Properties.Resources.black_view_refresh.GetThumbnailImage(32, 32, null, IntPtr.Zero);
            this.btnPrintResult.Image = Properties.Resources.document_print.GetThumbnailImage(32, 32, null, IntPtr.Zero);

            // The parser and the word list must exist before the events are wired and before
            // default.words is loaded, because LoadWords appends to _searchWords.
            _pdfParser = new PDFParser();
            _searchWords = new List<string>();
            _pdfParser.OnProgressChanged += OnProgressChanged;
            _pdfParser.OnDocumentParsed += parser_OnDocumentParsed;
            _pdfParser.OnStatusChanged += OnStatusChanged;
            // Preselects whole-word mode, so the cast in btnProcess_Click gets a valid enum value
            // from the start.
            cbxSearchMode.SelectedIndex = 0;
            this.OnStatusChanged("Anwendung gestartet!");
            // A word list named default.words in the executable's folder is loaded at startup when
            // it exists.
            string path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "default.words");
            if (File.Exists(path))
                this.LoadWords(path);
        }

        /// <summary>
        /// Stores the parsed pages and enables searching. This is the only place btnProcess is
        /// enabled, so a search only runs once a document is present.
        /// </summary>
        void parser_OnDocumentParsed(Dictionary<int, string> currentDocument)
        {
            // The parser's events may arrive on another thread, so each handler calls itself again
            // on the UI thread through Invoke before it touches any control.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Dictionary<int, string>>(parser_OnDocumentParsed), currentDocument);
            }
            else
            {
                _currentDocument = currentDocument;
                btnProcess.Enabled = true;
            }
        }

        void OnProgressChanged(int current, int max)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<int, int>(OnProgressChanged), current, max);
            }
            else
            {
                // Maximum is set before Value because a ProgressBar rejects a Value above its
                // current Maximum. For example, a value of 5 against an older maximum of 3 would
                // fail.
                tsProgBar.Maximum = max;
                tsProgBar.Value = current;
            }
        }

        void OnStatusChanged(string message)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(OnStatusChanged), message);
            }
            else
            {
                tsslStatus.Text = message;
            }
        }

        /// <summary>
        /// Opens the dialog in the executable's folder and passes the chosen PDF to LoadPDFFile.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            ofd.Filter = "PDF Dateien|*.pdf";
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.LoadPDFFile(ofd.FileName);
            }
        }

        /// <summary>
        /// Used both by the load button and by dropping a file on the path box.
        /// </summary>
        private void LoadPDFFile(string filename)
        {
            this.txtFile.Text = filename;
            // Old pages and results are discarded, and searching stays disabled until
            // parser_OnDocumentParsed delivers the new document.
            _currentDocument = null;
            btnProcess.Enabled = false;
            tvResult.Nodes.Clear();
            _pdfParser.Parse(filename);
        }

        private void btnLoadWords_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            ofd.Filter = "Wortlisten|*.words";
            ofd.Multiselect = true;
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Loading word files replaces the whole list. When several files are selected,
                // each one is appended to the new list in turn.
                _searchWords = new List<string>();
                for (int i = 0; i < ofd.FileNames.Length; i++)
                {
                    this.LoadWords(ofd.FileNames[i]);
                }
            }
        }

        private void LoadWords(string filename)
        {
            // Each call adds the file's words to the list; the load button starts a new list
            // before it loads the selected files. Lines are taken unchanged, so blank lines and
            // duplicates stay in the list.
            _searchWords.AddRange(File.ReadAllLines(filename));
            _searchWords.Sort();
            // DataSource is set to null first so the list box reads the list again. Assigning the
            // same list object a second time would not refresh it.
            this.lbCurrentWords.DataSource = null;
            this.lbCurrentWords.DataSource = _searchWords;
        }

        private void btnSaveWords_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            sfd.Filter = "Wortlisten|*.words";
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Writes one word per line, the same format LoadWords reads, so a saved list loads
                // back unchanged.
                File.WriteAllLines(sfd.FileName, _searchWords.ToArray());
            }
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            // Index 0 maps to Equals and index 1 maps to Contains.
            var mode = (enumSearchModes)this.cbxSearchMode.SelectedIndex;
            this.FindWords(mode);
        }

        private void btnAddWords_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.txtNewWords.Text))
            {
                // Words are split on spaces and line breaks. The duplicate check is case-sensitive.
                var words = txtNewWords.Text.Split(new char[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var word in words)
                {
                    if (!_searchWords.Contains(word))
                        _searchWords.Add(word);
                }
                _searchWords.Sort();

                this.lbCurrentWords.DataSource = null;
                this.lbCurrentWords.DataSource = _searchWords;
            }
            // The input box is emptied in every case, even when it held nothing.
            txtNewWords.Text = String.Empty;
        }

        private void btnRemoveWord_Click(object sender, EventArgs e)
        {
            // Removing by index works because the list box is bound directly to _searchWords, so a
            // row number matches the list position.
            if (this.lbCurrentWords.SelectedIndex != -1)
                _searchWords.RemoveAt(this.lbCurrentWords.SelectedIndex);
            // Mono keeps the old position of a list that is bound again; Refresh brings it back
            // within the shorter list, which rebinding would otherwise select out of range.
            ((CurrencyManager)this.BindingContext[_searchWords]).Refresh();
            this.lbCurrentWords.DataSource = null;
            this.lbCurrentWords.DataSource = _searchWords;
        }

        /// <summary>
        /// Counts every search word on every page of _currentDocument. The method relies on a
        /// parsed document, which the button state ensures.
        /// </summary>
        private void FindWords(enumSearchModes mode)
        {
            this.btnPrintResult.Enabled = false;
            this.OnStatusChanged("Suche ...");
            this.tvResult.Nodes.Clear();
            List<WordResult> searchResult = new List<WordResult>();

            // One result is created per search word, in the list's sorted order, so the tree shows
            // the words in that order.
            foreach (string searchWord in _searchWords)
            {
                var result = new WordResult();
                result.Word = searchWord;
                searchResult.Add(result);
            }

            //Suche
            int current = 0;
            // Pages are visited in the dictionary's enumeration order. Progress runs from 1 up to
            // the page count.
            foreach (var page in _currentDocument)
            {
                current++;
                this.OnProgressChanged(current, _currentDocument.Count);
                // Splits the page into runs of word characters once and reuses the matches for
                // every search word. For the text "Hausbau und Haus" the matches are Hausbau, und
                // and Haus.
                MatchCollection mc = Regex.Matches(page.Value, @"\w{1,}");
                foreach (WordResult searchWord in searchResult)
                {
                    int hits = 0;
                    foreach (Match match in mc)
                    {
                        // Whole-word mode compares without regard to case, using the invariant
                        // culture. Searching "haus" in that example counts only Haus, which gives
                        // 1 hit.
                        if (mode == enumSearchModes.Equals)
                        {
                            if (match.Value.Equals(searchWord.Word, StringComparison.InvariantCultureIgnoreCase))
                            {
                                hits++;
                            }
                        }
                        else
                        {
                            // Contains mode lower-cases both sides and counts every match that
                            // contains the word, so "haus" hits Hausbau and Haus for 2 hits. Each
                            // distinct match is also kept as a partial word keyed by its
                            // lower-case form, with the spelling seen first and its own count per
                            // page.
                            if (match.Value.ToLower().Contains(searchWord.Word.ToLower()))
                            {
                                hits++;

                                if (!searchWord.PartialWords.ContainsKey(match.Value.ToLower()))
                                {
                                    var p = new WordResult();
                                    p.Word = match.Value;
                                    p.CountsPerPage.Add(page.Key, 1);
                                    searchWord.PartialWords.Add(match.Value.ToLower(), p);
                                }
                                else
                                {
                                    if (!searchWord.PartialWords[match.Value.ToLower()].CountsPerPage.ContainsKey(page.Key))
                                    {
                                        searchWord.PartialWords[match.Value.ToLower()].CountsPerPage.Add(page.Key, 1);
                                    }
                                    else
                                    {
                                        searchWord.PartialWords[match.Value.ToLower()].CountsPerPage[page.Key]++;
                                    }
                                }
                            }
                        }
                    }
                    // Every page gets an entry for every word, zero included, and ShowResult hides
                    // the zero entries. Page keys are unique in the document dictionary, so this
                    // Add never meets an existing key.
                    searchWord.CountsPerPage.Add(page.Key, hits);
                }
            }

            this.OnStatusChanged("Suche beendet!");
            // The tree is filled before printing is enabled, so the export reads the finished
            // search.
            this.ShowResult(searchResult, mode);
            btnPrintResult.Enabled = true;
        }

        /// <summary>
        /// Builds a tree with two levels in whole-word mode (word, then pages) and three levels in
        /// contains mode (word, partial word, pages). The node texts carry the totals from
        /// WordResult.Count.
        /// </summary>
        private void ShowResult(List<WordResult> allResult, enumSearchModes mode)
        {
            tvResult.Nodes.Clear();
            if (mode == enumSearchModes.Equals)
            {
                foreach (WordResult result in allResult)
                {
                    TreeNode tnWord = new TreeNode();
                    tnWord.Text = result.Word + " (" + result.Count.ToString() + ")";
                    foreach (KeyValuePair<int, int> pageResult in result.CountsPerPage)
                    {
                        // Pages without hits are left out, so a word that appears nowhere shows as
                        // a node with no children.
                        if (pageResult.Value != 0)
                        {
                            TreeNode tnPage = new TreeNode();
                            tnPage.Text = "Seite " + pageResult.Key.ToString() + ": Treffer: " + pageResult.Value.ToString();
                            tnWord.Nodes.Add(tnPage);
                        }
                    }
                    tvResult.Nodes.Add(tnWord);
                }
            }
            else
            {
                foreach (WordResult result in allResult)
                {
                    TreeNode tnWord = new TreeNode();
                    tnWord.Text = result.Word + " (" + result.Count.ToString() + ")";
                    foreach (WordResult partialResult in result.PartialWords.Values)
                    {
                        TreeNode tnPartial = new TreeNode();
                        tnPartial.Text = partialResult.Word + " (" + partialResult.Count.ToString() + ")";
                        foreach (KeyValuePair<int, int> pageResult in partialResult.CountsPerPage)
                        {
                            // Partial-word counts start at 1 and only grow, so this check never
                            // drops a page in contains mode.
                            if (pageResult.Value != 0)
                            {
                                TreeNode tnPage = new TreeNode();
                                tnPage.Text = "Seite " + pageResult.Key.ToString() + ": Treffer: " + pageResult.Value.ToString();
                                tnPartial.Nodes.Add(tnPage);
                            }
                        }
                        tnWord.Nodes.Add(tnPartial);
                    }
                    tvResult.Nodes.Add(tnWord);
                }
            }
        }

        /// <summary>
        /// Accepts only file drops. Any other data is shown as not droppable.
        /// </summary>
        private void txtFile_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Only the first dropped file is used, and only if it ends in .pdf. Otherwise the drop
        /// does nothing.
        /// </summary>
        private void txtFile_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            if (files.Length > 0)
            {
                if (files[0].EndsWith(".pdf", StringComparison.InvariantCultureIgnoreCase))
                {
                    this.LoadPDFFile(files[0]);
                }
            }
        }

        private void wordsDragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Shared by the word box and the list box. Only dropped files ending in .words are read,
        /// one word per line.
        /// </summary>
        private void wordsDragDrop(object sender, DragEventArgs e)
        {
             string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
             if (files.Length > 0)
             {
                 var words = new List<string>();
                 foreach (string file in files)
                 {
                     if (file.EndsWith(".words", StringComparison.InvariantCultureIgnoreCase))
                     {
                         words.AddRange(File.ReadAllLines(file));
                     }
                 }
                 // Dropping onto the list replaces it with the distinct lines of the files,
                 // sorted, using a case-sensitive duplicate check. If no dropped file ends in
                 // .words, the list ends up empty.
                 if (sender == lbCurrentWords)
                 {
                     _searchWords.Clear();
                     foreach (var word in words)
                     {
                         if (!_searchWords.Contains(word))
                             _searchWords.Add(word);
                     }
                     _searchWords.Sort();
                     ((CurrencyManager)this.BindingContext[_searchWords]).Refresh();
                     lbCurrentWords.DataSource = null;
                     lbCurrentWords.DataSource = _searchWords;
                 }
                 else
                 {
                     // Dropping onto the text box only fills it, with the words separated by
                     // spaces. They join the list when the add button splits them again, so a line
                     // such as "rote Tür" becomes two words.
                     txtNewWords.Text = "";
                     foreach (var word in words)
                     {
                         txtNewWords.Text += word + " ";
                     }
                 }
             }
        }

        /// <summary>
        /// Shows the info form as a modal dialog.
        /// </summary>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            FrmInfo f = new FrmInfo();
            f.ShowDialog();
        }

        private void btnPrintResult_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            // The export reads the tree, not the search data, so it writes exactly what is
            // displayed. The top-level node is the search word. Equals mode gives rows of the form
            // "Haus (5);Seite 2: Treffer: 3". Contains mode gives rows of the form
            // "haus (7);Hausbau (2);Seite 2: Treffer: 2".
            foreach (TreeNode wordNode in tvResult.Nodes)
            {
                // first makes the search word's text appear only on its first row. A word node
                // with no children writes no row at all, so words without hits are missing from
                // the export.
                bool first = true;
                foreach (TreeNode childNode in wordNode.Nodes)
                {
                    // Children that have their own nodes are the partial words of contains mode.
                    // Children without nodes are the page entries of whole-word mode.
                    if (childNode.Nodes.Count > 0)
                    {
                        bool firstOfChild = true;
                        foreach (TreeNode pageNode in childNode.Nodes)
                        {
                            sb.AppendLine((first ? wordNode.Text : "") + ";" + (firstOfChild ? childNode.Text : "") + ";" + pageNode.Text);
                            first = false;
                            firstOfChild = false;
                        }
                    }
                    else
                    {
                        sb.AppendLine((first ? wordNode.Text : "") + ";" + childNode.Text);
                        first = false;
                    }
                }
            }
            // Overwrites export.csv in the executable's folder, written with Encoding.Default.
            File.WriteAllText(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "export.csv"), sb.ToString(), Encoding.Default);
            // Then tries to open the file with its associated program. Any failure there is
            // ignored, because the file has already been written.
            try
            {
                Process.Start(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "export.csv"));
            }
            catch
            {
            }
        }
    }
}
