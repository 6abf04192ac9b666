/*
 * Declares, inside the partial user control, a nested class holding one event's values, most of
 * them nullable, and a four-member enum.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Negocio;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaEventoSanitario : DevExpress.XtraEditors.XtraUserControl
    {
        #region Clase Interna dos uso del UC
        /// <summary>
        /// Every property except EventoSanitarioId is nullable or a string, so an unset value can
        /// be told apart from zero.
        /// </summary>
        public class VMUnico
        {
            public int EventoSanitarioId { get; set; }
            public DateTime? Fecha { get; set; }
            public int? ResponsableId { get; set; }
            public int? MedicamentoId { get; set; }
            public int? DiagnosticoId { get; set; }
            public double? CondicionCorporal { get; set; }
            public double? Peso { get; set; }
            public int? AccionId { get; set; }
            public int? RechazoId { get; set; }
            public int? CambioLoteId { get; set; }
            public string Notas { get; set; }
            public int? LoteId { get; set; }
        }
        #endregion

        /// <summary>
        /// Members take the default values 0 to 3 in declared order, so reordering them changes
        /// their numeric values.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial
        }
    }
}
