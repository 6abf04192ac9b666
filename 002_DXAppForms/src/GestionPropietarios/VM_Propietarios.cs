/*
 * Each Display attribute marks a property for generated grid columns and takes its caption from
 * the FrmGPropietariosResx entry keyed by the property's own name through nameof, so renaming a
 * property also means renaming its resource entry.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DXApp.Forms.GestionPropietarios
{
    /// <summary>
    /// Row model for the propietario grid: the columns the list fills from each entity, and the entity itself.
    /// </summary>
    public class VM_Propietarios
    {
        [Display(AutoGenerateField = true)]
        public int PropietarioId { get; set; }
        [Display(Name = nameof(Numero), ResourceType = typeof(ResxFiles.FrmGPropietariosResx), AutoGenerateField = true)]
        public string Numero { get; set; }
        /// <summary>
        /// Nullable, so a row can have no code at all, unlike PropietarioId and Activo, which
        /// always hold a value.
        /// </summary>
        [Display(Name = nameof(Codigo), ResourceType = typeof(ResxFiles.FrmGPropietariosResx), AutoGenerateField = true)]
        public int? Codigo { get; set; }
        [Display(Name = nameof(Nombre), ResourceType = typeof(ResxFiles.FrmGPropietariosResx), AutoGenerateField = true)]
        public string Nombre { get; set; }
        [Display(Name = nameof(Direccion), ResourceType = typeof(ResxFiles.FrmGPropietariosResx), AutoGenerateField = true)]
        public string Direccion { get; set; }
        [Display(Name = nameof(Ciudad), ResourceType = typeof(ResxFiles.FrmGPropietariosResx), AutoGenerateField = true)]
        public string Ciudad { get; set; }
        [Display(Name = nameof(Telefono), ResourceType = typeof(ResxFiles.FrmGPropietariosResx), AutoGenerateField = true)]
        public string Telefono { get; set; }
        [Display(Name = nameof(Fax), ResourceType = typeof(ResxFiles.FrmGPropietariosResx), AutoGenerateField = true)]
        public string Fax { get; set; }
        [Display(Name = nameof(Email), ResourceType = typeof(ResxFiles.FrmGPropietariosResx), AutoGenerateField = true)]
        public string Email { get; set; }
        [Display(Name = nameof(Notas), ResourceType = typeof(ResxFiles.FrmGPropietariosResx), AutoGenerateField = true)]
        public string Notas { get; set; }
        [Display(Name = nameof(Activo), ResourceType = typeof(ResxFiles.FrmGPropietariosResx), AutoGenerateField = true)]
        public bool Activo { get; set; }

        /// <summary>
        /// The entity the row was built from.
        /// </summary>
        public object EntidadOrigen { get; set; }
    }
}
