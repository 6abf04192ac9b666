/*
 * Declares data shapes nested in the establishment form: a flat record of one establishment's
 * fields, with nullable ids for optional links and two collections of related entities, plus two
 * enums naming action modes and search stages. It holds no logic.
 */
using System;
using System.Collections.Generic;
using CDatos.DataModel;
namespace DXApp.Forms.GestionEstablecimientos
{
    public partial class FrmCRUDEstablecimiento : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// All members are plain auto-properties, so a new instance has zero ids and counts, false
        /// flags, and null strings and collections until filled.
        /// </summary>
        public class VMUnico
        {
            public int EstablecimientoId { get; set; }
            public string Nombre { get; set; }
            /// <summary>
            /// Nullable ids allow an absent link, while EstablecimientoId is non-nullable and reads
            /// 0 on a new record.
            /// </summary>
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
            public int AnimalHembraTotal { get; set; }
            public int AnimalMachoTotal { get; set; }
            public int? NroMovil { get; set; } 
            public virtual ICollection<ContactoEstablecimiento> Contactos { get; set; }
            public virtual ICollection<GrupoMovil> gruposMovil { get; set; }
        }


        /// <summary>
        /// Without explicit values, the underlying ints follow declaration order: Consultar is 0
        /// and Inicial is 3.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial
        }
        /// <summary>
        /// Underlying values run from Oculto as 0 to ItemSeleccionado as 5, in declaration order.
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
