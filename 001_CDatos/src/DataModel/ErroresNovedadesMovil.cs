/*
 * Maps Br_ErroresNovedadesMovil. Each row records one line of a loaded file, with its
 * establishment, load numbers, dates, state, notes and event. Establecimiento is the only foreign
 * key. IdGrupoMovil and CargaId are plain ints.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_ErroresNovedadesMovil", Schema = "dbo")]
    public class ErroresNovedadesMovil 
    {
        [Key, Index(IsUnique = true)]
        public int IdFila { get; set; }

        public int IdGrupoMovil { get; set; }

        [ForeignKey("Establecimiento")]
        public int EstablecimientoId { get; set; }

        // virtuals
        public virtual Establecimiento Establecimiento { get; set; }
        public int? TipoCarga { get; set; }
        public DateTime? FechaCarga { get; set; }
        public DateTime? FechaCargaInsertada { get; set; }
        /// <summary>
        /// MaxLength with no length given lets the raw file line use the largest column size the
        /// provider offers.
        /// </summary>
        [MaxLength]
        public string FilaArchivo { get; set; }
        public int? Estado { get; set; }
        public int NroOrden { get; set; }
        public int NroCarga { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// FechaArchivo is kept as the text taken from the file, while FechaCarga and
        /// FechaCargaInsertada are typed DateTime values.
        /// </summary>
        public string FechaArchivo { get; set; }        
        public string NombreArchivo { get; set; }        
        public string Evento { get; set; }
        public int CargaId { get; set; }
    }
}
