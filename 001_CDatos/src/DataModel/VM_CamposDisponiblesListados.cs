/*
 * Links listing ids to field ids along with field names for display; CampoId and ListadoId
 * together form the composite key, ordered by the Column attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    public class VM_CamposDisponiblesListados
    {
        [Key, Column(Order = 0)]
        public int CampoId { get; set; }
        [Key, Column(Order = 1)]
        public int ListadoId { get; set; }
        public virtual VM_Listados NombreListado { get; set; }
        public string NombreDelCampo { get; set; }
        public string NombreDelCampoParaMostrar { get; set; }
    }
}
