using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

namespace CDatos.DataModel
{
    /// <summary>
    /// Per-establishment copy of a base list, with its own filter and its own set of styled fields.
    /// </summary>
    public class VM_ListadosDisponiblesEstablecimiento
    {
        /// <summary>
        /// Id del listado de un establecimiento en la DB
        /// </summary>
        [Key]
        public int ListadoEstablecimientoId { set; get; }
       
                                                                            
        /// <summary>
        /// Nombre que se establece que se establece en  el listado de un establecimiento
        /// </summary>
        public string NombreListadoEstablecimiento { get; set; }


        /// <summary>
        /// ID del Listado al que pertenece : Ver VM_Listados
        /// </summary>
        [ForeignKey(nameof(Listado))]
        public int ListadoId { get; set; }
        /// <summary>
        /// This ListadoId should match the ListadoId on each of its VM_CamposListados rows, since
        /// those rows also carry it in their key.
        /// </summary>
        public virtual VM_Listados Listado { get; set; }


        /// <summary>
        /// Si es null es el reporte que esta disponible para todos los usuarios y no es modificable
        /// </summary>
        [ForeignKey(nameof(Establecimiento))]
        public int? EstablecimientoId { get; set; }
        /// <summary>
        /// A null value marks the shared, read-only list. Code that edits lists must check for null
        /// before allowing changes.
        /// </summary>
        public virtual Establecimiento Establecimiento { get; set; }


        /// <summary>
        /// Filtro que se utiliza para este listado
        /// </summary>
        [ForeignKey(nameof(Filtro))]
        public int FiltroId { get; set; }
        /// <summary>
        /// FiltroId is a non-nullable int, so every establishment list must reference an existing
        /// filter before it can be saved.
        /// </summary>
        public virtual FiltroDeBusquedaListado Filtro { get; set; }



        #region Campos de Navegacion con la clase VM_CamposListados
        /// <summary>
        /// Listado de campos que se cargan en el listado para el establecimiento seleccionado
        /// </summary>
        public virtual ICollection<VM_CamposListados> CamposListado { get; set; }
        #endregion


    }
}
