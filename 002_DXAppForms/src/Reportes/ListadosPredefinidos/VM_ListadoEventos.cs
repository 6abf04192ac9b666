/*
 * Holds one row of the events listing as plain auto-properties with no logic, so every value is
 * whatever the code filling the row assigns. Properties marked with Display and AutoGenerateField
 * = true are the ones meant to become columns. Each takes its caption from FrmListadoEventosResx
 * under a key equal to the property name through nameof, so renaming a property also renames the
 * resource key it needs. The unmarked properties, mostly nullable ids plus RP, EstadoAnimal, Lote
 * and Toro, travel with the row without a caption of their own.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    /// <summary>
    /// Fila del listado de eventos en un período: un evento de un animal, como lo devuelve
    /// CargarVMProyectadoEventos, con los códigos por los que se arman los totales y los datos del
    /// evento.
    /// </summary>
    public class VM_ListadoEventos
    {
        /// <summary>
        /// EventoId and AnimalId are non-nullable ints, so a row built without them holds 0 rather
        /// than null.
        /// </summary>
        public int EventoId { get; set; }
        /// <summary>
        /// The id properties from here on are nullable, so an event without the code keeps null,
        /// which stays distinct from an id of 0.
        /// </summary>
        public int? TipoEventoId { get; set; }
        public int AnimalId { get; set; }
        public string RP { get; set; }
        public string EstadoAnimal { get; set; }
        [Display(Name = nameof(TipoAnimal), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string TipoAnimal { get; set; }
        public int? TipoAnimalId { get; set; }
        public int? TipoServicioId { get; set; }
        public int? TipoDescarteId { get; set; }
        public int? ResultadoTactoId { get; set; }
        public string Lote { get; set; }
        public int? LoteId { get; set; }
        public int? ToroId { get; set; }
        public string Toro { get; set; }
        [Display(Name = nameof(Medicamento), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string Medicamento { get; set; }
        /// <summary>
        /// TServicioId and ServicioTactoId are separate nullable ids next to TipoServicioId, and
        /// nothing in this class ties their values together.
        /// </summary>
        public int? TServicioId { get; set; }
        public int? ServicioTactoId { get; set; }
        [Display(Name = nameof(Accion), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string Accion { get; set; }
        /// <summary>
        /// Nullable double, so a missing value stays null instead of reading as 0.
        /// </summary>
        [Display(Name = nameof(CC), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public double? CC { get; set; }
        [Display(Name = nameof(CondicionNNEvento), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string CondicionNNEvento { get; set; }
        [Display(Name = nameof(CUT), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string CUT { get; set; }
        [Display(Name = nameof(Diagnostico), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string Diagnostico { get; set; }
        [Display(Name = nameof(EstadoReproductivo), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string EstadoReproductivo { get; set; }
        [Display(Name = nameof(EstadoReproductivoC), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string EstadoReproductivoC { get; set; }
        [Display(Name = nameof(EstadoReproductivoCEvento), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string EstadoReproductivoCEvento { get; set; }
        [Display(Name = nameof(EstadoReproductivoEvento), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string EstadoReproductivoEvento { get; set; }
        [Display(Name = nameof(Evento), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string Evento { get; set; }
        /// <summary>
        /// Fecha is a non-nullable DateTime, so a row whose date is never set holds
        /// DateTime.MinValue.
        /// </summary>
        [Display(Name = nameof(Fecha), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public DateTime Fecha { get; set; }
        [Display(Name = nameof(LoteEvento), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string LoteEvento { get; set; }
        [Display(Name = nameof(Notas), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string Notas { get; set; }
        [Display(Name = nameof(NuevoLote), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string NuevoLote { get; set; }
        [Display(Name = nameof(Peso), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public double? Peso { get; set; }
        [Display(Name = nameof(Responsable), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string Responsable { get; set; }
        /// <summary>
        /// ScorePeson and ScoreUbre are strings, not numbers, so whatever text the filling code
        /// puts in is shown as it is.
        /// </summary>
        [Display(Name = nameof(ScorePeson), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string ScorePeson { get; set; }
        [Display(Name = nameof(ScoreUbre), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string ScoreUbre { get; set; }
        [Display(Name = nameof(Sexo), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string Sexo { get; set; }
        [Display(Name = nameof(TipoDescarte), ResourceType = typeof(FrmListadoEventosResx), AutoGenerateField = true)]
        public string TipoDescarte { get; set; }
    }
}
