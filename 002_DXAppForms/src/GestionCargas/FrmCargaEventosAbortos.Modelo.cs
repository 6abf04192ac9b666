/*
 * Declares, inside the form's partial class, a plain data class that holds one record as settable
 * properties and has no logic of its own.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;
using System.Data.Entity;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosAbortos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Most lookups are stored twice, as a nullable id and a display string, so whoever fills
        /// the object must set both to keep them in step.
        /// </summary>
        public class VMUnico_Aborto
        {
            public int? AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            /// <summary>
            /// The three dates are non-nullable, so an unset one reads as DateTime.MinValue rather
            /// than null.
            /// </summary>
            public DateTime Fecha { get; set; }
            public DateTime FechaServicio { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public string Obs { get; set; }
            /// <summary>
            /// Estado defaults to 0 when not assigned.
            /// </summary>
            public int Estado { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }
            public int? ServicioId { get; set; }
            public string Servicio { get; set; }
            public int? AccionId { get; set; }
            public string Accion { get; set; }
            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }
            public int? LoteDestinoId { get; set; }
            public string LoteDestino { get; set; }
            public int? ToroId { get; set; }
            public string Toro { get; set; }
            public int? TipoId { get; set; }
            public string Tipo { get; set; }
            /// <summary>
            /// DG and CC are nullable, so a missing value stays distinct from zero.
            /// </summary>
            public int? DG { get; set; }
            public double? CC { get; set; }
        }
    }
}
