/*
 * Covers the first-run start, the settings dialog and the opinion form, reading the program's
 * registry values back with Leer to see what each form wrote. ServidorCorreo listens on the host
 * and port that App.config gives SMTP, so the opinion form's mail reaches the test. It has to
 * exist before the click that sends and be disposed after it; disposing waits for its thread.
 * Before it exists, the same click cannot connect and shows "No se pudo enviar".
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Configuration;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace bDigitalv2.Tests
{
    /// <summary>
    /// The mail server that App.config names, for one test: it takes one message and keeps it.
    /// </summary>
    sealed class ServidorCorreo : IDisposable
    {
        /// <summary>
        /// IPAddress.Parse requires the configured Host to be a literal IP address, not a host
        /// name.
        /// </summary>
        private readonly TcpListener escucha;
        private readonly Thread hilo;
        /// <summary>
        /// Written by the server thread; holds the DATA lines, each followed by "\n".
        /// </summary>
        public string Mensaje = "";

        public ServidorCorreo()
        {
            SmtpSection smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            escucha = new TcpListener(IPAddress.Parse(smtp.Network.Host), smtp.Network.Port);
            escucha.Start();
            // IsBackground lets the test process exit even if no client connects and
            // AcceptTcpClient keeps waiting.
            hilo = new Thread(Atender) { IsBackground = true };
            hilo.Start();
        }

        /// <summary>
        /// Accepts one connection and answers a short SMTP dialogue: 220 on connect, 354 after
        /// DATA, 221 to QUIT and 250 to anything else.
        /// </summary>
        private void Atender()
        {
            using (TcpClient cliente = escucha.AcceptTcpClient())
            using (StreamReader lector = new StreamReader(cliente.GetStream()))
            using (StreamWriter escritor = new StreamWriter(cliente.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
            {
                escritor.WriteLine("220 localhost");
                bool enDatos = false;
                string linea;
                while ((linea = lector.ReadLine()) != null)
                {
                    if (enDatos)
                    {
                        // The lone "." ends the data; that line is not stored and falls through,
                        // so it is answered with 250 as SMTP expects.
                        enDatos = linea != ".";
                        if (enDatos)
                        {
                            Mensaje += linea + "\n";
                            continue;
                        }
                    }
                    else if (linea.StartsWith("DATA"))
                    {
                        enDatos = true;
                        escritor.WriteLine("354 Adelante");
                        continue;
                    }
                    escritor.WriteLine(linea.StartsWith("QUIT") ? "221 Adios" : "250 OK");
                }
            }
        }

        public void Dispose()
        {
            // Waits up to five seconds for the client to finish, then stops the listener so the
            // port is released.
            hilo.Join(5000);
            escucha.Stop();
        }
    }

    public class DialogosTests
    {
        private static string Leer(string valor)
        {
            // As frmMain reads its settings.
            return (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2", valor, null);
        }

        [Fact]
        public void PrimerInicio_MuestraLaLicenciaYEscribeLosValoresPredeterminados()
        {
            using (new Ajustes())
            using (frmMain principal = new frmMain())
            {
                // Show raises two modal dialogs in turn, one with an empty caption and then
                // "Licencia", and both are answered with OK.
                Assert.Equal(new[] { "", "Licencia" }, Dialogos.Responder(principal.Show));

                // LicenciaLeida records the accepted license; the other four are the values a
                // first run writes.
                Assert.Equal("Si", Leer("LicenciaLeida"));
                Assert.Equal("Si", Leer("ActualizacionesAutomaticas"));
                Assert.Equal("Automatico", Leer("OpcionActualizaciones"));
                Assert.Equal("No", Leer("BusquedaSensibleAcentos"));
                Assert.Equal("Si", Leer("MostrarAvisosResultados"));
            }
        }

        [Fact]
        public void Configuraciones_MuestraYGuardaLosValoresQueLeeElPrograma()
        {
            // Each value is the opposite of what the test sets next, so every control has to
            // change for the save to show.
            using (new Ajustes("ActualizacionesAutomaticas", "Si", "OpcionActualizaciones", "Automatico", "BusquedaSensibleAcentos", "No", "MostrarAvisosResultados", "Si"))
            {
                using (frmConfiguraciones configuraciones = new frmConfiguraciones())
                {
                    configuraciones.Show();
                    Assert.True(configuraciones.chkActualizaciones.Checked);
                    Assert.True(configuraciones.rbAutomatico.Checked);
                    Assert.False(configuraciones.chkSensibleAcentos.Checked);
                    Assert.True(configuraciones.chkMostrarAvisos.Checked);

                    configuraciones.chkActualizaciones.Checked = false;
                    configuraciones.rbSoloNotificar.Checked = true;
                    configuraciones.chkSensibleAcentos.Checked = true;
                    configuraciones.chkMostrarAvisos.Checked = false;
                    // The values are read only after the using block has disposed the form.
                    configuraciones.btnGuardar.PerformClick();
                }

                Assert.Equal("No", Leer("ActualizacionesAutomaticas"));
                // The radio buttons are stored as the name of the chosen option, "Automatico" or
                // "SoloNotificar".
                Assert.Equal("SoloNotificar", Leer("OpcionActualizaciones"));
                Assert.Equal("Si", Leer("BusquedaSensibleAcentos"));
                Assert.Equal("No", Leer("MostrarAvisosResultados"));
            }
        }

        [Fact]
        public void Opinion_RechazaLaVaciaAvisaSiNoSeEnviaYLlegaAlServidorDeCorreo()
        {
            using (frmOpinion opinion = new frmOpinion())
            {
                opinion.Show();
                // An empty opinion is refused before any attempt to send.
                Assert.Equal(new[] { "Falta tu opinión" }, Dialogos.Responder(opinion.btnEnviar.PerformClick));

                opinion.txtNombre.Text = "Ana";
                opinion.txtOpinion.Text = "Me gustó leer los Salmos.";
                // No server is listening yet, so sending fails; the text is kept and the form
                // stays open for a retry.
                Assert.Equal(new[] { "No se pudo enviar" }, Dialogos.Responder(opinion.btnEnviar.PerformClick));
                Assert.Equal("Me gustó leer los Salmos.", opinion.txtOpinion.Text);
                Assert.True(opinion.Visible);

                using (ServidorCorreo correo = new ServidorCorreo())
                {
                    Assert.Equal(new[] { "Opinión enviada" }, Dialogos.Responder(opinion.btnEnviar.PerformClick));
                    // Mono sends a UTF-8 body in base64, after the blank line that ends the headers.
                    string cuerpo = correo.Mensaje.Substring(correo.Mensaje.IndexOf("\n\n") + 2).Replace("\n", "");
                    Assert.Contains("Me gustó leer los Salmos.", Encoding.UTF8.GetString(Convert.FromBase64String(cuerpo)));
                    // Only the DATA lines are kept, so the address has to appear in the message
                    // headers, not just in the SMTP commands.
                    Assert.Contains("opiniones@correo.example", correo.Mensaje);
                }
                // A sent opinion closes the form.
                Assert.True(opinion.IsDisposed);
            }
        }
    }
}
