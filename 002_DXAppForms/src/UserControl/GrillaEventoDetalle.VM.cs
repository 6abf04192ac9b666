/*
 * Holds one row of event detail for the GrillaEventoDetalle control as a nested view model: date,
 * event text, reference values, detail and service state, plus ids, the underlying IEvento and an
 * icon. Display attributes take captions from the CommonWordAndPhrase resources and mark fields
 * for column generation.
 */
using CDatos.Interfaces;
using DevExpress.Utils;
using DevExpress.Utils.Localization;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Negocio;
using Negocio.Clases;
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;

namespace DXApp.Forms.UserControl
{
    public partial class GrillaEventoDetalle : XtraUserControl
    {
        public class VM
        {
            /// <summary>
            /// With ResourceType set, Name is read as a resource key, so each caption is looked up
            /// under the property's own name.
            /// </summary>
            [Display(Name = nameof(Fecha), ResourceType = typeof(ResxFiles.CommonWordAndPhrase), AutoGenerateField = true)]
            public DateTime Fecha { get; set; }
            [Display(Name = nameof(Evento), ResourceType = typeof(ResxFiles.CommonWordAndPhrase), AutoGenerateField = true)]
            public string Evento { get; set; }
            [Display(Name = nameof(ValoresDeReferencia), ResourceType = typeof(ResxFiles.CommonWordAndPhrase), AutoGenerateField = true)]
            public string ValoresDeReferencia { get; set; }
            [Display(Name = nameof(Detalle), ResourceType = typeof(ResxFiles.CommonWordAndPhrase), AutoGenerateField = true)]
            public string Detalle { get; set; }
            public int OrigenCargaId { get; set; }
            public int EventoId { get; set; }
            /// <summary>
            /// The key here is the literal "Estado", not the property name.
            /// </summary>
            [Display(Name = "Estado", ResourceType = typeof(ResxFiles.CommonWordAndPhrase), AutoGenerateField = true)]
            public EstadosDeEventoServicio EstadoServicio { get; set; }
            public int Destetado { get; set; }
            /// <summary>
            /// Kept out of generated columns.
            /// </summary>
            [Display(AutoGenerateField = false)]
            public IEvento Objeto { get; set; } = null;
            public Image Icono { get; set; } = null;
        }
    }
}
