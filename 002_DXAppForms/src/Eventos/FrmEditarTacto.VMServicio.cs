/*
 * Nested data holder inside the partial form, carrying a service id, a date, a text detail and a
 * day count as settable properties with no logic.
 */
using CDatos;
using CDatos.DataModel;

using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

using Negocio;

using System;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Windows.Forms;
using static DevExpress.XtraEditors.Mask.MaskSettings;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarTacto : DevExpress.XtraBars.TabForm 
    {
        public class VMServicio
        {
            public int ServicioId { get; set; }
            public DateTime Fecha { get; set; }
            /// <summary>
            /// Detalle has no initializer, so it stays null until assigned.
            /// </summary>
            public string Detalle { get; set; }
            /// <summary>
            /// Nothing here links Dias to Fecha or checks its sign.
            /// </summary>
            public int Dias { get; set; }
        }
    }
}
