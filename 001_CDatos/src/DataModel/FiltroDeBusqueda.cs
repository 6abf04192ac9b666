/*
 * Stores a named search filter: the class names that identify the filter type and the entity it
 * lists, plus a raw byte snapshot.
 */
using System.ComponentModel.DataAnnotations;

namespace CDatos.DataModel
{
    public class FiltroDeBusqueda
    { 
        [Key]
        public int FiltroId { get; set; }
        public string Nombre { get; set; }

        public string ClassNameEntidadDeDatos { get; set; } //Listado.DataModel.Evento.CdEvento.EventoParto
        public string ClassNameFiltro { get; set; } //Listado.DataModel.Evento.FiltroEventoParto
        /// <summary>
        /// An assembly-qualified name lets the filter type be resolved from another assembly.
        /// </summary>
        public string AssemblyQualifiedNameFiltro { get; set; } //Datos.Formularios.Listado.DataModel.Evento.FiltroEventoParto;Datos.Formularios (3.0.0.0)
        
        public byte[] Snapshot { get; set; }
    }

}
