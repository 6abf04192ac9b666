/*
 * Declares a nested plain data holder inside the tab form, with an integer id, a date, a text
 * detail and an integer day count.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MySqlX.XDevAPI.CRUD;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesTacto : TabForm
    {
        public class VMServicio
        {
            public int ServicioId { get; set; }
            public DateTime Fecha { get; set; }
            /// <summary>
            /// Defaults to null until assigned, while the other properties start at zero or
            /// DateTime.MinValue.
            /// </summary>
            public string Detalle { get; set; }
            public int Dias { get; set; }
        }
    }
}
