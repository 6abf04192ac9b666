/*
 * Maps Br_IndicadoresAnimal. Each row is a flat snapshot of one animal's figures within an
 * establishment: identifiers, state, counts, dates of recent events, weights and scores. It
 * declares no foreign keys or navigation properties. AnimalId and EstablecimientoId are plain
 * indexed ints, and the establishment's name is copied into a string beside its id. Many counts
 * and weights are stored as preformatted strings, while the weaning weights PesoDesteteC1 to C3
 * are doubles.
 */
using CDatos.DataModel;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CDatos.DataModel
{
    [Table("Br_IndicadoresAnimal", Schema = "dbo")]
    public class IndicadoresAnimal
    {
        [Key, Index(IsUnique = true)]
        public int IndicadorId { get; set; }
        /// <summary>
        /// Index without IsUnique makes an ordinary index, so several rows may share the same
        /// AnimalId or EstablecimientoId.
        /// </summary>
        [Index]
        public int AnimalId { get; set; }
        [Index]
        public int EstablecimientoId { get; set; }
        public string RP { get; set; }
        public string Trazabilidad { get; set; }
        public string IDElectronico { get; set; }
        public string Establecimiento { get; set; }
        public string Lote { get; set; }
        public string Estado { get; set; }
        public string Sexo { get; set; }
        public string Edad { get; set; }
        public string TipoAnimal { get; set; }
        public string EstadoReproductivo { get; set; }
        public string EstadoReproductivoC { get; set; }
        /// <summary>
        /// Service, abortion and birth counts are strings here, not numbers, so sorting or summing
        /// them needs a conversion first.
        /// </summary>
        public string NroServicios { get; set; }
        public string CondicionNN { get; set; }
        public string CantAbortos { get; set; }
        public string CantPartos { get; set; }
        public DateTime? FechaUClinica { get; set; }
        public string DiagUClinica { get; set; }
        public string MedUClinica { get; set; }
        public DateTime? FechaDescarte { get; set; }
        /// <summary>
        /// Typed as object, so any value can be assigned, and readers must cast it back to its real
        /// type.
        /// </summary>
        public object EntidadOrigen { get; set; }
        public DateTime? FechaUServicio { get; set; }
        public DateTime? FechaUParto { get; set; }
        public DateTime? FechaUPesada { get; set; }
        public DateTime? FechaDestete { get; set; }
        public DateTime? FechaPParto { get; set; }
        public DateTime? FechaCastracion { get; set; }
        public string ToroUServicio { get; set; }
        public string TipoUParto { get; set; }
        public string KGUPesada { get; set; }
        public string PesoNacimiento { get; set; }
        public string PesoDestete { get; set; }
        public string DPartoDestete { get; set; }
        public string GDPartoDestete { get; set; }
        public string PesoEngorde { get; set; }
        public string GDDestete { get; set; }
        public string GDNacimiento { get; set; }
        public string PesoAjustado205 { get; set; }
        /// <summary>
        /// UltimoPartoId is a nullable int with no ForeignKey attribute, so no navigation to the
        /// birth record is mapped.
        /// </summary>
        public int? UltimoPartoId { get; set; }
        public bool? Destetado { get; set; }
        public double? PesoDesteteC1 { get; set; }
        public double? PesoDesteteC2 { get; set; }
        public double? PesoDesteteC3 { get; set; }
        public DateTime? FechaUTacto { get; set; }
        public string ResultadoUTacto { get; set; }
        public string KgUTacto { get; set; }
        public string ScoreUbre { get; set; }
        public string ScorePeson { get; set; }
        public string Diente { get; set; }
        public string CUT { get; set; }
        public DateTime? FechaCUT { get; set; }
        public int? DG { get; set; }


    }
}
