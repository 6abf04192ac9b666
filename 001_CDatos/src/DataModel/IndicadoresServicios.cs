/*
 * Maps Br_IndicadoresServicios with one row for each service of an animal. AnimalId,
 * EstablecimientoId and ServicioId are separate non-unique indexes, with no foreign keys.
 * Descriptive values such as type, bull, lot and states are stored as strings. Day intervals and
 * counts are nullable ints, and condition-score values are nullable doubles.
 */
using CDatos.DataModel;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CDatos.DataModel
{
    [Table("Br_IndicadoresServicios", Schema = "dbo")]
    public class IndicadoresServicios
    {
        [Key, Index(IsUnique = true)]
        public int IndicadorId { get; set; }
        [Index]
        public int AnimalId { get; set; }
        [Index]
        public int EstablecimientoId { get; set; }
        [Index]
        public int ServicioId { get; set; }
        /// <summary>
        /// Fecha is a non-nullable DateTime, unlike the other dates in this row, so it is always
        /// present.
        /// </summary>
        public DateTime Fecha { get; set; }
        public string TipoS { get; set; }
        public string ToroS { get; set; }
        public string EstadoServicio { get; set; }
        public string DestinoServicio { get; set; }
        public string AtributoS { get; set; }
        public string Lote { get; set; }
        public string Raza { get; set; }
        public string Edad { get; set; }
        public string TipoAnimal { get; set; }
        public string EstadoAnimal { get; set; }
        public string EstadoReproductivo { get; set; }
        public DateTime? FechaNacimiento { get; set; }
        public double? UCC { get; set; }
        public int? DUCC { get; set; }
        public int? NroServicio { get; set; }
        public int? Dias { get; set; }
        public string InseminadorS { get; set; }
        public int? DIATF { get; set; }
        public string IATF { get; set; }
        /// <summary>
        /// UTacto is text, while DUTacto beside it is a nullable int.
        /// </summary>
        public string UTacto { get; set; }
        public int? DUTacto { get; set; }
        public int? DPartoServicio { get; set; }
        public int? DPartoPServicio { get; set; }
        public int? DSPreñez { get; set; }
        public int? DSRPreñez { get; set; }
        public int? IPPA { get; set; }
        public int? IPC { get; set; }
        public int? DG { get; set; }
        public double? CondicionCorporal { get; set; }

        
    }
}
