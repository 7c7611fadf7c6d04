using System;
using System.Configuration;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

namespace bDigitalv2
{
    /// <summary>
    /// Sends the user's opinion by mail, through the SMTP server that mailSettings in App.config
    /// names, to the address of the CorreoOpiniones setting.
    /// </summary>
    public partial class frmOpinion : Form
    {
        public frmOpinion()
        {
            InitializeComponent();
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            if (txtOpinion.Text.Trim().Length == 0)
            {
                MessageBox.Show("Escribe tu opinión antes de enviarla.", "Falta tu opinión", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                using (MailMessage mensaje = new MailMessage())
                using (SmtpClient cliente = new SmtpClient())
                {
                    mensaje.To.Add(ConfigurationManager.AppSettings["CorreoOpiniones"]);
                    mensaje.Subject = "Opinión sobre Biblia Digital v2";
                    mensaje.BodyEncoding = Encoding.UTF8;
                    mensaje.Body = "Nombre: " + txtNombre.Text + "\r\nCorreo: " + txtCorreo.Text + "\r\n\r\n" + txtOpinion.Text;
                    cliente.Send(mensaje);
                }
            }
            catch (SmtpException)
            {
                // The text stays in the form, so the user can try again later.
                MessageBox.Show("No se pudo enviar tu opinión. Revisa tu conexión a internet e inténtalo de nuevo.", "No se pudo enviar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("Gracias, tu opinión fue enviada.", "Opinión enviada", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }
    }
}
