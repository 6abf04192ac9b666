/*
 * Provides the entry window for a calving record, with a shared header (date, service, bull, type,
 * responsable, body condition, action, rejection, notes) and five tabs of per-calf fields, built
 * on a DevExpress tab form. The constructor runs in a fixed order: it creates the form's controls,
 * gives every lookup editor an empty list as its data source, calls CargarCombos, and sets up the
 * date editor and layout. It then hooks every nested control's KeyDown so that the numeric-keypad
 * '*' key raises TeclaMasPresionada, which clicks sbAgregar through a re-entrancy flag. The
 * caller's BindingList is kept in a static field shared by every instance of the form, and its row
 * count at construction is stored in sec.
 */
using Conexion;
using CDatos;
using CDatos.DataModel;
using CriarUpdater;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using System.ComponentModel;
using Newtonsoft.Json;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaParto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resource manager built in the constructor from the resources of FrmCRUDAbortoResx, not
        /// from this form's own type.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        private TimeSpan diffechas;
        private DateTime fechaUEvReproductivo;

        #region Propiedades de negocio

        // identificadores mínimos que ya se manejan
        private string identificacion { get; set; }
        /// <summary>
        /// Static, so one value is shared by every instance of this form in the process.
        /// </summary>
        private static int establecimientoID { get; set; }

        private Animal bovino { get; set; }

        /// <summary>
        /// The lists from here down are the data sources of the lookup editors.
        /// InicializarListaDeEntidades gives each one a new empty list, so no editor is left
        /// without a source before real data arrives.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<TipoParto> listaTipos { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        private List<EventoServicio> listaServicios { get; set; }
        /// <summary>
        /// This list, not listaServicios, is the one bound to sleServicio, so its rows are
        /// VMServicio items rather than EventoServicio entities.
        /// </summary>
        private List<VMServicio> serviciosDisponibles { get; set; }
        /// <summary>
        /// listaToros is the list bound to sleToro; the toros list of Animal entities beside it is
        /// not bound to any editor here.
        /// </summary>
        private List<VMToro> listaToros { get; set; }
        private List<Animal> toros { get; set; }
        private List<EventoCalostrado> listaCalostro { get; set; }
        private List<TamanioCria> listaTamanio { get; set; }
        private List<Raza> listaRaza { get; set; }
        /// <summary>
        /// Static, so every open instance uses the same list: each new form replaces it with its
        /// own constructor argument, and all earlier instances then see that new list.
        /// </summary>
        private static BindingList<VM_CargasParto> _listalistaEntidades { get; set; }

        /// <summary>
        /// Must run after InitializeComponent, because it reads editor Properties that only exist
        /// once the controls are created. Each lookup receives the list object itself, so a later
        /// reassignment of the field leaves the editor on the old list unless DataSource is set
        /// again, as BuscarResponsable does.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            // One list instance backs all five breed editors, one per calf tab, so filling it once
            // fills all five.
            listaRaza = new List<Raza>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleRazaCria1.Properties).DataSource = listaRaza;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleRazaCria2.Properties).DataSource = listaRaza;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleRazaCria3.Properties).DataSource = listaRaza;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleRazaCria4.Properties).DataSource = listaRaza;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleRazaCria5.Properties).DataSource = listaRaza;

            // As with the breeds, the five colostrum editors share this single list.
            listaCalostro = new List<EventoCalostrado>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleCalostradoCria1.Properties).DataSource = listaCalostro;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleCalostradoCria2.Properties).DataSource = listaCalostro;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleCalostradoCria3.Properties).DataSource = listaCalostro;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleCalostradoCria4.Properties).DataSource = listaCalostro;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleCalostradoCria5.Properties).DataSource = listaCalostro;

            // Calf size choices, again a single list shared by the five calf tabs.
            listaTamanio = new List<TamanioCria>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleTamanioCria1.Properties).DataSource = listaTamanio;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleTamanioCria2.Properties).DataSource = listaTamanio;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleTamanioCria3.Properties).DataSource = listaTamanio;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleTamanioCria4.Properties).DataSource = listaTamanio;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleTamanioCria5.Properties).DataSource = listaTamanio;
      
            // BuscarResponsable later replaces both this field and sleResponsable's source, so
            // this empty list is only the placeholder used before that call.
            listaResponsables = new List<Responsable>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleResponsable.Properties).DataSource = listaResponsables;
            
            listaAccion = new List<Accion>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleAccion.Properties).DataSource = listaAccion;

            listaRechazos = new List<Rechazo>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleRechazo.Properties).DataSource = listaRechazos;

            // Two service lists are made here, but only serviciosDisponibles is handed to the
            // editor.
            listaServicios = new List<EventoServicio>();
            serviciosDisponibles = new List<VMServicio>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleServicio.Properties).DataSource = serviciosDisponibles;

            listaToros = new List<VMToro>();
            toros = new List<Animal>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleToro.Properties).DataSource = listaToros;

            // Placeholder for calving types, which BuscarTipo replaces with a filtered and sorted
            // copy.
            listaTipos = new List<TipoParto>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.sleTipo.Properties).DataSource = listaTipos;
        }

        #endregion

        /// <summary>
        /// Set while TuControlUsuario_TeclaMasPresionada is clicking sbAgregar. If the '*' event
        /// fires again before that click returns, the nested call sees true and does nothing, so
        /// one key press never turns into two clicks.
        /// </summary>
        private bool eventoManejado = false; // Variable de control de flujo 
        private bool guardarEnProceso = false;

        #region Métodos de negocio

        /// <summary>
        /// Walks the whole control tree depth first and subscribes Control_KeyDown on each
        /// descendant, whatever its depth inside panels and layout groups. It is called once from
        /// the constructor; controls added after that walk get no handler.
        /// </summary>
        private void AsignarEventoKeyDown(System.Windows.Forms.Control control)
        {
            foreach (System.Windows.Forms.Control childControl in control.Controls)
            {
                // Calling this method twice would subscribe the handler twice. The second call
                // would do no harm, because the first call sets e.Handled and the handler skips
                // events that are already handled.
                childControl.KeyDown += new System.Windows.Forms.KeyEventHandler(Control_KeyDown);
                // Si el control hijo tiene sus propios controles hijos, llamar recursivamente
                if (childControl.HasChildren)
                {
                    // Recursion covers containers such as layout controls and panels, whose
                    // editors are grandchildren of the form.
                    AsignarEventoKeyDown(childControl);
                }
            }
        }

        /// <summary>
        /// Shared by every control in the tree. It turns the keypad '*' into the form-level
        /// TeclaMasPresionada event and reports the form, not the focused control, as the sender.
        /// </summary>
        private void Control_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keys.Multiply is the '*' key on the numeric keypad. The check on e.Handled keeps a
            // second subscription on the same control from raising the event twice.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                // Marking the key handled and suppressing KeyPress stops the '*' character from
                // being typed into the editor that had focus.
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Disparar el evento en tu control de usuario
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raised by Control_KeyDown and subscribed by the constructor to
        /// TuControlUsuario_TeclaMasPresionada. Outside code can also subscribe to it, since it is
        /// public.
        /// </summary>
        public event EventHandler TeclaMasPresionada;
        /// <summary>
        /// These counters and ids all start at zero. In this code only sec is given a value, in the
        /// constructor.
        /// </summary>
        int minDG = 0;
        public int DG = 0;
        int sec = 0;
        int dias = 0;
        int maxDG = 0;
        int servicioIDPreniezPrevia = 0;
        #endregion

        /// <summary>
        /// The argument must not be null, because Count() on it would throw ArgumentNullException.
        /// The list is kept by reference, so rows added through the static field appear in the
        /// caller's list.
        /// </summary>
        public FrmCargaCaravanaParto(BindingList<VM_CargasParto> listalistaEntidades)
        {
            // The resource manager is created before InitializeComponent.
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDAbortoResx));
            // Must come first among the control work: InicializarListaDeEntidades, CargarCombos
            // and the date setup all touch controls that this call creates.
            InitializeComponent();
            InicializarListaDeEntidades();
            CargarCombos();
            // The date editor starts at the current date and time. The mask below shows only day,
            // month and year, but the time of day stays in the DateTime value.
            this.deFecha.DateTime = DateTime.Now;
            this.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            // Hooks the '*' handling on every control already in the tree at this point.
            AsignarEventoKeyDown(this);
            this.deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            // DateTimeAdvancingCaret moves the caret to the next date part as each part is filled,
            // so a date can be typed as digits only.
            this.deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            _listalistaEntidades = listalistaEntidades;
            // Row count of the shared list at the moment this form was built; it is not refreshed
            // when rows are added later.
            sec = _listalistaEntidades.Count();
            // The event is subscribed last, but no key can arrive before the constructor returns,
            // so the earlier AsignarEventoKeyDown call is not affected.
            TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        /// <summary>
        /// Handler for TeclaMasPresionada: the keypad '*' acts as a shortcut for sbAgregar, through
        /// PerformClick.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                // The flag is raised before the click and lowered after it, so anything raised
                // while sbAgregar's click runs is ignored.
                eventoManejado = true;
                // Lógica para manejar la tecla '*'
                sbAgregar.PerformClick();
                eventoManejado = false;

            }
        }

        #region Autocargues

        /// <summary>
        /// Rebuilds the responsable lookup from RepositorioParametros, keeping only rows with
        /// Activo == true. The result is a fresh list each call, so changes in the repository show
        /// up only when this method runs again.
        /// </summary>
        private void BuscarResponsable()
        {
            // Clearing the columns first lets the method be called again without the Numero and
            // Nombre columns being added twice.
            sleResponsable.Properties.View.Columns.Clear();

            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.Where(x => x.Activo == true).ToList();

            // The list is wrapped in a BindingSource and assigned directly, replacing the empty
            // placeholder list set by InicializarListaDeEntidades.
            var source = new BindingSource { DataSource = listaResponsables };

            sleResponsable.Properties.DataSource = source;

            // The editor shows Nombre, while its EditValue holds ResponsableId, so code that reads
            // the selection gets the id, not the name.
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
           
            // Only Numero and Nombre are visible in the popup, shown with the captions Número and
            // Responsable.
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        /// <summary>
        /// Fills the calving-type lookup with every type except TipoPartoId 3, sorted by
        /// Descripcion. Its EditValue is the TipoPartoId of the chosen row.
        /// </summary>
        private void BuscarTipo()
        {
            // As in BuscarResponsable, clearing first keeps a second call from duplicating the
            // Descripcion column.
            sleTipo.Properties.View.Columns.Clear();

            // The filter runs before the sort, and ToList makes a snapshot, so the popup order is
            // alphabetical by Descripcion.
            listaTipos = Negocio.Clases.RepositorioParametros.TiposParto.Where(x=>x.TipoPartoId != 3).OrderBy(x => x.Descripcion).ToList();
            var source = new BindingSource { DataSource = listaTipos };

            sleTipo.Properties.DataSource = source;

            sleTipo.Properties.DisplayMember = "Descripcion";
            sleTipo.Properties.ValueMember = "TipoPartoId";
            sleTipo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Tipo";
        }
        #endregion

        #region Controles

        /// <summary>
        /// Designer container for the form's components, left null until InitializeComponent sets
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        public DevExpress.XtraEditors.GridLookUpEdit sleServicio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleTipo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraEditors.SpinEdit seCondicionCorporal;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraEditors.SearchLookUpEdit sleToro;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View2;
        /// <summary>
        /// The calf controls repeat per tab with the suffix Cria1 to Cria5: sex (Hembra/Macho),
        /// state (Vivo/Muerto), RP, trazabilidad, electronic identifier, weight with Cinta or
        /// Balanza source, size, colostrum, breed, notes and a Limpiar button.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit teIdentificadorElectronicoCria2;
        public DevExpress.XtraEditors.CheckEdit cheVivoCria2;
        public DevExpress.XtraEditors.CheckEdit cheMuertoCria2;
        public DevExpress.XtraEditors.CheckEdit cheMachoCria2;
        public DevExpress.XtraEditors.CheckEdit cheHembraCria2;
        public DevExpress.XtraEditors.TextEdit teTrazabilidadCria2;
        public DevExpress.XtraEditors.TextEdit teRPCria2;
        public DevExpress.XtraEditors.MemoEdit meNotasCria2;
        public DevExpress.XtraEditors.SpinEdit sePesoCria2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleTamanioCria2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        public DevExpress.XtraEditors.SearchLookUpEdit sleCalostradoCria2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRazaCria2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        public DevExpress.XtraEditors.SearchLookUpEdit sleCalostradoCria3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView111;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRazaCria3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView121;
        public DevExpress.XtraEditors.TextEdit teIdentificadorElectronicoCria3;
        public DevExpress.XtraEditors.SpinEdit sePesoCria3;
        public DevExpress.XtraEditors.SearchLookUpEdit sleTamanioCria3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView101;
        public DevExpress.XtraEditors.TextEdit teRPCria3;
        public DevExpress.XtraEditors.CheckEdit cheVivoCria3;
        public DevExpress.XtraEditors.CheckEdit cheMuertoCria3;
        public DevExpress.XtraEditors.TextEdit teTrazabilidadCria3;
        public DevExpress.XtraEditors.CheckEdit cheMachoCria3;
        public DevExpress.XtraEditors.CheckEdit cheHembraCria3;
        public DevExpress.XtraEditors.CheckEdit cheHembraCria4;
        public DevExpress.XtraEditors.CheckEdit cheMachoCria4;
        public DevExpress.XtraEditors.CheckEdit cheVivoCria4;
        public DevExpress.XtraEditors.CheckEdit cheMuertoCria4;
        public DevExpress.XtraEditors.TextEdit teRPCria4;
        public DevExpress.XtraEditors.TextEdit teTrazabilidadCria4;
        public DevExpress.XtraEditors.TextEdit teIdentificadorElectronicoCria4;
        public DevExpress.XtraEditors.SpinEdit sePesoCria4;
        /// <summary>
        /// For calves 4 and 5 the Cinta and Balanza choices are WinForms RadioButton controls,
        /// while for calves 1 to 3 they are DevExpress CheckEdit. Code that reads or clears them
        /// must handle both control types.
        /// </summary>
        public System.Windows.Forms.RadioButton rbCintaCria4;
        public System.Windows.Forms.RadioButton rbBalanzaCria4;
        public DevExpress.XtraEditors.SearchLookUpEdit sleTamanioCria4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1011;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRazaCria4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1211;
        public DevExpress.XtraEditors.SearchLookUpEdit sleCalostradoCria4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1111;
        public DevExpress.XtraEditors.MemoEdit meNotasCria4;
        public DevExpress.XtraEditors.MemoEdit meNotasCria5;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRazaCria5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12111;
        public DevExpress.XtraEditors.TextEdit teRPCria5;
        public DevExpress.XtraEditors.TextEdit teTrazabilidadCria5;
        public DevExpress.XtraEditors.TextEdit teIdentificadorElectronicoCria5;
        public DevExpress.XtraEditors.CheckEdit cheHembraCria5;
        public DevExpress.XtraEditors.CheckEdit cheMachoCria5;
        public DevExpress.XtraEditors.CheckEdit cheVivoCria5;
        public DevExpress.XtraEditors.CheckEdit cheMuertoCria5;
        public DevExpress.XtraEditors.SearchLookUpEdit sleTamanioCria5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10111;
        public DevExpress.XtraEditors.SpinEdit sePesoCria5;
        public System.Windows.Forms.RadioButton rbCintaCria5;
        public System.Windows.Forms.RadioButton rbBalanzaCria5;
        public DevExpress.XtraEditors.SearchLookUpEdit sleCalostradoCria5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11111;
        public DevExpress.XtraEditors.CheckEdit cheHembraCria1;
        public DevExpress.XtraEditors.CheckEdit cheMachoCria1;
        public DevExpress.XtraEditors.CheckEdit cheVivoCria1;
        public DevExpress.XtraEditors.CheckEdit cheMuertoCria1;
        public DevExpress.XtraEditors.TextEdit teRPCria1;
        public DevExpress.XtraEditors.TextEdit teIdentificadorElectronicoCria1;
        public DevExpress.XtraEditors.TextEdit teTrazabilidadCria1;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRazaCria1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView121111;
        public DevExpress.XtraEditors.MemoEdit meNotasCria1;
        public DevExpress.XtraEditors.SearchLookUpEdit sleTamanioCria1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView101111;
        public DevExpress.XtraEditors.SearchLookUpEdit sleCalostradoCria1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView111111;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.MemoEdit meNotasCria3;
        public DevExpress.XtraEditors.DateEdit deFecha;
        public DevExpress.XtraEditors.SpinEdit sePesoCria1;
        /// <summary>
        /// One clear button per calf tab, sbLimpiarCria1 to sbLimpiarCria5.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbLimpiarCria1;
        private DevExpress.XtraEditors.SimpleButton sbLimpiarCria2;
        private DevExpress.XtraEditors.SimpleButton sbLimpiarCria3;
        private DevExpress.XtraEditors.SimpleButton sbLimpiarCria4;
        private DevExpress.XtraEditors.SimpleButton sbLimpiarCria5;
        private DevExpress.XtraEditors.CheckEdit rbCintaCria3;
        private DevExpress.XtraEditors.CheckEdit rbBalanzaCria3;
        private DevExpress.XtraEditors.CheckEdit rbCintaCria2;
        private DevExpress.XtraEditors.CheckEdit rbBalanzaCria2;
        private DevExpress.XtraEditors.CheckEdit rbCintaCria1;
        private DevExpress.XtraEditors.CheckEdit rbBalanzaCria1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        public DevExpress.XtraLayout.LayoutControlItem lciServicio;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlItem lciTipo;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        public DevExpress.XtraLayout.LayoutControlItem lciCC;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciToro;
        /// <summary>
        /// Tab group holding lcgCria1 to lcgCria5, one page per calf in the same numbering as the
        /// editors.
        /// </summary>
        public DevExpress.XtraLayout.TabbedControlGroup tcgCrias;
        public DevExpress.XtraLayout.LayoutControlGroup lcgCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciHembraCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciMachoCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciVivoCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciMuertoCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciRPCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciTamanioCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciTrazabilidadCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciCalostradoCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciNotasCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciIdentificadorElectronicoCria1;
        private DevExpress.XtraLayout.LayoutControlItem lciPesoCria1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        public DevExpress.XtraLayout.LayoutControlGroup lcgCria2;
        private DevExpress.XtraLayout.LayoutControlItem lciNotasCria2;
        private DevExpress.XtraLayout.LayoutControlItem lciPesoCria2;
        private DevExpress.XtraLayout.LayoutControlItem lciTamanioCria2;
        private DevExpress.XtraLayout.LayoutControlItem lciRPCria2;
        private DevExpress.XtraLayout.LayoutControlItem lciVivoCria2;
        private DevExpress.XtraLayout.LayoutControlItem lciMuertoCria2;
        private DevExpress.XtraLayout.LayoutControlItem lciTrazabilidadCria2;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaCria2;
        private DevExpress.XtraLayout.LayoutControlItem lciMachoCria2;
        private DevExpress.XtraLayout.LayoutControlItem lciHembraCria2;
        private DevExpress.XtraLayout.LayoutControlItem lciCalostradoCria2;
        private DevExpress.XtraLayout.LayoutControlItem lciIdentificadorElectronicoCria2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        public DevExpress.XtraLayout.LayoutControlGroup lcgCria3;
        private DevExpress.XtraLayout.LayoutControlItem lciHembraCria3;
        private DevExpress.XtraLayout.LayoutControlItem lciMachoCria5;
        private DevExpress.XtraLayout.LayoutControlItem lciVivoCria3;
        private DevExpress.XtraLayout.LayoutControlItem lciMuertoCria3;
        private DevExpress.XtraLayout.LayoutControlItem lciRPCria3;
        private DevExpress.XtraLayout.LayoutControlItem lciTrazabilidadCria3;
        private DevExpress.XtraLayout.LayoutControlItem lciPesoCria3;
        private DevExpress.XtraLayout.LayoutControlItem lciTamanioCria3;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaCria3;
        private DevExpress.XtraLayout.LayoutControlItem lciNotasCria3;
        private DevExpress.XtraLayout.LayoutControlItem lciCalostradoCria3;
        private DevExpress.XtraLayout.LayoutControlItem lciIdentificadorElectronicoCria3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        public DevExpress.XtraLayout.LayoutControlGroup lcgCria4;
        private DevExpress.XtraLayout.LayoutControlItem lciNotasCria4;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaCria4;
        private DevExpress.XtraLayout.LayoutControlItem lciRPCria4;
        private DevExpress.XtraLayout.LayoutControlItem lciTrazabilidadCria4;
        private DevExpress.XtraLayout.LayoutControlItem lciHembraCria4;
        private DevExpress.XtraLayout.LayoutControlItem lciMachoCria3;
        private DevExpress.XtraLayout.LayoutControlItem lciVivoCria4;
        private DevExpress.XtraLayout.LayoutControlItem lciMuertoCria4;
        private DevExpress.XtraLayout.LayoutControlItem lciTamanioCria4;
        private DevExpress.XtraLayout.LayoutControlItem lciPesoCria4;
        private DevExpress.XtraLayout.LayoutControlItem lciCintaCria4;
        private DevExpress.XtraLayout.LayoutControlItem lciBalanzaCria4;
        private DevExpress.XtraLayout.LayoutControlItem lciCalostradoCria4;
        private DevExpress.XtraLayout.LayoutControlItem lciIdentificadorElectronicoCria4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        public DevExpress.XtraLayout.LayoutControlGroup lcgCria5;
        private DevExpress.XtraLayout.LayoutControlItem lciHembraCria5;
        private DevExpress.XtraLayout.LayoutControlItem lciMachoCria4;
        private DevExpress.XtraLayout.LayoutControlItem lciVivoCria5;
        private DevExpress.XtraLayout.LayoutControlItem lciMuertoCria5;
        private DevExpress.XtraLayout.LayoutControlItem lciRPCria5;
        private DevExpress.XtraLayout.LayoutControlItem lciPesoCria5;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaCria5;
        private DevExpress.XtraLayout.LayoutControlItem lciNotasCria5;
        private DevExpress.XtraLayout.LayoutControlItem lciCintaCria5;
        private DevExpress.XtraLayout.LayoutControlItem lciBalanzaCria5;
        private DevExpress.XtraLayout.LayoutControlItem lciTamanioCria5;
        private DevExpress.XtraLayout.LayoutControlItem lciCalostradoCria5;
        private DevExpress.XtraLayout.LayoutControlItem lciIdentificadorElectronicoCria5;
        private DevExpress.XtraLayout.LayoutControlItem lciTrazabilidadCria5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// A second layout control, holding the RP text box and the sleCriterio lookup with their
        /// own group and items.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraEditors.SearchLookUpEdit sleCriterio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView122;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Navigation pane with the Ficha Animal and Nuevo/Salir buttons, plus a category of five
        /// tile items.
        /// </summary>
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

        #endregion

        /// <summary>
        /// Row type of serviciosDisponibles, the data source of sleServicio: one service with its
        /// id, date, detail text and a day count.
        /// </summary>
        public class VMServicio
        {
            public int ServicioId { get; set; }
            public DateTime Fecha { get; set; }
            public string Detalle { get; set; }
            /// <summary>
            /// Whole number of days attached to the service row; this class does not compute it.
            /// </summary>
            public int Dias { get; set; }
        }
    }
}
