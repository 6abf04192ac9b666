/*
 * Defines the form's states; CambiarEstado, the save and delete buttons and the title switch on
 * this value, and it is cast by number to the user control's Verbo, so reordering these values
 * changes what the control sees.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Data.Entity;
using CDatos;
using DevExpress.XtraGrid.Views.Base;
using Control = System.Windows.Forms.Control;

using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos.DTOs;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using SpreadsheetLight;
using DevExpress.Utils;
using Negocio.Clases;


namespace DXApp.Forms.Eventos
{
    public partial class FrmEventoDesteteUC : DevExpress.XtraBars.TabForm
    {
        #region Enums
        /// <summary>
        /// Enumerador que identifica los estados del formulario.
        /// </summary>
        public enum Verbo
        {
            /// <summary>
            /// Zero is the default, so an unset state field reads as Consultar.
            /// </summary>
            Consultar = 0,
            Crear = 1,
            Modificar = 2,
            /// <summary>
            /// Implicitly 3; no switch in the form has a case for it.
            /// </summary>
            Inicial,
        }
        #endregion

    }
}
