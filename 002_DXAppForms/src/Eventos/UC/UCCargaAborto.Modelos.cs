/*
 * Holds the nested types and row tests of a partial user control: a mode enum, a flat record of
 * input values, and a service row with a date, detail text and day count. The three predicates
 * each test one service row, either against the control's spin editor value or against a stored
 * service id.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using Negocio;
using System;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaAborto : DevExpress.XtraEditors.XtraUserControl
    {
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial

        }
        /// <summary>
        /// Every field except AbortoId is nullable, so an input left blank stays null instead of
        /// becoming zero.
        /// </summary>
        public class VMUnico
        {
            public int AbortoId { get; set; }
            public DateTime? Fecha { get; set; }
            public int? ResponsableId { get; set; }
            public int? MedicamentoId { get; set; }
            public int? ServicioId { get; set; }
            public double? CondicionCorporal { get; set; }
            public int? AccionId { get; set; }
            public int? RechazoId { get; set; }
            public int? CambioLoteId { get; set; }
            public string Notas { get; set; }
            public int? LoteId { get; set; }
            public int? ToroId { get; set; }
            public int? DG { get; set; }
            public int? TipoId { get; set; }
        }

        public class VMServicio
        {
            public int ServicioId { get; set; }
            public DateTime Fecha { get; set; }
            public string Detalle { get; set; }
            public int Dias { get; set; }
        }

        /// <summary>
        /// Dias is widened to decimal to match seDG.Value, so 45 matches a value of 45.0 but not
        /// 45.5.
        /// </summary>
        private bool CoincideDiasDG(VMServicio x) => (decimal)x.Dias == seDG.Value;
        private bool EsServicioPreniezPrevia(VMServicio x) => x.ServicioId == servicioIDPreniezPrevia;
        /// <summary>
        /// Makes the same id comparison as the predicate above, so both give the same result for
        /// any row.
        /// </summary>
        private bool CoincideServicioPreniezPrevia(VMServicio x) => x.ServicioId == servicioIDPreniezPrevia;
    }
}
