/*
 * Pairs a view model with one of its templates for an entity, storing NombreDeVMId and
 * NombreDePlantillaId under its own key.
 */
using System.ComponentModel.DataAnnotations;

namespace CDatos.DataModel
{
    public class Listado_PlantillaSeleccionada
    {
        [Key]
        public int PlantillaSeleccionadaId { get; set; }
        public int NombreDeVMId { get; set; }
        public virtual Listado_NombreDeVM NombreDeVM { get; set; }
        public int NombreDePlantillaId { get; set; }
        public virtual Listado_NombreDePlantilla NombreDePlantilla { get; set; }
        public string EntidadAsociada { get; set; }
    }
}
