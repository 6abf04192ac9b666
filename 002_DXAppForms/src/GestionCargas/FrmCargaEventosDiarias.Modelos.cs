/*
 * Declares five nested classes of the form that hold only auto-implemented properties, with no
 * logic, validation or shared state. They share a common core of animal, establishment and
 * lactation ids, RP, Fecha, FechaActualizacion, Obs, Estado and the responsable pair, and each
 * adds its own fields. Most lookups are a nullable id paired with a string of the same name.
 * Nothing here copies or converts between the classes, so code that fills or reads one must set
 * each property itself.
 */
using System;
using DevExpress.XtraBars.Ribbon;

namespace DXApp.Forms.GestionCargas {
    public partial class FrmCargaEventosDiarias : RibbonForm {
        #region VMs

        /// <summary>
        /// This is the widest of the five classes. It has every field found in the other four
        /// except Descarte's Motivo and Tipo. Its AnimalId is nullable, so an unset animal reads as
        /// null.
        /// </summary>
        public class VMUnico_Clinica {
            public int? AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            public double? CC { get; set; }
            /// <summary>
            /// Fecha and FechaActualizacion are non-nullable. If an instance never has them set,
            /// they hold DateTime.MinValue instead of null, and readers must test for that value.
            /// </summary>
            public DateTime Fecha { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public string Obs { get; set; }
            /// <summary>
            /// Estado is a plain int that defaults to 0. The meanings of its values are not defined
            /// in these classes.
            /// </summary>
            public int Estado { get; set; }
            /// <summary>
            /// Each id and its text are independent properties. Setting ResponsableId does not
            /// change Responsable, so whoever fills the object must keep the two in step.
            /// </summary>
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }
            public int? AccionId { get; set; }
            public string Accion { get; set; }
            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }
            public int? LoteDestinoId { get; set; }
            public string LoteDestino { get; set; }
            public int? DiagnosticoId { get; set; }
            public string Diagnostico { get; set; }
            public double? Peso { get; set; }
        }
        /// <summary>
        /// AnimalId is a non-nullable int here, as in Descarte and Destete. An unset animal
        /// therefore reads as 0 rather than null, unlike in Clinica and Pesada.
        /// </summary>
        public class VMUnico_Castracion {
            public int AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            public double? CC { get; set; }
            public DateTime Fecha { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public string Obs { get; set; }
            public int Estado { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }
        }
        /// <summary>
        /// This class has no CC or Medicamento. It keeps the Accion, Rechazo and LoteDestino pairs
        /// and a nullable Peso.
        /// </summary>
        public class VMUnico_Pesada {
            public int? AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public string Obs { get; set; }
            public int Estado { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? AccionId { get; set; }
            public string Accion { get; set; }
            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }
            public int? LoteDestinoId { get; set; }
            public string LoteDestino { get; set; }
            public double? Peso { get; set; }
        }
        /// <summary>
        /// This is the only class with the Motivo and Tipo pairs, and it has no CC.
        /// </summary>
        public class VMUnico_Descarte {
            public int AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            public double? Peso { get; set; }
            public DateTime Fecha { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public string Obs { get; set; }
            public int Estado { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? MotivoId { get; set; }
            public string Motivo { get; set; }
            public int? TipoId { get; set; }
            public string Tipo { get; set; }
        }
        /// <summary>
        /// This class has the same fields as Castracion, plus the LoteDestino pair and a nullable
        /// Peso.
        /// </summary>
        public class VMUnico_Destete {
            public int AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            public double? CC { get; set; }
            public DateTime Fecha { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public string Obs { get; set; }
            public int Estado { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }
            public int? LoteDestinoId { get; set; }
            public string LoteDestino { get; set; }
            public double? Peso { get; set; }
        }
        #endregion VMs
    }
}
