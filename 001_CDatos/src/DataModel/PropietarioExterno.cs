/*
 * External-owner entity for Br_PropietariosExterno implementing IPersona. Its fields match
 * Propietario's, except that its key is PropietarioExternoId and it has no Contactos collection.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_PropietariosExterno", Schema = "dbo")]
    public class PropietarioExterno : CDatos.Interfaces.IPersona
    {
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
        [ForeignKey("Provincia")]
        public int? ProvinciaId { get; set; }
        public virtual Provincia Provincia { get; set; }
        /// <summary>
        /// Unlike the CP fields in Propietario and Responsable, this one carries no MaxLength, so
        /// this class sets no length limit on it.
        /// </summary>
        public string CP { get; set; }

        [Key]
        [Index(IsUnique = true)]
        public int PropietarioExternoId { get; set; }
        public string Numero { get; set; }
    }
}
