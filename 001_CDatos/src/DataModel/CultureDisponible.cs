/*
 * Entity with no Table or Key attribute, so its table name and the Id key come from convention.
 */
using System.ComponentModel.DataAnnotations;


namespace CDatos.DataModel
{
    public class CultureDisponible
    {
        public int Id { get; set; }
        public string CultureName { get; set; }


        [Required]
        public string Descripción { get; set; }
    }
}
