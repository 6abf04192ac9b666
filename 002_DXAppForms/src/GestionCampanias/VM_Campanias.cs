/*
 * Holds one campaign grid row as plain settable properties; each Display attribute marks its
 * column for auto-generation and, except on the identifier, takes the header from the
 * FrmGCampaniaResx property named by nameof, so renaming a property also needs a matching resource
 * entry.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DXApp.Forms.GestionCampanias
{
    /// <summary>
    /// Row model for the campaña grid: the columns the list fills from each entity, and the entity itself.
    /// </summary>
    public class VM_Campanias
    {
        /// <summary>
        /// No Name or ResourceType is given here, so this column gets no localized header from the
        /// resource type.
        /// </summary>
        [Display(AutoGenerateField = true)]
        public int CampaniaId { get; set; }
        [Display(Name = nameof(Descripcion), ResourceType = typeof(RexsFiles.FrmGCampaniaResx), AutoGenerateField = true)]
        public string Descripcion { get; set; }
        [Display(Name = nameof(Anio), ResourceType = typeof(RexsFiles.FrmGCampaniaResx), AutoGenerateField = true)]
        public int Anio { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unset value is DateTime.MinValue rather than empty,
        /// unlike the three nullable dates below.
        /// </summary>
        [Display(Name = nameof(FechaCreacion), ResourceType = typeof(RexsFiles.FrmGCampaniaResx), AutoGenerateField = true)]
        public DateTime FechaCreacion { get; set; }
        /// <summary>
        /// Nullable, so a campaign without a start date can leave this cell empty; FechaFin and
        /// FechaCierre work the same way.
        /// </summary>
        [Display(Name = nameof(FechaInicio), ResourceType = typeof(RexsFiles.FrmGCampaniaResx), AutoGenerateField = true)]
        public DateTime? FechaInicio { get; set; }
        [Display(Name = nameof(FechaFin), ResourceType = typeof(RexsFiles.FrmGCampaniaResx), AutoGenerateField = true)]
        public DateTime? FechaFin { get; set; }
        [Display(Name = nameof(FechaCierre), ResourceType = typeof(RexsFiles.FrmGCampaniaResx), AutoGenerateField = true)]
        public DateTime? FechaCierre { get; set; }
        [Display(Name = nameof(Responsable), ResourceType = typeof(RexsFiles.FrmGCampaniaResx), AutoGenerateField = true)]
        public string Responsable { get; set; }
        [Display(Name = nameof(Notas), ResourceType = typeof(RexsFiles.FrmGCampaniaResx), AutoGenerateField = true)]
        public string Notas { get; set; }
        [Display(Name = nameof(Activo), ResourceType = typeof(RexsFiles.FrmGCampaniaResx), AutoGenerateField = true)]
        public bool Activo { get; set; }

        /// <summary>
        /// The entity the row was built from.
        /// </summary>
        public object EntidadOrigen { get; set; }
    }
}
