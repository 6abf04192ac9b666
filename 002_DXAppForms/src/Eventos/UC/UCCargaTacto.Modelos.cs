/*
 * Declares nested types and predicates for UCCargaTacto: a Verbo enum of modes, VMUnico holding
 * one record's field values, and VMServicio rows with a date, detail and day count. Three private
 * predicates test a VMServicio against control state, either the seDG editor's value or the
 * servicioIDPreniezPrevia field, so their results depend on that state when called.
 */
using System;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaTacto : DevExpress.XtraEditors.XtraUserControl
    {
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial
        }

        /// <summary>
        /// Every field except TactoId is nullable or a string, so each can stay unset.
        /// </summary>
        public class VMUnico
        {
            public int TactoId { get; set; }
            public DateTime? Fecha { get; set; }
            public DateTime? FechaProbableParto { get; set; }
            public int? ResponsableId { get; set; }
            public int? MedicamentoId { get; set; }
            public int? DiagnosticoId { get; set; }
            public int? ServicioId { get; set; }
            public double? CondicionCorporal { get; set; }
            public int? AccionId { get; set; }
            public int? RechazoId { get; set; }
            public int? CambioLoteId { get; set; }
            public string Notas { get; set; }
            public int? LoteId { get; set; }
            public double? Peso { get; set; }
            public string ScoreUbre { get; set; }
            public string ScorePeson { get; set; }
            public string Diente { get; set; }
            public int? ToroId { get; set; }
            public int? DG { get; set; }
        }

        public class VMServicio
        {
            public int ServicioId { get; set; }
            public DateTime Fecha { get; set; }
            public string Detalle { get; set; }
            public int Dias { get; set; }
        }

        /// <summary>
        /// Dias is cast to decimal to compare with the editor's decimal Value; Dias 45 matches only
        /// when seDG holds exactly 45, never 45.5.
        /// </summary>
        private bool CoincideDiasDG(UCCargaTacto.VMServicio x)
        {
            return (decimal)x.Dias == this.seDG.Value;
        }

        /// <summary>
        /// Matches by ServicioId alone, so date, detail and days are ignored.
        /// </summary>
        private bool EsServicioPreniezPrevia(UCCargaTacto.VMServicio x)
        {
            return x.ServicioId == this.servicioIDPreniezPrevia;
        }

        private bool EsServicioPreniezPreviaActual(UCCargaTacto.VMServicio x)
        {
            return x.ServicioId == this.servicioIDPreniezPrevia;
        }
    }
}
