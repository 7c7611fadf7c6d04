using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using Renovatio.Biblia;

namespace bDigitalv2
{
    /// <summary>
    /// Word search: the chapters that hold the word replace the main window's tree, a node per
    /// book with a node per chapter number under it, which is the shape
    /// tvArbol_NodeMouseClick reads.
    /// </summary>
    public partial class frmBuscarPalabras : Form
    {
        private const string llave = @"HKEY_CURRENT_USER\Software\Alvania\BibliaDigitalv2";

        private readonly TreeView arbol;
        private readonly Action<string> marcarResultados;

        public frmBuscarPalabras(frmMain principal)
            : this(principal.tvArbol, delegate(string palabra)
            {
                principal.tvContieneResultados = true;
                principal._palabraOriginal = palabra;
                principal.btnRestaurarTv.Enabled = true;
            })
        {
        }

        /// <summary>
        /// The window that takes the results hands its tree, and what it marks once the tree holds
        /// the results of a word.
        /// </summary>
        protected frmBuscarPalabras(TreeView arbol, Action<string> marcarResultados)
        {
            InitializeComponent();
            this.arbol = arbol;
            this.marcarResultados = marcarResultados;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            string palabra = txtPalabra.Text;
            if (palabra.Trim().Length == 0)
            {
                MessageBox.Show("Escribe la palabra que deseas buscar.", "Falta la palabra", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            bool sensibleAcentos = (string)Registry.GetValue(llave, "BusquedaSensibleAcentos", "No") == "Si";
            List<KeyValuePair<string, int>> capitulos = new Biblia().BuscarPalabra(palabra, sensibleAcentos);

            if ((string)Registry.GetValue(llave, "MostrarAvisosResultados", "Si") == "Si")
            {
                if (capitulos.Count == 0)
                {
                    MessageBox.Show("No se encontró \"" + palabra + "\" en ningún capítulo.", "Sin resultados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Se encontró \"" + palabra + "\" en " + capitulos.Count + " capítulos.", "Resultados de la búsqueda", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // With nothing found the tree stays as it was, and so does the dialog.
            if (capitulos.Count == 0)
            {
                return;
            }

            arbol.Nodes.Clear();
            foreach (KeyValuePair<string, int> capitulo in capitulos)
            {
                if (!arbol.Nodes.ContainsKey(capitulo.Key))
                {
                    arbol.Nodes.Add(capitulo.Key, capitulo.Key);
                }
                arbol.Nodes[capitulo.Key].Nodes.Add(capitulo.Value.ToString(), capitulo.Value.ToString(), 1, 2);
            }
            arbol.ExpandAll();

            marcarResultados(palabra);
            Close();
        }
    }
}
