/*
 * Access-level catalog for Br_UsuarioNivelAcceso; unlike the other catalogs here, Descripcion has
 * only a length limit and no Required attribute, so it may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_UsuarioNivelAcceso", Schema = "dbo")]
    public class UsuarioNivelAcceso
    {
        [Key]
        [Index(IsUnique = true)]
        public int UsuarioNivelAccesoId { get; set; }

        [MaxLength(50)]
        public string Descripcion { get; set; }
    }
}
