/*
 * Names a listing template for one view model and entity. FiltroId can optionally tie it to a
 * saved search filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
namespace CDatos.DataModel
{
    public class Listado_NombreDePlantilla
    {
        [Key, Index(IsUnique = true)]
        public int NombreDePlantillaId { get; set; }
        public int VMId { get; set; }
        public string NombreDePlantilla { get; set; }
        public string EntidadAsociada { get; set; }

        [ForeignKey("Filtro")]
        public int? FiltroId { get; set; }
        public virtual FiltroDeBusqueda Filtro { get; set; }        
        /// <summary>
        /// JsonIgnore breaks the loop with Listado_CampoDePlantilla, whose NombreDePlantilla
        /// property points back here.
        /// </summary>
        [JsonIgnore]
        public virtual ICollection<Listado_CampoDePlantilla> CamposDePlantilla { get; set; }
    }
}
