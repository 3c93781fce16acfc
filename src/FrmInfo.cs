using System.Reflection;
using System.Windows.Forms;

namespace PDFWordInspector
{
    public partial class FrmInfo : Form
    {
        public FrmInfo()
        {
            InitializeComponent();
            // Name and version are read from the assembly.
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            this.lblInfo.Text = name.Name + "\r\nVersion " + name.Version.ToString();
        }
    }
}
