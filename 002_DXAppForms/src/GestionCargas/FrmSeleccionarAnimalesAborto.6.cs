using DevExpress.Printing;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using DXApp.Clases;
using DXApp.Clases.Validaciones;
using DXApp.Forms.GestionCargas;
using DXApp.Forms.Partes;
using DXApp.Reportes;
using DXApp.Servicios;
using Negocio.Base;
using Negocio.Base.Reportes;
using Negocio.Cargas;
using Negocio.Cargas.AbortosPrenez;
using Negocio.Cargas.Embriones;
using Negocio.Compras;
using Negocio.Consultas;
using Negocio.Dietas;
using Negocio.Empresarial.Usuarios;
using Negocio.General;
using Negocio.Sistemas;
using Negocio.Utilidades;
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmSeleccionarAnimalesAborto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Nested in the abortion selection form, one row per service (insemination) entry. It
        /// holds only plain settable properties, so it has no behaviour or validation of its own.
        /// </summary>
        public class VMServicio
        {
            public int ServicioId { get; set; }
            public DateTime Fecha { get; set; }
            public string Detalle { get; set; }
            /// <summary>
            /// Nothing here computes this from Fecha; whoever fills the row must keep the two
            /// consistent.
            /// </summary>
            public int Dias { get; set; }
        }
    }
}
