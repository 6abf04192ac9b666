/*
 * Maps the Br_AccionesMovil table: each row ties an optional Accion and an optional Rechazo to a
 * Grupo number, with an optional NroOrdenMovil value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_AccionesMovil", Schema = "dbo")]
    public class AccionMovil
    {
        [Key, Index(IsUnique = true)]
        public int AccionMovilId { get; set; }
        /// <summary>
        /// AccionId and RechazoId are both nullable, so a row may point to either one, both or
        /// neither.
        /// </summary>
        [ForeignKey("Accion")]
        public int? AccionId { get; set; }
        public virtual Accion Accion { get; set; }
        [ForeignKey("Rechazo")]
        public int? RechazoId { get; set; }
        public virtual Rechazo Rechazo { get; set; }        
        public int Grupo { get; set; }        
        public int? NroOrdenMovil { get; set; }
    }
}
