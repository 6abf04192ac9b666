/*
 * Nested types inside the partial form: a flat data class that holds every field of one bovine
 * record, a small key-and-text pair, and two enums that name search-panel states and form modes.
 * None of these types has any behaviour or validation of its own.
 */
#region Using Directives

using System;

#endregion

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmCRUDMacho : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region class VMUnico
        /// <summary>
        /// Viewmodel Único - Contiene todas las tablas que se requieren para ingresar los datos de un
        /// individuo bovino
        /// </summary>
        public class VMUnico
        {
            public int AnimalId { get; set; }
            public string RP { get; set; }
            /// <summary>
            /// Peso and Talla are nullable, so a value that was never measured stays null instead
            /// of becoming 0.
            /// </summary>
            public double? Peso { get; set; }
            public double? Talla { get; set; }
            public DateTime FechaNacimiento { get; set; }
            public bool EsAproximada { get; set; } 
            public string IdentificadorElectronico { get; set; }
            public int EstablecimientoId { get; set; }
            /// <summary>
            /// The nullable id and the string field for each parent are separate properties, and
            /// nothing in this class keeps them consistent with each other.
            /// </summary>
            public int? PadreId { get; set; }
            public string PadreX { get; set; }
            public int? MadreId { get; set; }
            public string MadreX { get; set; }
            /// <summary>
            /// The three breed slots each pair an id with a percentage, and nothing here checks
            /// that the percentages add up to 100.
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
            public string Trazabilidad { get; set; }
            public int? CategoriaGanaderoId { get; set; }
            public int? LoteId { get; set; }
            public int? TipoAnimalId { get; set; }
            public string Notas { get; set; }
        }
        #endregion

        #region class VMToro
        /// <summary>
        /// Holds an integer key with display text for one bull.
        /// </summary>
        public class VMToro
        {
            public int ToroId { get; set; }
            public string Descripcion { get; set; }
        }
        #endregion

        #region enum EstadoBusqueda
        /// <summary>
        /// Oculto is first (0), so an unassigned EstadoBusqueda field defaults to Oculto.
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

        #region enum Verbo

        /// <summary>
        /// Consultar is first (0), so an unassigned Verbo defaults to Consultar, not Inicial, which
        /// is last (4).
        /// </summary>
        public enum Verbo
        {
            Consultar,
            Crear,
            ConsultarGenealogia,
            Modificar,
            Inicial
        }

        #endregion

    }
}
