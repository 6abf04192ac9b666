/*
 * Sets up a form where the user picks animals in a grid and fills shared values (responsible,
 * medication, lot, action, rejection, diagnosis, service, bull, date and scores) through lookup
 * and spin editors. The constructor builds the designer controls and binds each lookup to an empty
 * list. It then fills the lookups through CargarCombos, mostly via LlenarRepositorios, and keeps
 * the BindingList of VM_CargasTacto it receives in a static field. Pressing the Multiply key in
 * any nested control raises TeclaMasPresionada, which the form handles by clicking sbAgregar. A
 * FiltroDeBusqueda row is loaded from the database once, at construction.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Forms.GestionAnimales;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesTacto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Raised by Control_KeyDown on the Multiply key; the constructor subscribes the form's own
        /// handler, which clicks sbAgregar.
        /// </summary>
        public event EventHandler TeclaMasPresionada;

        /// <summary>
        /// Built in the constructor from the FrmCRUDAbortoResx type, so resource lookups here read
        /// that type's resources.
        /// </summary>
        private ComponentResourceManager resxOwn;
        private string identificacion { get; set; }
        /// <summary>
        /// Static, so every instance of this form shares one value.
        /// </summary>
        private static int establecimientoID { get; set; }
        private Animal bovino { get; set; }
        private List<string> columnasCargadas;
        private List<Responsable> listaResponsables { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<TipoAborto> listaTipos { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Medicamento> listaMedicamento { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        protected IBindingList listaAnimales { get; set; }
        /// <summary>
        /// Initialized inline so the list is usable before any loading step runs.
        /// </summary>
        private List<int> animalesSeleccionados { get; set; } = new List<int>();
        private List<VMToro> listaToros { get; set; }
        private List<EventoServicio> listaServicios { get; set; }
        private List<VMServicio> serviciosDisponibles { get; set; }
        private List<Diagnostico> listaDiagnosticos { get; set; }
        /// <summary>
        /// Static: each new instance overwrites it with the list passed to its constructor, so all
        /// open instances see the most recently passed list.
        /// </summary>
        private static BindingList<VM_CargasTacto> _listalistaEntidades { get; set; }
        private TimeSpan diffechas;

        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraTab.XtraTabControl xtcEventos;
        private DevExpress.XtraTab.XtraTabPage xpAbortos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public System.Windows.Forms.RadioButton rbVacia;
        public System.Windows.Forms.RadioButton rbPreniada;
        public DevExpress.XtraEditors.SpinEdit seDG;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        public DevExpress.XtraEditors.SearchLookUpEdit sleLote;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.SpinEdit seCondicionCorporal;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SearchLookUpEdit sleDiagnosticos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView41;
        public DevExpress.XtraEditors.DateEdit deFecha;
        public DevExpress.XtraEditors.GridLookUpEdit sleServicio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleToro;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View22;
        public DevExpress.XtraEditors.ComboBoxEdit cboUbre;
        public DevExpress.XtraEditors.ComboBoxEdit cboPeson;
        public DevExpress.XtraEditors.SpinEdit sePeso;
        public DevExpress.XtraEditors.ComboBoxEdit cboDiente;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        public DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        public DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        public DevExpress.XtraLayout.LayoutControlItem lciLoteo;
        public DevExpress.XtraLayout.LayoutControlItem lciAccion;
        public DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        public DevExpress.XtraLayout.LayoutControlItem lciNotas;
        public DevExpress.XtraLayout.LayoutControlItem lciDiagnostico;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso;
        private DevExpress.XtraLayout.LayoutControlItem lciScoreUbre;
        private DevExpress.XtraLayout.LayoutControlItem lciScorePeson;
        private DevExpress.XtraLayout.LayoutControlItem lciDiente;
        public DevExpress.XtraLayout.LayoutControlItem lciCC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        public DevExpress.XtraLayout.LayoutControlItem lciDG;
        public DevExpress.XtraLayout.LayoutControlItem lciServicio;
        public DevExpress.XtraLayout.LayoutControlItem lciToro;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        protected DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevExpress.XtraBars.Navigation.TileNavPane bbiColumnas;
        private DevExpress.XtraBars.Navigation.NavButton bbiReclutar;
        private DevExpress.XtraBars.Navigation.NavButton barButtonItem3;
        private DevExpress.XtraBars.Navigation.NavButton navButton2;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarConfiguracion;
        private DevExpress.XtraBars.Navigation.NavButton bbiNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;

        /// <summary>
        /// Creates an empty list for each lookup and binds it as the editor's data source, so no
        /// editor has a null source before CargarCombos runs. It must run after
        /// InitializeComponent, because the editors exist only from then on. listaServicios is
        /// created but not bound; sleServicio is bound to serviciosDisponibles instead.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            listaLotes = new List<Lote>();
            sleLote.Properties.DataSource = listaLotes;

            listaAccion = new List<Accion>();
            sleAccion.Properties.DataSource = listaAccion;

            listaMedicamento = new List<Medicamento>();
            sleMedicamento.Properties.DataSource = listaMedicamento;

            listaRechazos = new List<Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;

            listaServicios = new List<EventoServicio>();
            serviciosDisponibles = new List<VMServicio>();
            sleServicio.Properties.DataSource = serviciosDisponibles;

            listaToros = new List<VMToro>();
            sleToro.Properties.DataSource = listaToros;

            listaDiagnosticos = new List<Diagnostico>();
            sleDiagnosticos.Properties.DataSource = listaDiagnosticos;

            // A BindingList raises ListChanged, so rows added to or removed from listaAnimales
            // show up in gridControl without rebinding.
            listaAnimales = new BindingList<Forms.GestionAnimales.VM_Animal>();
            gridControl.DataSource = listaAnimales;
        }
        /// <summary>
        /// Reentrancy guard for TuControlUsuario_TeclaMasPresionada while the sbAgregar click is
        /// running.
        /// </summary>
        bool eventoManejado = false;
        private Dictionary<int, VM_Animal> selectedAnimals = new Dictionary<int, VM_Animal>();
        FiltroDeBusqueda filtro;
        /// <summary>
        /// Set in the constructor to the number of entries in the passed list; dias and maxDG start
        /// at zero.
        /// </summary>
        int sec = 0;
        int dias = 0;
        int maxDG = 0;

        /// <summary>
        /// The order matters: InitializeComponent creates every control the later steps touch, and
        /// InicializarListaDeEntidades must come before CargarCombos so the lists handed to
        /// LlenarRepositorios are the ones already bound. AsignarEventoKeyDown only wires controls
        /// that exist at this moment, so controls added later do not react to the Multiply key.
        /// </summary>
        public FrmSeleccionarAnimalesTacto(BindingList<VM_CargasTacto> listalistaEntidades)
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            tabFormControl1.ShowAddPageButton = false;
            resxOwn = new ComponentResourceManager(typeof(FrmCRUDAbortoResx));
            InicializarListaDeEntidades();
            CargarCombos();
            // Defaults the date to now. The mask below shows it as day/month/year, and
            // UseMaskAsDisplayFormat makes the unfocused display match the edit format.
            deFecha.DateTime = DateTime.Now;
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            AsignarEventoKeyDown(this);
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            // Example: a list holding 3 entries when the form opens gives sec = 3; later additions
            // to the list do not change sec.
            _listalistaEntidades = listalistaEntidades;
            sec = _listalistaEntidades.Count();
            this.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;

            // The context is disposed after the query. FirstOrDefault leaves filtro null if no row
            // matches both class names.
            using (var contexto = ConexionActual.CrearDbContext())
            {
                filtro = contexto.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "AnimalHembra" &&
                                                    x.ClassNameFiltro == "UCFiltrosSoloHembras").FirstOrDefault();
            }
        }

        /// <summary>
        /// Walks the control tree depth-first and attaches Control_KeyDown to every child and
        /// grandchild, because a KeyDown on a nested editor is raised on that editor, not on the
        /// form.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control c in control.Controls)
            {
                c.KeyDown += Control_KeyDown;

                if (c.HasChildren)
                {
                    AsignarEventoKeyDown(c);
                }
            }
        }

        /// <summary>
        /// Checking Handled means that if the handler is attached more than once to the same
        /// control, the shared KeyEventArgs fires the event only once. SuppressKeyPress stops the
        /// '*' character from being typed into the focused editor.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// While PerformClick runs, the flag is true, so a nested raise of TeclaMasPresionada
        /// during the click is ignored instead of clicking again.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true;
                sbAgregar.PerformClick();
                eventoManejado = false;
            }
        }

        /// <summary>
        /// Clearing the columns first keeps repeated calls from adding duplicate columns. Include
        /// loads TipoMedicamento while the context is open, so the nested
        /// "TipoMedicamento.Descripcion" column can still be read after the using block disposes
        /// it. Only medications that belong to a group with ValorReferencia 8 are listed, ordered
        /// by Descripcion. ValueMember makes the editor's EditValue the MedicamentoId, and the
        /// displayed text is Descripcion.
        /// </summary>
        private void BuscarMedicamento()
        {
            sleMedicamento.Properties.View.Columns.Clear();

            using (var contexto = ConexionActual.CrearDbContext())
            {
                listaMedicamento = contexto.Medicamentos
                .Include(t => t.TipoMedicamento) // Incluir TipoMedicamento
                .Where(e => e.GruposMedicamentos.Any(x => x.ValorReferencia == 8)) // Filtrar
                .OrderBy(x => x.Descripcion) // Ordenar
                .ToList(); // Convertir a lista en memoria

                var bindingSource = new BindingSource { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = bindingSource;

                sleMedicamento.Properties.DisplayMember = "Descripcion";
                sleMedicamento.Properties.ValueMember = "MedicamentoId";

                sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";
            }
        }

        /// <summary>
        /// Replaces listaResponsables with a new list of only active entries. The list created in
        /// InicializarListaDeEntidades is no longer the one bound to the editor after this runs.
        /// </summary>
        private void BuscarResponsable()
        {
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.Where(x => x.Activo == true).ToList();
            var bindingSource = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingSource;

            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";

            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        /// <summary>
        /// Loads animals matching EstadoAnimalId 1, TipoAnimalId 10 and Sexo 1, ordered by Nombre,
        /// and rebuilds listaToros in place rather than creating a new list. Each VMToro keeps the
        /// AnimalId as ToroId and a description built from the non-null identifiers.
        /// </summary>
        private void BuscarToros()
        {
            sleToro.Properties.View.Columns.Clear();

            using (var contexto = ConexionActual.CrearDbContext())
            {
                var lista = contexto.Animales.Where(e => e.EstadoAnimalId == 1
                                                                  && e.TipoAnimalId == 10
                                                                  && e.Sexo == 1).OrderBy(x => x.Nombre)
                                                                 .ToList();
                listaToros.Clear();

                foreach (var item in lista)
                {
                    VMToro toro = new VMToro();

                    // Concatenation with += on a null string treats it as empty. Example: Apodo
                    // null, RP "12", Nombre "Sol" gives "/ RP: 12/ Nombre: Sol", while Apodo "Max"
                    // and HBA "7" give "Apodo: Max/ HBA: 7". Only the Apodo part lacks the leading
                    // "/ ".
                    toro.ToroId = item.AnimalId;

                    if (item.Apodo != null)
                        toro.Descripcion = "Apodo: " + item.Apodo;
                    if (item.NumeroHerdBook != null)
                        toro.Descripcion += "/ NAAB: " + item.NumeroHerdBook;
                    if (item.HBA != null)
                        toro.Descripcion += "/ HBA: " + item.HBA;
                    if (item.RP != null)
                        toro.Descripcion += "/ RP: " + item.RP;
                    if (item.Nombre != null)
                        toro.Descripcion += "/ Nombre: " + item.Nombre;
                    if (item.Trazabilidad != null)
                        toro.Descripcion += "/ Trazab.: " + item.Trazabilidad;
                    if (item.IdentificadorElectronico != null)
                        toro.Descripcion += "/ ID Elec.: " + item.IdentificadorElectronico;

                    listaToros.Add(toro);
                }

                // The bound BindingSource wraps the same listaToros instance that was cleared and
                // refilled above.
                var bindingSource = new BindingSource { DataSource = listaToros };
                sleToro.Properties.DataSource = bindingSource;
                sleToro.Properties.DisplayMember = "Descripcion";
                sleToro.Properties.ValueMember = "ToroId";
                sleToro.Properties.View.Columns.AddVisible("Descripcion").Caption = "Toro";
            }
        }

        /// <summary>
        /// Keeps only entries marked both AplicableAHembra and Activo, ordered by Detalle. The
        /// editor stores AccionId and shows Detalle.
        /// </summary>
        private void BuscarAccion()
        {
            sleAccion.Properties.View.Columns.Clear();
            listaAccion = Negocio.Clases.RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true && e.Activo == true).OrderBy(z => z.Detalle).ToList();
            var bindingSource = new BindingSource { DataSource = listaAccion };
            sleAccion.Properties.DataSource = bindingSource;

            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";

            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }

        /// <summary>
        /// Same filter as BuscarAccion but with no ordering, so entries appear in the order the
        /// repository returns them.
        /// </summary>
        private void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();
            listaRechazos = Negocio.Clases.RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true && e.Activo == true).ToList();
            var bindingSource = new BindingSource { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = bindingSource;

            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";

            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
        }

        /// <summary>
        /// Binds the serviciosDisponibles instance that exists at call time. A List&lt;T&gt; raises
        /// no change notifications, so items added to it later need the BindingSource reset or
        /// rebound before they show. Assigning a new list to serviciosDisponibles leaves the editor
        /// on the old one.
        /// </summary>
        private void BuscarServicios()
        {
            sleServicio.Properties.View.Columns.Clear();

            var bindingSource = new BindingSource { DataSource = serviciosDisponibles };
            sleServicio.Properties.DataSource = bindingSource;

            sleServicio.Properties.DisplayMember = "Detalle";
            sleServicio.Properties.ValueMember = "ServicioId";

            // Two visible columns, Detalle and Dias. The editor's value is the ServicioId of the
            // chosen row.
            sleServicio.Properties.View.Columns.AddVisible("Detalle").Caption = "Detalle";
            sleServicio.Properties.View.Columns.AddVisible("Dias").Caption = "Dias";
        }

        /// <summary>
        /// Public, so it can be called from outside to reload the diagnosis lookup. It lists
        /// diagnostics that belong to a group with ValorReferencia 1 and shows nested type and
        /// subtype descriptions as columns.
        /// </summary>
        public void BuscarDiagnostico()
        {
            sleDiagnosticos.Properties.View.Columns.Clear();

            listaDiagnosticos = Negocio.Clases.RepositorioParametros.Diagnosticos
                                            .Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 1))
                                            .ToList();

            var bindingSource = new BindingSource { DataSource = listaDiagnosticos };
            sleDiagnosticos.Properties.DataSource = bindingSource;

            sleDiagnosticos.Properties.DisplayMember = "Descripcion";
            sleDiagnosticos.Properties.ValueMember = "DiagnosticoId";

            sleDiagnosticos.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleDiagnosticos.Properties.View.Columns.AddVisible("Descripcion").Caption = "Diagnóstico";
            sleDiagnosticos.Properties.View.Columns.AddVisible("TipoDiagnostico.Descripcion").Caption = "Tipo";
            sleDiagnosticos.Properties.View.Columns.AddVisible("SubTipoDiagnostico.Descripcion").Caption = "Subtipo";
        }

        /// <summary>
        /// The services lookup is set up locally over serviciosDisponibles. Every other lookup is
        /// delegated to LlenarRepositorios, passing each editor by ref together with the list
        /// instance that InicializarListaDeEntidades bound to it. The numeric arguments are passed
        /// through unchanged.
        /// </summary>
        public void CargarCombos()
        {
            BuscarServicios();
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 8, listaMedicamento);
            LlenarRepositorios.BuscarAccion(2, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(2, ref sleRechazo, listaRechazos);
            LlenarRepositorios.BuscarDiagnostico(ref sleDiagnosticos, 1, listaDiagnosticos);
            LlenarRepositorios.BuscarToros(ref sleToro, listaToros);
        }
    }
}
