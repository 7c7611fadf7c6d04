using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using BibliaDigital.Actualizaciones.BusquedaAutomatica;
using BibliaDigital.Actualizaciones.BusquedaManual;
using BibliaDigital.Actualizaciones.SoloNotificar;
using Xunit;

namespace bDigitalv2.Tests
{
    /// <summary>
    /// The update server that App.config names, for one test: it serves a manifest of version
    /// 9.0 with one file.
    /// </summary>
    sealed class ServidorActualizaciones : IDisposable
    {
        private readonly HttpListener escucha = new HttpListener();
        /// <summary>
        /// Keys are request paths without the leading slash. The manifest is the version on its
        /// first line, then one file name per line; the second entry is that file's new content.
        /// </summary>
        private readonly Dictionary<string, string> archivos = new Dictionary<string, string>
        {
            { "actualizaciones.txt", "9.0\r\n" + ActualizacionesTests.Archivo + "\r\n" },
            { ActualizacionesTests.Archivo, "nueva" }
        };

        public ServidorActualizaciones()
        {
            // HttpListener only accepts a prefix that ends in a slash, so the setting must end in
            // one.
            escucha.Prefixes.Add(ConfigurationManager.AppSettings["ServidorActualizaciones"]);
            escucha.Start();
            // A background thread, so a GetContext that is still blocked never keeps the test
            // process alive.
            new Thread(Atender) { IsBackground = true }.Start();
        }

        private void Atender()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext pedido = escucha.GetContext();
                    string contenido;
                    // An unknown path gets 404 and leaves contenido null, hence the empty body
                    // below.
                    pedido.Response.StatusCode = archivos.TryGetValue(pedido.Request.Url.AbsolutePath.TrimStart('/'), out contenido) ? 200 : 404;
                    byte[] bytes = Encoding.UTF8.GetBytes(contenido ?? "");
                    pedido.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    pedido.Response.Close();
                }
            }
            catch (Exception)
            {
                // The listener was closed at the end of the test.
            }
        }

        public void Dispose()
        {
            // Closing makes the blocked GetContext throw, which is how the loop in Atender ends.
            escucha.Close();
        }
    }

    public class ActualizacionesTests : IDisposable
    {
        public const string Archivo = "prueba-actualizacion.txt";

        private static string EnCarpeta(string nombre)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, nombre);
        }

        /// <summary>
        /// xUnit disposes each test's instance, so every test starts with none of these files.
        /// File.Delete does not throw when a file is absent.
        /// </summary>
        public void Dispose()
        {
            File.Delete(EnCarpeta(Archivo));
            File.Delete(EnCarpeta(Archivo + ".respaldo"));
            File.Delete(EnCarpeta("version.txt"));
        }

        [Fact]
        public void BusquedaManual_InstalaLoNuevoYElSiguienteInicioBorraElRespaldo()
        {
            File.WriteAllText(EnCarpeta(Archivo), "anterior");
            // No server yet: the dialog must report the failed connection and keep installing
            // disabled.
            using (frmBuscar sinServidor = new frmBuscar())
            {
                sinServidor.Show();
                Assert.StartsWith("No se pudo conectar", sinServidor.lblEstado.Text);
                Assert.False(sinServidor.btnInstalar.Enabled);
            }

            using (new ServidorActualizaciones())
            {
                using (frmBuscar dialogo = new frmBuscar())
                {
                    dialogo.Show();
                    Assert.Equal(new[] { Archivo }, dialogo.lstArchivos.Items.Cast<string>());
                    dialogo.btnInstalar.PerformClick();
                    Assert.StartsWith("Se instalaron 1 archivos", dialogo.lblEstado.Text);
                }
                Assert.Equal("nueva", File.ReadAllText(EnCarpeta(Archivo)));
                // Installing keeps the previous content as a .respaldo copy beside the file.
                Assert.Equal("anterior", File.ReadAllText(EnCarpeta(Archivo + ".respaldo")));

                // With the same manifest, a second search offers nothing once 9.0 is installed.
                using (frmBuscar otraVez = new frmBuscar())
                {
                    otraVez.Show();
                    Assert.StartsWith("No hay actualizaciones", otraVez.lblEstado.Text);
                    Assert.Empty(otraVez.lstArchivos.Items);
                }
            }

            // Starting the main window removes the backup and keeps the installed file.
            using (new frmMain())
            {
                Assert.False(File.Exists(EnCarpeta(Archivo + ".respaldo")));
                Assert.True(File.Exists(EnCarpeta(Archivo)));
            }
        }

        [Fact]
        public void ModosDeInicio_SoloNotificarAvisaSinInstalarYAutomaticoInstala()
        {
            // With no server, neither start mode opens any dialog.
            Assert.Empty(Dialogos.Responder(new NotificarSinInstalar().iniciarProceso));
            Assert.Empty(Dialogos.Responder(new BuscarActualizaciones().iniciarProceso));

            using (new ServidorActualizaciones())
            {
                Assert.Equal(new[] { "Nuevas actualizaciones disponibles" }, Dialogos.Responder(new NotificarSinInstalar().iniciarProceso));
                // Notify-only mode reports the update but writes nothing.
                Assert.False(File.Exists(EnCarpeta(Archivo)));

                Assert.Equal(new[] { "Actualizaciones instaladas" }, Dialogos.Responder(new BuscarActualizaciones().iniciarProceso));
                Assert.Equal("nueva", File.ReadAllText(EnCarpeta(Archivo)));

                // A repeat after installing finds nothing new and stays silent.
                Assert.Empty(Dialogos.Responder(new BuscarActualizaciones().iniciarProceso));
            }
        }
    }
}
