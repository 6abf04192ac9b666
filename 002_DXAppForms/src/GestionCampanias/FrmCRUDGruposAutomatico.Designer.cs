using System;

namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmCRUDGruposAutomatico : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public class VMAnio
        {
            public int AnioId { get; set; }
            public string Anio { get; set; }
        }

        public class VMMes
        {
            public int MesId { get; set; }
            public string Mes { get; set; }
        }

        public class VMDiasEntre
        {
            public int DiaId { get; set; }
            public string dia { get; set; }
        }

        public class VMUnico
        {
            public int MesInicio { get; set; }
            public int AnioInicio { get; set; }
            public int MesFin { get; set; }
            public int AnioFin { get; set; }
            public int CantGrupos { get; set; }
            public int DiasEntreGrupos { get; set; }
            public DateTime Arrancando { get; set; }
            public DateTime Liberadas { get; set; }
            public int DiasToro { get; set; }
            public bool UtilizarAptaCampania { get; set; }
        }

        public class VMGrupo
        {
            public DateTime? Inicio { get; set; }
            public DateTime? Fin { get; set; }
            public int Objetivo { get; set; }
            public string Resultado { get; set; }
            public int ResultadoCodigo { get; set; }
        }

        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial,
        }
    }
}
