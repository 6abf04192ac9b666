/*
 * Holds one field of a listing template, one row per field. The composite key of VM, template and
 * field id ties the row to its template. Each row carries that column's display settings: visible
 * order, header and cell colors, fonts, and sizes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace CDatos.DataModel
{
    public class Listado_CampoDePlantilla
    {
        /// <summary>
        /// Entity Framework needs Column(Order) whenever a class has more than one Key, so orders
        /// 0, 1 and 2 fix the key's column sequence.
        /// </summary>
        [Key,Column(Order = 0)]
        public int VMId { get; set; }
        public virtual Listado_NombreDeVM NombreDeVM { get; set; }

        [Key, Column(Order = 1)]
        public int NombreDePlantillaId { get; set; }
        /// <summary>
        /// JsonIgnore stops serialization from walking back to the template, whose
        /// CamposDePlantilla would lead here again.
        /// </summary>
        [JsonIgnore]
        public virtual Listado_NombreDePlantilla NombreDePlantilla { get; set; }

        [Key, Column(Order = 2)]
        public int NombreDeCampoId { get; set; }
        public int CampoDeVMId { get; set; }
        public virtual Listado_CampoDeVM CampoDeVM { get; set; }
        public string NombreDeCampo { get; set; }

        public int VisibleIndex { get; set; }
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
        public float? ColumnHeigh { get; set; }
    }
}
