/*
 * Names a view model and the entity it lists. CamposDeVM holds the fields that template rows
 * reference through CampoDeVMId.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace CDatos.DataModel
{
    public class Listado_NombreDeVM
    {
        [Key]
        public int VMId { get; set; }
        public string NombreDeVM { get; set; }
        public string EntidadAsociada { get; set; }
        public virtual ICollection<Listado_CampoDeVM> CamposDeVM { get; set; }
    }
}
