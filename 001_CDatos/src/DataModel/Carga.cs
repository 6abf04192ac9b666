/*
 * Entity Framework entity for dbo.Br_Cargas: one data load, tied to a required load type and
 * establishment. It is optionally tied to a user and a responsible person, and stores its date,
 * notes and last-update time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_Cargas", Schema = "dbo")]
    public class Carga
    {
        [Key, Index(IsUnique = true)]
        public int CargaId { get; set; }

        /// <summary>
        /// TipoCargaId and EstablecimientoId are non-nullable ints, so both links are required.
        /// UsuarioId and ResponsableId are nullable, so those links are optional.
        /// </summary>
        [ForeignKey("TipoCarga")]
        public int TipoCargaId { get; set; }
        public virtual TipoCarga TipoCarga { get; set; }

        [ForeignKey("Establecimiento")]
        public int EstablecimientoId { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }

        [ForeignKey("Usuario")]
        public Nullable<int> UsuarioId { get; set; }
        public virtual Usuario Usuario { get; set; }
        public DateTime Fecha { get; set; }

        [MaxLength(150)]
        public string Observaciones { get; set; }

        public DateTime FechaActualizacion { get; set; }

        #region Responsable AplicaMedicamentos

        [ForeignKey("Responsable")]
        public Nullable<int> ResponsableId { get; set; }
        public virtual Responsable Responsable { get; set; }
        #endregion Responsable AplicaMedicamentos

        public Nullable<int> Visible { get; set; }
    }
}
