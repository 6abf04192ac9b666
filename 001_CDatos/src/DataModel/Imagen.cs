/*
 * Entity for Br_Imagenes holding two binary payloads and a non-nullable timestamp per row; loading
 * one Imagen brings both byte arrays into memory.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_Imagenes", Schema = "dbo")]
    public class Imagen
    {
        [Key]
        public int ImagenId { get; set; }
        public byte[] Cuerpo { get; set; }
        public byte[] Cuerpo50px { get; set; }
        public DateTime Fecha { get; set; }
    }
}
