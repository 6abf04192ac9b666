/*
 * Declares three nested data classes inside the form's partial class. Each is a plain set of
 * auto-properties with no logic or validation. All three share animal, establishment and lactation
 * ids, two dates, a note, a status and a responsible id and name. The lot and establishment
 * variants add paired id and text fields for medication, action, rejection and a current and
 * destination value.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosMovimientos : RibbonForm
    {
        /// <summary>
        /// Holds a current and a new RP string side by side; nothing here checks that they differ
        /// or that either one is set.
        /// </summary>
        public class VMUnico_CambioRP
        {
            public int? AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RPNuevo { get; set; }
            public string RPActual { get; set; }
            /// <summary>
            /// The DateTime properties are not nullable, so an unset Fecha or FechaActualizacion
            /// reads as DateTime.MinValue rather than null, and the same holds in the other two
            /// classes.
            /// </summary>
            public DateTime Fecha { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public string Obs { get; set; }
            /// <summary>
            /// Estado is a plain int that defaults to 0 when it is not assigned.
            /// </summary>
            public int Estado { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
        }
        /// <summary>
        /// Each reference appears twice, as a nullable id and a text field, and the two are
        /// separate properties, so nothing keeps them in step.
        /// </summary>
        public class VMUnico_CambioLote
        {
            public int? AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public string Obs { get; set; }
            public int Estado { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }
            public int? AccionId { get; set; }
            public string Accion { get; set; }
            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }
            /// <summary>
            /// The destination and current lot ids can each be set or left null on their own, and
            /// equal values are not rejected here.
            /// </summary>
            public int? LoteDestinoId { get; set; }
            public string LoteDestino { get; set; }
            public int? LoteActualId { get; set; }
            public string LoteActual { get; set; }
        }
        /// <summary>
        /// Unlike the lot variant, this class also carries RPNuevo and a nullable Peso, so one
        /// instance can hold a new RP along with the establishment change.
        /// </summary>
        public class VMUnico_CambioEstablecimiento
        {
            public int? AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public string Obs { get; set; }
            public int Estado { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }
            public int? AccionId { get; set; }
            public string Accion { get; set; }
            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }
            public int? EstablecimientoDestinoId { get; set; }
            public string EstablecimientoDestino { get; set; }
            public int? EstablecimientoActualId { get; set; }
            public string EstablecimientoActual { get; set; }
            public string RPNuevo { get; set; }
            /// <summary>
            /// Peso is double?, so null tells a missing weight apart from 0.
            /// </summary>
            public double? Peso { get; set; }
        }
    }
}
