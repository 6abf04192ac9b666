/*
 * Campaign maintenance window that binds a campaign's responsible person, year, animal list and
 * group list to DevExpress lookups and grids on a ribbon form. The constructor runs the setup in a
 * fixed order: designer setup, empty lists bound to the controls, column setup, the responsible
 * lookup loaded from RepositorioParametros, the year lookup, then the services user control. The
 * list fields are shared state: InicializarListaDeEntidades creates them, and the loaders later
 * clear, refill or replace them. PonerTotalesGrupos and PonerTotalesAnmales add footer totals to
 * the group and animal grid views, picking columns by position.
 */
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmCRUDCampanias : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region Variables de clase con información.
        System.ComponentModel.ComponentResourceManager resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(RexsFiles.FrmCRUDCampaniaResx));
        System.ComponentModel.ComponentResourceManager resxOwnD = new ComponentResourceManager(typeof(ResxFiles.Dialogos));
        /// <summary>
        /// Starts without a value and is read from outside only through IdEntidadPrincipal, which
        /// has no setter.
        /// </summary>
        private int? idEntidadPrincipal = new Nullable<int>();
        private Campania entidadPrincipal = null;
        private List<string> columnasCargadas;

        /// <summary>
        /// Declared as IBindingList but created as BindingList&lt;VM_GrupoLiberadas&gt;. Because
        /// listaAnimales is the results grid's data source, adding or removing items raises
        /// ListChanged events that the bound grid can follow.
        /// </summary>
        protected IBindingList listaAnimales { get; set; }
        protected IBindingList listaAnimalesActivos { get; set; }
        private List<VM_GrupoLiberadas> listEntidades { get; set; }
        private List<int> animalesSeleccionados { get; set; }

        /// <summary>
        /// Null until InicializarListaDeEntidades creates it. BuscarResponsable later replaces the
        /// instance, so code must not keep a reference to the old list.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<VM_Grupos> grupos {  get; set; }
        private CampaniaGrupo grupoSeleccionado { get; set; }
        private List<EventoServicio> serviciosCampania { get; set; }
        /// <summary>
        /// Null until InicializarListaDeEntidades creates it. CargaAnios calls Clear on it, so
        /// calling CargaAnios before that method would throw a NullReferenceException.
        /// </summary>
        private List<VMAnio> anios = null;
        private object parametros = null;
        private Negocio.Clases.FocoControles f;
        // para el recuento.
        private int CantEfectivos { get; set; }
        private int CantNoEfectivos { get; set; }
        private int CantNoEvaluadosRecientes { get; set; }
        private int CantTerminadosEnAborto { get; set; }
        private int CantDudosoPendienteDeEvaluacion { get; set; }
        private int CantDudosos { get; set; }

        private FrmCRUDCampanias.Verbo verboActualDelFormulario;
        private Type tipoDeDatoDelVM = null;
        private CDatos.DataModel.FiltroDeBusqueda filtro = null;

        private ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DateEdit deFechaIAnimal;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        protected DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarNuevo;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarCambios;
        private DevExpress.XtraBars.BarButtonItem bbiEliminar;
        private DevExpress.XtraBars.BarButtonItem bbiAbrirNuevo;
        private DevExpress.XtraBars.BarButtonItem bbiAbrirModificar;
        private DevExpress.XtraBars.BarButtonItem bbNuevoSalir;
        private DevExpress.XtraBars.BarDockingMenuItem barDockingMenuItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rgpSalir;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpggrupoLiberadas;
        private DevExpress.XtraBars.BarButtonItem bbiNuevoGrupo;
        private DevExpress.XtraBars.BarButtonItem bbiModificarGrupo;
        private DevExpress.XtraBars.BarButtonItem bbiProcesarGrupo;
        private DevExpress.XtraGrid.Columns.GridColumn Delete;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent11;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent12;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent9;
        private DevExpress.XtraEditors.StepProgressBarItem spbi9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbExpandir;
        private DevExpress.XtraEditors.SimpleButton sbContraer;
        private DevExpress.XtraTab.XtraTabControl xtControl;
        private DevExpress.XtraTab.XtraTabPage xTPReporte;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private SimpleButton sbMasAnimal;
        private SimpleButton sbMenosAnimal;
        private SimpleButton sbAgregar;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private CheckEdit chkDescartes;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage xtGrafico;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        protected DevExpress.XtraGrid.GridControl gridControlGrupo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGrupo;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.StepProgressBar spb1;
        private DevExpress.XtraEditors.StepProgressBarItem spbi1;
        private DevExpress.XtraEditors.StepProgressBarItem spbi2;
        private DevExpress.XtraEditors.StepProgressBarItem spbi3;
        private DevExpress.XtraEditors.StepProgressBarItem spbi4;
        private DevExpress.XtraEditors.StepProgressBarItem spbi5;
        private DevExpress.XtraEditors.StepProgressBarItem spbi6;
        private DevExpress.XtraEditors.StepProgressBarItem spbi7;
        private DevExpress.XtraEditors.StepProgressBarItem spbi8;
        private DevExpress.XtraEditors.StepProgressBarItem spbi10;
        private DevExpress.XtraEditors.StepProgressBarItem spbi11;
        private DevExpress.XtraEditors.StepProgressBarItem spbi12;
        private DevExpress.XtraEditors.StepProgressBarItem spbi13;
        private DevExpress.XtraEditors.StepProgressBarItem spbi14;
        private DevExpress.XtraEditors.StepProgressBarItem spbi15;
        private LabelControl labelControl7;

        private System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();

        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private LabelControl labelControl1;
        private TextEdit teNombre;
        private ToggleSwitch cheActivo;
        private SearchLookUpEdit sleResponsable;
        private GridView gridView21;
        private TextEdit meNotas;
        private SearchLookUpEdit cboAnio;
        private GridView searchLookUpEdit1View;
        private LayoutControlGroup Root;
        private LayoutControlItem lciNombre;
        private LayoutControlItem lciActivo;
        private LayoutControlItem lciNotas;
        private LayoutControlItem lciAnio;
        private LayoutControlItem lciResponsable;
        private LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleLabelItem slInicioFin;
        protected LabelControl lcTitulo;
        private StepProgressBarItem spbi16;
        private StepProgressBarItem spbi17;
        private StepProgressBarItem spbi18;
        private StepProgressBarItem spbi19;
        private StepProgressBarItem spbi20;
        private StepProgressBar spbToro;
        private StepProgressBarItem stepProgressBarItem1;
        private StepProgressBarItem stepProgressBarItem2;
        private StepProgressBarItem stepProgressBarItem3;
        private StepProgressBarItem stepProgressBarItem4;
        private StepProgressBarItem stepProgressBarItem5;
        private StepProgressBarItem stepProgressBarItem6;
        private StepProgressBarItem stepProgressBarItem7;
        private StepProgressBarItem stepProgressBarItem8;
        private StepProgressBarItem stepProgressBarItem9;
        private StepProgressBarItem stepProgressBarItem10;
        private StepProgressBarItem stepProgressBarItem11;
        private StepProgressBarItem stepProgressBarItem12;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private LayoutControlItem layoutControlItem3;
        private CheckEdit chkSeleccionMultiple;
        /// <summary>
        /// Starts true, so the form may close unless other code sets this to false.
        /// </summary>
        private bool puedeCerrarFormulario = true;
        private List<bool> estadosItems = new List<bool>();
        private UserControl.UCServiciosCampanias ucServiciosCampanias;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// InicializarListaDeEntidades must come before BuscarResponsable and CargaAnios, because
        /// both call Clear on lists that are null until it runs. The services control is prepared
        /// last, after every lookup on this form is bound.
        /// </summary>
        public FrmCRUDCampanias()
        {
            InitializeComponent();
            InicializarListaDeEntidades();
            InicializarEstadoDeColumnasAnimales();
            InicializarEstadoDeColumnasGrupos();
            BuscarResponsable();
            f = new Negocio.Clases.FocoControles();

            CargaAnios(cboAnio);
            ucServiciosCampanias.PrepararFormulario();
        }

        #region Propiedades
        /// <summary>
        /// Write-only: derived forms can set the view-model type, but with no getter they cannot
        /// read it back through this property.
        /// </summary>
        protected Type TipoDeDatoDelVM { set { tipoDeDatoDelVM = value; } }
        public int? IdEntidadPrincipal
        {
            get
            {
                return this.idEntidadPrincipal;
            }
        }
        /// <summary>
        /// Read-only view of verboActualDelFormulario, so callers can check the form's current mode
        /// but cannot change it.
        /// </summary>
        public Verbo VerboActualDelFormulario
        {
            get
            {
                return this.verboActualDelFormulario;
            }
        }
        #endregion

        #region Funciones Publicas
        /// <summary>
        /// Clear empties the list instance the lookup was first bound to in
        /// InicializarListaDeEntidades. The field is then replaced by a fresh list from
        /// RepositorioParametros.Responsables, wrapped in a new BindingSource, so the editor ends
        /// up bound to the new list. The editor stores ResponsableId as its value and shows Nombre.
        /// </summary>
        private void BuscarResponsable()
        {
            listaResponsables.Clear();
            // Clearing the popup grid's columns first keeps repeated calls from adding the Numero
            // and Nombre columns twice.
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.ToList();
            var dsResponsables = new System.Windows.Forms.BindingSource() { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = dsResponsables;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero", "Número");
            sleResponsable.Properties.View.Columns.AddVisible("Nombre", "Responsable");
        }

        /// <summary>
        /// Fills the year lookup newest first, from the current year down to ten years before it,
        /// both ends included. If the current year is Y, the list holds Y, Y-1, ... Y-10, which is
        /// eleven entries. The anios list is cleared and refilled rather than replaced, then
        /// wrapped in a BindingSource.
        /// </summary>
        public void CargaAnios(DevExpress.XtraEditors.SearchLookUpEdit cbo)
        {
            int fechaa;
            int fechai;

            fechaa = DateTime.Now.Year;
            fechai = (DateTime.Now.AddYears(-10)).Year;

            anios.Clear();

            for (int i = fechaa; i >= fechai; i--)
            {
                VMAnio anio = new VMAnio();
                anio.Anio = i.ToString();
                // Parsing the text of i returns i, so AnioId is the loop year as a number and Anio
                // is the same year as text.
                anio.AnioId = int.Parse(i.ToString());
                anios.Add(anio);
            }
            // The columns are cleared on the cboAnio field, but the binding below goes to the cbo
            // argument. The constructor passes cboAnio, so in that call both refer to the same
            // editor.
            this.cboAnio.Properties.View.Columns.Clear();
            var dsCategorias = new System.Windows.Forms.BindingSource() { DataSource = anios };
            cbo.Properties.DataSource = dsCategorias;
            cbo.Properties.DisplayMember = "Anio";
            cbo.Properties.ValueMember = "AnioId";
            cbo.Properties.View.Columns.AddVisible("Anio", "Año");
        }

        /// <summary>
        /// Creates empty lists and binds them to the grids and lookups before any loader runs, so
        /// the controls never hold a null data source. listaAnimalesActivos and serviciosCampania
        /// are created here but are not bound to a control in this method.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaAnimales = new BindingList<VM_GrupoLiberadas>();
            listaAnimalesActivos = new BindingList<VM_GrupoLiberadas>();
            gcResultadosDeBusqueda.DataSource = listaAnimales;
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;
            anios = new List<VMAnio>();
            cboAnio.Properties.DataSource = anios;
            grupos = new List<VM_Grupos>();
            gridControlGrupo.DataSource = grupos;
            serviciosCampania = new List<EventoServicio>();
        }
        #endregion

        /// <summary>
        /// Adds footer totals to the group grid by column position: column 4 gets a row count, and
        /// columns 5, 6 and 7 get sums, each 80 pixels wide. The guard only checks that some column
        /// is visible, so the view's Columns collection needs at least eight entries or the index
        /// lookups throw. Each block clears that column's summaries before adding one, so the
        /// footer keeps one total per column.
        /// </summary>
        private void PonerTotalesGrupos()
        {
            if (gridViewGrupo.VisibleColumns.Count > 0)
            {
                GridColumnSummaryItem itCodigos = new GridColumnSummaryItem();
                gridViewGrupo.Columns[4].Summary.Clear();
                gridViewGrupo.Columns[4].Width = 80;
                // A Count summary counts rows whatever the column's values are. This DisplayFormat
                // has no {0} placeholder, so with three rows the footer shows only the Totales
                // label and not the number.
                itCodigos.SummaryType = DevExpress.Data.SummaryItemType.Count;
                itCodigos.DisplayFormat = "<p style='text-align:left'>Totales: </p>";
                gridViewGrupo.Columns[4].Summary.Add(itCodigos);
                // The handler looks up Columns[4] at draw time and sets Near alignment.
                // UseTextOptions has to be true for the HAlignment setting to take effect on the
                // footer cell.
                gridViewGrupo.CustomDrawFooterCell += delegate (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
                {
                    if (e.Column == gridViewGrupo.Columns[4])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                GridColumnSummaryItem itEfectivos = new GridColumnSummaryItem();
                gridViewGrupo.Columns[5].Summary.Clear();
                gridViewGrupo.Columns[5].Width = 80;
                // Sum adds the column's values over all rows. For example, rows holding 2, 0 and 3
                // show (V) 5 in the footer.
                itEfectivos.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                itEfectivos.DisplayFormat = "<p style='text-align:far'>(V) {0}</p>";
                gridViewGrupo.Columns[5].Summary.Add(itEfectivos);
                // Sum footers are drawn with Far alignment, so the numbers line up on the cell's
                // right edge, unlike the count column.
                gridViewGrupo.CustomDrawFooterCell += delegate (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
                {
                    if (e.Column == gridViewGrupo.Columns[5])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                GridColumnSummaryItem itNoEfectivos = new GridColumnSummaryItem();
                gridViewGrupo.Columns[6].Summary.Clear();
                gridViewGrupo.Columns[6].Width = 80;
                itNoEfectivos.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // Same sum as the previous column; only the prefix in the footer text differs, so
                // rows holding 1, 1 and 4 show (P) 6.
                itNoEfectivos.DisplayFormat = "<p style='text-align:far'>(P) {0}</p>";
                gridViewGrupo.Columns[6].Summary.Add(itNoEfectivos);
                gridViewGrupo.CustomDrawFooterCell += delegate (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
                {
                    if (e.Column == gridViewGrupo.Columns[6])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                GridColumnSummaryItem itRecientes = new GridColumnSummaryItem();
                gridViewGrupo.Columns[7].Summary.Clear();
                gridViewGrupo.Columns[7].Width = 80;
                itRecientes.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // Third sum column: rows holding 0, 2 and 2 show (T) 4.
                itRecientes.DisplayFormat = "<p style='text-align:far'>(T) {0}</p>";
                gridViewGrupo.Columns[7].Summary.Add(itRecientes);
                gridViewGrupo.CustomDrawFooterCell += delegate (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
                {
                    if (e.Column == gridViewGrupo.Columns[7])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                // Without ShowFooter the summaries above still exist but are not drawn.
                gridViewGrupo.OptionsView.ShowFooter = true;
            }

        }



        /// <summary>
        /// Follows the same pattern as PonerTotalesGrupos, but for the animal results grid, with a
        /// single count on column 3 widened to 300. The guard only checks visible columns, so the
        /// view needs at least four columns in its Columns collection.
        /// </summary>
        private void PonerTotalesAnmales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumnSummaryItem itCodigos = new GridColumnSummaryItem();
                gvResultadosDeBusqueda.Columns[3].Summary.Clear();
                gvResultadosDeBusqueda.Columns[3].Width = 300;
                itCodigos.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // Unlike the group footer, this format includes {0}, so forty rows show Total: 40.
                itCodigos.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[3].Summary.Add(itCodigos);
                gvResultadosDeBusqueda.CustomDrawFooterCell += delegate (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
                {
                    // The column is looked up at draw time and only that footer cell is forced to
                    // Near alignment. The other footer cells keep their default appearance.
                    if (e.Column == gvResultadosDeBusqueda.Columns[3])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }

        }
        
    }
}
