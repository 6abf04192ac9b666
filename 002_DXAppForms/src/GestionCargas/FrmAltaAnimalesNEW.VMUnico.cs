/*
 * Holds one animal's data as a flat set of auto-implemented properties nested inside the form
 * class, with no logic of its own; ids and their text counterparts sit side by side and nothing
 * keeps them consistent.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraSplashScreen;
using MySqlX.XDevAPI.Common;
using Negocio;
using Newtonsoft.Json;
using System;
using static DXApp.Forms.GestionCargas.FrmAltaAnimalesNEW;



namespace DXApp.Forms.GestionCargas

{
    public partial class FrmAltaAnimalesNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Every member is a public read-write auto-property, so a caller may set any subset; unset
        /// value-type members keep their defaults, such as zero for the int ids and
        /// DateTime.MinValue for the dates.
        /// </summary>
        public class VMUnico
        {
            public int AnimalId { get; set; }
            public string RP { get; set; }
            /// <summary>
            /// Nullable, so a missing weight can be told apart from zero.
            /// </summary>
            public double? Peso { get; set; }
            public int? PartosHistoricos { get; set; }
            public int? Sexo { get; set; }
            public DateTime FechaNacimiento { get; set; }
            public bool EsAproximada { get; set; }
            public string IdentificadorElectronico { get; set; }
            public string Trazabilidad { get; set; }
            public int EstablecimientoId { get; set; }
            public int? PadreId { get; set; }
            public int? MadreId { get; set; }
            /// <summary>
            /// Up to three breed slots, each pairing a nullable id with a nullable percentage; the
            /// class does not check that the percentages add up to any total.
            /// </summary>
            public int? Raza1Id { get; set; }
            public int? PorcentajeRaza1 { get; set; }
            public int? Raza2Id { get; set; }
            public int? PorcentajeRaza2 { get; set; }
            public int? Raza3Id { get; set; }
            public int? PorcentajeRaza3 { get; set; }
            public int EstadoAnimalId { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public DateTime FechaIngreso { get; set; }
            public int? OrigenBiologicoId { get; set; }
            public int? PropietarioExternoId { get; set; }
            public int? OrigenId { get; set; }
            public int? CategoriaGanaderoId { get; set; }
            public int? LoteId { get; set; }
            public string Origen { get; set; }
            public string OrigenBiologico { get; set; }
            /// <summary>
            /// These string fields parallel the numeric ids and percentages above but are
            /// independent of them, so changing an id does not update its text.
            /// </summary>
            public string Raza1 { get; set; }
            public string Raza2 { get; set; }
            public string Raza3 { get; set; }
            public string PRaza2 { get; set; }
            public string PRaza1 { get; set; }
            public string PRaza3 { get; set; }
            public string Capitalizacion { get; set; }
            public string Lote { get; set; }
            public string TipoAnimal { get; set; }
            public string Madre { get; set; }
            public string Padre { get; set; }
            public string EstadoReproductivo { get; set; }
            /// <summary>
            /// Separate from EstadoAnimalId; both are plain ints with no link between them.
            /// </summary>
            public int Estado { get; set; }

        }
    }
}
