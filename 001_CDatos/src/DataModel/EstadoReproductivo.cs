using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    /// <summary>
    /// esta clase contiene los Estados Reproductivos de los animales del establecimiento, el tipo de estado se calcula de acuerdo al ultimo estado que reporto el sistema de acuerdo a los registros que tenga, ejemplo de esto es el estado tacto preñada conteo 1, tacto preñada conteo 2
    /// </summary>
    [Table("Br_EstadoReproductivo", Schema = "dbo")]
    public class EstadoReproductivo
    {
        /// <summary>
        /// The key already makes the id unique; this index repeats it.
        /// </summary>
        [Key, Index(IsUnique = true)]
        public int EstadoReproductivoId { get; set; }

        /// <summary>
        /// Each state label is required and limited to 25 characters.
        /// </summary>
        [Required, MaxLength(25)]
        public string Descripcion { get; set; }

    }


}
