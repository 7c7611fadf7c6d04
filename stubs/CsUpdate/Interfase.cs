// Stand-in for the outside updater library CsUpdate, which cannot be had here, with only the
// members src/UI/frmMain.cs calls. Its search reads the program's own manifest format
// (actualizaciones.txt) at the URL it is given, through the program's update code.
using System.Collections.Generic;
using BibliaDigital.Actualizaciones;

namespace CsUpdate.Kernel
{
    public class Interfase
    {
        public delegate void HayActualizacionesEventHandler(int actualizaciones);

        public event HayActualizacionesEventHandler onHayActualizaciones;

        private readonly Nucleo nucleo;

        public Interfase(string url, string ruta)
        {
            nucleo = new Nucleo(url, ruta);
        }

        /// <summary>
        /// Searches without installing and raises onHayActualizaciones with the number of new
        /// files; says nothing when there are none or the server cannot be reached.
        /// </summary>
        public void iniciarProcesoSoloBusqueda()
        {
            List<string> archivos = nucleo.buscarSinAvisarErrores();
            if (archivos.Count > 0 && onHayActualizaciones != null)
            {
                onHayActualizaciones(archivos.Count);
            }
        }
    }
}
