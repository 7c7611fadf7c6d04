using System.Collections.Generic;
using System.Windows.Forms;

namespace BibliaDigital.Actualizaciones.SoloNotificar
{
    /// <summary>
    /// The "SoloNotificar" mode, started on its own thread when the program starts: it tells the
    /// user how many updates there are and installs nothing; the Actualizaciones button installs.
    /// </summary>
    public class NotificarSinInstalar
    {
        public void iniciarProceso()
        {
            List<string> archivos = new Nucleo().buscarSinAvisarErrores();
            if (archivos.Count > 0)
            {
                MessageBox.Show("Hay " + archivos.Count + " nuevas actualizaciones disponibles.\nPuedes instalarlas con el botón Actualizaciones.", "Nuevas actualizaciones disponibles", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
