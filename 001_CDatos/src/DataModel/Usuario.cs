/*
 * Maps user rows of dbo.Br_Usuarios, each with a required login of up to 20 characters and an
 * optional link to a UsuarioNivelAcceso record.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

namespace CDatos.DataModel
{
    [Table("Br_Usuarios", Schema = "dbo")]
    public class Usuario
    {

        [Key]
        [Index(IsUnique = true)]
        public int UsuarioId { get; set; }


        [MaxLength(50)]
        public string Descripcion { get; set; }


        [Required, MaxLength(20)]
        public string Login { get; set; }

        /// <summary>
        /// Nullable foreign key, so a user can exist without a UsuarioNivelAcceso. The navigation
        /// property below is virtual so Entity Framework can load it.
        /// </summary>
        [ForeignKey(nameof(UsuarioNivelAcceso))]
        public int? UsuarioNivelAccesoId { get; set; }
        public virtual UsuarioNivelAcceso UsuarioNivelAcceso { get; set; }


        [MaxLength(50)]
        public string Password { get; set; }
        /// <summary>
        /// Unlike the other strings here, Email has no length limit.
        /// </summary>
        public string Email { get; set; }
    }
}
