/*
 * Collects weaning entries for single animals into a BindingList that the caller supplies. The
 * user types an identification in teRP and presses Enter. BuscarAnimal then finds the animal in
 * the current establishment, stores it in bovino, shows a summary line and an icon, and enables
 * the add button. The add button, or a '*' keystroke from the form's controls, builds a
 * VM_CargasDestete from the date and optional fields. It skips the entry when the same
 * identification and day are already queued, otherwise passes it to
 * RutinasCargas.ValidaCarga_Destete and appends it. Clicking a field caption disables that editor,
 * which makes LimpiarControles keep its value for the next animal.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Cursors = System.Windows.Forms.Cursors;
using Keys = System.Windows.Forms.Keys;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using DevExpress.XtraLayout;
using DXApp.Forms.GestionAnimales;


namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    /// <summary>
    /// TabForm whose tab strip is hidden in InitializeComponent. The visible content is
    /// tableLayoutPanel1, which stacks the navigation pane, info row, search row, field panel and
    /// status strip.
    /// </summary>
    public class FrmCargaCaravanaDestete : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Re-entrancy guard for TuControlUsuario_TeclaMasPresionada: while a '*' triggered click
        /// is running, a nested raise of TeclaMasPresionada does nothing.
        /// </summary>
        private bool eventoManejado = false;

        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private SimpleButton sbAgregar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private TextEdit teRP;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DXErrorProvider dxErrorProvider;
        private ErrorProvider errorProvider;
        private PanelControl panelControl1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public MemoEdit meNotas;
        public SpinEdit seCondicionCorporal;
        public SearchLookUpEdit sleMedicamento;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        public SearchLookUpEdit sleLote;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public SpinEdit sePeso;
        public SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        public DateEdit deFecha;
        private LayoutControlGroup Root;
        private LayoutControlGroup lciPesada;
        public LayoutControlGroup layoutControlGroupÚnico;
        private LayoutControlItem lciResponsable;
        public LayoutControlItem lciMedicamento;
        public LayoutControlItem lciLoteo;
        private LayoutControlItem lciNotas;
        public LayoutControlItem lciPeso;
        public LayoutControlItem lciCC;
        public LayoutControlItem lciFecha;
        private SearchLookUpEdit sleCriterio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private LayoutControlItem layoutControlItem1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.ComponentResourceManager resxOwn;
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
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Raised by Control_KeyDown, teRP_KeyDown and meNotas_KeyDown when the keypad multiply key
        /// is pressed. The constructor subscribes TuControlUsuario_TeclaMasPresionada, which clicks
        /// sbAgregar.
        /// </summary>
        public event EventHandler TeclaMasPresionada;
        public class VMToro
        {
            public int ToroId { get; set; }
            public string Descripcion { get; set; }
        }

        public class VMServicio
        {
            public int ServicioId { get; set; }
            public DateTime Fecha { get; set; }
            public string Detalle { get; set; }
            public int Dias { get; set; }
        }

        private String identificacion
        {
            get;
            set;
        }
        /// <summary>
        /// Static, so every open instance of this form shares the value. It is written only through
        /// the EstablecimientoId property and passed to RutinasCargas.ValidaCarga_Destete for each
        /// entry.
        /// </summary>
        private static int establecimientoID
        {
            get;
            set;
        }

        /// <summary>
        /// Animal found by the last BuscarAnimal call, or null. Editing teRP and LimpiarControles
        /// both reset it, so an earlier lookup is never attached to a new identification.
        /// teRP_KeyPress searches again when it is null.
        /// </summary>
        private CDatos.DataModel.Animal bovino
        {
            get;
            set;
        }

        /// <summary>
        /// Data sources for the three pickers. InicializarListaDeEntidades creates them as empty
        /// lists so CargarCombos receives non-null lists; the Buscar and Mas methods replace them
        /// with fresh query results.
        /// </summary>
        List<Responsable> listaResponsables = null;
        List<CDatos.DataModel.Lote> listaLotes = null;
        List<CDatos.DataModel.Medicamento> listaMedicamento = null;
        /// <summary>
        /// Each instance keeps the list passed to its own constructor and adds entries only to it.
        /// </summary>
        BindingList<VM_CargasDestete> _listalistaEntidades = null;

        /// <summary>
        /// Set by teRP_KeyPress when '*' arrives and cleared by teRP_KeyUp on a Multiply key
        /// release.
        /// </summary>
        private bool guardarEnProceso = false;

        /// <summary>
        /// Binds each picker to an empty list so it has a data source before CargarCombos and
        /// EstablecimientoId fill it. sleLote stays empty until EstablecimientoId is set or MasLote
        /// reloads it.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaResponsables = new List<CDatos.DataModel.Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            listaLotes = new List<CDatos.DataModel.Lote>();
            sleLote.Properties.DataSource = listaLotes;
            listaMedicamento = new List<CDatos.DataModel.Medicamento>();
            sleMedicamento.Properties.DataSource = listaMedicamento;

        }


        /// <summary>
        /// Walks the control tree depth-first and adds Control_KeyDown to every descendant, so '*'
        /// works from any field. Editors already given Control_KeyDown in InitializeComponent
        /// receive it twice, and teRP also has teRP_KeyDown. The !e.Handled test in each handler
        /// lets only the first handler raise the event.
        /// </summary>
        private void AsignarEventoKeyDown(System.Windows.Forms.Control control)
        {
            foreach (System.Windows.Forms.Control childControl in control.Controls)
            {
                childControl.KeyDown += Control_KeyDown;

                if (childControl.HasChildren)
                {
                    AsignarEventoKeyDown(childControl);
                }
            }
        }

        /// <summary>
        /// Only Keys.Multiply (the keypad '*') qualifies. Marking it handled and suppressing the
        /// key press keeps '*' out of the editor and stops later handlers on the same event from
        /// raising TeclaMasPresionada again.
        /// </summary>
        private void Control_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }

        }


        /// <summary>
        /// listalistaEntidades belongs to the caller and must not be null. Its Count seeds sec, so
        /// new entries continue the caller's Orden numbering: with 3 entries already queued, the
        /// next Orden is 4. InicializarListaDeEntidades must run before CargarCombos so the lists
        /// passed to LlenarRepositorios exist.
        /// </summary>
        public FrmCargaCaravanaDestete(BindingList<VM_CargasDestete> listalistaEntidades)
        {
            // This resource manager is read for the RequeridoFecha and RequeridoCaravana strings,
            // in lciFecha_DoubleClick and ValidaInicial.
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(Forms.Eventos.RexsFiles.FrmCRUDAbortoResx));
            InitializeComponent();
            InicializarListaDeEntidades();
            CargarCombos();
            // The date starts as today and LimpiarControles never clears it, so it carries over to
            // every entry until the user changes it.
            deFecha.DateTime = DateTime.Now;

            ((LayoutGroup)layoutControlGroupÚnico).LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;

            // Runs after InitializeComponent so every child control already exists when the
            // handlers are attached.
            AsignarEventoKeyDown(this);
            // These mask settings replace the ones set in InitializeComponent, and dd/MM/yyyy is
            // also used as the display format.
            deFecha.Properties.Mask.EditMask = @"dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            _listalistaEntidades = listalistaEntidades;
            sec = _listalistaEntidades.Count();
            TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }


        /// <summary>
        /// Turns the '*' shortcut into a click on sbAgregar. eventoManejado blocks a nested raise
        /// during the click and is cleared afterwards, so the next keystroke works again.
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
        /// Rebuilds the responsible picker from the cached RepositorioParametros.Responsables,
        /// keeping only active ones. The columns are cleared first so repeated calls do not add
        /// duplicate columns.
        /// </summary>
        private void BuscarResponsable()
        {
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.Where(x => x.Activo == true).ToList();

            BindingSource buscarResponsableBindingSource = new BindingSource
            {
                DataSource = listaResponsables
            };

            sleResponsable.Properties.DataSource = buscarResponsableBindingSource;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";

            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";

        }

        /// <summary>
        /// Loads active medicines that belong to a group with ValorReferencia 1, ordered by
        /// description. TipoMedicamento is eager-loaded so the 'TipoMedicamento.Descripcion' column
        /// still has data after the context is disposed.
        /// </summary>
        private void BuscarMedicamento()
        {

            sleMedicamento.Properties.View.Columns.Clear();
            using (Model db = ConexionActual.CrearDbContext())
            {
                listaMedicamento = db.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();

                var sleMedBindingSource = new BindingSource
                {
                    DataSource = listaMedicamento
                };
                sleMedicamento.Properties.DataSource = sleMedBindingSource;
                sleMedicamento.Properties.DisplayMember = "Descripcion";
                sleMedicamento.Properties.ValueMember = "MedicamentoId";

                sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";
            }
        }

        /// <summary>
        /// Fills the responsible and medicine pickers through LlenarRepositorios, passing group 1
        /// for medicines as BuscarMedicamento uses, then fills the search-criterion picker from
        /// establishment parameter 18.
        /// </summary>
        public void CargarCombos()
        {

            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);

            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 1, listaMedicamento);
            int tipodato = 0;
            // If the parameter list is not empty, it must contain Referencia 18, or First throws.
            // When the list is empty, sleCriterio is not filled, and BuscarAnimal then tries every
            // criterion.
            if (RepositorioParametros.ParametrosEstablecimiento.Count > 0)
            {
                tipodato = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 18).Valor;
                LlenarRepositorios.LlenarCriterioBusqueda(ref sleCriterio, tipodato);

            }
        }
        /// <summary>
        /// Reloads sleLote with the active lots of establishment EstId, with TipoLote included for
        /// the 'Tipo' column. The EstablecimientoId setter calls it; MasLote runs the same query
        /// for RepositorioParametros.EstablecimientoActual instead.
        /// </summary>
        public void BuscarLotes(int EstId)
        {
            {
                sleLote.Properties.View.Columns.Clear();
                using (Model db = ConexionActual.CrearDbContext())
                {
                    listaLotes = db.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == EstId && e.Activo == true).ToList();

                    var buscarLoteBindingSource = new BindingSource
                    {
                        DataSource = listaLotes
                    };
                    sleLote.Properties.DataSource = buscarLoteBindingSource;
                    sleLote.Properties.DisplayMember = "Descripcion";
                    sleLote.Properties.ValueMember = "LoteId";

                    sleLote.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
                    sleLote.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
                    sleLote.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";
                }
            }
        }



        /// <summary>
        /// Setting this stores the id in the shared static field and reloads the lot picker at
        /// once, so each assignment costs one database query, even when the value is unchanged.
        /// </summary>
        public int EstablecimientoId
        {
            get
            {
                return establecimientoID;

            }
            set
            {
                establecimientoID = value;
                BuscarLotes(establecimientoID);
            }
        }

        /// <summary>
        /// Delete closes the popup and empties the picker, so an optional field can be cleared from
        /// the keyboard. The handlers below follow the same pattern, and those typed for LookUpEdit
        /// cast the sender to that type.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }


        private void sleDiagnosticos_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        /// <summary>
        /// Opens the responsible-creation dialog modally, then reloads active responsibles from the
        /// database into the shared RepositorioParametros.Responsables cache and rebinds the
        /// picker. Proxy creation is off, so plain entities are cached. If returnObject is non-null
        /// after PrepararFormulario, that responsible is selected by id and its name shown.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable Forms = new FrmCRUDResponsable();
            CDatos.DataModel.Responsable returnObject = null;
            Forms.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref returnObject);

            Forms.ShowDialog();
            using (Model db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;

                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }
            listaResponsables = RepositorioParametros.Responsables.ToList();

            BindingSource buscarResponsableBindingSource = new BindingSource
            {
                DataSource = listaResponsables
            };

            sleResponsable.Properties.DataSource = buscarResponsableBindingSource;

            if (returnObject != null)
            {
                sleResponsable.EditValue = returnObject.ResponsableId;
                sleResponsable.Text = returnObject.Nombre;
            }
        }

        /// <summary>
        /// Same flow as MasResponsable for medicines of group 1: it refreshes
        /// RepositorioParametros.Medicamentos and rebinds the picker, but does not select a
        /// medicine afterwards.
        /// </summary>
        private void MasMedicamento()
        {
            FrmCRUDMedicamento Forms = new FrmCRUDMedicamento();
            CDatos.DataModel.Medicamento returnObject = null;
            Forms.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref returnObject, 1);

            Forms.ShowDialog();
            using (Model db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Medicamentos = db.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();
                listaMedicamento = RepositorioParametros.Medicamentos.ToList();
                BindingSource bindingSource = new BindingSource
                {
                    DataSource = listaMedicamento
                };

                sleMedicamento.Properties.DataSource = bindingSource;
            }
        }

        /// <summary>
        /// Creating a lot needs a current establishment. Without one, the user is asked to choose
        /// it, and Yes opens FrmElegirEstablecimiento. The lot dialog is not opened in that call,
        /// so the button has to be pressed again.
        /// </summary>
        private void MasLote()
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                FrmCRUDLote Forms = new FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                CDatos.DataModel.Lote returnObject = null;
                Forms.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref returnObject);
                Forms.ShowDialog();
                using (Model db = ConexionActual.CrearDbContext())
                {
                    listaLotes = db.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }
                BindingSource bindingSource = new BindingSource
                {
                    DataSource = listaLotes
                };
                sleLote.Properties.DataSource = bindingSource;

            }

            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                var res = DevExpress.XtraEditors.XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (res == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento FER = new FrmElegirEstablecimiento();
                    FER.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Only the button tagged MAS has a case here; a click on the DELETE-tagged button matches
        /// nothing in this switch.
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sl = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {

                case "MAS":
                    {
                        MasLote();
                        break;
                    }

            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sl = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "MAS":
                    {
                        MasResponsable();
                        break;
                    }

            }
        }

        private void sleMedicamento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sl = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "MAS":
                    {
                        MasMedicamento();
                        break;
                    }
            }
        }


        public void deFecha_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Dispose tears the form down. Entries already added stay in the caller's list, since this
        /// form never removes items from it.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Any change to the identification voids the previous lookup: the text turns black again,
        /// bovino is dropped, and adding stays disabled until BuscarAnimal finds an animal again.
        /// </summary>
        private void teRP_EditValueChanged(object sender, EventArgs e)
        {
            teRP.ForeColor = System.Drawing.Color.Black;
            bovino = null;
            sbAgregar.Enabled = false;
        }

        /// <summary>
        /// Resolves teRP's text to an animal of RepositorioParametros.EstablecimientoActual. It
        /// then updates the summary label, the icon, the Peso/CC visibility and the enabled state
        /// of sbAgregar and bbiFichaAnimal. On failure it puts an error on teRP and selects its
        /// text for retyping.
        /// </summary>
        private void BuscarAnimal()
        {
            string rp = null;
            dxErrorProvider.SetError(this.teRP, "");
            // An empty sleCriterio counts as 0. 1 searches RP, 2 the electronic ID and 3 the
            // traceability code. Any other value tries all three in that order.
            int busqTipo = (sleCriterio.EditValue != null && sleCriterio.EditValue.ToString() != "") ? int.Parse(sleCriterio.EditValue.ToString()) : 0;
            rp = this.teRP.Text;

            // The summary is cleared first, so a failed search leaves no text from the previous
            // animal.
            bsFichaReducida.Text = "";
            if (!String.IsNullOrEmpty(rp))
            {

                using (Model db = ConexionActual.CrearDbContext())
                {

                    // Every query is limited to the current establishment and compares ignoring
                    // case. Each one eager-loads mother, father, current lot, type, breed,
                    // weanings and culls, so those navigations stay usable after the context is
                    // disposed.
                    if (busqTipo == 1)

                        bovino = (from x in db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Destetes).Include(x => x.Descartes)
                                  where (x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                  select x).FirstOrDefault();

                    else if (busqTipo == 2)
                        bovino = (from x in db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Destetes).Include(x => x.Descartes)
                                  where (x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                  select x).FirstOrDefault();
                    else if (busqTipo == 3)
                        bovino = (from x in db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Destetes).Include(x => x.Descartes)
                                  where (x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                  select x).FirstOrDefault();
                    else
                    {
                        // Fallback order is RP, then electronic ID, then traceability, and the
                        // first match wins. A value that is one animal's RP and another animal's
                        // tag resolves to the RP match.
                        bovino = (from x in db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Destetes).Include(x => x.Descartes)
                                  where (x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                  select x).FirstOrDefault();
                        if (bovino == null)
                        {
                            bovino = (from x in db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Destetes).Include(x => x.Descartes)
                                      where (x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                      select x).FirstOrDefault();

                        }
                        if (bovino == null)
                        {
                            bovino = (from x in db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Destetes).Include(x => x.Descartes)
                                      where (x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                      select x).FirstOrDefault();
                        }

                    }

                    if (bovino != null)
                    {
                        // An animal with no recorded births gets the Peso and CC fields shown, and
                        // any birth hides them. EstablecerFocoEnPrimerControl reads lciPeso's
                        // visibility, so this has to happen before focus moves.
                        if (bovino.Partos.Count == 0)
                        {
                            lciPeso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciCC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                        }
                        else
                        {
                            lciPeso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciCC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        bbiFichaAnimal.Enabled = true;
                        // Indicator row for the animal. All of the summary text and the icon come
                        // from it; when it is missing, the label stays as cleared above.
                        IndicadoresAnimal _vmAnimal = db.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                        teRP.ForeColor = System.Drawing.Color.Blue;
                        string stringAnimal = "";
                        if (_vmAnimal != null)
                        {
                            stringAnimal = _vmAnimal.Sexo + " / " + _vmAnimal.Estado;
                            // The numeric bovino.Sexo decides whether reproductive data is
                            // appended, while the icon below is chosen from the text value
                            // _vmAnimal.Sexo.
                            if (bovino.Sexo == 2)
                            {
                                // The reproductive part takes one of three shapes. With a
                                // predicted calving date it reads 'EstadoReproductivo  F.P.P.:
                                // (dd/MM/yyyy) / EstadoReproductivoC'. A never-served or served
                                // animal whose EstadoReproductivo is '-' shows 'Vacía'. Otherwise
                                // both states are joined. CondicionNN is appended after any of the
                                // three.
                                if (_vmAnimal.FechaPParto != null)
                                {
                                    stringAnimal = stringAnimal + " / " + _vmAnimal.EstadoReproductivo + "  F.P.P.: (" + ((DateTime)_vmAnimal.FechaPParto).ToString("dd/MM/yyyy") + ") / " + _vmAnimal.EstadoReproductivoC;
                                }
                                else if ((_vmAnimal.EstadoReproductivoC == "Nunca Servida" || _vmAnimal.EstadoReproductivoC == "Servida") && _vmAnimal.EstadoReproductivo == "-")
                                {
                                    stringAnimal = stringAnimal + " / " + "Vacía / " + _vmAnimal.EstadoReproductivoC;
                                }
                                else
                                {
                                    stringAnimal = stringAnimal + " / " + _vmAnimal.EstadoReproductivo + " / " + _vmAnimal.EstadoReproductivoC;

                                }

                                stringAnimal = stringAnimal + " / " + _vmAnimal.CondicionNN;


                            }
                            else
                            {
                                // For the other sex, the last clinical event's date and medicine
                                // are appended, and only when that date exists.
                                if (_vmAnimal.FechaUClinica != null)
                                {
                                    stringAnimal = stringAnimal + " / Ult. Clinica: " + ((DateTime)_vmAnimal.FechaUClinica).ToString("dd/MM/yyyy") + " / " + _vmAnimal.MedUClinica;
                                }
                            }

                            // A base icon index comes from TipoAnimal, and later checks can
                            // override it, so their order sets priority. A Vaca Primer Parto that
                            // is Servida with EstadoReproductivo starting with 'Pre' ends on index
                            // 5, or 6 with 'Con Ternero'. Indices point into imageCollection1 as
                            // keyed in InitializeComponent. An unmatched type leaves the image
                            // null, which clears pictureBox1.
                            System.Drawing.Image imagen = null;

                            if (_vmAnimal.Sexo == "Hembra")
                            {
                                if (_vmAnimal.TipoAnimal == "Ternera")
                                {
                                    imagen = imageCollection1.Images[0];
                                    if (_vmAnimal.FechaDestete == null) { imagen = imageCollection1.Images[18]; }
                                }
                                else if (_vmAnimal.TipoAnimal == "Vaquillona")
                                {
                                    imagen = imageCollection1.Images[1];
                                    if (_vmAnimal.EstadoReproductivoC == "Servida") imagen = imageCollection1.Images[3];
                                    if (_vmAnimal.EstadoReproductivo.StartsWith("Pre")) imagen = imageCollection1.Images[2];
                                }
                                else if (_vmAnimal.TipoAnimal == "Vaca Primer Parto")
                                {
                                    imagen = imageCollection1.Images[4];
                                    if (_vmAnimal.EstadoReproductivoC == "Servida")
                                    {
                                        imagen = imageCollection1.Images[7];
                                        if (_vmAnimal.CondicionNN == "Con Ternero") imagen = imageCollection1.Images[8];
                                    }
                                    if (_vmAnimal.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        imagen = imageCollection1.Images[5];
                                        if (_vmAnimal.CondicionNN == "Con Ternero") imagen = imageCollection1.Images[6];
                                    }
                                    if (_vmAnimal.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (_vmAnimal.CondicionNN == "Con Ternero") imagen = imageCollection1.Images[19];

                                    }

                                }
                                else if (_vmAnimal.TipoAnimal == "Vaca + 1 Parto")
                                {
                                    imagen = imageCollection1.Images[9];
                                    if (_vmAnimal.EstadoReproductivoC == "Servida")
                                    {
                                        imagen = imageCollection1.Images[12];
                                        if (_vmAnimal.CondicionNN == "Con Ternero") imagen = imageCollection1.Images[13];
                                    }
                                    if (_vmAnimal.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        imagen = imageCollection1.Images[10];
                                    }
                                    if (_vmAnimal.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (_vmAnimal.CondicionNN == "Con Ternero") imagen = imageCollection1.Images[20];

                                    }
                                }

                            }
                            else if (_vmAnimal.Sexo == "Macho")
                            {
                                if (_vmAnimal.TipoAnimal == "Ternero")
                                    imagen = imageCollection1.Images[16];
                                else if (_vmAnimal.TipoAnimal == "MEJ Macho Entero Joven")
                                    imagen = imageCollection1.Images[14];
                                else if (_vmAnimal.TipoAnimal == "Novillo")
                                    imagen = imageCollection1.Images[15];
                                else if (_vmAnimal.TipoAnimal == "Toro" || _vmAnimal.TipoAnimal == "Toro Reproductor")
                                    imagen = imageCollection1.Images[17];

                            }
                            pictureBox1.Image = imagen;
                            bsFichaReducida.Text = stringAnimal;
                        }
                        else
                        {
                            stringAnimal = "Sin Info.";
                        }

                        // Adding is allowed whenever the animal exists, even without indicator
                        // data.
                        sbAgregar.Enabled = true;
                    }
                    else
                    {
                        // Not found: adding and the animal card are disabled, and the text is
                        // selected and focused so the next scan or keystroke replaces it.
                        dxErrorProvider.SetError(teRP, "La Identificación Ingresada no existe en el Establecimiento");
                        sbAgregar.Enabled = false;
                        bbiFichaAnimal.Enabled = false;
                        teRP.SelectAll();
                        this.teRP.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Focus goes to the date if it is enabled, otherwise to Peso when it is enabled and
        /// visible, otherwise to the first suitable editor in the extra-fields group. Disabling the
        /// date with a caption click therefore skips it on every entry.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            if (deFecha.Enabled)
                deFecha.Focus();
            else if (sePeso.Enabled && lciPeso.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                sePeso.Focus();
            else
                ObtenerPrimerControlHabilitado(this.layoutControlGroupÚnico)?.Focus();
        }

        /// <summary>
        /// Depth-first search over the group's Items in collection order, entering nested groups.
        /// It returns the first wanted editor that is enabled and visible, or null when there is
        /// none.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(DevExpress.XtraLayout.LayoutControlGroup layoutGroup)
        {
            foreach (BaseLayoutItem item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutItem)
                {
                    var control = layoutItem.Control;

                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is LayoutControlGroup nestedGroup)
                {
                    var control = ObtenerPrimerControlHabilitado(nestedGroup);
                    if (control != null)
                    {
                        return control;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Type tests, so subclasses of these editor types also count as wanted for
        /// ObtenerPrimerControlHabilitado.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }
        /// <summary>
        /// Wired to the caption item's Click event in InitializeComponent, so a single click
        /// toggles the editor. LimpiarControles skips a disabled editor, which keeps its value for
        /// the following entries; the handlers below work the same way.
        /// </summary>
        private void lciPeso_DoubleClick(object sender, EventArgs e)
        {
            if (sePeso.Enabled)
                sePeso.Enabled = false;
            else
                sePeso.Enabled = true;
        }


        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled)
                sleResponsable.Enabled = false;
            else
                sleResponsable.Enabled = true;
        }

        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            if (seCondicionCorporal.Enabled)
                seCondicionCorporal.Enabled = false;
            else
                seCondicionCorporal.Enabled = true;
        }

        private void lciLote_DoubleClick(object sender, EventArgs e)
        {
            if (sleLote.Enabled)
                sleLote.Enabled = false;
            else
                sleLote.Enabled = true;
        }

        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled)
                meNotas.Enabled = false;
            else
                meNotas.Enabled = true;
        }

        /// <summary>
        /// The date can be locked only while it has a value; clicking with an empty date shows the
        /// RequeridoFecha error instead.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled)
                    deFecha.Enabled = false;
                else
                    deFecha.Enabled = true;
            }
            else
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));

        }

        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (sleMedicamento.Enabled)
                sleMedicamento.Enabled = false;
            else
                sleMedicamento.Enabled = true;
        }

        /// <summary>
        /// A '*' typed into teRP runs the whole add in one step. The character is swallowed, the
        /// animal is looked up if not already found, and sbAgregar is clicked only when an animal
        /// exists and ValidaInicial passes. The keypad multiply key does not arrive here, because
        /// teRP_KeyDown suppresses its key press.
        /// </summary>
        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                e.Handled = true; // Evita que el carácter se muestre en el TextEdit
                guardarEnProceso = true;
                if (bovino == null)
                    BuscarAnimal();
                if (bovino != null && ValidaInicial())
                {
                    sbAgregar.PerformClick(); // Ejecuta la acción de guardado
                }
            }
        }

        /// <summary>
        /// Acts only when guardarEnProceso is set and the released key is Keys.Multiply. It strips
        /// trailing '*' characters, selects the text and resets the flag.
        /// </summary>
        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                teRP.Text = teRP.Text.TrimEnd('*');
                teRP.SelectAll();
                guardarEnProceso = false;
            }
        }
        /// <summary>
        /// BeginInvoke defers the focus change until activation has finished, so teRP ends up
        /// focused when the form comes to the front.
        /// </summary>
        private void FrmCargaCaravanaDestete_Activated(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() => teRP.Select()));
        }
        /// <summary>
        /// Clears old errors, then requires a non-blank identification and a date. Both checks run,
        /// so both errors can show together; in that case focus ends on the date field because it
        /// is set last.
        /// </summary>
        private Boolean ValidaInicial()
        {
            Boolean valido = true;
            dxErrorProvider.SetError(this.teRP, "");
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.ClearErrors();

            if (String.IsNullOrEmpty(teRP.Text.Trim()))
            {
                dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                this.teRP.Focus();
                valido = false;
            }

            // The date counts as missing only when both its value and its text are empty.
            if (deFecha.EditValue == null && deFecha.Text == "")
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                this.deFecha.Focus();
                valido = false;
            }
            return valido;
        }
        /// <summary>
        /// Last Orden handed out; it starts at the count of the caller's list.
        /// </summary>
        private int sec = 0;
        /// <summary>
        /// Builds one entry from the form: display texts for the pickers, plus ids parsed from
        /// their EditValue, or null where a picker is empty. sec advances before the duplicate
        /// test, so a skipped entry still uses up an Orden number. Controls are cleared whether or
        /// not the entry was added.
        /// </summary>
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            if (ValidaInicial())
            {
                var Carga = new VM_CargasDestete();

                Carga.Responsable = sleResponsable.Text;
                Carga.Medicamento = sleMedicamento.Text;
                Carga.LoteNuevo = sleLote.Text;

                Carga.RP = teRP.Text;
                Carga.Fecha = deFecha.DateTime;
                Carga.ResponsableId = (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ? Int32.Parse(sleResponsable.EditValue.ToString()) : (int?)null;
                Carga.Observaciones = String.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
                Carga.MedicamentoId = (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "") ? Int32.Parse(sleMedicamento.EditValue.ToString()) : (int?)null;
                // CC and Peso are null only when the spin editor's EditValue is null, as
                // LimpiarControles leaves it. An editor still holding the designer's initial 0
                // yields 0.
                Carga.CC = (seCondicionCorporal.EditValue != null) ? (double)seCondicionCorporal.Value : (double?)null;
                Carga.Peso = (sePeso.EditValue != null) ? (double?)sePeso.Value : (double?)null;
                Carga.LoteDestinoId = (sleLote.EditValue != null && sleLote.EditValue.ToString() != "") ? Int32.Parse(sleLote.EditValue.ToString()) : (int?)null;
                Carga.Orden = sec + 1;
                sec = sec + 1;
                Carga.Estado = 0;
                Carga.OrigenCargaId = 1;
                // The entry points to itself as its origin entity.
                Carga.EntidadOrigen = Carga;
                // Only an identification and day not already queued reach ValidaCarga_Destete,
                // together with the animal from BuscarAnimal, and the entry is then appended to
                // the caller's list.
                if (BuscarEnLista(Carga.RP, Carga.Fecha) == false)
                {
                    RutinasCargas.ValidaCarga_Destete(Carga, bovino, EstablecimientoId);
                    _listalistaEntidades.Add(Carga);
                }
                LimpiarControles();
            }
        }

        /// <summary>
        /// Resets the form for the next animal. Only enabled editors are cleared, so fields locked
        /// by a caption click keep their values, and the date is never cleared. Setting teRP.Text
        /// also raises teRP_EditValueChanged.
        /// </summary>
        public void LimpiarControles()
        {
            if (seCondicionCorporal.Enabled)
                seCondicionCorporal.EditValue = null;
            if (sleLote.Enabled)
            {
                sleLote.Text = "";
                sleLote.EditValue = null;
            }
            if (sePeso.Enabled)
                sePeso.EditValue = null;
            if (sleResponsable.Enabled)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }

            if (sleMedicamento.Enabled)
            {
                sleMedicamento.Text = "";
                sleMedicamento.EditValue = null;
            }
            if (meNotas.Enabled)
                meNotas.Text = "";

            bovino = null;
            bbiFichaAnimal.Enabled = false;
            this.bsFichaReducida.Text = null;
            this.teRP.Text = null;
            sbAgregar.Enabled = false;
            this.teRP.Focus();

        }

        /// <summary>
        /// Enter in the notes also moves focus to the add button. The keypad '*' raises the
        /// shortcut here the same way it does in Control_KeyDown.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            { sbAgregar.Focus(); }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }

        }

        private void teRP_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the animal card for bovino as a non-modal window, passing the indicator row read
        /// fresh from the database. If a FrmFichaAnimalEventos is already among this form's MDI
        /// children, that one is brought forward instead.
        /// </summary>
        private void ConsultarRegistro()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bovino != null)
            {

                IndicadoresAnimal _vmAnimal = null;

                using (Model db = ConexionActual.CrearDbContext())
                {
                    _vmAnimal = db.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                }


                var existe = MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);

                if (existe != null)
                {
                    
                    existe.BringToFront();
                    return;
                }

                var Forms = new FrmFichaAnimalEventos();
                Forms.VMAnimal = _vmAnimal;
                Forms.Bovino = bovino;
                Forms.Show();

            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                var res = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
            }

            Cursor.Current = Cursors.Default;
        }

        private void bbiFicha_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ConsultarRegistro();
        }

        /// <summary>
        /// True when any queued entry has the same identification (case-sensitive) on the same
        /// calendar day, with times ignored. RP 'A12' twice on one day is a duplicate, but 'a12',
        /// or 'A12' on the next day, is not. A null or empty rp never matches.
        /// </summary>
        private bool BuscarEnLista(string rp, DateTime fecha)
        {
            bool result = false;
            foreach (var item in _listalistaEntidades)
            {

                if (rp != "" && rp != null)

                {
                    if ((rp == item.RP) && (item.Fecha.Date == fecha.Date))

                    {
                        result = true;
                    }
                }

            }
            return result;
        }
        /// <summary>
        /// Enter searches first and then moves focus. That order leaves Peso's visibility already
        /// updated when EstablecerFocoEnPrimerControl reads it.
        /// </summary>
        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {

                BuscarAnimal();
                if (deFecha.Enabled)
                    deFecha.Focus();
                else
                    EstablecerFocoEnPrimerControl();

            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private void deFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
            }

            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Expands short input in place, using the DateTime the editor has already parsed: 2
        /// characters become dd/MM and 5 characters become dd/MM/yyyy. Each Text assignment raises
        /// this handler again, so a 2-character entry goes 2 → 5 → 10 characters and stops, because
        /// 10 matches neither case.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(this.deFecha, "");

            if (sender is DateEdit dateEdit && dateEdit.EditValue is DateTime fechaValue)
            {
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = fechaValue.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = fechaValue.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Disposes the components container, which holds both error providers and the image
        /// collection, before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows 0 to 4 of tableLayoutPanel1 hold the navigation pane, the info row (icon and
        /// summary), the search row, the extra-fields panel and the status strip. This method also
        /// wires the caption Click handlers and Control_KeyDown on the editors. It sets the
        /// imageCollection1 key names whose indices BuscarAnimal uses.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaCaravanaDestete));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            TileItemElement tileItemElement1 = new TileItemElement();
            TileItemElement tileItemElement2 = new TileItemElement();
            TileItemElement tileItemElement3 = new TileItemElement();
            TileItemElement tileItemElement4 = new TileItemElement();
            TileItemElement tileItemElement5 = new TileItemElement();
            TileItemElement tileItemElement6 = new TileItemElement();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            bsFichaReducida = new DevExpress.XtraEditors.LabelControl();
            tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            bbiFichaAnimal = new DevExpress.XtraBars.Navigation.NavButton();
            navButton1 = new DevExpress.XtraBars.Navigation.NavButton();
            bbiNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            panelControl1 = new PanelControl();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            sbAgregar = new SimpleButton();
            meNotas = new MemoEdit();
            seCondicionCorporal = new SpinEdit();
            sleMedicamento = new SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleLote = new SearchLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sePeso = new SpinEdit();
            sleResponsable = new SearchLookUpEdit();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            deFecha = new DateEdit();
            Root = new LayoutControlGroup();
            lciPesada = new LayoutControlGroup();
            layoutControlGroupÚnico = new LayoutControlGroup();
            lciResponsable = new LayoutControlItem();
            lciMedicamento = new LayoutControlItem();
            lciLoteo = new LayoutControlItem();
            lciNotas = new LayoutControlItem();
            lciPeso = new LayoutControlItem();
            lciCC = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            lciFecha = new LayoutControlItem();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            teRP = new TextEdit();
            sleCriterio = new SearchLookUpEdit();
            gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            dxErrorProvider = new DXErrorProvider(components);
            errorProvider = new ErrorProvider(components);
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            tableLayoutPanel1.SuspendLayout();
            statusStrip1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)meNotas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seCondicionCorporal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleMedicamento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleLote.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePeso.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleResponsable.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPesada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupÚnico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciResponsable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMedicamento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciLoteo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNotas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPeso).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciCC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciFecha).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teRP.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleCriterio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabFormControl1).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(statusStrip1, 0, 4);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel2, 0, 1);
            tableLayoutPanel1.Controls.Add(tileNavPane1, 0, 0);
            tableLayoutPanel1.Controls.Add(panelControl1, 0, 3);
            tableLayoutPanel1.Controls.Add(layoutControl1, 0, 2);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(5, 46);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel1.Size = new System.Drawing.Size(471, 498);
            tableLayoutPanel1.TabIndex = 147;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripStatusLabel1 });
            statusStrip1.Location = new System.Drawing.Point(0, 476);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(471, 22);
            statusStrip1.TabIndex = 65;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Font = new System.Drawing.Font("Roboto", 9F);
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(86, 17);
            toolStripStatusLabel1.Text = "* para guardar";
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(pictureBox1);
            flowLayoutPanel2.Controls.Add(bsFichaReducida);
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 45);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(471, 40);
            flowLayoutPanel2.TabIndex = 64;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBox1.Location = new System.Drawing.Point(3, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(37, 34);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 110;
            pictureBox1.TabStop = false;
            // 
            // bsFichaReducida
            // 
            bsFichaReducida.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            bsFichaReducida.Appearance.Options.UseFont = true;
            bsFichaReducida.Appearance.Options.UseTextOptions = true;
            bsFichaReducida.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            bsFichaReducida.Dock = System.Windows.Forms.DockStyle.Fill;
            bsFichaReducida.Location = new System.Drawing.Point(46, 3);
            bsFichaReducida.Name = "bsFichaReducida";
            bsFichaReducida.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            bsFichaReducida.Size = new System.Drawing.Size(0, 34);
            bsFichaReducida.TabIndex = 111;
            // 
            // tileNavPane1
            // 
            tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(199, 207, 217);
            tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            tileNavPane1.Appearance.Options.UseBackColor = true;
            tileNavPane1.Appearance.Options.UseBorderColor = true;
            tileNavPane1.Buttons.Add(bbiFichaAnimal);
            tileNavPane1.Buttons.Add(navButton1);
            tileNavPane1.Buttons.Add(bbiNuevoSalir);
            tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] { tileNavCategory3 });
            tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            tileNavPane1.Location = new System.Drawing.Point(0, 0);
            tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            tileNavPane1.Name = "tileNavPane1";
            tileNavPane1.Size = new System.Drawing.Size(471, 45);
            tileNavPane1.TabIndex = 63;
            // 
            // bbiFichaAnimal
            // 
            bbiFichaAnimal.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            bbiFichaAnimal.Caption = null;
            bbiFichaAnimal.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiFichaAnimal.ImageOptions.SvgImage");
            bbiFichaAnimal.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiFichaAnimal.Name = "bbiFichaAnimal";
            toolTipItem1.Text = "Abrir Ficha del Animal\r\n";
            superToolTip1.Items.Add(toolTipItem1);
            bbiFichaAnimal.SuperTip = superToolTip1;
            bbiFichaAnimal.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(bbiFicha_ElementClick);
            // 
            // navButton1
            // 
            navButton1.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            navButton1.Caption = null;
            navButton1.ImageOptions.SvgImage = DXApp.Properties.Resources.CalculatorAddition;
            navButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            navButton1.Name = "navButton1";
            toolTipItem2.Text = "Cargar";
            superToolTip2.Items.Add(toolTipItem2);
            navButton1.SuperTip = superToolTip2;
            navButton1.Visible = false;
            // 
            // bbiNuevoSalir
            // 
            bbiNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            bbiNuevoSalir.Caption = null;
            bbiNuevoSalir.ImageOptions.SvgImage = DXApp.Properties.Resources.CalculatorMultiply;
            bbiNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            bbiNuevoSalir.Name = "bbiNuevoSalir";
            toolTipItem3.Text = "Cerrar";
            superToolTip3.Items.Add(toolTipItem3);
            bbiNuevoSalir.SuperTip = superToolTip3;
            bbiNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(sbNuevoSalir_ElementClick);
            // 
            // tileNavCategory3
            // 
            tileNavCategory3.Caption = "tileNavCategory3";
            tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] { tileNavItem1, tileNavItem2, tileNavItem3, tileNavItem4, tileNavItem5 });
            tileNavCategory3.Name = "tileNavCategory3";
            tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "tileNavCategory3";
            tileNavCategory3.Tile.Elements.Add(tileItemElement1);
            tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            tileNavItem1.Caption = "tileNavItem1";
            tileNavItem1.Name = "tileNavItem1";
            tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "tileNavItem1";
            tileNavItem1.Tile.Elements.Add(tileItemElement2);
            tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            tileNavItem2.Caption = "tileNavItem2";
            tileNavItem2.Name = "tileNavItem2";
            tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileNavItem2";
            tileNavItem2.Tile.Elements.Add(tileItemElement3);
            tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            tileNavItem3.Caption = "tileNavItem3";
            tileNavItem3.Name = "tileNavItem3";
            tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "tileNavItem3";
            tileNavItem3.Tile.Elements.Add(tileItemElement4);
            tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            tileNavItem4.Caption = "tileNavItem4";
            tileNavItem4.Name = "tileNavItem4";
            tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "tileNavItem4";
            tileNavItem4.Tile.Elements.Add(tileItemElement5);
            tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            tileNavItem5.Caption = "tileNavItem5";
            tileNavItem5.Name = "tileNavItem5";
            tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "tileNavItem5";
            tileNavItem5.Tile.Elements.Add(tileItemElement6);
            tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(dataLayoutControl1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 125);
            panelControl1.Margin = new System.Windows.Forms.Padding(0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(471, 346);
            panelControl1.TabIndex = 55;
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(sbAgregar);
            dataLayoutControl1.Controls.Add(meNotas);
            dataLayoutControl1.Controls.Add(seCondicionCorporal);
            dataLayoutControl1.Controls.Add(sleMedicamento);
            dataLayoutControl1.Controls.Add(sleLote);
            dataLayoutControl1.Controls.Add(sePeso);
            dataLayoutControl1.Controls.Add(sleResponsable);
            dataLayoutControl1.Controls.Add(deFecha);
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(2, 2);
            dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(467, 342);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // sbAgregar
            // 
            sbAgregar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            sbAgregar.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sbAgregar.Appearance.Options.UseBackColor = true;
            sbAgregar.Appearance.Options.UseFont = true;
            sbAgregar.Enabled = false;
            sbAgregar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbAgregar.ImageOptions.SvgImage");
            sbAgregar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            sbAgregar.Location = new System.Drawing.Point(435, 312);
            sbAgregar.Name = "sbAgregar";
            sbAgregar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbAgregar.Size = new System.Drawing.Size(30, 28);
            sbAgregar.StyleController = dataLayoutControl1;
            sbAgregar.TabIndex = 8;
            sbAgregar.Click += new System.EventHandler(sbAgregar_Click);
            // 
            // meNotas
            // 
            meNotas.Location = new System.Drawing.Point(103, 158);
            meNotas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            meNotas.Name = "meNotas";
            meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            meNotas.Properties.Appearance.Options.UseFont = true;
            meNotas.Properties.MaxLength = 150;
            meNotas.Size = new System.Drawing.Size(362, 150);
            meNotas.StyleController = dataLayoutControl1;
            meNotas.TabIndex = 7;
            meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(meNotas_KeyDown);
            // 
            // seCondicionCorporal
            // 
            seCondicionCorporal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seCondicionCorporal.EnterMoveNextControl = true;
            seCondicionCorporal.Location = new System.Drawing.Point(103, 106);
            seCondicionCorporal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            seCondicionCorporal.Name = "seCondicionCorporal";
            seCondicionCorporal.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            seCondicionCorporal.Properties.Appearance.Options.UseFont = true;
            seCondicionCorporal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            seCondicionCorporal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            seCondicionCorporal.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            seCondicionCorporal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            seCondicionCorporal.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            seCondicionCorporal.Properties.MaskSettings.Set("mask", "f");
            seCondicionCorporal.Properties.MaxValue = new decimal(new int[] { 6, 0, 0, 0 });
            seCondicionCorporal.Size = new System.Drawing.Size(362, 22);
            seCondicionCorporal.StyleController = dataLayoutControl1;
            seCondicionCorporal.TabIndex = 5;
            seCondicionCorporal.KeyDown += new System.Windows.Forms.KeyEventHandler(Control_KeyDown);
            // 
            // sleMedicamento
            // 
            sleMedicamento.EnterMoveNextControl = true;
            sleMedicamento.Location = new System.Drawing.Point(103, 80);
            sleMedicamento.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleMedicamento.Name = "sleMedicamento";
            sleMedicamento.Properties.AllowMouseWheel = false;
            sleMedicamento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleMedicamento.Properties.Appearance.Options.UseFont = true;
            sleMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            sleMedicamento.Properties.NullText = "";
            sleMedicamento.Properties.PopupView = searchLookUpEdit1View;
            sleMedicamento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleMedicamento_Properties_ButtonClick);
            sleMedicamento.Size = new System.Drawing.Size(362, 22);
            sleMedicamento.StyleController = dataLayoutControl1;
            sleMedicamento.TabIndex = 4;
            sleMedicamento.KeyDown += new System.Windows.Forms.KeyEventHandler(Control_KeyDown);
            sleMedicamento.KeyUp += new System.Windows.Forms.KeyEventHandler(sleMedicamento_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // sleLote
            // 
            sleLote.EnterMoveNextControl = true;
            sleLote.Location = new System.Drawing.Point(103, 132);
            sleLote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleLote.Name = "sleLote";
            sleLote.Properties.AllowMouseWheel = false;
            sleLote.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleLote.Properties.Appearance.Options.UseFont = true;
            sleLote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            sleLote.Properties.NullText = "";
            sleLote.Properties.PopupView = gridView2;
            sleLote.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleLote_Properties_ButtonClick);
            sleLote.Size = new System.Drawing.Size(362, 22);
            sleLote.StyleController = dataLayoutControl1;
            sleLote.TabIndex = 6;
            sleLote.KeyDown += new System.Windows.Forms.KeyEventHandler(Control_KeyDown);
            sleLote.KeyUp += new System.Windows.Forms.KeyEventHandler(sleLote_KeyUp);
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // sePeso
            // 
            sePeso.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            sePeso.EnterMoveNextControl = true;
            sePeso.Location = new System.Drawing.Point(103, 28);
            sePeso.Name = "sePeso";
            sePeso.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sePeso.Properties.Appearance.Options.UseFont = true;
            sePeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            sePeso.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            sePeso.Size = new System.Drawing.Size(362, 22);
            sePeso.StyleController = dataLayoutControl1;
            sePeso.TabIndex = 2;
            sePeso.KeyDown += new System.Windows.Forms.KeyEventHandler(Control_KeyDown);
            // 
            // sleResponsable
            // 
            sleResponsable.EnterMoveNextControl = true;
            sleResponsable.Location = new System.Drawing.Point(103, 54);
            sleResponsable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleResponsable.Name = "sleResponsable";
            sleResponsable.Properties.AllowMouseWheel = false;
            sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleResponsable.Properties.Appearance.Options.UseFont = true;
            sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            sleResponsable.Properties.NullText = "";
            sleResponsable.Properties.PopupView = gridView5;
            sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleResponsable_Properties_ButtonClick);
            sleResponsable.Size = new System.Drawing.Size(362, 22);
            sleResponsable.StyleController = dataLayoutControl1;
            sleResponsable.TabIndex = 3;
            sleResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(Control_KeyDown);
            sleResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(sleResponsable_KeyUp);
            // 
            // gridView5
            // 
            gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView5.Name = "gridView5";
            gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // deFecha
            // 
            deFecha.EditValue = null;
            deFecha.EnterMoveNextControl = true;
            deFecha.Location = new System.Drawing.Point(103, 2);
            deFecha.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            deFecha.Name = "deFecha";
            deFecha.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            deFecha.Properties.Appearance.Options.UseFont = true;
            deFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deFecha.Properties.DisplayFormat.FormatString = "";
            deFecha.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            deFecha.Properties.EditFormat.FormatString = "";
            deFecha.Properties.EditFormat.FormatType = FormatType.DateTime;
            deFecha.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            deFecha.Properties.UseMaskAsDisplayFormat = true;
            deFecha.Size = new System.Drawing.Size(362, 22);
            deFecha.StyleController = dataLayoutControl1;
            deFecha.TabIndex = 1;
            deFecha.EditValueChanged += new System.EventHandler(deFecha_EditValueChanged);
            deFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(Control_KeyDown);
            deFecha.Leave += new System.EventHandler(deFecha_Leave);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { lciPesada });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(467, 342);
            Root.TextVisible = false;
            // 
            // lciPesada
            // 
            lciPesada.GroupBordersVisible = false;
            lciPesada.GroupStyle = GroupStyle.Card;
            lciPesada.Items.AddRange(new BaseLayoutItem[] { layoutControlGroupÚnico, lciFecha });
            lciPesada.Location = new System.Drawing.Point(0, 0);
            lciPesada.Name = "lciPesada";
            lciPesada.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            lciPesada.Size = new System.Drawing.Size(467, 342);
            lciPesada.Text = "Pesada Actual";
            // 
            // layoutControlGroupÚnico
            // 
            layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            layoutControlGroupÚnico.AppearanceGroup.Options.UseFont = true;
            layoutControlGroupÚnico.GroupBordersVisible = false;
            layoutControlGroupÚnico.GroupStyle = GroupStyle.Title;
            layoutControlGroupÚnico.Items.AddRange(new BaseLayoutItem[] { lciResponsable, lciMedicamento, lciLoteo, lciNotas, lciPeso, lciCC, layoutControlItem2, emptySpaceItem1 });
            layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 26);
            layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            layoutControlGroupÚnico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroupÚnico.Size = new System.Drawing.Size(467, 316);
            layoutControlGroupÚnico.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroupÚnico.Text = "Campos Adicionales...";
            // 
            // lciResponsable
            // 
            lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            lciResponsable.Control = sleResponsable;
            lciResponsable.Location = new System.Drawing.Point(0, 26);
            lciResponsable.Name = "lciResponsable";
            lciResponsable.Size = new System.Drawing.Size(467, 26);
            lciResponsable.Text = "Responsable:";
            lciResponsable.TextSize = new System.Drawing.Size(89, 16);
            lciResponsable.Click += new System.EventHandler(lciResponsable_DoubleClick);
            // 
            // lciMedicamento
            // 
            lciMedicamento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciMedicamento.AppearanceItemCaption.Options.UseFont = true;
            lciMedicamento.AppearanceItemCaption.Options.UseTextOptions = true;
            lciMedicamento.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            lciMedicamento.Control = sleMedicamento;
            lciMedicamento.Location = new System.Drawing.Point(0, 52);
            lciMedicamento.Name = "lciMedicamento";
            lciMedicamento.Size = new System.Drawing.Size(467, 26);
            lciMedicamento.Text = "Medicamento:";
            lciMedicamento.TextSize = new System.Drawing.Size(89, 16);
            lciMedicamento.Click += new System.EventHandler(lciMedicamento_DoubleClick);
            // 
            // lciLoteo
            // 
            lciLoteo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciLoteo.AppearanceItemCaption.Options.UseFont = true;
            lciLoteo.AppearanceItemCaption.Options.UseTextOptions = true;
            lciLoteo.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            lciLoteo.Control = sleLote;
            lciLoteo.Location = new System.Drawing.Point(0, 104);
            lciLoteo.Name = "lciLoteo";
            lciLoteo.Size = new System.Drawing.Size(467, 26);
            lciLoteo.Text = "Nuevo Lote:";
            lciLoteo.TextSize = new System.Drawing.Size(89, 16);
            lciLoteo.Click += new System.EventHandler(lciLote_DoubleClick);
            // 
            // lciNotas
            // 
            lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciNotas.AppearanceItemCaption.Options.UseFont = true;
            lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            lciNotas.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            lciNotas.Control = meNotas;
            lciNotas.Location = new System.Drawing.Point(0, 130);
            lciNotas.Name = "lciNotas";
            lciNotas.Size = new System.Drawing.Size(467, 154);
            lciNotas.Text = "Notas:";
            lciNotas.TextLocation = Locations.Top;
            lciNotas.TextSize = new System.Drawing.Size(89, 16);
            lciNotas.Click += new System.EventHandler(lciNotas_DoubleClick);
            // 
            // lciPeso
            // 
            lciPeso.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciPeso.AppearanceItemCaption.Options.UseFont = true;
            lciPeso.AppearanceItemCaption.Options.UseTextOptions = true;
            lciPeso.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            lciPeso.Control = sePeso;
            lciPeso.Location = new System.Drawing.Point(0, 0);
            lciPeso.Name = "lciPeso";
            lciPeso.Size = new System.Drawing.Size(467, 26);
            lciPeso.Text = "Peso:";
            lciPeso.TextSize = new System.Drawing.Size(89, 16);
            lciPeso.Click += new System.EventHandler(lciPeso_DoubleClick);
            // 
            // lciCC
            // 
            lciCC.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            lciCC.AppearanceItemCaption.Options.UseFont = true;
            lciCC.AppearanceItemCaption.Options.UseTextOptions = true;
            lciCC.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            lciCC.Control = seCondicionCorporal;
            lciCC.Location = new System.Drawing.Point(0, 78);
            lciCC.Name = "lciCC";
            lciCC.Size = new System.Drawing.Size(467, 26);
            lciCC.Text = "Cond. Corporal:";
            lciCC.TextSize = new System.Drawing.Size(89, 16);
            lciCC.Click += new System.EventHandler(lciCC_DoubleClick);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = sbAgregar;
            layoutControlItem2.Location = new System.Drawing.Point(433, 284);
            layoutControlItem2.MaxSize = new System.Drawing.Size(34, 32);
            layoutControlItem2.MinSize = new System.Drawing.Size(34, 32);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(34, 32);
            layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 284);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(433, 32);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciFecha
            // 
            lciFecha.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            lciFecha.AppearanceItemCaption.Options.UseFont = true;
            lciFecha.AppearanceItemCaption.Options.UseTextOptions = true;
            lciFecha.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            lciFecha.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciFecha.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciFecha.Control = deFecha;
            lciFecha.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciFecha.CustomizationFormText = "Fecha *";
            lciFecha.Location = new System.Drawing.Point(0, 0);
            lciFecha.Name = "lciFecha";
            lciFecha.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciFecha.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciFecha.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciFecha.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciFecha.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciFecha.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciFecha.Size = new System.Drawing.Size(467, 26);
            lciFecha.Text = "Fecha *:";
            lciFecha.TextSize = new System.Drawing.Size(89, 16);
            lciFecha.Click += new System.EventHandler(lciFecha_DoubleClick);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(teRP);
            layoutControl1.Controls.Add(sleCriterio);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(3, 88);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(465, 34);
            layoutControl1.TabIndex = 54;
            layoutControl1.Text = "layoutControl1";
            // 
            // teRP
            // 
            teRP.EditValue = "";
            teRP.Location = new System.Drawing.Point(105, 2);
            teRP.Name = "teRP";
            teRP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            teRP.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            teRP.Properties.Appearance.Options.UseBackColor = true;
            teRP.Properties.Appearance.Options.UseFont = true;
            teRP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            teRP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            teRP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            teRP.Properties.AppearanceReadOnly.Options.UseFont = true;
            teRP.Size = new System.Drawing.Size(167, 26);
            teRP.StyleController = layoutControl1;
            teRP.TabIndex = 0;
            teRP.EditValueChanged += new System.EventHandler(teRP_EditValueChanged);
            teRP.KeyDown += new System.Windows.Forms.KeyEventHandler(teRP_KeyDown);
            teRP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(teRP_KeyPress);
            teRP.KeyUp += new System.Windows.Forms.KeyEventHandler(teRP_KeyUp);
            teRP.Leave += new System.EventHandler(teRP_Leave);
            // 
            // sleCriterio
            // 
            sleCriterio.EnterMoveNextControl = true;
            sleCriterio.Location = new System.Drawing.Point(348, 2);
            sleCriterio.Name = "sleCriterio";
            sleCriterio.Properties.AllowMouseWheel = false;
            sleCriterio.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 12F);
            sleCriterio.Properties.Appearance.Options.UseFont = true;
            sleCriterio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            sleCriterio.Properties.NullText = "";
            sleCriterio.Properties.PopupView = gridView12;
            sleCriterio.Size = new System.Drawing.Size(115, 26);
            sleCriterio.StyleController = layoutControl1;
            sleCriterio.TabIndex = 6;
            // 
            // gridView12
            // 
            gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView12.Name = "gridView12";
            gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { lciRP, layoutControlItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(465, 34);
            layoutControlGroup1.TextVisible = false;
            // 
            // lciRP
            // 
            lciRP.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            lciRP.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            lciRP.AppearanceItemCaption.Options.UseFont = true;
            lciRP.AppearanceItemCaption.Options.UseTextOptions = true;
            lciRP.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            lciRP.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Center;
            lciRP.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciRP.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciRP.Control = teRP;
            lciRP.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciRP.CustomizationFormText = "Caravana ";
            lciRP.Location = new System.Drawing.Point(0, 0);
            lciRP.MaxSize = new System.Drawing.Size(0, 28);
            lciRP.MinSize = new System.Drawing.Size(199, 28);
            lciRP.Name = "lciRP";
            lciRP.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciRP.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciRP.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciRP.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciRP.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciRP.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciRP.Size = new System.Drawing.Size(274, 34);
            lciRP.SizeConstraintsType = SizeConstraintsType.Custom;
            lciRP.Text = "Identificación *:";
            lciRP.TextSize = new System.Drawing.Size(91, 16);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = sleCriterio;
            layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem1.CustomizationFormText = "Buscar por: ";
            layoutControlItem1.Location = new System.Drawing.Point(274, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(191, 34);
            layoutControlItem1.Text = "Buscar por: ";
            layoutControlItem1.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem1.TextSize = new System.Drawing.Size(67, 16);
            layoutControlItem1.TextToControlDistance = 5;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(5, 46);
            barDockControlLeft.Manager = null;
            barDockControlLeft.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(476, 46);
            barDockControlRight.Manager = null;
            barDockControlRight.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(5, 544);
            barDockControlBottom.Manager = null;
            barDockControlBottom.Size = new System.Drawing.Size(471, 0);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(5, 46);
            barDockControlTop.Manager = null;
            barDockControlTop.Size = new System.Drawing.Size(471, 0);
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl1.Location = new System.Drawing.Point(5, 46);
            barDockControl1.Manager = null;
            barDockControl1.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl2.Location = new System.Drawing.Point(476, 46);
            barDockControl2.Manager = null;
            barDockControl2.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl3.Location = new System.Drawing.Point(5, 544);
            barDockControl3.Manager = null;
            barDockControl3.Size = new System.Drawing.Size(471, 0);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl4.Location = new System.Drawing.Point(5, 46);
            barDockControl4.Manager = null;
            barDockControl4.Size = new System.Drawing.Size(471, 0);
            // 
            // dxErrorProvider
            // 
            dxErrorProvider.ContainerControl = this;
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // imageCollection1
            // 
            imageCollection1.ImageSize = new System.Drawing.Size(35, 35);
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.Images.SetKeyName(0, "CRIAR-iconos_ternera.png");
            imageCollection1.Images.SetKeyName(1, "CRIAR-iconos_vaquillona.png");
            imageCollection1.Images.SetKeyName(2, "CRIAR-iconos_vaquillona pre.png");
            imageCollection1.Images.SetKeyName(3, "CRIAR-iconos_vaquillona serv.png");
            imageCollection1.Images.SetKeyName(4, "CRIAR-iconos_vaca1parto.png");
            imageCollection1.Images.SetKeyName(5, "CRIAR-iconos_vaca1parto pre.png");
            imageCollection1.Images.SetKeyName(6, "CRIAR-iconos_vaca1parto pre +1.png");
            imageCollection1.Images.SetKeyName(7, "CRIAR-iconos_vaca1parto serv.png");
            imageCollection1.Images.SetKeyName(8, "CRIAR-iconos_vaca1parto serv +1.png");
            imageCollection1.Images.SetKeyName(9, "CRIAR-iconos_vaca2partos.png");
            imageCollection1.Images.SetKeyName(10, "CRIAR-iconos_vaca2partos pre.png");
            imageCollection1.Images.SetKeyName(11, "CRIAR-iconos_vaca2partos pre +1.png");
            imageCollection1.Images.SetKeyName(12, "CRIAR-iconos_vaca2partos serv.png");
            imageCollection1.Images.SetKeyName(13, "CRIAR-iconos_vaca2partos serv +1.png");
            imageCollection1.Images.SetKeyName(14, "CRIAR-iconos_mej.png");
            imageCollection1.Images.SetKeyName(15, "CRIAR-iconos_novillo.png");
            imageCollection1.Images.SetKeyName(16, "CRIAR-iconos_ternero.png");
            imageCollection1.Images.SetKeyName(17, "CRIAR-iconos_toro.png");
            imageCollection1.Images.SetKeyName(18, "CRIAR-iconos_ternera s-destete.png");
            imageCollection1.Images.SetKeyName(19, "CRIAR-iconos_vaca1partovacia con ternero.png");
            imageCollection1.Images.SetKeyName(20, "CRIAR-iconos_vaca2partos vaciaconternero +1.png");
            // 
            // tabFormControl1
            // 
            tabFormControl1.Location = new System.Drawing.Point(5, 15);
            tabFormControl1.MaxTabWidth = 300;
            tabFormControl1.Name = "tabFormControl1";
            tabFormControl1.Pages.Add(tabFormPage1);
            tabFormControl1.SelectedPage = tabFormPage1;
            tabFormControl1.ShowAddPageButton = false;
            tabFormControl1.ShowTabCloseButtons = false;
            tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.Show;
            tabFormControl1.Size = new System.Drawing.Size(471, 31);
            tabFormControl1.TabForm = this;
            tabFormControl1.TabIndex = 181;
            tabFormControl1.TabStop = false;
            tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            tabFormPage1.ContentContainer = tabFormContentContainer1;
            tabFormPage1.Name = "tabFormPage1";
            tabFormPage1.Text = "Carga Destete - Carga por Caravana";
            // 
            // tabFormContentContainer1
            // 
            tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            tabFormContentContainer1.Name = "tabFormContentContainer1";
            tabFormContentContainer1.Size = new System.Drawing.Size(471, 498);
            tabFormContentContainer1.TabIndex = 182;
            // 
            // FrmCargaCaravanaDestete
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(481, 549);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Controls.Add(barDockControl1);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl4);
            Controls.Add(tabFormContentContainer1);
            Controls.Add(tabFormControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmCargaCaravanaDestete";
            Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            TabFormControl = tabFormControl1;
            Activated += new System.EventHandler(FrmCargaCaravanaDestete_Activated);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)meNotas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seCondicionCorporal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleMedicamento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleLote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)sePeso.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleResponsable.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciPesada).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupÚnico).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciResponsable).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciMedicamento).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciLoteo).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciNotas).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciPeso).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciCC).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciFecha).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)teRP.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleCriterio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciRP).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabFormControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }


    }
}
