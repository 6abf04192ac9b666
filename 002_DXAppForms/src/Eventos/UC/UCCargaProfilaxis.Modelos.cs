/*
 * Declares, inside the partial UCCargaProfilaxis user control, a Verbo enum with four fixed
 * numeric values and a VMUnico class of settable properties for one profilaxis record.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaProfilaxis : DevExpress.XtraEditors.XtraUserControl
    {
        #region ENUM
        /// <summary>
        /// Each member has an explicit number, so reordering the members leaves their integer
        /// values unchanged.
        /// </summary>
        public enum Verbo { Consultar = 0, Crear = 1, Modificar = 2, Inicial = 3 }
        #endregion

        #region CLASES
        /// <summary>
        /// Every property except ProfilaxisId can hold null, so a new instance leaves them all null
        /// while ProfilaxisId starts at 0.
        /// </summary>
        public class VMUnico
        {
            public int ProfilaxisId { get; set; }
            public DateTime? Fecha { get; set; }
            public int? ResponsableId { get; set; }
            public int? MedicamentoId { get; set; }
            public double? CondicionCorporal { get; set; }
            public int? AccionId { get; set; }
            public int? RechazoId { get; set; }
            public int? CambioLoteId { get; set; }
            public string Notas { get; set; }
            public int? LoteId { get; set; }

            public VMUnico() { }
        }
        #endregion
    }
}
