using System;

namespace DXApp.Forms.GestionCampanias
{
    /// <summary>
    /// Row of an animal found for a campaign group: its last calving, service and pregnancy check, with
    /// days counted up to the reference date. EntidadOrigen holds the Animal.
    /// </summary>
    public class VM_AnimalesFiltro
    {
        public int AnimalId { get; set; }
        public string RP { get; set; }
        public string Trazabilidad { get; set; }
        public string IdentificadorElectronico { get; set; }
        public string CCParto { get; set; }
        public string CCServicio { get; set; }
        public string CCTacto { get; set; }
        public string Cria { get; set; }
        public string Diagnostico { get; set; }
        public int? DiasParida { get; set; }
        public int? DiasUltServicio { get; set; }
        public string Medicamento { get; set; }
        public int? NroParto { get; set; }
        public int? NroServicios { get; set; }
        public string Resultado { get; set; }
        public string TipoParto { get; set; }
        public string Toro { get; set; }
        public DateTime? UPartoFecha { get; set; }
        public DateTime? UTactoFecha { get; set; }
        public DateTime? UltServicio { get; set; }
        public object EntidadOrigen { get; set; }
    }
}
