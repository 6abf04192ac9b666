/*
 * Holds one establishment image as two byte arrays, a full body and a 50px body, in
 * Br_ImagenesEstablecimiento.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_ImagenesEstablecimiento", Schema = "dbo")]
    public class ImagenEstablecimiento
    { 
        [Key]
        public int ImagenId { get; set; }

        public byte[] Cuerpo { get; set; }
        public byte[] Cuerpo50px { get; set; }
    }

}
