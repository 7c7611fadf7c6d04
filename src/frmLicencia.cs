using System.Windows.Forms;

namespace bDigitalv2
{
    public partial class frmLicencia : Form
    {
        public frmLicencia()
        {
            InitializeComponent();
        }
    }
}
