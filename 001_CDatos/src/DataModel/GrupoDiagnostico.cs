/*
 * Maps diagnosis group rows to the Br_GruposDiagnostico table in the dbo schema through Entity
 * Framework attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_GruposDiagnostico", Schema = "dbo")]
    public class GrupoDiagnostico
    {
        public GrupoDiagnostico()
        { }

        [Key]
        [Index(IsUnique = true)]
        public int GrupoDiagnosticoId { get; set; }

        [Required]
        [MaxLength(50)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Plain non-nullable integer, so a row created without setting it stores 0.
        /// </summary>
        public int ValorReferencia { get; set; }
    }
}
