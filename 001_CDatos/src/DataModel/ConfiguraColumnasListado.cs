/*
 * Stores the saved layout and style of one column in one grid of one listing, keyed by ListadoId,
 * GrillaId and ColumnaId. The class has no Table attribute, so Entity Framework's naming
 * conventions choose its table. Colours, font sizes and widths are nullable and can stay empty.
 * The bold, italic and underline flags are plain bools and default to false.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    public class ConfiguraColumnasListado
    {
        [Key]
        public int Id { get; set; }
        public int ListadoId { get; set; }
        public int GrillaId { get; set; }
        public int ColumnaId { get; set; }
        public string NombreDeCampo { get; set; }
        public string BandName { get; set; }
        public int VisibleIndex { get; set; }
        /// <summary>
        /// Header and cell colours are stored here as nullable ints. ConfiguracionColorGenerico
        /// stores its colours as strings instead.
        /// </summary>
        public int? HeaderBackColor { get; set; }
        public int? HeaderForeColor { get; set; }
        public float? HeaderFontSize { get; set; }
        public bool HeaderFontBold { get; set; }
        public bool HeaderFontItalic { get; set; }
        public bool HeaderFontUnderline { get; set; }        
        public int? CellBackColor { get; set; }
        public int? CellBackColor2 { get; set; }
        public int? CellForeColor { get; set; }
        public float? CellFontSize { get; set; }
        public bool CellFontBold { get; set; }
        public bool CellFontItalic { get; set; }
        public bool CellFontUnderline { get; set; }
        public float? ColumnWidth { get; set; }
        public float? BandWidth { get; set; }

    }

}
