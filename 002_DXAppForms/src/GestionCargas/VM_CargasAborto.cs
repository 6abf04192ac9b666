using System;

namespace DXApp.Forms.GestionCargas
{
    /// <summary>
    /// Row of an abortion load in the entry grid: the animal, the event's fields as entered or imported
    /// with their lookup ids, and the outcome of validation (CodigoValidacion 0 valid, 1 error, 2
    /// warning). Estado 1 marks a row already saved; OrigenCargaId tells where it came from (1 manual,
    /// 2 bulk selection, 3 mobile, 4 spreadsheet, 5 reader file).
    /// </summary>
    public class VM_CargasAborto
    {
        public int? AnimalId { get; set; }
        public string ErrorValidacion { get; set; }
        public int Orden { get; set; }
        public string RP { get; set; }
        public DateTime Fecha { get; set; }
        public string Accion { get; set; }
        public int? AccionId { get; set; }
        public double? CC { get; set; }
        public int? CambioDG { get; set; }
        public int? DG { get; set; }
        public DateTime FechaServicio { get; set; }
        public int? LoteDestinoId { get; set; }
        public string LoteNuevo { get; set; }
        public string Medicamento { get; set; }
        public int? MedicamentoId { get; set; }
        public string Rechazo { get; set; }
        public int? RechazoId { get; set; }
        public string Servicio { get; set; }
        public int? ServicioId { get; set; }
        public string Tipo { get; set; }
        public int? TipoId { get; set; }
        public string Toro { get; set; }
        public int? ToroId { get; set; }
        public string Observaciones { get; set; }
        public string Responsable { get; set; }
        public int? ResponsableId { get; set; }
        public string Validacion { get; set; }
        public int CodigoValidacion { get; set; }
        public int? OrigenCargaId { get; set; }
        public int? Estado { get; set; }
        public string Linea { get; set; }
        public object EntidadOrigen { get; set; }
    }
}
