/*
 * Maps a contact row in dbo.Br_Contactos, with a required description of up to 50 characters,
 * capped fax, email and notes, and a PropietarioId without a navigation property, so EF defines no
 * relationship for it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_Contactos", Schema = "dbo")]
public class Contacto
{
    [Key]
    [Index(IsUnique = true)]
    public int ContactoId { get; set; }

    [MaxLength(50)]
    [Required]
    public string Descripcion { get; set; }

    public string Telefono { get; set; }

    [MaxLength(25)]
    public string Fax { get; set; }

    [MaxLength(30)]
    public string Email { get; set; }

    [MaxLength(255)]
    public string Notas { get; set; }

    public int PropietarioId { get; set; }
}
}
