/*
 * Declares, inside the partial UCCargaServicio control, a plain property holder for one service
 * record and a four-member enum Verbo.
 */
using CDatos;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using MySqlX.XDevAPI.Relational;
using System;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaServicio : XtraUserControl
    {
        /// <summary>
        /// Every property except ServicioId is nullable (Notas being a string), so null can mark a
        /// value not yet given, while ServicioId defaults to 0.
        /// </summary>
        public class VMUnico
        {
            public int ServicioId { get; set; }
            public DateTime? Fecha { get; set; }
            public DateTime? Hora { get; set; }
            public int? ResponsableId { get; set; }
            public int? MedicamentoId { get; set; }
            public int? TipoSemenId { get; set; }
            public double? CondicionCorporal { get; set; }
            public int? AccionId { get; set; }
            public int? RechazoId { get; set; }
            public int? ToroId { get; set; }
            public string Notas { get; set; }
            public int? TipoServicioId { get; set; }
            public int? AtributoServicioId { get; set; }
        }

        /// <summary>
        /// Each member has an explicit number, so int casts keep Consultar as 0 through Inicial as
        /// 3 even if members are reordered.
        /// </summary>
        public enum Verbo
        {
            Consultar = 0,
            Crear = 1,
            Modificar = 2,
            Inicial = 3
        }
    }
}
