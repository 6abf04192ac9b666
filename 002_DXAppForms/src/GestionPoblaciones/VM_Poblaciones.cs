using System;
using System.ComponentModel.DataAnnotations;

namespace DXApp.Forms.GestionPoblaciones
{
    /// <summary>
    /// Row model for the población grid: the columns the list fills from each entity, and the entity itself.
    /// </summary>
    public class VM_Poblaciones
    {
        [Display(AutoGenerateField = true)]
        public int PoblacionId { get; set; }
        [Display(Name = nameof(Descripcion), ResourceType = typeof(ResxFiles.FrmGPoblacionResx), AutoGenerateField = true)]
        public string Descripcion { get; set; }
        [Display(Name = nameof(FechaInicio), ResourceType = typeof(ResxFiles.FrmGPoblacionResx), AutoGenerateField = true)]
        public DateTime FechaInicio { get; set; }
        [Display(Name = nameof(FechaCierre), ResourceType = typeof(ResxFiles.FrmGPoblacionResx), AutoGenerateField = true)]
        public DateTime? FechaCierre { get; set; }
        [Display(Name = nameof(Responsable), ResourceType = typeof(ResxFiles.FrmGPoblacionResx), AutoGenerateField = true)]
        public string Responsable { get; set; }
        [Display(Name = nameof(Notas), ResourceType = typeof(ResxFiles.FrmGPoblacionResx), AutoGenerateField = true)]
        public string Notas { get; set; }
        [Display(Name = nameof(Activo), ResourceType = typeof(ResxFiles.FrmGPoblacionResx), AutoGenerateField = true)]
        public bool Activo { get; set; }

        /// <summary>
        /// The entity the row was built from.
        /// </summary>
        public object EntidadOrigen { get; set; }
    }
}
