/*
 * Owner entity for Br_Propietarios implementing IPersona, with contact and address fields capped
 * by MaxLength, optional city and province links, and a Contactos collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_Propietarios", Schema = "dbo")]
    public class Propietario : CDatos.Interfaces.IPersona
    {
        [MaxLength(50), Required]
        public string Nombre { get; set; }
        [MaxLength(50)]
        public string Direccion { get; set; }
        /// <summary>
        /// Nullable, with the attribute naming its navigation property, so an owner can be saved
        /// without a city; ProvinciaId works the same way.
        /// </summary>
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
        [Index(IsUnique=true)]
        public int PropietarioId { get; set; }
        public string Numero { get; set; }
        /// <summary>
        /// No constructor sets it, so on an instance created with new it stays null until it is
        /// assigned or loaded.
        /// </summary>
        public virtual ICollection<Contacto> Contactos { get; set; }
    }
}
