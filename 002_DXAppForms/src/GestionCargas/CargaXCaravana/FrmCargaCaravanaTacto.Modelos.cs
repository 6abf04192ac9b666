/*
 * Declares, inside the partial tab form, a nested type that groups four related values: an integer
 * identifier, a date, a detail string and an integer day count.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SpreadsheetLight;
using System;
using System.Dynamic;
using System.Windows.Forms;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using Newtonsoft.Json;
using System.Data.Entity;
using DevExpress.XtraLayout;
using Conexion;
using DevExpress.LookAndFeel;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaTacto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Mutable holder with public setters and no validation, so each property keeps its type
        /// default (0, DateTime.MinValue, null) until assigned.
        /// </summary>
        public class VMServicio
        {
            public int ServicioId { get; set; }
            public DateTime Fecha { get; set; }
            /// <summary>
            /// Null until set, so code that reads it needs a null check.
            /// </summary>
            public string Detalle { get; set; }
            public int Dias { get; set; }
        }
    }
}
