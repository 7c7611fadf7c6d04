namespace bDigitalv2
{
    /// <summary>
    /// The word search of the other version's main window (UI.frmMain): the dialog and search of
    /// frmBuscarPalabras, with the results put into that window's tree.
    /// </summary>
    public class frmTipoBusqueda : frmBuscarPalabras
    {
        public frmTipoBusqueda(UI.frmMain principal)
            : base(principal.tvArbol, delegate(string palabra)
            {
                principal.tvContieneResultados = true;
                principal._palabraOriginal = palabra;
                principal.btnRestaurarTv.Enabled = true;
            })
        {
        }
    }
}
