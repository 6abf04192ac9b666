using System;
using CDatos.DataModel;

namespace DXApp.Forms.GestionCampanias
{
    /// <summary>
    /// A row of a campaign's groups grid: the group's dates and bull entry days, and how many of
    /// its animals got pregnant. EntidadOrigen is the group it shows.
    /// </summary>
    public class VM_Grupos
    {
        public int NroSecuencia { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public int? DiasIT { get; set; }
        public int Total { get; set; }
        public int Preniadas { get; set; }
        public int Vacias { get; set; }
        public int PPreniez { get; set; }
        public CampaniaGrupo EntidadOrigen { get; set; }
    }
}
