/*
 * Drives the word search, the search into the other version's window and the book-and-chapter
 * search against real forms. Each button is clicked through Dialogos.Responder, so every box it
 * raises is closed and its caption checked. Ajustes fixes the registry values for each test, which
 * decide whether a notice appears and whether accents count. A hit replaces the main tree with
 * only the books and chapters found, sets tvContieneResultados and _palabraOriginal, and enables
 * btnRestaurarTv, which brings back the full tree.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace bDigitalv2.Tests
{
    public class BusquedasTests
    {
        /// <summary>
        /// Returns the texts of one level only, in tree order, so each assertion checks a single
        /// level.
        /// </summary>
        private static string[] Textos(TreeNodeCollection nodos)
        {
            return nodos.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void BuscarPalabras_PoneLosCapitulosEnElArbolYRestaurarVuelveAlArbolCompleto()
        {
            // Show is called without Responder below, so it must raise no modal dialog;
            // LicenciaLeida "Si" keeps it from starting as a first run.
            using (new Ajustes("LicenciaLeida", "Si", "ActualizacionesAutomaticas", "No", "BusquedaSensibleAcentos", "No", "MostrarAvisosResultados", "Si"))
            using (frmMain principal = new frmMain())
            {
                principal.Show();
                frmBuscarPalabras dialogo = new frmBuscarPalabras(principal);
                dialogo.Show();
                // The word is lowercase and unaccented, and BusquedaSensibleAcentos is "No", so it
                // still matches "Jehová".
                dialogo.txtPalabra.Text = "jehova";

                // The one notice is "Resultados de la búsqueda", and the dialog closes itself
                // after a hit, as the IsDisposed check confirms.
                Assert.Equal(new[] { "Resultados de la búsqueda" }, Dialogos.Responder(dialogo.btnBuscar.PerformClick));
                Assert.Equal(new[] { "Génesis", "Salmos" }, Textos(principal.tvArbol.Nodes));
                Assert.Equal(new[] { "2" }, Textos(principal.tvArbol.Nodes["Génesis"].Nodes));
                Assert.Equal(new[] { "1" }, Textos(principal.tvArbol.Nodes["Salmos"].Nodes));
                Assert.True(principal.tvContieneResultados);
                // _palabraOriginal keeps the word exactly as typed.
                Assert.Equal("jehova", principal._palabraOriginal);
                Assert.True(principal.btnRestaurarTv.Enabled);
                Assert.True(dialogo.IsDisposed);

                // Restoring raises one "Aviso" box and brings back the two testament roots,
                // checked here by their Text rather than their Names "Lh" and "Lc".
                Assert.Equal(new[] { "Aviso" }, Dialogos.Responder(principal.btnRestaurarTv.PerformClick));
                Assert.Equal(new[] { "Escrituras Hebreo arameas", "Escrituras Cristianas" }, Textos(principal.tvArbol.Nodes));
                Assert.False(principal.tvContieneResultados);
                Assert.False(principal.btnRestaurarTv.Enabled);
            }
        }

        [Fact]
        public void BuscarPalabras_RechazaLaPalabraVaciaYSinResultadosDejaElArbol()
        {
            // The form is never shown, so CrearArbolCompleto builds the full tree that the later
            // check compares against.
            using (new Ajustes("MostrarAvisosResultados", "Si"))
            using (frmMain principal = new frmMain())
            using (frmBuscarPalabras dialogo = new frmBuscarPalabras(principal))
            {
                principal.CrearArbolCompleto();
                dialogo.Show();

                // Whitespace alone counts as empty: the "Falta la palabra" box appears and the
                // dialog stays open for another try.
                dialogo.txtPalabra.Text = "  ";
                Assert.Equal(new[] { "Falta la palabra" }, Dialogos.Responder(dialogo.btnBuscar.PerformClick));
                Assert.True(dialogo.Visible);

                dialogo.txtPalabra.Text = "Zorobabel";
                // A word absent from the text raises "Sin resultados" and leaves the full tree and
                // tvContieneResultados unchanged.
                Assert.Equal(new[] { "Sin resultados" }, Dialogos.Responder(dialogo.btnBuscar.PerformClick));
                Assert.True(dialogo.Visible);
                Assert.Equal(new[] { "Escrituras Hebreo arameas", "Escrituras Cristianas" }, Textos(principal.tvArbol.Nodes));
                Assert.False(principal.tvContieneResultados);
            }
        }

        [Fact]
        public void TipoBusqueda_PoneLosResultadosEnLaVentanaDeLaOtraVersionSinAvisar()
        {
            // The search is accent-sensitive and notices are off, so both the miss and the hit
            // below must raise no box at all.
            using (new Ajustes("BusquedaSensibleAcentos", "Si", "MostrarAvisosResultados", "No"))
            using (UI.frmMain otra = new UI.frmMain())
            {
                // The dialog is given UI.frmMain, a class apart from frmMain, and writes its
                // results into that window.
                frmTipoBusqueda dialogo = new frmTipoBusqueda(otra);
                dialogo.Show();
                dialogo.txtPalabra.Text = "Eden";
                // "Eden" without the accent misses under accent-sensitive matching; the miss is
                // silent and the window keeps no results.
                Assert.Empty(Dialogos.Responder(dialogo.btnBuscar.PerformClick));
                Assert.False(otra.tvContieneResultados);

                dialogo.txtPalabra.Text = "Edén";

                Assert.Empty(Dialogos.Responder(dialogo.btnBuscar.PerformClick));
                // Only Génesis 2 contains "Edén", so it is the sole book and chapter.
                Assert.Equal(new[] { "Génesis" }, Textos(otra.tvArbol.Nodes));
                Assert.Equal(new[] { "2" }, Textos(otra.tvArbol.Nodes["Génesis"].Nodes));
                Assert.True(otra.tvContieneResultados);
                Assert.Equal("Edén", otra._palabraOriginal);
                Assert.True(otra.btnRestaurarTv.Enabled);
            }
        }

        [Fact]
        public void BusquedaLoc_RechazaSinLibroYLimitaElCapituloAlLibro()
        {
            using (frmMain principal = new frmMain())
            {
                frmBusquedaLoc dialogo = new frmBusquedaLoc(principal);
                dialogo.Show();
                // The book list follows the order of the data, with the Hebrew books first.
                Assert.Equal(new[] { "Génesis", "Salmos", "2 Juan", "3 Juan" }, dialogo.cmbLibro.Items.Cast<string>());

                // No book is selected at first, so the search is refused with "Falta el libro".
                Assert.Equal(new[] { "Falta el libro" }, Dialogos.Responder(dialogo.btnBuscar.PerformClick));
                Assert.True(dialogo.Visible);

                dialogo.cmbLibro.SelectedItem = "Génesis";
                // Choosing a book sets the chapter spinner's Maximum to that book's chapter count,
                // 2 for Génesis; a Value above it would throw.
                Assert.Equal(2, dialogo.nudCapitulo.Maximum);
                dialogo.nudCapitulo.Value = 2;
                // A valid book and chapter raise no box and close the dialog.
                Assert.Empty(Dialogos.Responder(dialogo.btnBuscar.PerformClick));
                Assert.True(dialogo.IsDisposed);
            }
        }
    }
}
