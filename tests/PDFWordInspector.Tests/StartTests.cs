/*
 * Checks the main form's state right after start, and that the Info button shows FrmInfo modally
 * and closes it through its OK button.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using MainForm = PDFWordInspector.PDFWordInspector;

namespace PDFWordInspector.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsIconImagesStatusModeAndDefaultWords()
        {
            // The form reads default.words from beside the assembly at start, so the file must
            // exist before the form is built.
            string defaultWords = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "default.words");
            File.WriteAllLines(defaultWords, new[] { "Haus", "Auto" });
            try
            {
                using (var form = new MainForm())
                {
                    form.Show();
                    Assert.Equal("PDFWordInspector", form.Text);
                    Assert.NotNull(form.Icon);
                    foreach (string button in new[] { "btnLoad", "btnLoadWords", "btnInfo", "btnSaveWords", "btnProcess", "btnPrintResult" })
                        Assert.NotNull(Helpers.Get<Button>(form, button).Image);
                    Assert.Equal("Anwendung gestartet!", Helpers.Get<ToolStripStatusLabel>(form, "tsslStatus").Text);
                    Assert.Equal(0, Helpers.Get<ComboBox>(form, "cbxSearchMode").SelectedIndex);
                    // The file lists Haus before Auto, but the list shows them sorted.
                    Assert.Equal(new[] { "Auto", "Haus" }, Helpers.Get<ListBox>(form, "lbCurrentWords").Items.Cast<string>());
                }
            }
            finally
            {
                // The file is removed even on failure so that later tests start without default
                // words.
                File.Delete(defaultWords);
            }
        }

        [Fact]
        public void InfoOpensTheDialogModallyAndItsButtonClosesIt()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Form info = null;
                // btnInfo_Click blocks while the dialog is modal, but the timer's ticks still run
                // in the dialog's message loop, find the dialog and press OK.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    info = Application.OpenForms.OfType<FrmInfo>().FirstOrDefault(f => f.Modal);
                    if (info == null)
                        return;
                    timer.Stop();
                    info.AcceptButton.PerformClick();
                };
                timer.Start();

                Helpers.Click(form, "btnInfo_Click");

                Assert.NotNull(info);
                // OK comes from btnOk's DialogResult, which closes the modal dialog, so the dialog
                // is hidden afterward.
                Assert.Equal(DialogResult.OK, info.DialogResult);
                Assert.False(info.Visible);
            }
        }
    }
}
