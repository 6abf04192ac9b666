/*
 * Holds one establishment as a flat row for a grid that builds its columns from Display
 * attributes. Every property except the first takes its column caption from
 * FrmGEstablecimientosResx, under a key equal to its own name through nameof. EntidadOrigen keeps
 * a reference to the source object beside the displayed copies of its values. That property has no
 * Display attribute, so no caption or column setting is declared for it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DXApp.Forms.GestionEstablecimientos
{
    /// <summary>
    /// Row model for the establecimiento grid: the columns the list fills from each entity, and the entity itself.
    /// </summary>
    public class VM_Establecimientos
    {
        /// <summary>
        /// EstablecimientoId declares no Name, so no localized caption is looked up for it, unlike
        /// every other column.
        /// </summary>
        [Display(AutoGenerateField = true)]
        public int EstablecimientoId { get; set; }
        /// <summary>
        /// Because nameof ties the resource key to the property name, renaming a property also
        /// renames the key. A matching entry must then exist in FrmGEstablecimientosResx, or
        /// reading the display name throws at runtime.
        /// </summary>
        [Display(Name = nameof(Numero), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public string Numero { get; set; }
        [Display(Name = nameof(Nombre), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public string Nombre { get; set; }
        [Display(Name = nameof(Propietario), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public string Propietario { get; set; }
        [Display(Name = nameof(Direccion), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public string Direccion { get; set; }
        [Display(Name = nameof(Ciudad), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public string Ciudad { get; set; }
        [Display(Name = nameof(CP), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public string CP { get; set; }
        [Display(Name = nameof(Telefono), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public string Telefono { get; set; }
        [Display(Name = nameof(Email), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public string Email { get; set; }
        [Display(Name = nameof(Web), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public string Web { get; set; }
        [Display(Name = nameof(Cuit), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public string Cuit { get; set; }
        [Display(Name = nameof(CUIG), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public string CUIG { get; set; }
        [Display(Name = nameof(RENSPA), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public string RENSPA { get; set; }
        /// <summary>
        /// Both area columns are plain doubles with no combined total; a row that never sets them
        /// shows 0.
        /// </summary>
        [Display(Name = nameof(HaPropias), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public double HaPropias { get; set; }
        [Display(Name = nameof(HaAlquiladas), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public double HaAlquiladas { get; set; }
        [Display(Name = nameof(OficinaElladex), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public string OficinaElladex { get; set; }
        /// <summary>
        /// EsGuachera and Activo are non-nullable, so a row built without setting them shows false
        /// rather than an empty cell.
        /// </summary>
        [Display(Name = nameof(EsGuachera), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public bool EsGuachera { get; set; }
        /// <summary>
        /// Non-nullable DateTime: a row that never sets it shows DateTime.MinValue instead of a
        /// blank.
        /// </summary>
        [Display(Name = nameof(FechaUltimaActualizacion), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public DateTime FechaUltimaActualizacion { get; set; }
        [Display(Name = nameof(Notas), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public string Notas { get; set; }
        [Display(Name = nameof(Activo), ResourceType = typeof(ResxFiles.FrmGEstablecimientosResx), AutoGenerateField = true)]
        public bool Activo { get; set; }

        /// <summary>
        /// The entity the row was built from.
        /// </summary>
        public object EntidadOrigen { get; set; }
    }
}
