/*
 * Declares the data shapes nested inside the partial FrmCRUDHembra ribbon form, holding no logic
 * of its own. VMUnico carries one animal record as flat properties, and VMToro pairs an id with a
 * description. Two enums name a search state and a form action.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Navigation;
using System;
using System.Windows.Forms;
using System.Data.Entity;
using Negocio;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CDatos;
using System.ComponentModel.DataAnnotations.Schema;
using DevExpress.XtraPrinting;

namespace DXApp.Forms.GestionAnimales
{  
    public partial class FrmCRUDHembra : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Clases
        /// <summary>
        /// Reference properties are nullable ints so an unset link stays null rather than 0.
        /// FechaNacimiento, FechaActualizacion and FechaIngreso are non-nullable and default to
        /// DateTime.MinValue.
        /// </summary>
        public class VMUnico
        {
            public int AnimalId { get; set; }
            public string RP { get; set; }
            public double? Peso { get; set; }
            public double? Talla { get; set; }
            public DateTime FechaNacimiento { get; set; }
            public bool EsAproximada { get; set; }
            public string IdentificadorElectronico { get; set; }
            public int EstablecimientoId { get; set; }
            public int? PadreId { get; set; }
            public int? MadreId { get; set; }
            /// <summary>
            /// Up to three breed slots, each an id paired with the percentage beside it; nothing in
            /// this class links the pairs or bounds their values.
            /// </summary>
            public int? Raza1Id { get; set; }
            public int? PorcentajeRaza1 { get; set; }
            public int? Raza2Id { get; set; }
            public int? PorcentajeRaza2 { get; set; }
            public int? Raza3Id { get; set; }
            public int? PorcentajeRaza3 { get; set; }
            public int EstadoAnimalId { get; set; }
            public int? EstadoReproductivoId { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public DateTime FechaIngreso { get; set; }
            public int? OrigenBiologicoId { get; set; }
            public int? PropietarioExternoId { get; set; }
            public int? OrigenId { get; set; }
            public string Trazabilidad { get; set; }
            public int? CategoriaGanaderoId { get; set; }
            public int? LoteId { get; set; }
            public int? TipoAnimalId { get; set; }
            public int? NroPartosHistoricos { get; set; }
            public string Notas { get; set; }

            /// <summary>
            /// Text kept beside MadreId and PadreId; nothing here keeps the strings and the ids in
            /// step.
            /// </summary>
            public string MadreX { get; set; }
            public string PadreX { get; set; }
        }
        public class VMToro
        {
            public int ToroId { get; set; }
            public string Descripcion { get; set; }
        }
        #endregion

        #region Enumeradores
        /// <summary>
        /// Values follow declaration order from 0, so Oculto is the default(EstadoBusqueda) value.
        /// </summary>
        public enum EstadoBusqueda { Oculto, Inicial, Buscando, SinResultados, ConResultados, ItemSeleccionado }
        /// <summary>
        /// Consultar, not Inicial, is 0 and therefore the default value of an unassigned Verbo
        /// field.
        /// </summary>
        public enum Verbo { Consultar, Crear, Modificar, ConsultarGenealogia, Inicial }
        #endregion
    }
}
