/*
 * Entity for Br_Responsables implementing IPersona, with the same contact, address, city and
 * province fields as Propietario, no Contactos collection, and an optional link to an Actividad.
 * Poblacion refers to it through ResponsableId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_Responsables", Schema = "dbo")]
    public class Responsable : CDatos.Interfaces.IPersona
    {
        /// <summary>
        /// Empty constructor that sets no defaults, so Actividad, Ciudad and Provincia start null
        /// on a new instance.
        /// </summary>
        public Responsable()
        {
        }

        [MaxLength(50), Required]
        public string Nombre { get; set; }
        [MaxLength(50)]
        public string Direccion { get; set; }
        [ForeignKey("Ciudad")]
        public int? CiudadId { get; set; }
        public virtual Ciudad Ciudad { get; set; }
        [MaxLength(25)]
        public string Telefono { get; set; }
        [MaxLength(25)]
        public string Fax { get; set; }
        [MaxLength(30)]
        public string Email { get; set; }
        [MaxLength(255)]
        public string Notas { get; set; }
        public int? Codigo { get; set; }
        public bool Activo { get; set; }
        [MaxLength(25)]
        public string CP { get; set; }
        [ForeignKey("Provincia")]
        public int? ProvinciaId { get; set; }
        public virtual Provincia Provincia { get; set; }

        [Key]
        [Index(IsUnique = true)]
        public int ResponsableId { get; set; }

        public string Numero { get; set; }
        
        /// <summary>
        /// Nullable, so a responsible person can be saved with no activity.
        /// </summary>
        public int? ActividadId { get; set; }
        public virtual Actividad Actividad { get; set; }
    }
}
