using System;
using System.ComponentModel.DataAnnotations;

namespace DXApp.Forms.GestionMotivosDescartes
{
    /// <summary>
    /// Row model for the motivo de descarte grid: the columns the list fills from each entity, and the entity itself.
    /// </summary>
    public class VM_MotivoDescarte
    {
        [Display(AutoGenerateField = true)]
        public int MotivoDescarteId { get; set; }
        [Display(Name = nameof(Codigo), ResourceType = typeof(ResxFiles.FrmGMotivosDescarteResx), AutoGenerateField = true)]
        public int Codigo { get; set; }
        [Display(Name = nameof(Descripcion), ResourceType = typeof(ResxFiles.FrmGMotivosDescarteResx), AutoGenerateField = true)]
        public string Descripcion { get; set; }
        [Display(Name = nameof(Aternativo), ResourceType = typeof(ResxFiles.FrmGMotivosDescarteResx), AutoGenerateField = true)]
        public string Aternativo { get; set; }
        [Display(Name = nameof(Visualizar), ResourceType = typeof(ResxFiles.FrmGMotivosDescarteResx), AutoGenerateField = true)]
        public bool Visualizar { get; set; }
        [Display(Name = nameof(Activo), ResourceType = typeof(ResxFiles.FrmGMotivosDescarteResx), AutoGenerateField = true)]
        public bool Activo { get; set; }

        /// <summary>
        /// The entity the row was built from.
        /// </summary>
        public object EntidadOrigen { get; set; }
    }
}
