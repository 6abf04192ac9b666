/*
 * Maps Br_ConfiguracionColoresGenericos: a described colour and font setting for a TipoId value,
 * optionally linked to a StiloVisual.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    [Table("Br_ConfiguracionColoresGenericos", Schema = "dbo")]
    public class ConfiguracionColorGenerico
    {
        [Key, Index(IsUnique = true)]
        public int ConfiguracionColorID { get; set; }
        public string Descripcion { get; set; }
        public int TipoId { get; set; }
        /// <summary>
        /// Back and fore colours are kept as strings here, not as the ints that
        /// ConfiguraColumnasListado uses.
        /// </summary>
        public string ColorAsignadoBackColor { get; set; }
        public string ColorAsignadoForeColor { get; set; }
        public float? FontSize { get; set; }
        public bool FontBold { get; set; }
        public bool FontItalic { get; set; }
        public bool FontUnderline { get; set; }
        [ForeignKey("StiloVisual")]
        public int? StiloVisualId { get; set; }
        public virtual StiloVisual StiloVisual { get; set; }


    }
}
