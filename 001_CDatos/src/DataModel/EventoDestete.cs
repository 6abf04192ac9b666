/*
 * Maps a weaning record to dbo.Br_Destete. The indicator procedure reads this table in two places.
 * For the animal itself, it takes the row with the latest Fecha and joins PesadaId to Br_Pesadas
 * for the weaning weight. For a dam, it joins the calves of her latest birth to their rows here to
 * get up to three calf weaning weights. Condition score, drug and lot change come through the
 * shared event interfaces.
 */
using CDatos.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    /// <summary>
    /// Weaning of a calf, stored in dbo.Br_Destete. The calf's weight at weaning is the linked
    /// Pesada.
    /// </summary>
    [Table("Br_Destete", Schema = "dbo")]
    public class EventoDestete : IEvento, IEventoConCondicionCorporal, IEventoConMedicamento, IEventoConLoteo
    {
        [Key, Index(IsUnique = true)]
        public int DesteteId { get; set; }

        /// <summary>
        /// The procedure treats the row with the latest Fecha as the weaning and counts the days
        /// from birth to this date for the daily gains.
        /// </summary>
        [Required]
        public DateTime Fecha { get; set; }

        #region Related Entities
        [ForeignKey("Carga")]
        public int? CargaId { get; set; }
        public virtual Carga Carga { get; set; }
        public int? NroSecuencia { get; set; }
        [ForeignKey("Establecimiento")]
        public int? EstablecimientoId { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }
        [ForeignKey("Responsable")]
        public int? ResponsableId { get; set; }
        public virtual Responsable Responsable { get; set; }
        [MaxLength(150)]
        public string Observaciones { get; set; }
        [ForeignKey("Usuario")]
        public int? UsuarioId { get; set; }
        public virtual Usuario Usuario { get; set; }
        public DateTime FechaActualizacion { get; set; }
        public double? Peso { get; set; }
        public double? Talla { get; set; }
        [ForeignKey("Lactancia")]
        [Index]
        public int? LactanciaId { get; set; }
        public virtual Lactancia Lactancia { get; set; }
        [ForeignKey("OrigenEntradaEvento")]
        public int? OrigenEntradaEventoId { get; set; }
        public virtual OrigenEntradaEvento OrigenEntradaEvento { get; set; }
        [ForeignKey("Animal")]
        [Index]
        public int? AnimalId { get; set; }
        public virtual Animal Animal { get; set; }
        #endregion

        #region Related attributes
        public double? CondicionCorporal { get; set; }
        [ForeignKey("Medicamento")]
        public int? MedicamentoId { get; set; }
        public virtual Medicamento Medicamento { get; set; }
        [ForeignKey("CambioLote")]
        public int? CambioLoteId { get; set; }
        public virtual EventoCambioLote CambioLote { get; set; }
        #endregion

        /// <summary>
        /// Age of the calf at weaning, in whole days from its birth.
        /// </summary>
        public int? Dias { get; set; }

        /// <summary>
        /// The procedure takes the weaning weight from the linked Br_Pesadas row, not from Peso on
        /// this event. With no PesadaId the weight comes out null, and the gain formulas then count
        /// it as 0.
        /// </summary>
        [ForeignKey("Pesada")]
        public int? PesadaId { get; set; }
        public virtual EventoPesada Pesada { get; set; }

        public int? CodigoValidacion { get; set; }
        public string ErrorValidacion { get; set; }

        public int? OrdenCarga { get; set; }
    }
}
