/*
 * Declares the fields of an animal search filter control: a cancellation source, a Windows Forms
 * timer, a read-only state model, typed lists of lookup records, a list of strings and a
 * StateChanged event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CDatos.DataModel;
using Conexion;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionFiltros.Interfaces;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosAnimales : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Once cancelled, a CancellationTokenSource stays cancelled, so a fresh source is needed
        /// for each later operation.
        /// </summary>
        private System.Threading.CancellationTokenSource tokenCancelacion;
        /// <summary>
        /// Resolves to System.Windows.Forms.Timer, whose Tick handler runs on the UI thread.
        /// </summary>
        private Timer temporizadorConsulta;
        /// <summary>
        /// Readonly, so it can be assigned only in an initializer or constructor.
        /// </summary>
        private readonly StateModel stateModel;

        /// <summary>
        /// Data sources for the designer's lookup editors; each list is separate from the editor's own
        /// copy of its rows.
        /// </summary>
        private List<VMToro> listaPadres { get; set; }
        private List<VMFiltro> listaFiltros { get; set; }
        private List<Animal> listaMadres { get; set; }
        private List<Origen> listaOrigen { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<Poblacion> listaPoblaciones { get; set; }
        private List<OrigenBiologico> listaOrigenBiologico { get; set; }
        private List<CondicionNN> listaCondicionNN { get; set; }
        private List<TipoDeEntidadDeDatosEventoBovino> listaEventos { get; set; }
        private List<EstadoReproductivo> listaEstadoReproductivo { get; set; }
        private List<AtributoServicio> listaAtributos { get; set; }
        private List<Medicamento> listaMedicamentos { get; set; }
        private List<Diagnostico> listaDiagnosticos { get; set; }

        /// <summary>
        /// Separate properties from listaMedicamentos and listaDiagnosticos, with the same element
        /// types.
        /// </summary>
        private List<Medicamento> listMedicamentos { get; set; }
        private List<Diagnostico> listDiagnosticos { get; set; }

        private List<string> filtrosAplicados { get; set; }

        /// <summary>
        /// Null until a handler subscribes, so raising it needs a null check.
        /// </summary>
        public event System.EventHandler StateChanged;
    }
}
