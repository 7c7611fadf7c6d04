/*
 * Main window for browsing the Biblia text. On load it shows the license dialog once, writes
 * default settings under the per-user registry key, builds the book and chapter tree, and may
 * start an update check on a separate thread. Clicking a chapter node renders that chapter as HTML
 * in the browser pane, highlighting _palabraOriginal while the tree holds search results
 * (tvContieneResultados). When a document finishes loading, the print and export buttons and the
 * donation panel are switched to match whether any text is shown. The search dialogs receive this
 * form itself as a constructor argument.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Renovatio.Biblia;
using Microsoft.Win32;
using BibliaDigital.Actualizaciones;
using System.Threading;
using BibliaDigital.Actualizaciones.SoloNotificar;
using BusquedaAutomatica = BibliaDigital.Actualizaciones.BusquedaAutomatica;
using BusquedaManual = BibliaDigital.Actualizaciones.BusquedaManual;

namespace bDigitalv2
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Wraps a heading line in a full-width, single-cell table with a pale background, and
        /// opens the font tag that cerrarLineaResaltada closes. tvArbol_NodeMouseClick uses the
        /// pair to put the book and chapter title above the chapter text.
        /// </summary>
        private const string abrirLineaResaltada = "<TABLE BORDER=0 cellspacing=\"0\" width=\"100%\" bgcolor=#EBF1FD><TH>\r\n                                    <P ALIGN=\"CENTER\"><font size=\"2\" face=\"Trebuchet MS\">";
        private const string cerrarLineaResaltada = "</font></p></TABLE>";
        /// <summary>
        /// Inline yellow-background span used to highlight each occurrence of the searched word in
        /// a rendered chapter.
        /// </summary>
        private const string abrirResaltar = "<FONT style=\"BACKGROUND-COLOR: yellow\">";
        private const string cerrarResaltar = "</FONT>";

        /// <summary>
        /// Word inserted inside abrirResaltar/cerrarResaltar when a chapter is shown while
        /// tvContieneResultados is true. string.Replace throws on a null or empty search value, so
        /// this must hold a non-empty word before that flag is set.
        /// </summary>
        public string _palabraOriginal;

        public frmMain()
        {
            InitializeComponent();

            // Runs before the form is shown and before frmMain_Load, once for each frmMain
            // instance created.
            new Nucleo().limpiarArchivosRespaldo();
        }

        public void MostrarTexto(string texto)
        {
            wbReporte.DocumentText = texto;
        }

        /// <summary>
        /// Rebuilds the tree from scratch under two root nodes keyed "Lh" and "Lc", each using
        /// image 3. Every book node is keyed and labelled by its name. Under each book, chapter
        /// nodes are keyed and labelled "1" to NumeroCapitulos. For example, a book with 3 chapters
        /// gets children "1", "2", "3", shown with image 1 and image 2 when selected.
        /// </summary>
        public void CrearArbolCompleto()
        {
            Biblia biblia = new Biblia();
            tvArbol.Nodes.Clear();
            tvArbol.Nodes.Add("Lh", "Escrituras Hebreo arameas", 3, 3);
            tvArbol.Nodes.Add("Lc", "Escrituras Cristianas", 3, 3);

            int ultimoCapitulo;

            foreach (string libro in biblia.EnviarListaLibros(Biblia.Libros.Hebreo))
            {
                tvArbol.Nodes["Lh"].Nodes.Add(libro, libro);
                ultimoCapitulo = biblia.NumeroCapitulos(libro);

                // The chapter label must stay a plain integer string, because
                // tvArbol_NodeMouseClick parses it with Convert.ToInt32.
                for (int i = 1; i <= ultimoCapitulo; i++)
                {
                    tvArbol.Nodes["Lh"].Nodes[libro].Nodes.Add(i.ToString(), i.ToString(), 1, 2);
                }
            }

            foreach (string libro in biblia.EnviarListaLibros(Biblia.Libros.Cristiano))
            {
                tvArbol.Nodes["Lc"].Nodes.Add(libro, libro);
                ultimoCapitulo = biblia.NumeroCapitulos(libro);

                for (int i = 1; i <= ultimoCapitulo; i++)
                {
                    tvArbol.Nodes["Lc"].Nodes[libro].Nodes.Add(i.ToString(), i.ToString(), 1, 2);
                }
            }

            tvArbol.Nodes["Lc"].Expand();
            tvArbol.Nodes["Lh"].Expand();
        }

        /// <summary>
        /// Writes the four default string settings; SetValue creates the key if it is absent. Load
        /// calls this only when ActualizacionesAutomaticas is missing, and it then overwrites the
        /// other three values even if they exist.
        /// </summary>
        private void crearLlavesRegistro()
        {
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2", "ActualizacionesAutomaticas", "Si", RegistryValueKind.String);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2", "OpcionActualizaciones", "Automatico", RegistryValueKind.String);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2", "BusquedaSensibleAcentos", "No", RegistryValueKind.String);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2", "MostrarAvisosResultados", "Si", RegistryValueKind.String);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            string licenciaLeida;
            licenciaLeida = (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2", "LicenciaLeida", null);

            string actualizacionesAut;
            actualizacionesAut = (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2", "ActualizacionesAutomaticas", null);

            string opcionActualizaciones;
            // Unlike the two reads above, this one falls back to "Automatico" when the key exists
            // but the value is missing.
            opcionActualizaciones = (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2", "OpcionActualizaciones", "Automatico");

            // With a null default, GetValue returns null when the key or the value is missing (Mono
            // returns the default even for a missing key), so this branch runs on the first launch
            // for the user, before the flag is written.
            if (licenciaLeida == null)
            {
                MessageBox.Show("Bla");
                frmLicencia frmLic = new frmLicencia();
                frmLic.ShowDialog();

                Registry.SetValue(@"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2", "LicenciaLeida", "Si", RegistryValueKind.String);
            }

            // A null here means the settings are missing, so all default settings are written. The
            // local copies are set to the same values so this first run follows the defaults.
            if (actualizacionesAut == null)
            {
                crearLlavesRegistro();

                actualizacionesAut = "Si";
                opcionActualizaciones = "Automatico";
            }

            // The tree is built on every load, after the registry checks and before any update
            // thread starts.
            CrearArbolCompleto();

            // The two option values are distinct, so at most one of these blocks starts a thread.
            // A new Thread is foreground by default, so the process stays alive until
            // iniciarProceso returns.
            if (opcionActualizaciones == "Automatico" && actualizacionesAut == "Si")
            {
                BusquedaAutomatica.BuscarActualizaciones iniciar = new BusquedaAutomatica.BuscarActualizaciones();
                Thread nuevoHilo = new Thread(iniciar.iniciarProceso);
                nuevoHilo.Start();
            }

            if (opcionActualizaciones == "SoloNotificar" && actualizacionesAut == "Si")
            {
                NotificarSinInstalar nsi = new NotificarSinInstalar();
                Thread nuevoHilo = new Thread(nsi.iniciarProceso);
                nuevoHilo.Start();
            }
        }

        /// <summary>
        /// Clears the browser, which raises DocumentCompleted with empty text and so disables print
        /// and export. It also drops the results flag so highlighting stops, then rebuilds the
        /// normal tree.
        /// </summary>
        private void btnRestaurarTv_Click(object sender, EventArgs e)
        {
            DialogResult resultado = MessageBox.Show("Esta acción eliminará la lista de resultados y mostrará la vista de arbol normal.\n¿Confirma que desea continuar?", "Aviso", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (resultado == System.Windows.Forms.DialogResult.OK)
            {
                this.wbReporte.DocumentText = "";
                tvContieneResultados = false;
                btnRestaurarTv.Enabled = false;
                CrearArbolCompleto();
            }
        }

        /// <summary>
        /// Only chapter nodes pass the parent check: root nodes have no parent, and a book node's
        /// parent is a testament root, whose text is not a book name. For example, clicking node
        /// "3" under a book renders that book's chapter 3 with a highlighted heading.
        /// </summary>
        private void tvArbol_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Biblia biblia = new Biblia();
            if (e.Node.Parent != null)
            {
                if (biblia.EnviarListaLibros(Biblia.Libros.Todos).Contains(e.Node.Parent.Text))
                {
                    string textoBusqueda;

                    textoBusqueda = abrirLineaResaltada + e.Node.Parent.Text + ", capitulo " + e.Node.Text + cerrarLineaResaltada;
                    textoBusqueda += biblia.BuscarCapitulo(e.Node.Parent.Text, Convert.ToInt32(e.Node.Text), true);

                    if (tvContieneResultados)
                    {
                        // Replace is ordinal and case-sensitive, and it runs on the whole HTML,
                        // heading included. Only exact-case matches of _palabraOriginal are
                        // wrapped.
                        textoBusqueda = textoBusqueda.Replace(_palabraOriginal, abrirResaltar + _palabraOriginal + cerrarResaltar);
                    }

                    this.wbReporte.DocumentText = textoBusqueda;
                }
            }
        }

        private void wbReporte_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (this.wbReporte.DocumentText == "")
            {
                this.tsbImpresion.Enabled = false;
                this.tsbExp.Enabled = false;
            }
            else
            {
                this.tsbImpresion.Enabled = true;
                this.tsbExp.Enabled = true;
            }
        }

        /// <summary>
        /// OverwritePrompt is off in the designer, so the existence check and confirmation happen
        /// here. If the user cancels the replacement, nothing is written, yet the dialog still
        /// closes because e.Cancel is left unset.
        /// </summary>
        private void Sfd_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FileInfo f = new FileInfo(Sfd.FileName);

            if (f.Exists)
            {
                System.Windows.Forms.DialogResult resultado = System.Windows.Forms.MessageBox.Show("El archivo ya existe. ¿Deseas reemplazarlo?", "El archivo ya existe", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
                if (resultado == System.Windows.Forms.DialogResult.OK)
                {
                    // FileMode.Create truncates the existing file. Encoding.UTF8 writes a
                    // byte-order mark before the HTML.
                    using (FileStream fs = new FileStream(Sfd.FileName, FileMode.Create))
                    using (StreamWriter w = new StreamWriter(fs, Encoding.UTF8))
                    {
                        w.Write(this.wbReporte.DocumentText);
                    }
                    System.Windows.Forms.MessageBox.Show("El documento fue exportado", "Listo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                using (FileStream fs = new FileStream(Sfd.FileName, FileMode.Create))
                using (StreamWriter w = new StreamWriter(fs, Encoding.UTF8))
                {
                    w.Write(this.wbReporte.DocumentText);
                }
                System.Windows.Forms.MessageBox.Show("El documento fue exportado", "Listo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void tsbBuscar_ButtonClick(object sender, EventArgs e)
        {
            frmBusquedaLoc formBusqueda = new frmBusquedaLoc(this);
            formBusqueda.ShowDialog();
        }

        private void tsmBusqueraPalabras_Click(object sender, EventArgs e)
        {
            frmBuscarPalabras Fbup = new frmBuscarPalabras(this);
            Fbup.ShowDialog();
        }

        private void tsbImpresion_Click(object sender, EventArgs e)
        {
            // Prints the current document with the control's current page settings and no print
            // dialog.
            this.wbReporte.Print();
        }

        /// <summary>
        /// The dialog's result is ignored; the file is written only inside Sfd_FileOk, which runs
        /// when the user confirms a name.
        /// </summary>
        private void tsbExp_Click(object sender, EventArgs e)
        {
            this.Sfd.ShowDialog();
        }

        private void tsbConfig_Click(object sender, EventArgs e)
        {
            frmConfiguraciones fc = new frmConfiguraciones();
            fc.ShowDialog();
        }

        private void tsbActualizar_Click(object sender, EventArgs e)
        {
            BusquedaManual.frmBuscar frmUpdate = new BusquedaManual.frmBuscar();
            frmUpdate.ShowDialog();
        }

        /// <summary>
        /// This is the handler wired to DocumentCompleted in the designer. Any non-empty document
        /// enables print and export and hides the donation panel; an empty one reverses all three.
        /// </summary>
        private void wbReporte_DocumentCompleted_1(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (wbReporte.DocumentText.Length > 0)
            {
                tsbImpresion.Enabled = true;
                tsbExp.Enabled = true;
                pnlDonacion.Visible = false;
            }
            else
            {
                tsbExp.Enabled = false;
                tsbImpresion.Enabled = false;
                pnlDonacion.Visible = true;
            }
        }

        private void tsmAcerca_Click(object sender, EventArgs e)
        {
            frmAcercaDe frmA = new frmAcercaDe();
            frmA.ShowDialog();
        }

        private void licenciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLicencia frmLic = new frmLicencia();
            frmLic.ShowDialog();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            frmOpinion fop = new frmOpinion();
            fop.ShowDialog();
        }

        private void tsbSalir_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The Yes/No choice returned here is not read, so both answers simply close the message
        /// box.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Gracias por tu interés en realizar una donación económica. Las donaciones se realizan mediante el\nsistema de pagos más seguro disponible en internet llamado PayPal. Para realizar una donación solo\nnecesitas una tarjeta de crédito y una conexión activa a internet mientras haces la donación. Puedes\ndonar cualquier cantidad de dinero.\n\n\n¿Quieres continuar?", "Realizar una donación económica", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
        }
    }
}
