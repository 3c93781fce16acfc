/*
 * Starts the Windows Forms program: it turns on visual styles and runs the PDFWordInspector form
 * until that form closes.
 */
using System;
using System.Windows.Forms;
namespace PDFWordInspector
{
    static class Program
    {
        //Programs Entry Point
        [STAThread]
        static void Main()
        {
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PDFWordInspector());
        }
    }
}
