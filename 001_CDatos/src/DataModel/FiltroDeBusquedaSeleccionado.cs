using System.ComponentModel.DataAnnotations;

namespace CDatos.DataModel
{
    /// <summary>
    /// The search filter last chosen for an entity, with the state of each of its filter
    /// controls. FiltroId names the saved FiltroDeBusqueda the selection came from; there is one
    /// row per filter class, rebuilt from the type named by AssemblyQualifiedNameFiltro.
    /// </summary>
    public class FiltroDeBusquedaSeleccionado
    {
        [Key]
        public int FiltroDeBusquedaSeleccionadoId { get; set; }
        public int FiltroId { get; set; }
        public string Nombre { get; set; }
        public string ClassNameEntidadDeDatos { get; set; }
        public string ClassNameFiltro { get; set; }
        public string AssemblyQualifiedNameFiltro { get; set; }
        public byte[] Snapshot { get; set; }
    }
}
