/*
 * Checks the main form's word list. The tests load and save .words files through answered file
 * dialogs, add words from the text box, remove the selection, and drop files on the list or the
 * box. The list is read back from lbCurrentWords and is expected sorted and without duplicates.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using MainForm = PDFWordInspector.PDFWordInspector;

namespace PDFWordInspector.Tests
{
    public class WordListTests
    {
        static string[] Shown(MainForm form)
        {
            return Helpers.Get<ListBox>(form, "lbCurrentWords").Items.Cast<string>().ToArray();
        }

        static void AddWords(MainForm form, string text)
        {
            Helpers.Get<TextBox>(form, "txtNewWords").Text = text;
            Helpers.Click(form, "btnAddWords_Click");
        }

        [Fact]
        public void LoadingSeveralFilesReplacesTheListWithTheWordsOfAll()
        {
            string first = Helpers.TempFile(".words", "Haus", "Baum");
            string second = Helpers.TempFile(".words", "Auto");
            using (var form = new MainForm())
            {
                form.Show();
                AddWords(form, "Alt");
                // Several files go into the dialog's name box, each quoted and separated by a
                // space.
                Helpers.AnswerFileDialog("\"" + first + "\" \"" + second + "\"");
                Helpers.Click(form, "btnLoadWords_Click");

                // Alt is gone because the loaded words replace the list instead of joining it.
                Assert.Equal(new[] { "Auto", "Baum", "Haus" }, Shown(form));
            }
        }

        [Fact]
        public void SavingWritesOneWordALine()
        {
            string file = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".words");
            using (var form = new MainForm())
            {
                form.Show();
                AddWords(form, "Haus Auto");
                Helpers.AnswerFileDialog(file);
                Helpers.Click(form, "btnSaveWords_Click");

                // The saved file follows the list's sorted order.
                Assert.Equal(new[] { "Auto", "Haus" }, File.ReadAllLines(file));
            }
        }

        [Fact]
        public void AddingSplitsOnSpacesAndLineBreaksWithoutDuplicates()
        {
            using (var form = new MainForm())
            {
                form.Show();
                // The text splits into Haus, Auto and Haus; the repeat is dropped and the rest
                // sorted.
                AddWords(form, "Haus\r\nAuto Haus");
                Assert.Equal(new[] { "Auto", "Haus" }, Shown(form));
                // The box is cleared after adding.
                Assert.Equal("", Helpers.Get<TextBox>(form, "txtNewWords").Text);

                // Empty text adds nothing.
                AddWords(form, "");
                Assert.Equal(new[] { "Auto", "Haus" }, Shown(form));
            }
        }

        [Fact]
        public void RemovingTakesOnlyTheSelectedWord()
        {
            using (var form = new MainForm())
            {
                form.Show();
                AddWords(form, "Auto Haus");
                var list = Helpers.Get<ListBox>(form, "lbCurrentWords");

                // With no selection, the click removes nothing.
                list.SelectedIndex = -1;
                Helpers.Click(form, "btnRemoveWord_Click");
                Assert.Equal(new[] { "Auto", "Haus" }, Shown(form));

                // Index 1 is Haus in the sorted list.
                list.SelectedIndex = 1;
                Helpers.Click(form, "btnRemoveWord_Click");
                Assert.Equal(new[] { "Auto" }, Shown(form));
            }
        }

        [Fact]
        public void DroppedWordFilesFillTheListOrTheBox()
        {
            string first = Helpers.TempFile(".words", "Haus", "Auto");
            string second = Helpers.TempFile(".words", "Auto", "Baum");
            using (var form = new MainForm())
            {
                form.Show();
                AddWords(form, "A B C D");
                // The selection on D does not keep it: the drop replaces the whole list with the
                // distinct words of both files.
                Helpers.Get<ListBox>(form, "lbCurrentWords").SelectedIndex = 3;
                Helpers.Call(form, "wordsDragDrop", Helpers.Get<ListBox>(form, "lbCurrentWords"), Helpers.FileDrop(first, second));
                Assert.Equal(new[] { "Auto", "Baum", "Haus" }, Shown(form));

                var box = Helpers.Get<TextBox>(form, "txtNewWords");
                Helpers.Call(form, "wordsDragDrop", box, Helpers.FileDrop(first, second));
                // When files are dropped on the box, each line of each file is appended with a
                // trailing space, in file order and with duplicates kept.
                Assert.Equal("Haus Auto Auto Baum ", box.Text);
            }
        }
    }
}
