/*
 * Declares three types nested in the partial form: an operation-mode enum, a property-only data
 * holder for a single establishment record, and a search-state enum. None of them carries logic,
 * so their behavior depends entirely on the form code that reads and sets them.
 */
using CDatos;
using CDatos.DataModel;
using CriarUpdater;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Negocio;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DXApp.Forms.GestionEstablecimientos
{
    public partial class FrmCRUDEstablecimientosNEW : DevExpress.XtraBars.TabForm
    {
        // ════ Enumeraciones públicas ════
        public enum Verbo
        {
            /// <summary>
            /// Values follow declaration order (0 to 3), so default(Verbo) is Consultar, not
            /// Inicial.
            /// </summary>
            Consultar,
            Crear,
            Modificar,
            Inicial
        }

        /// <summary>
        /// Only auto-properties with no validation; nullable ints mark optional references, and
        /// non-nullable members take language defaults.
        /// </summary>
        public class VMUnico
        {
            public int EstablecimientoId { get; set; }
            public string Nombre { get; set; }
            public int? PropietarioId { get; set; }

            public string Numero { get; set; }
            public int? ImagenLogoId { get; set; }
            public int? CiudadId { get; set; }
            public int? ProvinciaId { get; set; }
            public string Direccion { get; set; }
            public string Telefono { get; set; }
            public string CP { get; set; }
            public string Email { get; set; }
            public int? OficinaElladexId { get; set; }
            /// <summary>
            /// Unlike UltimaExportacion, this is non-nullable, so an unset value is
            /// DateTime.MinValue rather than null.
            /// </summary>
            public DateTime FechaUltimaActualizacion { get; set; }
            public string Notas { get; set; }
            public bool Activo { get; set; }
            public bool EsGuachera { get; set; }
            public DateTime? UltimaExportacion { get; set; }
            public double haPropias { get; set; }
            public double haAlquiladas { get; set; }
            public string Web { get; set; }
            public string CUIT { get; set; }
            public string CUIG { get; set; }
            public string RENSPA { get; set; }
            public int? ImagenMarcaId { get; set; }
            public int? ImagenMarcaOId { get; set; }
            /// <summary>
            /// Default to 0 until assigned, because nothing here computes them.
            /// </summary>
            public int AnimalHembraTotal { get; set; }
            public int AnimalMachoTotal { get; set; }
            public int? NroMovil { get; set; }

            /// <summary>
            /// These collections are not initialized, so they stay null until assigned.
            /// </summary>
            public virtual ICollection<ContactoEstablecimiento> Contactos { get; set; }
            public virtual ICollection<GrupoMovil> gruposMovil { get; set; }
        }



        /// <summary>
        /// Six states numbered 0 to 5 in order, so default(EstadoBusqueda) is Oculto.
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
    }
}
