/*
 * Maps a city row in dbo.Br_Ciudades, with a required name of up to 50 characters, unbounded
 * postal-code and coordinate strings, and an indexed, non-nullable ProvinciaId tying each city to
 * one Provincia.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_Ciudades", Schema = "dbo")]
    public class Ciudad
    {

        [Key]
        [Index(IsUnique=true)]
        public int CiudadId { get; set; }

        [MaxLength(50)]
        [Required]
        public string Descripcion { get; set; }

        public string CodigoPostal { get; set; }
        
        public string Latitud { get; set; }

        public string Longitud { get; set; }

        [Index]
        public int ProvinciaId { get; set; }
        public virtual Provincia Provincia { get; set; }
    }
}
