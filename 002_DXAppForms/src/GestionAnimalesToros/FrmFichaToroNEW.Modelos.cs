/*
 * Groups nested types of the partial form class FrmFichaToroNEW: VMUnico, a logic-free class of
 * settable properties for one animal record, and the enums Verbo and EstadoBusqueda, whose members
 * are named form modes and search stages.
 */
using System;
using DevExpress.XtraBars;

namespace DXApp.Forms.GestionAnimalesToros
{
    public partial class FrmFichaToroNEW : TabForm
    {
        public class VMUnico
        {
            public int AnimalId { get; set; }
            public string Nombre { get; set; }
            /// <summary>
            /// Nullable ids can stay unset as null, while EstadoAnimalId is a plain int that reads
            /// 0 when never assigned.
            /// </summary>
            public int? PropietarioId { get; set; }
            public string RP { get; set; }
            public string HBA { get; set; }
            public string Apodo { get; set; }
            public string Comercializa { get; set; }
            public string NumeroHerdBook { get; set; }
            public int? ImagenId { get; set; }
            public bool Activo { get; set; }
            /// <summary>
            /// These DateTime properties are not nullable, so an unset date reads as
            /// DateTime.MinValue, not null.
            /// </summary>
            public DateTime FechaActualizacion { get; set; }
            public DateTime FechaNacimiento { get; set; }
            public DateTime FechaIngreso { get; set; }
            public bool EsAproximada { get; set; }
            public string MadreX { get; set; }
            public string PadreX { get; set; }
            public int EstadoAnimalId { get; set; }
            public int? RazaId { get; set; }
            public string Notas { get; set; }
            public int? LoteId { get; set; }
            public string RegistroInternacional { get; set; }
            public string IDElectronico { get; set; }
            public string Trazabilidad { get; set; }
        }
        #region Variables

        /// <summary>
        /// An unassigned Verbo field defaults to Consultar, its first member with value 0.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            ConsultarGenealogia,
            Crear,
            Modificar,
            Inicial
        }

        /// <summary>
        /// Members take values 0 to 5 in declared order, so an unassigned field reads as Oculto.
        /// </summary>
        public enum EstadoBusqueda
        {
            Oculto,
            Inicial,
            Buscando,
            SinResultados,
            ConResultados,
            ItemSeleccionado
        }

        #endregion


    }
}
