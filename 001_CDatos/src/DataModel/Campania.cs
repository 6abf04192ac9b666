/*
 * Entity Framework entity for dbo.Br_Campanias, describing a campaign with its dates, year,
 * optional establishment and responsible person, and notes. It also holds summary counts,
 * percentages and service statistics as nullable columns, and its groups come through the Grupos
 * collection. Nothing in the class computes the summary values, so they hold whatever was last
 * written to them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_Campanias", Schema = "dbo")]
    public class Campania
    {
        /// <summary>
        /// Grupos starts as an empty HashSet, so a new campaign can take groups at once instead of
        /// meeting a null collection.
        /// </summary>
        public Campania()
        {
            Grupos = new HashSet<CampaniaGrupo>();
        }
        [Key, Index(IsUnique = true)]
        public int CampaniaId { get; set; }
        [MaxLength(50)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Required on a nullable DateTime makes the column non-null and fails validation on null.
        /// The CLR property can still hold null before saving.
        /// </summary>
        [Required]
        public Nullable<DateTime> FechaInicio { get; set; }
        public Nullable<DateTime> FechaFin { get; set; }
        public Nullable<DateTime> FechaCierre { get; set; }
        /// <summary>
        /// FechaCreacion is a plain DateTime, so the column is non-null and an unset value goes out
        /// as DateTime.MinValue.
        /// </summary>
        public DateTime FechaCreacion { get; set; }
        public int Anio { get; set; }
        public bool Activo { get; set; }

        #region Responsable AplicaMedicamentos

        [ForeignKey("Responsable")]
        public Nullable<int> ResponsableId { get; set; }
        public virtual Responsable Responsable { get; set; }
        #endregion Responsable AplicaMedicamentos

        #region Establecimiento

        [ForeignKey("Establecimiento")]
        public Nullable<int> EstablecimientoId { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }

        #endregion Establecimiento
        [MaxLength(150)]
        public string Notas { get; set; }
        #region Resumen

        public Nullable<int> CantAninales { get; set; }
        public Nullable<int> CantPreniadas { get; set; }
        #region Servicios
        public Nullable<int> CantServicios { get; set; }
        public Nullable<int> CantServiciosEfectivos { get; set; }
        public Nullable<int> CantServiciosEnParto { get; set; }
        public Nullable<int> CantServiciosEnAborto { get; set; }
        public Nullable<int> CantServiciosNoEfectivos { get; set; }
        public Nullable<int> CantServiciosDudosos { get; set; }
        public Nullable<int> CantServiciosDudososNoEveluado { get; set; }
        public Nullable<double> PorcentajePreniez { get; set; }
        #endregion Servicios
        public Nullable<int> CantVacias { get; set; }
        public Nullable<int> CantVSinServicio { get; set; }
        public Nullable<int> CantVServida { get; set; }
        public Nullable<double> PorcentajeVacia { get; set; }
        #region Estadisticas
        public Nullable<int> MaxServicios { get; set; }
        public Nullable<int> MinServicios { get; set; }
        public Nullable<double> PromServicios { get; set; }
        #endregion Estadisticas

        public virtual ICollection<CampaniaGrupo> Grupos { get; set; }
        #endregion Resumen
    }
}
