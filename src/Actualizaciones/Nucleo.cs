using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;

namespace BibliaDigital.Actualizaciones
{
    /// <summary>
    /// The work shared by every update mode. The server holds actualizaciones.txt: its first line
    /// is the newest version, each of the others the name of a file of that version. Files are
    /// installed into the program's folder; a file they replace is kept as NAME.respaldo until the
    /// next start, and the installed version is written to version.txt there.
    /// </summary>
    public class Nucleo
    {
        private readonly string servidor;
        private readonly string carpeta;
        private string versionServidor;

        public Nucleo()
            : this(ConfigurationManager.AppSettings["ServidorActualizaciones"], AppDomain.CurrentDomain.BaseDirectory)
        {
        }

        public Nucleo(string servidor, string carpeta)
        {
            this.servidor = servidor;
            this.carpeta = carpeta;
        }

        /// <summary>
        /// Deletes the copies that the last install kept of the files it replaced.
        /// </summary>
        public void limpiarArchivosRespaldo()
        {
            foreach (string respaldo in Directory.GetFiles(carpeta, "*.respaldo"))
            {
                File.Delete(respaldo);
            }
        }

        /// <summary>
        /// The files of the server's version when it is newer than the installed one, else none.
        /// A server that cannot be reached throws a WebException.
        /// </summary>
        public List<string> buscarActualizaciones()
        {
            string[] lineas;
            using (WebClient cliente = new WebClient())
            {
                lineas = cliente.DownloadString(servidor + "actualizaciones.txt").Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }

            versionServidor = lineas[0].Trim();
            List<string> archivos = new List<string>();
            if (new Version(versionServidor) > versionInstalada())
            {
                for (int i = 1; i < lineas.Length; i++)
                {
                    archivos.Add(lineas[i].Trim());
                }
            }
            return archivos;
        }

        /// <summary>
        /// The same search for the start-up modes, which stay silent: a server that cannot be
        /// reached has nothing new.
        /// </summary>
        public List<string> buscarSinAvisarErrores()
        {
            try
            {
                return buscarActualizaciones();
            }
            catch (WebException)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Downloads the files that buscarActualizaciones found and records their version.
        /// </summary>
        public int instalarActualizaciones(List<string> archivos)
        {
            using (WebClient cliente = new WebClient())
            {
                foreach (string archivo in archivos)
                {
                    string destino = Path.Combine(carpeta, archivo);
                    if (File.Exists(destino))
                    {
                        File.Delete(destino + ".respaldo");
                        File.Move(destino, destino + ".respaldo");
                    }
                    cliente.DownloadFile(servidor + archivo, destino);
                }
            }
            File.WriteAllText(Path.Combine(carpeta, "version.txt"), versionServidor);
            return archivos.Count;
        }

        private Version versionInstalada()
        {
            string archivo = Path.Combine(carpeta, "version.txt");
            if (File.Exists(archivo))
            {
                return new Version(File.ReadAllText(archivo).Trim());
            }
            return Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
