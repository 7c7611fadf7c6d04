using System.Windows.Forms;

namespace bDigitalv2
{
    public partial class frmAcercaDe : Form
    {
        public frmAcercaDe()
        {
            InitializeComponent();
            lblVersion.Text = "Versión " + Application.ProductVersion;
        }
    }
}
