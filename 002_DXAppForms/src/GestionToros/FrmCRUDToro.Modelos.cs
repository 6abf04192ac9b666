using DevExpress.XtraBars.Ribbon;

using System;
using System.Resources;
using System.Windows.Forms;

using static DXApp.Forms.GestionToros.FrmCRUDToro;

namespace DXApp.Forms.GestionToros
{
    /// <summary>
    /// View/Controller for the  FrmCRUDToro Form.
    /// </summary>
    public partial class FrmCRUDToro : RibbonForm
    {
        /// <summary>
        /// Flat view model for a single bull, holding ids and plain values rather than entity
        /// references.
        /// </summary>
        public class VMUnico
        {
            public int AnimalId { get; set; }
            public string Nombre { get; set; }
            /// <summary>
            /// Nullable ids (owner, image, breed, lot) allow these links to be left empty, while
            /// EstadoAnimalId is always set.
            /// </summary>
            public int? PropietarioId { get; set; }
            public string RP { get; set; }
            public string HBA { get; set; }
            public string Apodo { get; set; }
            public string NumeroHerdBook { get; set; }
            public int? ImagenId { get; set; }
            public bool Activo { get; set; }
            public DateTime FechaActualizacion { get; set; }
            /// <summary>
            /// The dates are non-nullable, so an unset date holds DateTime.MinValue rather than
            /// null.
            /// </summary>
            public DateTime FechaNacimiento { get; set; }
            public DateTime FechaIngreso { get; set; }
            /// <summary>
            /// Approximation is a separate flag, because a DateTime value cannot mark itself as
            /// approximate.
            /// </summary>
            public bool EsAproximada { get; set; }
            /// <summary>
            /// The parents are held as strings, not as animal ids.
            /// </summary>
            public string MadreX { get; set; }
            public string PadreX { get; set; }
            public int EstadoAnimalId { get; set; }
            public int? RazaId { get; set; }
            public string Notas { get; set; }
            public int? LoteId { get; set; }
        }


        /// <summary>
        /// Estado de la búsqueda de observaciones
        /// </summary>
        public enum EstadoBusqueda
        {
            /// <summary>
            /// No forma parte de la tabla
            /// </summary>
            Oculto = 0,
            /// <summary>
            /// No se ejecutó una consulta. Es el estado inicial
            /// </summary>
            Inicial = 1,
            /// <summary>
            /// Estado durante la consulta, se muestra mientras espera a que le devuelvan los resultados
            /// </summary>
            Buscando = 2,
            /// <summary>
            /// Se ejecutó la consulta y no devuelve resultados
            /// </summary>
            SinResultados = 3,
            /// <summary>
            /// Se ejecutó la consulta y devuelve observaciones
            /// </summary>
            ConResultados = 4,
            /// <summary>
            /// Se ha seleccionado un elemento de la tabla
            /// </summary>
            ItemSeleccionado = 5
        }



        /// <summary>
        /// Values are implicit (Consultar = 0 through Inicial = 4), so reordering members changes
        /// their numbers; unlike EstadoBusqueda, Inicial here is the last value, not 1.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            ConsultarGenealogia,
            Crear,
            Modificar,
            Inicial
        }

    }
}
