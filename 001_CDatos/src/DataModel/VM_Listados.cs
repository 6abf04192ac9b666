using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

namespace CDatos.DataModel
{
    /// <summary>
    /// Base list definition shared by every establishment. Each establishment's copy points back
    /// here through ListadoId.
    /// </summary>
    public class VM_Listados
    {
        /// <summary>
        /// ID del listado en la DB que pertenece a los diponibles
        /// </summary> 
        [Key]
        public int ListadoId { get; set; }

        /// <summary>
        /// Nombre del Listado | Ej: Animales de un Establecimiento 
        /// </summary>
        public string NombreDeListado { get; set; }


        #region Campos de Navegacion con la clase VM_CamposDisponiblesListados
        /// <summary>
        /// Campos que se pueden utilizar en el listado .
        /// </summary>
        public virtual ICollection<VM_CamposDisponiblesListados> CamposDisponiblesListado { get; set; }
        #endregion



    }
}
