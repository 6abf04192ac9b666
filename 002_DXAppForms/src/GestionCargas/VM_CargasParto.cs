/*
 * Carries one grid row's data with no logic of its own: every member is an auto-property, so any
 * defaulting, lookup or validation happens in the code that fills and reads these rows. Each
 * lookup field comes as a display string next to a nullable id, and the per-calf fields repeat as
 * five identically shaped blocks.
 */
using System;

namespace DXApp.Forms.GestionCargas
{
    /// <summary>
    /// Row of a calving (up to five calves, fields suffixed C1 to C5) load in the entry grid: the
    /// animal, the event's fields as entered or imported with their lookup ids, and the outcome of
    /// validation (CodigoValidacion 0 valid, 1 error, 2 warning). Estado 1 marks a row already saved;
    /// OrigenCargaId tells where it came from (1 manual, 2 bulk selection, 3 mobile, 4 spreadsheet, 5
    /// reader file).
    /// </summary>
    public class VM_CargasParto
    {
        /// <summary>
        /// Nullable, so a row can hold an unresolved animal; the RP, Trazabilidad and
        /// IdentificadorElectronico strings below are kept separately from this id.
        /// </summary>
        public int? AnimalId { get; set; }
        public string ErrorValidacion { get; set; }
        public int Orden { get; set; }
        public string RP { get; set; }
        public string Trazabilidad { get; set; }
        public string IdentificadorElectronico { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so a new row that was never assigned a date reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Text and id are independent properties; nothing here keeps Accion and AccionId
        /// consistent, so whoever sets one must set the other.
        /// </summary>
        public string Accion { get; set; }
        public int? AccionId { get; set; }
        public double? CC { get; set; }
        public int? CambioDG { get; set; }
        public int? DG { get; set; }
        /// <summary>
        /// Same default as Fecha: DateTime.MinValue until assigned.
        /// </summary>
        public DateTime FechaServicio { get; set; }
        public string Rechazo { get; set; }
        public int? RechazoId { get; set; }
        public string Servicio { get; set; }
        public int? ServicioId { get; set; }
        public string Tipo { get; set; }
        public int? TipoId { get; set; }
        public string Toro { get; set; }
        public int? ToroId { get; set; }
        /// <summary>
        /// The C1 block has nineteen properties, and C2 to C5 repeat them in the same order. Code
        /// that addresses a calf by number must map to these suffixed names, and a new per-calf
        /// field must be added five times.
        /// </summary>
        public bool BalanzaC1 { get; set; }
        public string CalostradoC1 { get; set; }
        public int? CalostradoC1Id { get; set; }
        public bool CintaC1 { get; set; }
        /// <summary>
        /// Defaults to 0, and ValidaCria1 defaults to false, on a newly constructed row.
        /// </summary>
        public int ErrorCria1 { get; set; }
        public string EstadoC1 { get; set; }
        public int? EstadoC1Id { get; set; }
        public string IdentificadorElectronicoC1 { get; set; }
        public string ObservacionesC1 { get; set; }
        /// <summary>
        /// Nullable, so an absent weight stays null, distinct from zero.
        /// </summary>
        public double? PesoC1 { get; set; }
        public string RPC1 { get; set; }
        public string RazaC1 { get; set; }
        public int? RazaC1Id { get; set; }
        public string SexoC1 { get; set; }
        public int? SexoC1Id { get; set; }
        public string TamañoC1 { get; set; }
        public int? TamañoC1Id { get; set; }
        public string TrazabilidadC1 { get; set; }
        public bool ValidaCria1 { get; set; }
        /// <summary>
        /// Second calf slot, same layout as the C1 block.
        /// </summary>
        public bool BalanzaC2 { get; set; }
        public string CalostradoC2 { get; set; }
        public int? CalostradoC2Id { get; set; }
        public bool CintaC2 { get; set; }
        public int ErrorCria2 { get; set; }
        public string EstadoC2 { get; set; }
        public int? EstadoC2Id { get; set; }
        public string IdentificadorElectronicoC2 { get; set; }
        public string ObservacionesC2 { get; set; }
        public double? PesoC2 { get; set; }
        public string RPC2 { get; set; }
        public string RazaC2 { get; set; }
        public int? RazaC2Id { get; set; }
        public string SexoC2 { get; set; }
        public int? SexoC2Id { get; set; }
        public string TamañoC2 { get; set; }
        public int? TamañoC2Id { get; set; }
        public string TrazabilidadC2 { get; set; }
        public bool ValidaCria2 { get; set; }
        /// <summary>
        /// Third calf slot, same layout as the C1 block.
        /// </summary>
        public bool BalanzaC3 { get; set; }
        public string CalostradoC3 { get; set; }
        public int? CalostradoC3Id { get; set; }
        public bool CintaC3 { get; set; }
        public int ErrorCria3 { get; set; }
        public string EstadoC3 { get; set; }
        public int? EstadoC3Id { get; set; }
        public string IdentificadorElectronicoC3 { get; set; }
        public string ObservacionesC3 { get; set; }
        public double? PesoC3 { get; set; }
        public string RPC3 { get; set; }
        public string RazaC3 { get; set; }
        public int? RazaC3Id { get; set; }
        public string SexoC3 { get; set; }
        public int? SexoC3Id { get; set; }
        public string TamañoC3 { get; set; }
        public int? TamañoC3Id { get; set; }
        public string TrazabilidadC3 { get; set; }
        public bool ValidaCria3 { get; set; }
        /// <summary>
        /// Fourth calf slot, same layout as the C1 block.
        /// </summary>
        public bool BalanzaC4 { get; set; }
        public string CalostradoC4 { get; set; }
        public int? CalostradoC4Id { get; set; }
        public bool CintaC4 { get; set; }
        public int ErrorCria4 { get; set; }
        public string EstadoC4 { get; set; }
        public int? EstadoC4Id { get; set; }
        public string IdentificadorElectronicoC4 { get; set; }
        public string ObservacionesC4 { get; set; }
        public double? PesoC4 { get; set; }
        public string RPC4 { get; set; }
        public string RazaC4 { get; set; }
        public int? RazaC4Id { get; set; }
        public string SexoC4 { get; set; }
        public int? SexoC4Id { get; set; }
        public string TamañoC4 { get; set; }
        public int? TamañoC4Id { get; set; }
        public string TrazabilidadC4 { get; set; }
        public bool ValidaCria4 { get; set; }
        /// <summary>
        /// Fifth calf slot, same layout as the C1 block.
        /// </summary>
        public bool BalanzaC5 { get; set; }
        public string CalostradoC5 { get; set; }
        public int? CalostradoC5Id { get; set; }
        public bool CintaC5 { get; set; }
        public int ErrorCria5 { get; set; }
        public string EstadoC5 { get; set; }
        public int? EstadoC5Id { get; set; }
        public string IdentificadorElectronicoC5 { get; set; }
        public string ObservacionesC5 { get; set; }
        public double? PesoC5 { get; set; }
        public string RPC5 { get; set; }
        public string RazaC5 { get; set; }
        public int? RazaC5Id { get; set; }
        public string SexoC5 { get; set; }
        public int? SexoC5Id { get; set; }
        public string TamañoC5 { get; set; }
        public int? TamañoC5Id { get; set; }
        public string TrazabilidadC5 { get; set; }
        public bool ValidaCria5 { get; set; }
        public string Observaciones { get; set; }
        public string Responsable { get; set; }
        public int? ResponsableId { get; set; }
        public string Validacion { get; set; }
        /// <summary>
        /// A non-nullable int that starts at 0, so a row that has not been validated yet reads with
        /// the valid code. Validacion holds the matching text separately.
        /// </summary>
        public int CodigoValidacion { get; set; }
        public int? OrigenCargaId { get; set; }
        /// <summary>
        /// Nullable: both null and any value other than 1 mean the row is not marked as saved.
        /// </summary>
        public int? Estado { get; set; }
        public string Linea { get; set; }
        /// <summary>
        /// Typed as object, so readers must cast it; the class places no constraint on what is
        /// stored here.
        /// </summary>
        public object EntidadOrigen { get; set; }
    }
}
