namespace DXApp
{
    /// <summary>
    /// A value and its caption, as the lookups of the main window list them.
    /// </summary>
    public class af<TCampo, TDescripcion>
    {
        public af(TCampo campo, TDescripcion descripcion)
        {
            Campo = campo;
            Descripcion = descripcion;
        }

        public TCampo Campo { get; set; }
        public TDescripcion Descripcion { get; set; }
    }
}
