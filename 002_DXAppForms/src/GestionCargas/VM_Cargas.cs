using System;

namespace DXApp.Forms.GestionCargas
{
    /// <summary>
    /// Row of the loads list: one Carga shown with the names of its type, responsible, user and farm.
    /// EntidadOrigen holds the Carga itself.
    /// </summary>
    public class VM_Cargas
    {
        public int CargaId { get; set; }
        public DateTime Fecha { get; set; }
        public string Establecimiento { get; set; }
        public string TipoCarga { get; set; }
        public string Usuario { get; set; }
        public string Observaciones { get; set; }
        public string Responsable { get; set; }
        public object EntidadOrigen { get; set; }
    }
}
