using CDatos;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Negocio;
using System;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmCRUDCampanias : RibbonForm
    {
        /// <summary>
        /// Screen modes; Inicial is a separate value from the three editing and viewing modes.
        /// </summary>
        public enum Verbo { Consultar, Crear, Modificar, Inicial }
        // Values of this model (seed data and the other screens) under the names the form uses:
        // tacto Resultado, Animal.Sexo, and Guardado 1 for a row read from the database.
        private enum ResultadoDeTacto { Vacía = 1, Preñada = 2 }
        private enum Tipo_Sexo { Macho = 1, Hembra = 2 }
        private enum EstadoEntidad { Intacta = 1 }
        public class VMUnico
        {
            public int CampaniaId { get; set; }
            public string Descripcion { get; set; }
            /// <summary>
            /// Nullable, so a campaign can have no responsible person.
            /// </summary>
            public int? ResponsableId { get; set; }
            public DateTime? FechaInicio { get; set; }
            /// <summary>
            /// FechaCreacion is not nullable, unlike the other dates, so it always holds a value,
            /// DateTime.MinValue when never set.
            /// </summary>
            public DateTime FechaCreacion { get; set; }
            public DateTime? FechaFin { get; set; }
            public DateTime? FechaCierre { get; set; }
            public int Anio { get; set; }
            public string Notas { get; set; }
            public bool Activo { get; set; }
        }
        public class VMAnio
        {
            public int AnioId { get; set; }
            /// <summary>
            /// Here Anio is a string, while VMUnico.Anio is an int.
            /// </summary>
            public string Anio { get; set; }
        }
    }
}
