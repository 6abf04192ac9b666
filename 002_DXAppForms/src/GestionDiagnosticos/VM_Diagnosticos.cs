using System.ComponentModel.DataAnnotations;
using DXApp.Forms.GestionCargas.ResxFiles;
using DXApp.Forms.GestionDiagnosticos.ResxFiles;

namespace DXApp.Forms.GestionDiagnosticos
{
    /// <summary>
    /// Row model for the diagnosis grid and for the rows read by the diagnosis import: the columns
    /// filled from each entity or workbook row, the validation result of an imported row, and the
    /// entity itself.
    /// </summary>
    public class VM_Diagnosticos
    {
        [Display(AutoGenerateField = true)]
        public int DiagnosticoId { get; set; }
        [Display(Name = "ErrorValidacion", ResourceType = typeof(FrmCargaEventosResx), AutoGenerateField = true)]
        public string ErrorValidacion { get; set; }
        [Display(Name = nameof(Codigo), ResourceType = typeof(FrmGDiagnosticosResx), AutoGenerateField = true)]
        public int? Codigo { get; set; }
        [Display(Name = nameof(Abreviatura), ResourceType = typeof(FrmGDiagnosticosResx), AutoGenerateField = true)]
        public string Abreviatura { get; set; }
        [Display(Name = nameof(Descripcion), ResourceType = typeof(FrmGDiagnosticosResx), AutoGenerateField = true)]
        public string Descripcion { get; set; }
        [Display(Name = nameof(TipoDiagnostico), ResourceType = typeof(FrmGDiagnosticosResx), AutoGenerateField = true)]
        public string TipoDiagnostico { get; set; }
        [Display(Name = nameof(SubTipoDiagnostico), ResourceType = typeof(FrmGDiagnosticosResx), AutoGenerateField = true)]
        public string SubTipoDiagnostico { get; set; }
        [Display(Name = nameof(GrupoDiagnostico), ResourceType = typeof(FrmGDiagnosticosResx), AutoGenerateField = true)]
        public string GrupoDiagnostico { get; set; }
        [Display(Name = nameof(Activo), ResourceType = typeof(FrmGDiagnosticosResx), AutoGenerateField = true)]
        public bool Activo { get; set; }
        [Display(Name = "Validacion", ResourceType = typeof(FrmCargaEventosResx), AutoGenerateField = true)]
        public string Validacion { get; set; }

        /// <summary>
        /// 0 valid, 1 error, 2 warning; rows with 1 are not saved.
        /// </summary>
        public int CodigoValidacion { get; set; }
        /// <summary>
        /// 0 while the imported row is still to be saved, 1 once it was.
        /// </summary>
        public int EstadoCarga { get; set; }
        public int? TipoDiagnosticoId { get; set; }
        public int? SubtipoDiagnosticoId { get; set; }
        public bool Peripartal { get; set; }

        /// <summary>
        /// The entity the row was built from.
        /// </summary>
        public object EntidadOrigen { get; set; }
    }
}
