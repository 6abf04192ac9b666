/*
 * Maps the Br_CampaniaGrupos table: one numbered group within a Campania, with a target value, a
 * date range, an optional Responsable, notes and the CampaniaAnimal rows that belong to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_CampaniaGrupos", Schema = "dbo")]
    public class CampaniaGrupo
    {
        public CampaniaGrupo()
        {
            // Starts with an empty set, so code can add animals to a new group before anything is
            // loaded or saved.
            Animales = new HashSet<CampaniaAnimal>();
        }
        [Key, Index(IsUnique = true)]
        public int CampaniaGrupoId { get; set; }
        [ForeignKey("Campania")]
        public int? CampaniaId { get; set; }
        public virtual Campania Campania { get; set; }
        public int NroSecuencia { get; set; }
        public double Objetivo { get; set; }
        /// <summary>
        /// Only the start date may be left empty; FechaHasta is a non-nullable DateTime and always
        /// holds a value.
        /// </summary>
        public DateTime? FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        [ForeignKey("Responsable")]
        public int? ResponsableId { get; set; }
        public virtual Responsable Responsable { get; set; }
        public string Observaciones { get; set; }
        public int? DiasIngresoToro { get; set; }
        public virtual ICollection<CampaniaAnimal> Animales { get; set; }
    }
}
