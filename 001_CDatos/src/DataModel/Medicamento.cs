/*
 * Entity for Br_Medicamentos: a medication with a required type, an optional code and protocol
 * days, an active flag and a collection of MedicamentoGrupo links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_Medicamentos", Schema = "dbo")]
    public class Medicamento
    {
        public Medicamento()
        {
            // Starting with an empty set lets code add group links to a new medication without a
            // null check.
            GruposMedicamentos = new HashSet<MedicamentoGrupo>();
        }
        [Key]
        [Index(IsUnique = true)]
        public int MedicamentoId { get; set; }
        /// <summary>
        /// Both limits apply: at most 50 characters, and under validation the value can be neither
        /// null nor empty.
        /// </summary>
        [MaxLength(50), Required]
        public string Descripcion { get; set; }
        [MaxLength(50)]
        public string Alternativo { get; set; }
        public int? Codigo { get; set; }
        public int? DiasProtocolo { get; set; }
        [ForeignKey("TipoMedicamento")]
        public int TipoMedicamentoId { get; set; }
        public virtual TipoMedicamento TipoMedicamento { get; set; }
        public bool Activo { get; set; }
        public virtual ICollection<MedicamentoGrupo> GruposMedicamentos { get; set; }
        public int? NroOrdenMovil { get; set; }
    }
}
