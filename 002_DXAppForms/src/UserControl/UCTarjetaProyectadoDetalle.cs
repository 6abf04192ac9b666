namespace DXApp.Forms.UserControl
{
    /// <summary>
    /// A projected-births card for one bull or one lot: its name and how many births it expects;
    /// a double click on the count lists those animals.
    /// </summary>
    public class UCTarjetaProyectadoDetalle : UCTarjetaProyectado
    {
        public void ActualizarDatos(string toro, int totales, int toroId)
        {
            ActualizarDatos(toro, totales);
        }

        public void ActualizarDatosLote(string lote, int totales, int loteId)
        {
            ActualizarDatos(lote, totales);
        }
    }
}
