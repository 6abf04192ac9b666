/*
 * Describes one field of a view model, giving its internal name and the name shown to users, keyed
 * by CamposVMId.
 */
using System.ComponentModel.DataAnnotations;

namespace CDatos.DataModel
{
    public class Listado_CampoDeVM
    {
        [Key]
        public int CamposVMId { get; set; }
        public int VMId { get; set; }
        public virtual Listado_NombreDeVM NombreDeVM { get; set; }
        public string NombreDelCampo { get; set; }
        public string NombreDelCampoParaMostrar { get; set; }
    }
}
