/*
 * Catalog for Br_TipoDeEntidadDeDatosEventoBovino with a required description, flags for which
 * sexes each type applies to, the PesoEnIgualdadDeFecha and ValorReferencia integers, and
 * class-name strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_TipoDeEntidadDeDatosEventoBovino", Schema = "dbo")]
    public class TipoDeEntidadDeDatosEventoBovino
    {
        public int Id { get; set; }
        [Required]
        public string Descripción { get; set; }
        /// <summary>
        /// Two independent flags, so a type can apply to both sexes, to one of them, or to neither.
        /// </summary>
        public bool AplicableAHembra { get; set; }
        public bool AplicableAMacho { get; set; }
        public int PesoEnIgualdadDeFecha { get; set; }
        public string ClassName { get; set; }
        public string ClassAssemblyQualifiedName { get; set; }
        public int ValorReferencia { get; set; }
    }
}
