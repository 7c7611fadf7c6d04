using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;

namespace BibliaDigital.Actualizaciones.BusquedaManual
{
    /// <summary>
    /// The search that the Actualizaciones button starts: it lists what is new and installs it
    /// when the user asks.
    /// </summary>
    public partial class frmBuscar : Form
    {
        private const string sinConexion = "No se pudo conectar con el servidor de actualizaciones. Inténtalo más tarde.";

        private readonly Nucleo nucleo = new Nucleo();
        private List<string> archivos = new List<string>();

        public frmBuscar()
        {
            InitializeComponent();
        }

        private void frmBuscar_Load(object sender, EventArgs e)
        {
            try
            {
                archivos = nucleo.buscarActualizaciones();
            }
            catch (WebException)
            {
                lblEstado.Text = sinConexion;
                return;
            }

            if (archivos.Count == 0)
            {
                lblEstado.Text = "No hay actualizaciones: ya tienes la versión más reciente.";
                return;
            }
            lblEstado.Text = "Hay " + archivos.Count + " archivos nuevos:";
            lstArchivos.Items.AddRange(archivos.ToArray());
            btnInstalar.Enabled = true;
        }

        private void btnInstalar_Click(object sender, EventArgs e)
        {
            btnInstalar.Enabled = false;
            try
            {
                lblEstado.Text = "Se instalaron " + nucleo.instalarActualizaciones(archivos) + " archivos. Reinicia el programa para usar la nueva versión.";
            }
            catch (WebException)
            {
                lblEstado.Text = sinConexion;
            }
        }
    }
}
