using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CDatos.DataModel;
using CDatos.ReadModel.Queries;
using Conexion;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DXApp.Forms.GestionFiltros.Interfaces;
using Negocio.Listadores;
using Negocio.Negocios;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosAnimales : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// A CancellationTokenSource is IDisposable, so a replaced instance should be cancelled and
        /// disposed rather than just overwritten.
        /// </summary>
        private System.Threading.CancellationTokenSource tokenCancelacion;
        /// <summary>
        /// This is the Windows Forms timer, so its Tick runs on the UI thread and may touch the
        /// editors below directly.
        /// </summary>
        private Timer temporizadorConsulta;
        /// <summary>
        /// Readonly, so it can be assigned only in a constructor; later changes go through its
        /// members, not by replacing it.
        /// </summary>
        private readonly StateModel stateModel;

        /// <summary>
        /// Designer-generated layout and editor fields follow; renaming one means updating the
        /// designer file that creates and places it.
        /// </summary>
        private LayoutControl layoutControl1;
        private LayoutControlGroup lcUnico;
        private LayoutControlItem lciEstadoReproductivo;
        /// <summary>
        /// Birth date range pair; either bound may be left empty, so a filter built from it must
        /// cope with one open end.
        /// </summary>
        private DateEdit deNacidoDesde;
        private DateEdit deNacidoHasta;
        private LookUpEdit sleLotes;
        private SearchLookUpEdit slePadre;
        private GridView gridView11;
        private SearchLookUpEdit sleMadre;
        private GridView gridView2;
        private LookUpEdit sleOrigen;
        private LookUpEdit sleOrigenBiologico;
        /// <summary>
        /// Weight range pair; a SpinEdit always holds a number, so an unset bound is not null and
        /// needs its own convention.
        /// </summary>
        private SpinEdit sePesoDesde;
        private SpinEdit sePesoHasta;
        private LayoutControlItem lciNacidosDesde;
        private LayoutControlItem lciNacidosHasta;
        private LayoutControlItem lciLote;
        private LayoutControlItem lciPadre;
        private LayoutControlItem lciMadre;
        private LayoutControlItem lciOrigen;
        private LayoutControlItem lciOrigenBiologico;
        private LayoutControlItem lciPeso;
        private LayoutControlItem lciPeso1;
        private LookUpEdit sleEstadoReproductivo;
        /// <summary>
        /// First event block: the event type, its date range, and the bull, service attribute,
        /// diagnosis, treatment and weight editors that refine it.
        /// </summary>
        private DateEdit deEventoDesde;
        private DateEdit deEventoHasta;
        private LayoutControlItem lciEventoDesde;
        private LayoutControlItem lciServidasHasta;
        private SearchLookUpEdit sleToro;
        private GridView gridView111;
        private LayoutControlItem lciToro;
        private LayoutControlGroup lcgEventos;
        private LookUpEdit sleEvento;
        private LayoutControlItem lciEvento;
        private LookUpEdit sleAtributo;
        private LayoutControlItem lciAtributoServicio;
        private LookUpEdit sleDiagnostico;
        private LookUpEdit sleMedicamento;
        private LayoutControlItem lciDiagnostico;
        private LayoutControlItem lciMedicamento;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Second event block with the same editors as the first, so a second event condition can
        /// be set alongside the first.
        /// </summary>
        private DateEdit deEvento2Desde;
        private DateEdit deEvento2Hasta;
        private LookUpEdit sleEvento2;
        private LayoutControlItem lciEvento2;
        private LayoutControlItem lciEventoDesde1;
        private LayoutControlItem lciServidasHasta1;
        private SpinEdit sePeso2Desde;
        private SpinEdit sePeso2Hasta;
        private LookUpEdit sleDiagnostico2;
        private LookUpEdit sleMedicamento2;
        private SearchLookUpEdit sleToro2;
        private GridView gridView1111;
        private LookUpEdit sleAtributo2;
        private LayoutControlItem lciDiagnostico1;
        private LayoutControlItem lciMedicamento1;
        private LayoutControlItem lciPeso2;
        private LayoutControlItem lciPeso3;
        private LayoutControlItem lciToro1;
        private LayoutControlItem lciAtributoServicio1;
        /// <summary>
        /// Missing-event block: the check, event type and date range together select animals that
        /// lack the chosen event.
        /// </summary>
        private CheckEdit cheSinEvento;
        private LookUpEdit sleSinEvento;
        private DateEdit deSinEventoDesde;
        private DateEdit deSinEventoHasta;
        private LayoutControlItem lciSinEvento;
        private LayoutControlItem lciEventoDesde2;
        private LayoutControlItem lciServidasHasta2;
        private LayoutControlItem layoutControlItem5;
        private CheckEdit cheHembras;
        private CheckEdit cheMacho;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private DateEdit deAParirDesde;
        private DateEdit deAParirHasta;
        private LayoutControlItem lciAParirDesde;
        private LayoutControlItem lciAParirHasta;
        private CheckEdit che3;
        private CheckEdit che1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem7;
        private CheckEdit che4;
        private CheckEdit che2;
        private CheckEdit che5;
        private CheckEdit che9;
        private CheckEdit che8;
        private CheckEdit che7;
        private CheckEdit che6;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem12;
        private CheckEdit che10;
        private LayoutControlItem layoutControlItem16;
        private LookUpEdit sleCondicionNN;
        private LayoutControlItem lciCondicionNN;
        private LayoutControlGroup lcgIntermedio;
        /// <summary>
        /// These are CheckEdit controls, not radio buttons, so both can be checked at once unless
        /// code makes them exclusive.
        /// </summary>
        private CheckEdit rbActivos;
        private CheckEdit rbInactivos;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlGroup lcgSinEvento;
        private LayoutControlGroup lcgEventos2;
        private EmptySpaceItem emptySpaceItem3;
        private LookUpEdit slePoblacion;
        private LayoutControlItem lciPoblacion;
        private DateEdit deVaciaFecha;
        private LayoutControlItem lciVaciaAl;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private LookUpEdit sleFiltro;
        private LayoutControlItem lciFiltro;

        /// <summary>
        /// Data sources for the lookup editors above; each list is separate from the editor's own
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
        /// Separate fields from listaMedicamentos and listaDiagnosticos; setting one pair leaves
        /// the other unchanged.
        /// </summary>
        private List<Medicamento> listMedicamentos { get; set; }
        private List<Diagnostico> listDiagnosticos { get; set; }

        /// <summary>
        /// Descriptions of the filters currently set.
        /// </summary>
        private List<string> filtrosAplicados { get; set; }

        /// <summary>
        /// Null while nothing is subscribed, so raising it needs a null check.
        /// </summary>
        public event System.EventHandler StateChanged;
    }
}
