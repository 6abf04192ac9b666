namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    /// <summary>
    /// The births dashboard of first-calf cows; its header carries only their counts.
    /// </summary>
    public class TableroPartosV1 : TableroPartosTodos
    {
        public void CargarEncabezado(string Partos, string Animales, string filtro, string filtro1)
        {
            xlEncabezado.Text = "VACAS 1° PARTO: " + Partos + " partos / " + Animales + " animales";
            xlFiltro.Text = "FILTRO: " + filtro.ToUpper();
            xlSubtitulo.Text = filtro1.ToUpper();
        }
    }
}
