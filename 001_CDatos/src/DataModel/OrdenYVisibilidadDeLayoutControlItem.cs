/*
 * Stores order and visibility per form type and layout item name; with no Table attribute, the
 * table name comes from the context's conventions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    public class OrdenYVisibilidadDeLayoutControlItem
    {
        [Key, Column(Order = 0)]
        public string FormType { get; set; }
        /// <summary>
        /// Not part of the key, so each form holds one row per item name regardless of group.
        /// </summary>
        public string LayoutControlGroupName { get; set; }
        [Key, Column(Order = 1)]
        public string LayoutControlItemName { get; set; }
        public int Order { get; set; }
        public bool Visible { get; set; }
    }
}
