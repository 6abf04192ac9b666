/*
 * Maps a contact row in dbo.Br_ContactosEstablecimiento, with Contacto's columns plus
 * EstablecimientoId. Both ids are plain ints without navigation properties, and ContactoId numbers
 * this table independently of Br_Contactos.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_ContactosEstablecimiento", Schema = "dbo")]
public class ContactoEstablecimiento
{
    [Key]
    [Index(IsUnique = true)]
    public int ContactoId { get; set; }

    [Required]
    [MaxLength(50)]
    public string Descripcion { get; set; }

    public string Telefono { get; set; }

    [MaxLength(25)]
    public string Fax { get; set; }

    [MaxLength(30)]
    public string Email { get; set; }

    [MaxLength(255)]
    public string Notas { get; set; }

    public int PropietarioId { get; set; }

    public int EstablecimientoId { get; set; }
}
}
