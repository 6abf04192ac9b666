/*
 * Holds one row of the projected calving listing as plain auto-properties. Only the properties
 * marked with Display and AutoGenerateField = true get captions, taken from FrmListadoTactosResx
 * under the property name through nameof. The ids and descriptive texts without the attribute
 * travel with the row uncaptioned, and EntidadOrigen keeps a reference to the EventoTacto entity
 * itself next to the copied values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using CDatos.DataModel;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    /// <summary>
    /// Fila del listado de partos proyectados: un tacto con su servicio, la fecha probable de parto y
    /// los datos del animal a esa fecha.
    /// </summary>
    public class VM_ListadoTactos
    {
        public int TactoId { get; set; }
        public int AnimalId { get; set; }
        [Display(Name = nameof(Fecha), ResourceType = typeof(FrmListadoTactosResx), AutoGenerateField = true)]
        public DateTime Fecha { get; set; }
        public int? ServicioId { get; set; }
        public string RP { get; set; }
        /// <summary>
        /// FechaNacimiento is non-nullable, so a row built without it holds DateTime.MinValue,
        /// while FechaProbableParto and FechaServicio are nullable and can stay null.
        /// </summary>
        public DateTime FechaNacimiento { get; set; }
        public string Raza { get; set; }
        public string EstadoAnimal { get; set; }
        [Display(Name = nameof(TipoAnimal), ResourceType = typeof(FrmListadoTactosResx), AutoGenerateField = true)]
        public string TipoAnimal { get; set; }
        public int? TipoAnimalId { get; set; }
        public string Lote { get; set; }
        public int? LoteId { get; set; }
        [Display(Name = nameof(LoteServicio), ResourceType = typeof(FrmListadoTactosResx), AutoGenerateField = true)]
        public string LoteServicio { get; set; }
        public int? LoteServicioId { get; set; }
        public DateTime? FechaProbableParto { get; set; }
        public int? DG { get; set; }
        public string TipoServicio { get; set; }
        public int? TipoServicioId { get; set; }
        public string TipoSemen { get; set; }
        public int? TipoSemenId { get; set; }
        public int? ToroId { get; set; }
        public string ToroS { get; set; }
        public double? CCServicio { get; set; }
        [Display(Name = nameof(FechaServicio), ResourceType = typeof(FrmListadoTactosResx), AutoGenerateField = true)]
        public DateTime? FechaServicio { get; set; }
        public string CUT { get; set; }
        /// <summary>
        /// IPC and NroPartos are nullable ints, so an animal without the figure keeps null rather
        /// than 0.
        /// </summary>
        [Display(Name = nameof(IPC), ResourceType = typeof(FrmListadoTactosResx), AutoGenerateField = true)]
        public int? IPC { get; set; }
        [Display(Name = nameof(NroPartos), ResourceType = typeof(FrmListadoTactosResx), AutoGenerateField = true)]
        public int? NroPartos { get; set; }

        /// <summary>
        /// El tacto del que se armó la fila.
        /// </summary>
        public EventoTacto EntidadOrigen { get; set; }
    }
}
