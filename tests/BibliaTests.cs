/*
 * Checks the Bible data through frmMain's full tree and through the chapter and word lookups of
 * Biblia. Each test uses a new instance, and the expected books and verses describe the text under
 * test: Génesis and Salmos under the node named "Lh", and 2 Juan and 3 Juan under "Lc".
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Renovatio.Biblia;
using Xunit;

namespace bDigitalv2.Tests
{
    public class BibliaTests
    {
        [Fact]
        public void CrearArbolCompleto_PoneLosLibrosDeCadaTestamentoConSusCapitulos()
        {
            using (frmMain principal = new frmMain())
            {
                // Calling it directly, without Show, builds the tree without the form's startup,
                // which in the first-run test raises modal dialogs.
                principal.CrearArbolCompleto();

                TreeNodeCollection raices = principal.tvArbol.Nodes;
                Assert.Equal(new[] { "Lh", "Lc" }, raices.Cast<TreeNode>().Select(n => n.Name));
                Assert.Equal(new[] { "Génesis", "Salmos" }, raices["Lh"].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "2 Juan", "3 Juan" }, raices["Lc"].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // The string indexer of TreeNodeCollection matches a node's Name, so this lookup
                // also requires the book node's Name to be its title.
                Assert.Equal(new[] { "1", "2" }, raices["Lh"].Nodes["Génesis"].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // 3 Juan has one chapter, so its node has exactly one child.
                Assert.Single(raices["Lc"].Nodes["3 Juan"].Nodes);
            }
        }

        [Fact]
        public void BuscarCapitulo_DaLosVersiculosEnOrdenConOSinNumero()
        {
            Biblia biblia = new Biblia();

            string numerado = biblia.BuscarCapitulo("Salmos", 1, true);
            Assert.StartsWith("<P><B>1</B> Bienaventurado el varón", numerado);
            Assert.True(numerado.IndexOf("<B>5</B> Por tanto") < numerado.IndexOf("<B>6</B> Porque Jehová conoce"));
            // Splitting on "<P>" and dropping empty pieces gives one piece per verse, so the six
            // pieces mean Salmos 1 has six verses.
            Assert.Equal(6, numerado.Split(new[] { "<P>" }, System.StringSplitOptions.RemoveEmptyEntries).Length);
            Assert.StartsWith("<P>Bienaventurado el varón", biblia.BuscarCapitulo("Salmos", 1, false));

            // A chapter past the end of the book and a book missing from the data both give an
            // empty string, not null or an exception.
            Assert.Equal("", biblia.BuscarCapitulo("Salmos", 2, true));
            Assert.Equal("", biblia.BuscarCapitulo("Apocalipsis", 1, true));
        }

        [Fact]
        public void BuscarPalabra_IgnoraMayusculasYAcentosSoloCuandoSeLePide()
        {
            Biblia biblia = new Biblia();
            List<KeyValuePair<string, int>> esperados = new List<KeyValuePair<string, int>>
            {
                new KeyValuePair<string, int>("Génesis", 2),
                new KeyValuePair<string, int>("Salmos", 1)
            };

            // Each pair is a book and a chapter that contain the word, in book order: Génesis 2,
            // then Salmos 1.
            Assert.Equal(esperados, biblia.BuscarPalabra("JEHOVA", false));
            // With true, only the accents must match: lowercase "jehová" still finds the
            // capitalised text, but "jehova" finds nothing.
            Assert.Equal(esperados, biblia.BuscarPalabra("jehová", true));
            Assert.Empty(biblia.BuscarPalabra("jehova", true));
        }
    }
}
