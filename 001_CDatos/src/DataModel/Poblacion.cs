/*
 * Entity for Br_Poblaciones: a named group with a required start date, an optional close date, an
 * Estado flag, an optional responsible person and establishment, and a collection of
 * AnimalPoblacion rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_Poblaciones", Schema = "dbo")]
    public class Poblacion
    {
        public Poblacion()
        {
            // The empty set lets animals be added to a new population without a null check.
            Animales = new HashSet<AnimalPoblacion>();
        }
        [Key]
        [Index(IsUnique = true)]
        public int PoblacionId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }

        public DateTime FechaInicio { get; set; }

        /// <summary>
        /// Null while no close date is set, whereas FechaInicio is non-nullable and always holds a
        /// value.
        /// </summary>
        public DateTime? FechaCierre { get; set; }

        public bool Estado { get; set; }

        [ForeignKey("Responsable")]
        public int? ResponsableId { get; set; }

        public virtual Responsable Responsable { get; set; }

        [MaxLength(250)]
        public string Observaciones { get; set; }

        [ForeignKey("Establecimiento")]
        public int? EstablecimientoId { get; set; }

        public virtual Establecimiento Establecimiento { get; set; }

        public virtual ICollection<AnimalPoblacion> Animales { get; set; }

        public bool EsExcluyente { get; set; }
    }
}
