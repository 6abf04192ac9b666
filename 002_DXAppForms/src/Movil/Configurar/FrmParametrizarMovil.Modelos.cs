/*
 * Nested data classes for the partial FrmParametrizarMovil form; each holds only settable
 * auto-properties with no validation or behaviour, so the code that fills and reads them must keep
 * any rules on their values.
 */
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Net.Mail;
using System.Windows.Forms;

namespace DXApp.Forms.Movil.Configurar
{
    public partial class FrmParametrizarMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Pairs an integer key with a text detail; Detalle stays null until assigned.
        /// </summary>
        public class VMParametro
        {
            public int Id { get; set; }
            public string Detalle { get; set; }
        }
        /// <summary>
        /// Has the same key and detail as VMParametro, plus a text Tipo and an integer Grupo.
        /// </summary>
        public class VM_Acc
        {
            public int Id { get; set; }
            public string Detalle { get; set; }
            public string Tipo { get; set; }
            public int Grupo { get; set; }
        }

        public class VM_Diagnosticos
        {
            public int DiagnosticoId { get; set; }
            public string Descripcion { get; set; }
            public string TipoDiagnostico { get; set; }
            public string SubTipoDiagnostico { get; set; }

            /// <summary>
            /// Defaults to 0 until assigned, like every int property here.
            /// </summary>
            public int VisibleIndex { get; set; }
        }

        /// <summary>
        /// Pairs an integer key with a description.
        /// </summary>
        public class VM_MotivosDescarte
        {
            public int MotivoDescarteId { get; set; }
            public string Descripcion { get; set; }
        }
    }
}
