using System;
using System.ComponentModel.DataAnnotations;

namespace DXApp.Forms.GestionPropietariosExternos
{
    /// <summary>
    /// Row model for the propietario externo grid: the columns the list fills from each entity, and the entity itself.
    /// </summary>
    public class VM_PropietariosExternos
    {
        [Display(AutoGenerateField = true)]
        public int PropietarioExternoId { get; set; }
        [Display(Name = nameof(Nombre), ResourceType = typeof(ResxFiles.FrmPropietariosExternosResx), AutoGenerateField = true)]
        public string Nombre { get; set; }
        [Display(Name = nameof(Telefono), ResourceType = typeof(ResxFiles.FrmPropietariosExternosResx), AutoGenerateField = true)]
        public string Telefono { get; set; }
        [Display(Name = nameof(Fax), ResourceType = typeof(ResxFiles.FrmPropietariosExternosResx), AutoGenerateField = true)]
        public string Fax { get; set; }
        [Display(Name = nameof(Email), ResourceType = typeof(ResxFiles.FrmPropietariosExternosResx), AutoGenerateField = true)]
        public string Email { get; set; }
        [Display(Name = nameof(Notas), ResourceType = typeof(ResxFiles.FrmPropietariosExternosResx), AutoGenerateField = true)]
        public string Notas { get; set; }
        [Display(Name = nameof(Activo), ResourceType = typeof(ResxFiles.FrmPropietariosExternosResx), AutoGenerateField = true)]
        public bool Activo { get; set; }

        /// <summary>
        /// The entity the row was built from.
        /// </summary>
        public object EntidadOrigen { get; set; }
    }
}
