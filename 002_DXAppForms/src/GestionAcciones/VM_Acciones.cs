using System;
using System.ComponentModel.DataAnnotations;

namespace DXApp.Forms.GestionAcciones
{
    /// <summary>
    /// Row model for the acción a seguir grid: the columns the list fills from each entity, and the entity itself.
    /// </summary>
    public class VM_Acciones
    {
        [Display(AutoGenerateField = true)]
        public int AccionId { get; set; }
        [Display(Name = nameof(Codigo), ResourceType = typeof(ResxFiles.FrmGAccionesResx), AutoGenerateField = true)]
        public int Codigo { get; set; }
        [Display(Name = nameof(Detalle), ResourceType = typeof(ResxFiles.FrmGAccionesResx), AutoGenerateField = true)]
        public string Detalle { get; set; }
        [Display(Name = nameof(Alternativo), ResourceType = typeof(ResxFiles.FrmGAccionesResx), AutoGenerateField = true)]
        public string Alternativo { get; set; }
        [Display(Name = nameof(AplicableAHembra), ResourceType = typeof(ResxFiles.FrmGAccionesResx), AutoGenerateField = true)]
        public bool AplicableAHembra { get; set; }
        [Display(Name = nameof(AplicableAMacho), ResourceType = typeof(ResxFiles.FrmGAccionesResx), AutoGenerateField = true)]
        public bool AplicableAMacho { get; set; }
        [Display(Name = nameof(RealizadaParto), ResourceType = typeof(ResxFiles.FrmGAccionesResx), AutoGenerateField = true)]
        public bool RealizadaParto { get; set; }
        [Display(Name = nameof(Activo), ResourceType = typeof(ResxFiles.FrmGAccionesResx), AutoGenerateField = true)]
        public bool Activo { get; set; }

        /// <summary>
        /// The entity the row was built from.
        /// </summary>
        public object EntidadOrigen { get; set; }
    }
}
