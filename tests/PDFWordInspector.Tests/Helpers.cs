using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PDFWordInspector.Tests
{
    static class Helpers
    {
        // Builds a PDF with one page for each text; each word is placed on its own, apart by
        // position only, without a space character between them.
        public static string BuildPdf(params string[] pages)
        {
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            foreach (string text in pages)
            {
                var page = builder.AddPage(595, 842);
                double x = 50;
                foreach (string word in text.Split(' '))
                {
                    page.AddText(word, 12, new UglyToad.PdfPig.Core.PdfPoint(x, 700), font);
                    x += 12 * word.Length;
                }
            }
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            File.WriteAllBytes(path, builder.Build());
            return path;
        }

        public static string TempFile(string extension, params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
            File.WriteAllLines(path, lines);
            return path;
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static object Call(object form, string name, params object[] args)
        {
            return form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        // The parser's events reach a shown form through Invoke, so the UI thread pumps while it waits.
        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition() && DateTime.Now < end)
                Application.DoEvents();
            Assert.True(condition());
        }

        // Answers the next file dialog as a user would: types the names into its file name box
        // and presses its accept button.
        public static void AnswerFileDialog(string fileNames)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileNames;
                dialog.AcceptButton.PerformClick();
            };
            timer.Start();
        }

        public static DragEventArgs FileDrop(params string[] files)
        {
            return new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
        }
    }
}
