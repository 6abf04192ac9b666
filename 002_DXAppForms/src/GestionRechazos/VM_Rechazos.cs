using System;
using System.ComponentModel.DataAnnotations;

namespace DXApp.Forms.GestionRechazos
{
    /// <summary>
    /// Row model for the rechazo grid: the columns the list fills from each entity, and the entity itself.
    /// </summary>
    public class VM_Rechazos
    {
        [Display(AutoGenerateField = true)]
        public int RechazoId { get; set; }
        [Display(Name = nameof(Codigo), ResourceType = typeof(ResxFiles.FrmGRechazosResx), AutoGenerateField = true)]
        public int Codigo { get; set; }
        [Display(Name = nameof(Detalle), ResourceType = typeof(ResxFiles.FrmGRechazosResx), AutoGenerateField = true)]
        public string Detalle { get; set; }
        [Display(Name = nameof(Alternativo), ResourceType = typeof(ResxFiles.FrmGRechazosResx), AutoGenerateField = true)]
        public string Alternativo { get; set; }
        [Display(Name = nameof(AplicableAHembra), ResourceType = typeof(ResxFiles.FrmGRechazosResx), AutoGenerateField = true)]
        public bool AplicableAHembra { get; set; }
        [Display(Name = nameof(AplicableAMacho), ResourceType = typeof(ResxFiles.FrmGRechazosResx), AutoGenerateField = true)]
        public bool AplicableAMacho { get; set; }
        [Display(Name = nameof(Activo), ResourceType = typeof(ResxFiles.FrmGRechazosResx), AutoGenerateField = true)]
        public bool Activo { get; set; }

        /// <summary>
        /// The entity the row was built from.
        /// </summary>
        public object EntidadOrigen { get; set; }
    }
}
