/*
 * Stores a named record pairing an entity class name with a filter class name, that filter's
 * assembly-qualified type name and a raw byte snapshot.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    public class FiltroDeBusquedaListado
    {
        [Key]
        public int FiltroId { get; set; }
        public string Nombre { get; set; }
        public string ClassNameEntidadDeDatos { get; set; }
        public string ClassNameFiltro { get; set; }
        public string AssemblyQualifiedNameFiltro { get; set; }
        public Byte[] Snapshot { get; set; }
    }
}
