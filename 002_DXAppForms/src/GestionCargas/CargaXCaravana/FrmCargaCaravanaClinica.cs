/*
 * A DevExpress tab form for entering clinical data for animals: lookup editors for responsible
 * person, lot, action, medication, rejection and diagnosis, plus date, weight, body condition and
 * notes. The constructor creates the controls, binds an empty list to each lookup editor, then
 * fills the editors through LlenarRepositorios. It then hooks a key handler on every child
 * control, so the numeric keypad multiply key raises TeclaMasPresionada, which in turn clicks
 * sbAgregar. The "Mas" methods open a modal create dialog, reload the matching shared
 * RepositorioParametros cache from a fresh DbContext, and rebind the editor. The list passed to
 * the constructor is kept in a static field shared by every instance.
 */
using CDatos;
using CDatos.DataModel;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using Negocio.Clases;
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using System.Data.Entity;
using System.Windows.Forms;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Forms.Eventos;
using DXApp.Forms.GestionDiagnosticos;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaClinica : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resource lookups through resxOwn read the resources of FrmCRUDAbortoResx, not the
        /// resources of this form's own type.
        /// </summary>
        System.ComponentModel.ComponentResourceManager resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDAbortoResx));

        #region Variables

        #region gestion BD y CRUD

        private string identificacion { get; set; }
        /// <summary>
        /// Static, so every instance of this form shares one value: setting EstablecimientoId on
        /// one form changes what the getter returns on all the others.
        /// </summary>
        private static int establecimientoID { get; set; }

        private Animal bovino { get; set; }
        private List<Responsable> listaResponsables { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Medicamento> listaMedicamento { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        private List<Diagnostico> listaDiagnosticos { get; set; }
        /// <summary>
        /// Static and shared across instances; each new form replaces it with the list given to its
        /// constructor.
        /// </summary>
        private static BindingList<VM_CargasClinica> _listalistaEntidades { get; set; }

        #endregion

        private bool guardarEnProceso = false;
        /// <summary>
        /// Set in the constructor to the number of entries already in the passed list, e.g. a list
        /// holding 3 entries gives 3.
        /// </summary>
        private int sec = 0;

        /// <summary>
        /// Raised by Control_KeyDown when the keypad multiply key is pressed in any control hooked
        /// by AsignarEventoKeyDown; the constructor subscribes TuControlUsuario_TeclaMasPresionada
        /// to it.
        /// </summary>
        public event EventHandler TeclaMasPresionada;

        #endregion

        #region Controles

        private System.ComponentModel.IContainer components = null;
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
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SpinEdit seCondicionCorporal;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.SearchLookUpEdit sleLote;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraEditors.SpinEdit sePeso;
        public DevExpress.XtraEditors.SearchLookUpEdit sleDiagnosticos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        public DevExpress.XtraEditors.DateEdit deFecha;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlItem lciDiagnostico;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciLoteo;
        public DevExpress.XtraLayout.LayoutControlItem lciPeso;
        public DevExpress.XtraLayout.LayoutControlItem lciCC;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.SearchLookUpEdit sleCriterio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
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

        #endregion

        #region Construictor y CargaInicial

        /// <summary>
        /// Gives each lookup editor a non-null empty list as its DataSource, and these same list
        /// instances are then handed to LlenarRepositorios in CargarCombos. It reads the editor
        /// fields, so it must run after InitializeComponent, as the constructor does.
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

            listaDiagnosticos = new List<Diagnostico>();
            sleDiagnosticos.Properties.DataSource = listaDiagnosticos;

        }
        #endregion



        #region Evento para asignar la teclaMas a todos los controles

        /// <summary>
        /// Walks the control tree depth-first and subscribes each descendant, but not the control
        /// passed in. Only controls present at call time are hooked, so controls added later never
        /// raise the event. Each call adds another subscription, so calling it twice would fire the
        /// handler twice per key press.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control childControl in control.Controls)
            {
                // Asignar el evento KeyDown al control actual
                childControl.KeyDown += Control_KeyDown;

                // Llamada recursiva para controles hijos si existen
                if (childControl.HasChildren)
                {
                    AsignarEventoKeyDown(childControl);
                }
            }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // The Handled check prevents a second raise when another handler has already consumed
            // this key event.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                // Marcar el evento como manejado
                e.Handled = true;
                // Suppressing the key press keeps the asterisk from being typed into the focused
                // editor.
                e.SuppressKeyPress = true;

                // Disparar el evento personalizado
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        #region EventoMas

        /// <summary>
        /// The order matters: controls must exist before the lists are bound and the combos filled,
        /// and the key hooks are installed only after the control tree has been built. The incoming
        /// list replaces the static shared list, and sec takes its count.
        /// </summary>
        public FrmCargaCaravanaClinica(BindingList<VM_CargasClinica>  listalistaEntidades)
        {

            InitializeComponent();
            InicializarListaDeEntidades();
            CargarCombos();
            deFecha.DateTime = DateTime.Now;
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            AsignarEventoKeyDown(this);

            // Definir el formato de fecha
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy"; // Para Uruguay, formato de fecha corto

            // Asegúrate de que el control muestra siempre la máscara
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;

            // Definir la máscara para que acepte fechas válidas
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;


            _listalistaEntidades = listalistaEntidades;
            sec = _listalistaEntidades.Count();
            //  Suscribirse al evento personalizado
            this.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;

        }


        /// <summary>
        /// A re-entrancy guard: if the click triggered below raises TeclaMasPresionada again
        /// synchronously, the nested call does nothing. No try/finally surrounds the click, so an
        /// exception from it leaves the flag set, and later presses are then ignored.
        /// </summary>
        private bool eventoManejado = false; // Variable de control

        // Método que maneja tu evento
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                // Código cuando la tecla "*" se presiona
                eventoManejado = true;  // Marcar como procesado

                // Simulamos la pulsación del botón Agregar
                sbAgregar.PerformClick();

                eventoManejado = false;  // Restablecer para futuros eventos
            }
        }

        #endregion

        /// <summary>
        /// Each editor is filled into the list instance that InicializarListaDeEntidades already
        /// bound to it. The identification criterion editor is filled only when establishment
        /// parameters exist. First throws InvalidOperationException if parameters exist but none
        /// has Referencia 18.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);

            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 8, listaMedicamento);

            LlenarRepositorios.BuscarAccion(0, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(0, ref sleRechazo, listaRechazos);

            LlenarRepositorios.BuscarDiagnostico(ref sleDiagnosticos, 4, listaDiagnosticos);


            // Stays 0 when no establishment parameters are loaded, and in that case sleCriterio is
            // left unfilled.
            var valorcriterioidentificacion = 0;

            if (RepositorioParametros.ParametrosEstablecimiento.Count > 0)
            {
                valorcriterioidentificacion = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 18).Valor;
                LlenarRepositorios.LlenarCriterioBusqueda(ref sleCriterio, valorcriterioidentificacion);
            }

        }



        /// <summary>
        /// Clears the view's columns first so that repeated calls do not stack duplicate Número,
        /// Lote and Tipo columns. Only active lots of the given establishment are loaded, and
        /// listaLotes is replaced with the new list.
        /// </summary>
        public void BuscarLotes(int EstId)
        {
            sleLote.Properties.View.Columns.Clear();

            using (var db = ConexionActual.CrearDbContext())
            {
                // TipoLote is eagerly included so that the "TipoLote.Descripcion" column can still
                // be read after the context is disposed at the end of the using block.
                listaLotes = db.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == EstId && e.Activo == true).ToList();
                var bindingSource = new BindingSource { DataSource = listaLotes };
                // Binding goes through a BindingSource wrapping the new list. The editor shows
                // Descripcion and stores LoteId as its EditValue.
                sleLote.Properties.DataSource = bindingSource;
                sleLote.Properties.DisplayMember = "Descripcion";
                sleLote.Properties.ValueMember = "LoteId";
                sleLote.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
                sleLote.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
                sleLote.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";
            }
        }

        public int EstablecimientoId
        {
            get { return establecimientoID; }
            // Setting the value stores it in the shared static field and reloads lots through
            // LlenarRepositorios.BuscarLotes with the instance's current listaLotes, not through
            // the local BuscarLotes method.
            set
            {
                establecimientoID = value;

                LlenarRepositorios.BuscarLotes(establecimientoID, ref sleLote, listaLotes);
            }
        }

        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        #region Eventos KeyUp con Delete a los Combos

        /// <summary>
        /// Delete closes any open popup and sets EditValue to null, leaving the editor empty; other
        /// keys are ignored. The sibling handlers below follow the same pattern.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit combo = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;

            }
        }

        private void sleDiagnosticos_KeyUp(object sender, KeyEventArgs e)
        {
            var combo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;

            }
        }

        /// <summary>
        /// This variant casts the sender to LookUpEdit rather than SearchLookUpEdit.
        /// </summary>
        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            var combo = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;

            }
        }

        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            var combo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;

            }
        }

        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            var combo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;

            }
        }

        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            var combo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;

            }
        }

        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            var combo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;

            }
        }

        #endregion

        #region Agregar para ABM

        /// <summary>
        /// Opens the create dialog modally. Once it closes, the active responsables are reloaded
        /// whether or not a record was saved. The shared RepositorioParametros.Responsables cache
        /// is refreshed and then copied into listaResponsables for the editor.
        /// </summary>
        private void MasResponsable()
        {
            var ownershipForm = new FrmCRUDResponsable();
            Responsable prod = null;
            ownershipForm.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref prod, null);
            ownershipForm.ShowDialog();

            using (var db = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, the loaded entities are plain objects rather than
                // lazy-loading proxies, so they stay usable after the context is disposed.
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }

            listaResponsables = RepositorioParametros.Responsables.ToList();

            var bindingSourceresponsable = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingSourceresponsable;

            // prod is assigned only through the ref argument of PrepararFormulario, which returns
            // before ShowDialog. The new item is preselected only when that call left prod
            // non-null.
            if (prod != null)
            {
                sleResponsable.EditValue = prod.ResponsableId;
                sleResponsable.Text = prod.Nombre;
            }

        }

        /// <summary>
        /// After the dialog closes, the shared medication cache is rebuilt from active medications
        /// in group reference 1, ordered by description, with TipoMedicamento included. The editor
        /// is rebound to a copy of that cache.
        /// </summary>
        private void MasMedicamento()
        {
            var ownershipForm = new FrmCRUDMedicamento();
            Medicamento prod = null;
            ownershipForm.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref prod, 1, null);
            ownershipForm.ShowDialog();

            using (var db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Medicamentos = db.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true &&
                  e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();

                listaMedicamento = RepositorioParametros.Medicamentos.ToList();

                var bindingSourcemedicamento = new BindingSource { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = bindingSourcemedicamento;

            }

        }

        /// <summary>
        /// The shared cache receives every active diagnosis, with type, subtype and groups
        /// included. The list bound to the editor is then filtered in memory to those belonging to
        /// group reference 4. As a result, the cache and the editor can hold different sets.
        /// </summary>
        private void MasDiagnostico()
        {
            var ownershipForm = new FrmCRUDDiagnostico();
            Diagnostico prod = null;
            ownershipForm.PrepararFormulario(FrmCRUDDiagnostico.Verbo.Crear, ref prod, 4, null);
            ownershipForm.ShowDialog();

          


            using (var db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Diagnosticos = db.Diagnosticos.Include(t => t.TipoDiagnostico).Include(d => d.SubTipoDiagnostico)
               .Include(d => d.GruposDiagnosticos).Where(e => e.Activo == true).ToList();
                listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 4)
                         && p.Activo == true).ToList();

                var bindingSourcediagnostico = new BindingSource { DataSource = listaDiagnosticos };
                sleDiagnosticos.Properties.DataSource = bindingSourcediagnostico;


            }
        }

        /// <summary>
        /// A lot can only be created for the current working establishment. Without one, the user
        /// is asked whether to choose an establishment, and answering Yes only opens the chooser.
        /// No lot dialog follows in that same call, so the user has to press the button again.
        /// </summary>
        private void MasLote()
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {

                var ownershipForm = new FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote prod = null;
                ownershipForm.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref prod, null);
                ownershipForm.ShowDialog();

                using (var db = ConexionActual.CrearDbContext())
                {
                    // This reload filters by RepositorioParametros.EstablecimientoActual, not by
                    // the static establecimientoID field used by EstablecimientoId.
                    listaLotes = db.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }
                    // Rebinding happens after the context is disposed; this works because the
                    // query was materialized with ToList and TipoLote was included.
                    var bindingSourceLote = new BindingSource { DataSource = listaLotes };
                    sleLote.Properties.DataSource = bindingSourceLote;
              
            } else
            {
            
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(
               "Debe Elegir un establecimiento de Trabajo",
                this.Text,  // Título
                MessageBoxButtons.YesNo,  // Botones Sí / No
                MessageBoxIcon.Question,  // Ícono de pregunta
                DevExpress.Utils.DefaultBoolean.True  // Permitir formato HTML
                );

                if (result == DialogResult.Yes)
                {
                    // Acción si eligen "Sí"
                    var ownershipForm = new FrmElegirEstablecimiento();
                    ownershipForm.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Refreshes the shared action cache with active actions ordered by Detalle, whether or not
        /// the dialog saved anything, and rebinds the editor to a copy of it.
        /// </summary>
        private void MasAccion()
        {
            var ownershipForm = new FrmCRUDAccion();
            Accion prod = null;
            ownershipForm.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref prod, null);
            ownershipForm.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones = db.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();

                listaAccion = RepositorioParametros.Acciones.ToList();

                var bindingSourceAccion = new BindingSource { DataSource = listaAccion };
                sleAccion.Properties.DataSource = bindingSourceAccion;

            }

        }

        /// <summary>
        /// Same flow as MasAccion, but for rejections: active rows ordered by Detalle go into the
        /// shared cache and are bound through a new BindingSource.
        /// </summary>
        private void MasRechazo()
        {
            var ownershipForm = new FrmCRUDRechazo();
            Rechazo prod = null;
            ownershipForm.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref prod, null);
            ownershipForm.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = db.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaRechazos = RepositorioParametros.Rechazos.ToList();
                var bindingSourceRechazo = new BindingSource { DataSource = listaRechazos };
                sleRechazo.Properties.DataSource = bindingSourceRechazo;
            }
        }

        #endregion

        #region Eventos Grilla a EditButton ( Mas )

        /// <summary>
        /// Editor buttons are told apart by their Tag. Only a button tagged "MAS" opens the lot
        /// creation flow, and clicks on any other button of this editor do nothing here.
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var  combo = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string eTag = Convert.ToString(e.Button.Tag);

            if (eTag == "MAS")
            {
                MasLote();
            }
        }


        #endregion


    }
}
