using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace bDigitalv2
{
    /// <summary>
    /// Shows and saves the settings that frmMain and the searches read, as the same strings they
    /// compare: "Si"/"No", and "Automatico"/"SoloNotificar".
    /// </summary>
    public partial class frmConfiguraciones : Form
    {
        private const string llave = @"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2";

        public frmConfiguraciones()
        {
            InitializeComponent();

            // Where a value is missing, the defaults that frmMain writes on the first run are shown.
            chkActualizaciones.Checked = Leer("ActualizacionesAutomaticas", "Si") == "Si";
            rbSoloNotificar.Checked = Leer("OpcionActualizaciones", "Automatico") == "SoloNotificar";
            rbAutomatico.Checked = !rbSoloNotificar.Checked;
            chkSensibleAcentos.Checked = Leer("BusquedaSensibleAcentos", "No") == "Si";
            chkMostrarAvisos.Checked = Leer("MostrarAvisosResultados", "Si") == "Si";
        }

        private static string Leer(string valor, string predeterminado)
        {
            return (string)Registry.GetValue(llave, valor, predeterminado) ?? predeterminado;
        }

        private static string SiNo(bool activo)
        {
            return activo ? "Si" : "No";
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Registry.SetValue(llave, "ActualizacionesAutomaticas", SiNo(chkActualizaciones.Checked), RegistryValueKind.String);
            Registry.SetValue(llave, "OpcionActualizaciones", rbSoloNotificar.Checked ? "SoloNotificar" : "Automatico", RegistryValueKind.String);
            Registry.SetValue(llave, "BusquedaSensibleAcentos", SiNo(chkSensibleAcentos.Checked), RegistryValueKind.String);
            Registry.SetValue(llave, "MostrarAvisosResultados", SiNo(chkMostrarAvisos.Checked), RegistryValueKind.String);
            Close();
        }
    }
}
