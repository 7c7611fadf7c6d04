using System.Collections.Generic;
using System.Windows.Forms;

namespace BibliaDigital.Actualizaciones.BusquedaAutomatica
{
    /// <summary>
    /// The "Automatico" mode, started on its own thread when the program starts: it installs what
    /// is new and then tells the user, and says nothing when there is nothing new or no server.
    /// </summary>
    public class BuscarActualizaciones
    {
        public void iniciarProceso()
        {
            Nucleo nucleo = new Nucleo();
            List<string> archivos = nucleo.buscarSinAvisarErrores();
            if (archivos.Count > 0)
            {
                int instalados = nucleo.instalarActualizaciones(archivos);
                MessageBox.Show("Se instalaron " + instalados + " archivos de la nueva versión.\nReinicia el programa para empezar a usarla.", "Actualizaciones instaladas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
