/*
 * Defines a plain data class nested in the form, with four settable auto-properties and no
 * behaviour of its own.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using DXApp.Forms.GestionCargas;
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmSeleccionarAnimalesAborto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Nothing is checked on assignment, so Detalle may be null and Dias negative unless
        /// callers check.
        /// </summary>
        public class VMServicio
        {
            public int ServicioId { get; set; }
            public DateTime Fecha { get; set; }
            public string Detalle { get; set; }
            public int Dias { get; set; }
        }
    }
}
