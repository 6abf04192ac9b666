/*
 * Declares only the state of a Windows Forms user control that implements IFiltroBusqueda<Animal>
 * and INonGenericFiltroFrmBusqueda; this part of the partial class holds no methods. It keeps
 * in-memory lists of lookup entities, a CancellationTokenSource next to a Windows Forms Timer, a
 * readonly StateModel, a list of strings and a StateChanged event, alongside DevExpress editors
 * and LayoutControl items. The editors mostly come in from/to pairs for dates and weights, and a
 * second block of event editors mirrors the first. IDE1006 is the naming-style analyzer warning;
 * turning it off lets members such as listaPadres keep lowercase names, and it is restored after
 * the namespace.
 */
#pragma warning disable IDE1006
#nullable enable
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DXApp.Forms.GestionFiltros.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosSoloHembras : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
    {
        // propiedad temporal para almacenar los padres
        List<VMToro> listaPadres { get; set; }

        /// <summary>
        /// None of these list properties has an initializer, so each stays null until another part
        /// of the class assigns it.
        /// </summary>
        List<Poblacion> listaPoblaciones { get; set; }
        // propiedad temporal para almacenar las madres
        List<Animal> listaMadres { get; set; }

        List<Origen> listaOrigen { get; set; }
        List<Lote> listaLotes { get; set; }
        List<OrigenBiologico> listaOrigenBiologico { get; set; }
        List<CondicionNN> listaCondicionNN { get; set; }

        /// <summary>
        /// These five lists carry no initializer either, so they are null before they are first
        /// assigned.
        /// </summary>
        List<TipoDeEntidadDeDatosEventoBovino> listaEventos { get; set; }
        List<EstadoReproductivo> listaEstadoReproductivo { get; set; }
        List<AtributoServicio> listaAtributos { get; set; }
        List<Medicamento> listaMedicamentos { get; set; }
        List<Diagnostico> listaDiagnosticos { get; set; }

        /// <summary>
        /// listMedicamentos and listDiagnosticos are properties separate from listaMedicamentos and
        /// listaDiagnosticos, even though the element types match, so assigning one pair leaves the
        /// other pair unchanged.
        /// </summary>
        List<Medicamento> listMedicamentos { get; set; }
        List<Diagnostico> listDiagnosticos { get; set; }
        List<VMFiltro> listaFiltros { get; set; }

        /// <summary>
        /// Starts null. A CancellationTokenSource cannot be reset once it has been cancelled, so
        /// any reuse after a cancellation needs a new instance.
        /// </summary>
        private CancellationTokenSource tokenCancelacion;
        /// <summary>
        /// System.Windows.Forms.Timer raises Tick on the UI thread, so a Tick handler can read and
        /// update the editors below without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer temporizadorConsulta;


        /// <summary>
        /// Because the field is readonly and has no initializer, it can be assigned only in a
        /// constructor. After that the reference is fixed, though the object it refers to can still
        /// change.
        /// </summary>
        private readonly StateModel stateModel;

        // lista para condicion where chequeada
        List<string> filtrosAplicados { get; set; }


        /// <summary>
        /// En filtros anidados, siempre hay que avisar que hubo un cambio
        /// </summary>
        public event EventHandler StateChanged;

        /// <summary>
        /// None of the layout or editor fields is created in this part of the class, so each one is
        /// null until it is initialized.
        /// </summary>
        private LayoutControl layoutControl1;
        private LayoutControlGroup lcUnico;
        private LayoutControlItem lciEstadoReproductivo;
        /// <summary>
        /// Each DateEdit pair supplies the lower and upper bound of a single date range.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deNacidoDesde;
        private DevExpress.XtraEditors.DateEdit deNacidoHasta;
        private DevExpress.XtraEditors.LookUpEdit sleLotes;
        private DevExpress.XtraEditors.SearchLookUpEdit slePadre;
        /// <summary>
        /// A SearchLookUpEdit shows its dropdown through a GridView. gridView11, gridView2,
        /// gridView111 and gridView1111 each act as the popup view for the search editor declared
        /// just before it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraEditors.SearchLookUpEdit sleMadre;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LookUpEdit sleOrigen;
        private DevExpress.XtraEditors.LookUpEdit sleOrigenBiologico;
        /// <summary>
        /// The value of a SpinEdit is a decimal, so these two fields bound a numeric weight range
        /// rather than a date range.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit sePesoDesde;
        private DevExpress.XtraEditors.SpinEdit sePesoHasta;
        private LayoutControlItem lciNacidosDesde;
        private LayoutControlItem lciNacidosHasta;
        private LayoutControlItem lciLote;
        private LayoutControlItem lciPadre;
        private LayoutControlItem lciMadre;
        private LayoutControlItem lciOrigen;
        private LayoutControlItem lciOrigenBiologico;
        private LayoutControlItem lciPeso;
        private LayoutControlItem lciPeso1;
        private DevExpress.XtraEditors.LookUpEdit sleEstadoReproductivo;
        private DevExpress.XtraEditors.DateEdit deEventoDesde;
        private DevExpress.XtraEditors.DateEdit deEventoHasta;
        private LayoutControlItem lciEventoDesde;
        private LayoutControlItem lciServidasHasta;
        private DevExpress.XtraEditors.SearchLookUpEdit sleToro;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView111;
        private LayoutControlItem lciToro;
        private LayoutControlGroup lcgIntermedio;
        private LayoutControlGroup lcgEventos;
        private DevExpress.XtraEditors.LookUpEdit sleEvento;
        private LayoutControlItem lciEvento;
        private DevExpress.XtraEditors.LookUpEdit sleAtributo;
        private LayoutControlItem lciAtributoServicio;
        private DevExpress.XtraEditors.LookUpEdit sleDiagnostico;
        private DevExpress.XtraEditors.LookUpEdit sleMedicamento;
        private LayoutControlItem lciDiagnostico;
        private LayoutControlItem lciMedicamento;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// From here through lciAtributoServicio1, the event, date range, weight, diagnosis,
        /// medication, bull and attribute editors of the first event block are repeated under a
        /// second set of names.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deEvento2Desde;
        private DevExpress.XtraEditors.DateEdit deEvento2Hasta;
        private DevExpress.XtraEditors.LookUpEdit sleEvento2;
        private LayoutControlItem lciEvento2;
        private LayoutControlItem lciEventoDesde1;
        private LayoutControlItem lciServidasHasta1;
        private DevExpress.XtraEditors.SpinEdit sePeso2Desde;
        private DevExpress.XtraEditors.SpinEdit sePeso2Hasta;
        private DevExpress.XtraEditors.LookUpEdit sleDiagnostico2;
        private DevExpress.XtraEditors.LookUpEdit sleMedicamento2;
        private DevExpress.XtraEditors.SearchLookUpEdit sleToro2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1111;
        private DevExpress.XtraEditors.LookUpEdit sleAtributo2;
        private LayoutControlItem lciDiagnostico1;
        private LayoutControlItem lciMedicamento1;
        private LayoutControlItem lciPeso2;
        private LayoutControlItem lciPeso3;
        private LayoutControlItem lciToro1;
        private LayoutControlItem lciAtributoServicio1;
        /// <summary>
        /// The check editor sits beside its own event lookup and date range, which together form a
        /// third event block apart from the two above.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cheSinEvento;
        private DevExpress.XtraEditors.LookUpEdit sleSinEvento;
        private DevExpress.XtraEditors.DateEdit deSinEventoDesde;
        private DevExpress.XtraEditors.DateEdit deSinEventoHasta;
        private LayoutControlItem lciSinEvento;
        private LayoutControlItem lciEventoDesde2;
        private LayoutControlItem lciServidasHasta2;
        private LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.DateEdit deAParirDesde;
        private DevExpress.XtraEditors.DateEdit deAParirHasta;
        private LayoutControlItem lciAParirDesde;
        private LayoutControlItem lciAParirHasta;
        private DevExpress.XtraEditors.CheckEdit che3;
        private DevExpress.XtraEditors.CheckEdit che1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckEdit che4;
        private DevExpress.XtraEditors.CheckEdit che2;
        private DevExpress.XtraEditors.CheckEdit che5;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LookUpEdit sleCondicionNN;
        private LayoutControlItem lciCondicionNN;
        /// <summary>
        /// rbActivos and rbInactivos are declared as CheckEdit controls, not as a RadioGroup.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit rbActivos;
        private DevExpress.XtraEditors.CheckEdit rbInactivos;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlGroup lcgSinEvento;
        private LayoutControlGroup lcgEventos2;
        /// <summary>
        /// An EmptySpaceItem fills a layout cell without hosting any control.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LookUpEdit slePoblacion;
        private LayoutControlItem lciPoblacion;
        private DevExpress.XtraEditors.DateEdit deVaciaFecha;
        private LayoutControlItem lciVaciaAl;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LookUpEdit sleFiltro;
        private LayoutControlItem lciFiltro;
    }
}
#pragma warning restore IDE1006
