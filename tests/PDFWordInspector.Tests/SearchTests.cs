/*
 * Runs the whole search for the single word "Haus" on a built three-page PDF. For both search
 * modes, the result tree is flattened to text and compared, along with its CSV export, against
 * fixed strings.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using MainForm = PDFWordInspector.PDFWordInspector;

namespace PDFWordInspector.Tests
{
    public class SearchTests
    {
        // Loads a three-page PDF as the program does and searches "Haus" in the given mode.
        static MainForm Search(int mode)
        {
            var form = new MainForm();
            form.Show();
            // Page 1 holds Haus, haus and Hausbau, page 2 holds Rathaus and HAUS, and page 3 has
            // no match.
            Helpers.Call(form, "LoadPDFFile", Helpers.BuildPdf("Das Haus haus Hausbau", "Rathaus HAUS", "Auto"));
            Helpers.WaitFor(() => Helpers.Get<Button>(form, "btnProcess").Enabled);
            Helpers.Get<TextBox>(form, "txtNewWords").Text = "Haus";
            Helpers.Click(form, "btnAddWords_Click");
            Helpers.Get<ComboBox>(form, "cbxSearchMode").SelectedIndex = mode;
            Helpers.Click(form, "btnProcess_Click");
            return form;
        }

        static string Tree(TreeNodeCollection nodes)
        {
            // A leaf gives its text; any other node gives its text followed by its children in
            // brackets, with siblings joined by commas.
            return string.Join(",", nodes.Cast<TreeNode>().Select(n => n.Nodes.Count == 0 ? n.Text : n.Text + "[" + Tree(n.Nodes) + "]"));
        }

        [Fact]
        public void WholeWordsAreCountedPerPageIgnoringCase()
        {
            using (var form = Search(0))
            {
                // Mode 0 counts whole words: Haus and haus on page 1 and HAUS on page 2. Hausbau
                // and Rathaus do not count, and page 3 gets no node.
                Assert.Equal("Haus (3)[Seite 1: Treffer: 2,Seite 2: Treffer: 1]", Tree(Helpers.Get<TreeView>(form, "tvResult").Nodes));
            }
        }

        [Fact]
        public void ContainedWordsAreCountedPerTokenAndPage()
        {
            using (var form = Search(1))
            {
                // Mode 1 groups matches by each token that contains the word. The three case
                // variants merge into Haus (3), and Hausbau and Rathaus are added for 5 in all.
                Assert.Equal("Haus (5)[Haus (3)[Seite 1: Treffer: 2,Seite 2: Treffer: 1],Hausbau (1)[Seite 1: Treffer: 1],Rathaus (1)[Seite 2: Treffer: 1]]",
                    Tree(Helpers.Get<TreeView>(form, "tvResult").Nodes));
            }
        }

        [Fact]
        public void ExportWritesTheTreeAsRows()
        {
            string export = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "export.csv");
            using (var form = Search(0))
            {
                Helpers.Click(form, "btnPrintResult_Click");
                // Each leaf becomes a row holding its path, separated by semicolons. A cell is
                // left empty where the row would repeat the previous row's ancestor.
                Assert.Equal(new[] { "Haus (3);Seite 1: Treffer: 2", ";Seite 2: Treffer: 1" }, File.ReadAllLines(export));
            }
            using (var form = Search(1))
            {
                Helpers.Click(form, "btnPrintResult_Click");
                Assert.Equal(new[] { "Haus (5);Haus (3);Seite 1: Treffer: 2", ";;Seite 2: Treffer: 1", ";Hausbau (1);Seite 1: Treffer: 1", ";Rathaus (1);Seite 2: Treffer: 1" },
                    File.ReadAllLines(export));
            }
        }
    }
}
