/*
 * Declares two nested data classes on this partial form class, each made only of public read-write
 * properties with no logic, validation or constructor.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionCargas.CargaXCaravana;
using DXApp.Properties;
using Negocio;
using System;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Forms;
using static DevExpress.XtraEditors.Mask.MaskSettings;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaClinica : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// A new instance starts with ToroId 0 and Descripcion null until both are set.
        /// </summary>
        public class VMToro
        {
            public int ToroId { get; set; }
            public string Descripcion { get; set; }
        }
        /// <summary>
        /// Unset properties keep their defaults of 0, DateTime.MinValue and null.
        /// </summary>
        public class VMServicio
        {
            public int ServicioId { get; set; }
            public DateTime Fecha { get; set; }
            public string Detalle { get; set; }
            /// <summary>
            /// Dias is stored as given; nothing here derives it from Fecha.
            /// </summary>
            public int Dias { get; set; }
        }
    }
}
