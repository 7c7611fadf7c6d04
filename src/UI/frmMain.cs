/*
 * Runs the main window of a Bible reader. On load it makes sure the per-user registry settings
 * exist, showing the license dialog on first run. It then fills the tree with two testament
 * groups, their books and numbered chapters. Depending on two cached registry values, it either
 * launches an external updater or asks the Interfase object only to look for updates. Clicking a
 * chapter node renders that chapter as HTML in the browser control, and the browser's
 * DocumentCompleted handler then switches the print and export buttons and the donation panel.
 * Export writes the current DocumentText to the file picked in the save dialog.
 */
#region Using directives

using CsUpdate.Kernel;

using Renovatio.Biblia;

using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

#endregion

namespace bDigitalv2.UI
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// HTML for the centered, shaded header row placed above a chapter; the header text goes
        /// between this and cerrarLineaResaltada.
        /// </summary>
        private const string abrirLineaResaltada = "<TABLE BORDER=0 cellspacing=\"0\" width=\"100%\" bgcolor=#EBF1FD><TH>\r\n                                    <P ALIGN=\"CENTER\"><font size=\"2\" face=\"Trebuchet MS\">";
        private const string cerrarLineaResaltada = "</font></p></TABLE>";
        /// <summary>
        /// Pair used to wrap each occurrence of the search word in a yellow-background span when a
        /// chapter is shown while the tree holds search results.
        /// </summary>
        private const string abrirResaltar = "<FONT style=\"BACKGROUND-COLOR: yellow\">";
        private const string cerrarResaltar = "</FONT>";

        /// <summary>
        /// Word to highlight; it is read only while tvContieneResultados is true. Both fields are
        /// public, so code outside this class can set them, and this class only ever clears the
        /// flag.
        /// </summary>
        public string _palabraOriginal;
        public bool tvContieneResultados;

        /// <summary>
        /// Cached registry settings from the constructor; frmMain_Load overwrites them on first
        /// run.
        /// </summary>
        string actualizacionesAutomaticas = "", tipoActualizacion = "";

        readonly Interfase myInterface = new Interfase("http://actualizaciones.example/Actualizaciones/BibliaDigitalv2/", Application.StartupPath);

        /// <summary>
        /// Initializes a new instance of the <see cref="frmMain"/> class.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            // The handler is attached here, before any check starts; the notify-only search is
            // only started from frmMain_Load.
            myInterface.onHayActualizaciones += new Interfase.HayActualizacionesEventHandler(myInterface_onHayActualizaciones);

            // Registry.GetValue returns null when the key itself is missing and the
            // "Si"/"Automatico" defaults only when the key exists but the value is absent, so
            // frmMain_Load treats null as the first-run signal.
            actualizacionesAutomaticas = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2", "ActualizacionesAutomaticas", "Si");
            tipoActualizacion = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2", "OpcionActualizaciones", "Automatico");

        }

        void myInterface_onHayActualizaciones(int actualizaciones)
        {

            // Only notify-only mode prompts the user; automatic mode has already launched the
            // separate updater at load. Example: "Si" plus "SoloNotificar" with 3 updates shows
            // "Hay 3 nuevas actualizaciones…", and Yes starts CsUpdate.exe from the startup folder
            // and exits.
            if (actualizacionesAutomaticas == "Si" && tipoActualizacion == "SoloNotificar")
            {
                DialogResult r = MessageBox.Show("Hay " + actualizaciones + " nuevas actualizaciones disponibles" + "\n¿Le gustaria actualizar el programa ahora?", "Nuevas actualizaciones disponibles", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (r == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(Application.StartupPath + "\\CsUpdate.exe");
                    Application.Exit();
                }
            }
        }

        public void MostrarTexto(string texto)
        {
            // Setting DocumentText loads the HTML asynchronously and later raises
            // wbReporte_DocumentCompleted_1, which updates the toolbar.
            wbReporte.DocumentText = texto;
        }

        /// <summary>
        /// Rebuilds the tree from scratch. Groups are keyed "Lh"/"Lc" with image 3, books are keyed
        /// by name and use the tree's default image 0, and chapters are keyed by their number
        /// string with image 1, or 2 when selected. tvArbol_NodeMouseClick relies on these chapter
        /// texts being numbers.
        /// </summary>
        public void CrearArbolCompleto()
        {
            Biblia objeto_biblia = new Biblia();

            tvArbol.Nodes.Clear();
            tvArbol.Nodes.Add("Lh", "Escrituras Hebreo arameas", 3, 3);
            tvArbol.Nodes.Add("Lc", "Escrituras Cristianas", 3, 3);

            foreach (string Libro in objeto_biblia.EnviarListaLibros(Biblia.Libros.Hebreo))
            {

                tvArbol.Nodes["Lh"].Nodes.Add(Libro, Libro);
                int contador_capitulos = objeto_biblia.NumeroCapitulos(Libro);
                // Chapters run from 1 to NumeroCapitulos inclusive, so a book reporting 0 gets no
                // child nodes.
                for (int i = 1; i <= contador_capitulos; i++)
                {
                    tvArbol.Nodes["Lh"].Nodes[Libro].Nodes.Add(i.ToString(), i.ToString(), 1, 2);
                }
            }

            foreach (string Libro in objeto_biblia.EnviarListaLibros(Biblia.Libros.Cristiano))
            {

                tvArbol.Nodes["Lc"].Nodes.Add(Libro, Libro);
                int contador_capitulos = objeto_biblia.NumeroCapitulos(Libro);
                for (int i = 1; i <= contador_capitulos; i++)
                {
                    tvArbol.Nodes["Lc"].Nodes[Libro].Nodes.Add(i.ToString(), i.ToString(), 1, 2);
                }
            }

            tvArbol.Nodes["Lc"].Expand();
            tvArbol.Nodes["Lh"].Expand();
        }

        /// <summary>
        /// Writes all four defaults unconditionally, overwriting any existing values.
        /// </summary>
        static void crearLlavesRegistro()
        {
            //Crea el valor por defecto para que se active el proceso de actualizar automaticamente.
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2", "ActualizacionesAutomaticas", "Si", Microsoft.Win32.RegistryValueKind.String);

            //Crea el valor por defecto para que el programa se actualize automaticamente.
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2", "OpcionActualizaciones", "Automatico", Microsoft.Win32.RegistryValueKind.String);

            //Crea el valor por defecto para que el programa no sea sensible a los acentos.
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2", "BusquedaSensibleAcentos", "No", Microsoft.Win32.RegistryValueKind.String);

            //Crea el valor por defecto para que se muestren todas las advertencias sobre las búsquedas.
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2", "MostrarAvisosResultados", "Si", Microsoft.Win32.RegistryValueKind.String);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {

            // A null value means the key was absent. The defaults are written and mirrored into
            // the fields, because the constructor's values are stale, and the license is shown
            // modally before the tree is built.
            if (actualizacionesAutomaticas == null)
            {
                crearLlavesRegistro();
                actualizacionesAutomaticas = "Si";
                tipoActualizacion = "Automatico";

                //Muestra el formulario de la licencia.
                frmLicencia frm = new frmLicencia();
                frm.ShowDialog();
            }

            CrearArbolCompleto();


            // The two modes are exclusive. Any other tipoActualizacion, or a flag other than "Si",
            // starts no update process at all.
            if (tipoActualizacion == "Automatico" && actualizacionesAutomaticas == "Si")
            {
                System.Diagnostics.Process.Start(Application.StartupPath + "\\CsAutomaticUpdate.exe");
            }

            if (tipoActualizacion == "SoloNotificar" && actualizacionesAutomaticas == "Si")
            {
                myInterface.iniciarProcesoSoloBusqueda();
            }
        }

        private void btnRestaurarTv_Click(object sender, EventArgs e)
        {
            DialogResult r = MessageBox.Show("Esta acción eliminará la lista de resultados y mostrará la vista de arbol normal.\n¿Confirma que desea continuar?", "Aviso", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (r == DialogResult.OK)
            {
                // Clearing the document raises DocumentCompleted with empty text, which disables
                // print and export and shows the donation panel again.
                wbReporte.DocumentText = "";
                tvContieneResultados = false;
                btnRestaurarTv.Enabled = false;
                CrearArbolCompleto();
            }
        }

        private void tvArbol_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Biblia obj_biblia = new Biblia();

            // Root groups have no parent and are skipped. A node is treated as a chapter only when
            // its parent's text appears in the full book list, so its own text is parsed as the
            // chapter number.
            if (e.Node.Parent != null)
            {
                if (obj_biblia.EnviarListaLibros(Biblia.Libros.Todos).Contains(e.Node.Parent.Text))
                {
                    string texto = abrirLineaResaltada + e.Node.Parent.Text + ", capitulo " + e.Node.Text + cerrarLineaResaltada;
                    texto += obj_biblia.BuscarCapitulo(e.Node.Parent.Text, Convert.ToInt32(e.Node.Text), true);

                    if (tvContieneResultados == true)
                    {
                        // Every exact, case-sensitive occurrence in the assembled HTML, header
                        // included, is wrapped in the highlight span.
                        texto = texto.Replace(_palabraOriginal, abrirResaltar + _palabraOriginal + cerrarResaltar);
                    }

                    wbReporte.DocumentText = texto;
                }
            }
        }

        private void Sfd_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The dialog has OverwritePrompt off, so this handler asks about replacement itself.
            // Choosing Cancel leaves the file untouched with no message, and the dialog still
            // closes because e.Cancel is never set.
            System.IO.FileInfo objFi = new System.IO.FileInfo(Sfd.FileName);

            if (objFi.Exists==true)
            {
                DialogResult r = MessageBox.Show("El archivo ya existe. ¿Deseas reemplazarlo?", "El archivo ya existe", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (r == DialogResult.OK)
                {
                    // FileMode.Create truncates an existing file before the new HTML is written.
                    using (System.IO.FileStream objFs = new System.IO.FileStream(Sfd.FileName, System.IO.FileMode.Create))
                    {

                        // Encoding.UTF8 makes the writer emit a byte-order mark before the text.
                        using (System.IO.StreamWriter objSw = new System.IO.StreamWriter(objFs, System.Text.Encoding.UTF8))
                        {
                            objSw.Write(this.wbReporte.DocumentText);
                        }
                    }
                    MessageBox.Show("El documento fue exportado", "Listo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                using (System.IO.FileStream objFs = new System.IO.FileStream(Sfd.FileName, System.IO.FileMode.Create))
                {

                    using (System.IO.StreamWriter objSw = new System.IO.StreamWriter(objFs, System.Text.Encoding.UTF8))
                    {
                        objSw.Write(this.wbReporte.DocumentText);
                    }
                }
                MessageBox.Show("El documento fue exportado", "Listo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbImpresion_Click(object sender, EventArgs e)
        {
            // Prints the currently loaded document; the button is enabled only after a non-empty
            // document has completed loading.
            wbReporte.Print();
        }

        private void tsbExp_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored here because writing happens in Sfd_FileOk, which runs
            // only when the user confirms a file name.
            Sfd.ShowDialog();
        }

        private void tsbConfig_Click(object sender, EventArgs e)
        {
            frmConfiguraciones frm = new frmConfiguraciones();
            frm.ShowDialog();
        }

        private void tsbActualizar_Click(object sender, EventArgs e)
        {
            // Starts the updater without exiting, unlike the notify-only prompt, which exits after
            // launching it.
            System.Diagnostics.Process.Start(Application.StartupPath + "\\CsUpdate.exe");
        }

        private void wbReporte_DocumentCompleted_1(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Non-empty text means a chapter is displayed; empty text comes from the restore
            // action.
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

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            frmOpinion frm = new frmOpinion();
            frm.ShowDialog();
        }

        private void tsbSalir_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form, not just this one.
            Application.Exit();

        }

        /// <summary>
        /// Bound to lblLinkDonar's Click. On Yes, the donation page is opened through the shell's
        /// default handler for the link.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            DialogResult r = MessageBox.Show("Gracias por tu interés en realizar una donación económica. Las donaciones se realizan mediante el\nsistema de pagos más seguro disponible en internet llamado PayPal. Para realizar una donación solo\nnecesitas una tarjeta de crédito y una conexión activa a internet mientras haces la donación. Puedes\ndonar cualquier cantidad de dinero.\n\n\n¿Quieres continuar?", "Realizar una donación económica", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (r == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start("https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=donaciones%40correo%2eexample&item_name=La%20Biblia%20Digital&no_shipping=0&no_note=1&tax=0&currency_code=USD&lc=DO&bn=PP%2dDonationsBF&charset=UTF%2d8");
            }
        }

        private void tsbBuscar_Click(object sender, EventArgs e)
        {
            // Passes this window to the search form; its public members include tvArbol,
            // wbReporte, btnRestaurarTv, _palabraOriginal and tvContieneResultados.
            frmTipoBusqueda frm = new frmTipoBusqueda(this);
            frm.ShowDialog();
        }

        /// <summary>
        /// Bound to tsbAcerca's Click; shows the about dialog modally.
        /// </summary>
        private void btnAcerca_Click(object sender, EventArgs e)
        {
            frmAcercaDe frm = new frmAcercaDe();
            frm.ShowDialog();
        }

        /// <summary>
        /// Bound to tsbLicencia's Click; this is the same dialog shown on first run.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            frmLicencia frm = new frmLicencia();
            frm.ShowDialog();
        }
    }
}
