namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    /// <summary>
    /// The printable services dashboard of first-calf cows, laid out as the one of second-calf
    /// cows.
    /// </summary>
    public class TableroServiciosV1 : TableroServiciosV2
    {
    }
}
