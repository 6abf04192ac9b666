/*
 * Sets up a DevExpress tab form for entering service records, whose caller passes in a shared
 * BindingList<VM_CargasServicio>. The constructor binds empty lists to each SearchLookUpEdit,
 * fills them through LlenarRepositorios, configures the date editor and attaches a KeyDown handler
 * to every control present at that moment. Pressing the keypad Multiply key in any of those
 * controls raises TeclaMasPresionada, which the form handles itself by clicking sbAgregar. The
 * Buscar* methods can later re-query a single lookup, either from the cached RepositorioParametros
 * collections or from a short-lived DbContext, and rebuild its grid columns. The establishment id
 * is kept in a static field, so every instance of this form shares it.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaServicio : DevExpress.XtraBars.TabForm
    {
        private string identificacion { get; set; }

        /// <summary>
        /// Static, so a value set through EstablecimientoId on one form instance is seen by every
        /// other instance of this form in the process.
        /// </summary>
        private static int establecimientoID { get; set; }
        private Animal bovino { get; set; }
        private List<Responsable> listaResponsables { get; set; }
        private List<TipoSemen> listaTipoSemen { get; set; }
        private List<TipoServicio> listaTipos { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Medicamento> listaMedicamento { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        private List<AtributoServicio> listaAtributos { get; set; }
        /// <summary>
        /// Bound directly to sleToro; BuscarToros clears and refills this same list instance
        /// instead of replacing it.
        /// </summary>
        private List<VMToro> listaToros { get; set; }
        /// <summary>
        /// Holds the Animal entities from the last BuscarToros query, in the same order as the
        /// VMToro entries built from them in listaToros.
        /// </summary>
        private List<Animal> toros { get; set; }
        public FrmCargaCaravanaServicio(BindingList<VM_CargasServicio> listalistaEntidades_Servicio)
        {
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDServicioResx));
            InitializeComponent();
            // Must run before CargarCombos, which passes these list fields to LlenarRepositorios;
            // without it those arguments would be null.
            InicializarListaDeEntidades();
            CargarCombos();
            deFecha.DateTime = DateTime.Now;
            // Flow mode lets the layout items wrap onto new rows as the group width changes,
            // rather than keeping fixed cells.
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            // Runs after InitializeComponent because it only walks controls that already exist;
            // controls added later get no Multiply-key handler.
            AsignarEventoKeyDown(this);
            // The same dd/MM/yyyy mask is used for display, and DateTimeAdvancingCaret moves the
            // caret to the next date part once one part is complete.
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            // Each window keeps its own reference to the list it appends to.
            _listalistaEntidades=listalistaEntidades_Servicio;
            // Starts from the number of entries already in the shared list; for example, a list
            // holding 3 services gives sec = 3.
            sec = _listalistaEntidades.Count();
            // The form subscribes to its own event, so a Multiply key press ends up as a click on
            // sbAgregar.
            TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            // The flag blocks a nested call while PerformClick is still running on the UI thread,
            // so a second raise triggered during the click does not click again.
            if (!eventoManejado)  // Evitar múltiples ejecuciones
            {
                eventoManejado = true;
                sbAgregar.PerformClick();
                eventoManejado = false;  // Restablecer para futuras ejecuciones
            }
        }

        /// <summary>
        /// Gives each lookup a non-null list before the combos are filled. Most Buscar* methods
        /// later replace the field with a new list wrapped in a BindingSource, so this first list
        /// stops being the bound one; toros is created here but bound to no editor.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;
            listaTipos = new List<TipoServicio>();
            sleTipo.Properties.DataSource = listaTipos;
            listaAccion = new List<Accion>();
            sleAccion.Properties.DataSource = listaAccion;
            listaMedicamento = new List<Medicamento>();
            sleMedicamento.Properties.DataSource = listaMedicamento;
            listaRechazos = new List<Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;
            listaAtributos = new List<AtributoServicio>();
            sleAtributo.Properties.DataSource = listaAtributos;
            listaToros = new List<VMToro>();
            toros = new List<Animal>();
            sleToro.Properties.DataSource = listaToros;
            listaTipoSemen = new List<TipoSemen>();
            sleTipoSemen.Properties.DataSource = listaTipoSemen;
        }


        private void BuscarResponsable()
        {

            // Columns are cleared first so that calling this again does not add duplicate
            // Número/Nombre columns.
            this.sleResponsable.Properties.View.Columns.Clear();
            // Only active responsables are offered; ValueMember makes the editor's EditValue the
            // ResponsableId rather than the object.
            listaResponsables = RepositorioParametros.Responsables.Where(x => x.Activo == true).ToList();
            // Configurar la fuente de datos y las vistas
            BindingSource bs = new BindingSource() { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bs;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";

        }
        private void BuscarAccion()
        {
            this.sleAccion.Properties.View.Columns.Clear();
            // Lists only actions that are active and marked as applicable to females.
            listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra && e.Activo).ToList();
            BindingSource bs = new BindingSource() { DataSource = listaAccion };
            sleAccion.Properties.DataSource = bs;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";
            sleAccion.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
            // A dotted field name lets the grid column read the Descripcion of the related
            // GrupoAccion object.
            sleAccion.Properties.View.Columns.AddVisible("GrupoAccion.Descripcion").Caption = "Grupo";
            // AddField adds a column that is not shown, so AccionId is available in the grid
            // without being displayed.
            sleAccion.Properties.View.Columns.AddField("AccionId").Caption = "AccionId";
        }
        private void BuscarRechazo()
        {
            this.sleRechazo.Properties.View.Columns.Clear();
            // Uses the same active-and-applicable-to-female filter as BuscarAccion; RechazoId is
            // added as a hidden column.
            listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra && e.Activo).ToList();
            BindingSource bs = new BindingSource() { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = bs;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";
            sleRechazo.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
            sleRechazo.Properties.View.Columns.AddField("RechazoId").Caption = "RechazoId";
        }

        private void BuscarMedicamento()
        {
            this.sleMedicamento.Properties.View.Columns.Clear();
            // Uses its own DbContext, disposed when this block ends, instead of the cached
            // RepositorioParametros data.
            using (Model Db = ConexionActual.CrearDbContext())
            {
                // Include loads TipoMedicamento eagerly, so the "TipoMedicamento.Descripcion"
                // column can still be read after the context is disposed. Only active medications
                // that belong to a group with ValorReferencia 8 are kept, the same value
                // CargarCombos passes to LlenarRepositorios.BuscarMedicamento, sorted by
                // Descripcion.
                listaMedicamento = Db.Medicamentos.Include(t => t.TipoMedicamento)
                    .Where(e => e.Activo == true)
                    .Where(e => e.GruposMedicamentos.Any(x => x.ValorReferencia == 8))
                    .OrderBy(x => x.Descripcion)
                    .ToList();
                BindingSource bs = new BindingSource() { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = bs;
                sleMedicamento.Properties.DisplayMember = "Descripcion";
                sleMedicamento.Properties.ValueMember = "MedicamentoId";
                sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";

            }
        }
        private void BuscarTipo()
        {
            this.sleTipo.Properties.View.Columns.Clear();
            // All service types are listed, with no Activo filter, unlike responsables, actions
            // and rejections.
            listaTipos = RepositorioParametros.TiposServicio.ToList();
            BindingSource bs = new BindingSource() { DataSource = listaTipos };
            sleTipo.Properties.DataSource = bs;
            sleTipo.Properties.DisplayMember = "Descripcion";
            sleTipo.Properties.ValueMember = "TipoServicioId";
            sleTipo.Properties.View.Columns.AddVisible("Codigo").Caption = "Codigo";
            sleTipo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Tipo Servicio";
            sleTipo.Properties.View.Columns.AddField("TipoServicioId").Caption = "TipoServicioId";
        }
        private void BuscarTipoSemen()
        {
            this.sleTipoSemen.Properties.View.Columns.Clear();
            listaTipoSemen = RepositorioParametros.TiposSemen.ToList();
            BindingSource bs = new BindingSource() { DataSource = listaTipoSemen };
            sleTipoSemen.Properties.DataSource = bs;
            sleTipoSemen.Properties.DisplayMember = "Descripcion";
            sleTipoSemen.Properties.ValueMember = "TipoSemenId";
            sleTipoSemen.Properties.View.Columns.AddVisible("Codigo").Caption = "Codigo";
            sleTipoSemen.Properties.View.Columns.AddVisible("Descripcion").Caption = "Tipo Semen";
            sleTipoSemen.Properties.View.Columns.AddField("TipoSemenId").Caption = "TipoSemenId";
        }


        private void BuscarAtributos()
        {
            this.sleAtributo.Properties.View.Columns.Clear();
            // Sorted by Descripcion; unlike the other lookups, no hidden id column is added here.
            listaAtributos = RepositorioParametros.AtributosServicio.OrderBy(x => x.Descripcion).ToList();
            BindingSource bs = new BindingSource() { DataSource = listaAtributos };
            sleAtributo.Properties.DataSource = bs;
            sleAtributo.Properties.DisplayMember = "Descripcion";
            sleAtributo.Properties.ValueMember = "AtributoId";
            sleAtributo.Properties.View.Columns.AddVisible("Codigo").Caption = "Codigo";
            sleAtributo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Atributo Servicio";

        }


        /// <summary>
        /// Rebuilds the bull lookup from the database. listaToros is emptied in place first, so the
        /// old entries go away even though the same list instance is bound to sleToro again.
        /// </summary>
        public void BuscarToros()
        {
            this.sleToro.Properties.View.Columns.Clear();
            this.listaToros.Clear();

            using (Model Db = ConexionActual.CrearDbContext())
            {
                // The filter compares EstadoAnimalId, TipoAnimalId and Sexo against fixed numeric
                // codes; results are sorted by Nombre.
                toros = Db.Animales.Where(e => e.EstadoAnimalId == 1 && e.TipoAnimalId == 10 && e.Sexo == 1).OrderBy(x => x.Nombre).ToList();

                foreach (var item in toros)
                {
                    VMToro vmt = new VMToro();

                    vmt.ToroId = item.AnimalId;
                    // Each non-null identifier is appended in a fixed order. Only Apodo starts the
                    // text; later parts are prefixed with "/ ". So if Apodo is null and
                    // Descripcion starts out null, RP "123" and Nombre "X" give "/ RP: 123/
                    // Nombre: X". With Apodo "Bill" the result is "Apodo: Bill/ RP: 123/ Nombre:
                    // X".
                    if (item.Apodo != null) vmt.Descripcion = "Apodo: " + item.Apodo;
                    if (item.NumeroHerdBook != null) vmt.Descripcion = vmt.Descripcion + "/ NAAB: " + item.NumeroHerdBook;
                    if (item.HBA != null) vmt.Descripcion = vmt.Descripcion + "/ HBA: " + item.HBA;
                    if (item.RP != null) vmt.Descripcion = vmt.Descripcion + "/ RP: " + item.RP;
                    if (item.Nombre != null) vmt.Descripcion = vmt.Descripcion + "/ Nombre: " + item.Nombre;
                    if (item.Trazabilidad != null) vmt.Descripcion = vmt.Descripcion + "/ Trazab.: " + item.Trazabilidad;
                    if (item.IdentificadorElectronico != null) vmt.Descripcion = vmt.Descripcion + "/ ID Elec.: " + item.IdentificadorElectronico;

                    listaToros.Add(vmt);
                }
                BindingSource bs = new BindingSource() { DataSource = listaToros };
                sleToro.Properties.DataSource = bs;
                sleToro.Properties.DisplayMember = "Descripcion";
                sleToro.Properties.ValueMember = "ToroId";
                sleToro.Properties.View.Columns.AddVisible("Descripcion").Caption = "Toro";
            }
        }
        /// <summary>
        /// Fills every lookup through LlenarRepositorios, passing each editor by ref together with
        /// its list field. Actions and rejections get the code 2 as their first argument.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 8, listaMedicamento);
            LlenarRepositorios.BuscarTipoServicio(ref sleTipo, listaTipos);
            LlenarRepositorios.BuscarTipoSemen(ref sleTipoSemen, listaTipoSemen);
            LlenarRepositorios.BuscarAtributosServicio(ref sleAtributo, listaAtributos);
            LlenarRepositorios.BuscarToros(ref sleToro, listaToros);
            LlenarRepositorios.BuscarAccion(2, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(2, ref sleRechazo, listaRechazos);

            int criterio = 0;

            // The search-criterion lookup is filled only when establishment parameters exist.
            // First throws InvalidOperationException if the list is non-empty but has no parameter
            // with Referencia 18.
            if (RepositorioParametros.ParametrosEstablecimiento.Count > 0)
            {
                criterio = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 18).Valor;
                LlenarRepositorios.LlenarCriterioBusqueda(ref sleCriterio, criterio);
            }
        }

        /// <summary>
        /// Reads and writes the static field, so this is a per-process value, not a per-form one.
        /// </summary>
        public int EstablecimientoId { get => establecimientoID; set => establecimientoID = value; }

        private bool eventoManejado = false;

        public event EventHandler TeclaMasPresionada;

        /// <summary>
        /// Recurses into every nested container. Each call adds another handler, so calling this
        /// twice on the same control would raise the event twice per key press.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control c in control.Controls)
            {
                c.KeyDown += new KeyEventHandler(Control_KeyDown);
                if (c.HasChildren)
                {
                    AsignarEventoKeyDown(c);
                }
            }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Multiply is the numeric keypad asterisk. The Handled check skips presses that
            // an earlier handler on the same control already consumed.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                // SuppressKeyPress stops the KeyPress that would follow, so no '*' character is
                // typed into the focused editor.
                e.SuppressKeyPress = true;

                // The event is raised with the form as sender, not the control that had focus.
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private bool guardarEnProceso = false; // Bandera para evitar múltiples ejecuciones
        /// <summary>
        /// Points to the same BindingList the caller passed to the constructor.
        /// </summary>
        private BindingList<VM_CargasServicio> _listalistaEntidades { get; set; }
        private int sec= 0;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created in the constructor before InitializeComponent, from the resources of
        /// FrmCRUDServicioResx.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Clicked through PerformClick whenever the keypad Multiply key raises TeclaMasPresionada.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraEditors.SearchLookUpEdit sleToro;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        /// <summary>
        /// Set to the current date and time in the constructor and shown through the dd/MM/yyyy
        /// mask.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit deFecha;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAtributo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SpinEdit seCondicionCorporal;
        private DevExpress.XtraEditors.SearchLookUpEdit sleTipoSemen;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        private DevExpress.XtraLayout.LayoutControlItem lciTipo;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciAtributo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciCC;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoSemen;
        private DevExpress.XtraLayout.LayoutControlItem lciToro;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.SimpleButton sbToroWEB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SearchLookUpEdit sleTipo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Filled by CargarCombos through LlenarCriterioBusqueda, using the parameter value with
        /// Referencia 18, only when establishment parameters are present.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit sleCriterio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiFichaAnimal;
        private DevExpress.XtraBars.Navigation.NavButton navButton1;
        private DevExpress.XtraBars.Navigation.NavButton bbiNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl bsFichaReducida;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
