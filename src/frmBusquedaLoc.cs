using System;
using System.Windows.Forms;
using Renovatio.Biblia;

namespace bDigitalv2
{
    /// <summary>
    /// Search by location: the chosen chapter is shown in the main window, as a click on its node
    /// in the tree would show it.
    /// </summary>
    public partial class frmBusquedaLoc : Form
    {
        private readonly frmMain principal;
        private readonly Biblia biblia = new Biblia();

        public frmBusquedaLoc(frmMain principal)
        {
            InitializeComponent();
            this.principal = principal;
            cmbLibro.Items.AddRange(biblia.EnviarListaLibros(Biblia.Libros.Todos).ToArray());
        }

        private void cmbLibro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A chapter can only go up to the last chapter of the chosen book.
            nudCapitulo.Maximum = biblia.NumeroCapitulos((string)cmbLibro.SelectedItem);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            if (cmbLibro.SelectedIndex < 0)
            {
                MessageBox.Show("Elige el libro que deseas leer.", "Falta el libro", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            principal.MostrarTexto(biblia.BuscarCapitulo((string)cmbLibro.SelectedItem, (int)nudCapitulo.Value, true));
            Close();
        }
    }
}
