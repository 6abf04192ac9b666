/*
 * Entity for Br_Parametros holding a described decimal value, the ParametroGeneralId and
 * Referencia integers, and an EstablecimientoId that may be null, so a row need not belong to any
 * establishment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_Parametros", Schema = "dbo")]
    public class Parametro
    {
        [Key]
        [Index(IsUnique = true)]
        public int ParametroId { get; set; }

        public int ParametroGeneralId { get; set; }

        [Required]
        public string Descripcion { get; set; }

        [Required]
        public decimal Valor { get; set; }

        public int Referencia { get; set; }

        public int? EstablecimientoId { get; set; }

        public virtual Establecimiento Establecimiento { get; set; }
    }
}
