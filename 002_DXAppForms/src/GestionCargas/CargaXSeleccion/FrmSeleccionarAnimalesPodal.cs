/*
 * Builds a DevExpress tab form where the user picks a date, responsible person, diagnosis,
 * medication, action, rejection reason and notes, working against a VM_CargasPodal binding list
 * supplied by the caller. The constructor binds empty lists to every lookup and to the animal
 * grid, lets LlenarRepositorios fill the lookups, sets the date mask, keeps the caller's list in a
 * static field and reads the saved animal search filter. The Buscar methods each rebuild one
 * lookup from RepositorioParametros or from a fresh DbContext. Pressing numeric keypad '*' in any
 * control raises TeclaMasPresionada, whose handler clicks sbAgregar, and Delete clears a lookup.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Forms.GestionAnimales;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesPodal : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Created in the constructor from the FrmCRUDAbortoResx resource type, not from this
        /// form's own resources.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        List<string> columnasCargadas = new List<string>();
        FiltroDeBusqueda filtro;


        private string identificacion { get; set; }
        /// <summary>
        /// Static backing field, so every instance of this form shares one establishment id through
        /// EstablecimientoId.
        /// </summary>
        private static int establecimientoID { get; set; }
        /// <summary>
        /// Its null or non-null state is the only thing BuscarAccion and BuscarRechazo test to
        /// choose between female-applicable and male-applicable entries.
        /// </summary>
        private Animal bovino { get; set; }
        private List<Responsable> listaResponsables { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Medicamento> listaMedicamento { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        private List<Diagnostico> listaDiagnosticos { get; set; }
        /// <summary>
        /// Bound as the grid's data source in InicializarListaDeEntidades; an IBindingList raises
        /// list-change notifications, so the grid refreshes when items are added or removed.
        /// </summary>
        protected IBindingList listaAnimales { get; set; }
        private List<int> animalesSeleccionados { get; set; } = new List<int>();

        /// <summary>
        /// Static, so all form instances share it; each constructor call replaces it with the list
        /// passed to the newest form.
        /// </summary>
        private static BindingList<VM_CargasPodal> _listalistaEntidades { get; set; }

        /// <summary>
        /// Must run before CargarCombos, which passes these same list instances to
        /// LlenarRepositorios; it also gives every lookup and the grid a non-null data source from
        /// the start.
        /// </summary>
        void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;
            listaAccion = new List<Accion>();
            sleAccion.Properties.DataSource = listaAccion;
            listaMedicamento = new List<Medicamento>();
            sleMedicamento.Properties.DataSource = listaMedicamento;
            listaRechazos = new List<Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;
            listaDiagnosticos = new List<Diagnostico>();
            sleDiagnosticos.Properties.DataSource = listaDiagnosticos;
            listaAnimales = new BindingList<VM_Animal>();
            gridControl.DataSource = listaAnimales;
        }

        /// <summary>
        /// Starts at the number of entries already in the passed list, e.g. a list holding 4
        /// entries gives sec = 4.
        /// </summary>
        private int sec = 0;
        private Dictionary<int, VM_Animal> selectedAnimals = new Dictionary<int, VM_Animal>();

        /// <summary>
        /// Order matters: controls must exist (InitializeComponent) before lists are bound, and
        /// lists must be bound before CargarCombos uses them.
        /// </summary>
        public FrmSeleccionarAnimalesPodal(BindingList<VM_CargasPodal> listalistaEntidades)
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            tabFormControl1.ShowAddPageButton = false;
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDAbortoResx));
            InicializarListaDeEntidades();
            CargarCombos();
            deFecha.DateTime = DateTime.Now;
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            // Suscribirse al evento KeyDown de cada control en el formulario y de sus controles hijos
            AsignarEventoKeyDown(this);
            // Definir la máscara de edición y el formato de visualización
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;

            // Keeps the caller's BindingList by reference, so changes made through
            // _listalistaEntidades are seen by the caller.
            _listalistaEntidades = listalistaEntidades;
            sec = _listalistaEntidades.Count();
            // Subscribing after AsignarEventoKeyDown is harmless because Control_KeyDown raises
            // the event only when it is pressed, and by then this handler is attached.
            TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;

            using (var ctx = ConexionActual.CrearDbContext())
            {
                // The context is disposed right after this query; filtro is null when no row
                // matches both class names.
                filtro = ctx.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "Animal" && x.ClassNameFiltro == "UCFiltrosAnimales").FirstOrDefault();
            }




        }

        // Evento que se dispara cuando se presiona la tecla
        public event EventHandler TeclaMasPresionada;

        // Suscripción del evento KeyDown en cada control
        private void AsignarEventoKeyDown(Control control)
        {
            // Walks the control tree as it is at construction, so controls added later do not get
            // the '*' handler.
            foreach (Control childControl in control.Controls)
            {
                childControl.KeyDown += Control_KeyDown;
                if (childControl.HasChildren)
                {
                    AsignarEventoKeyDown(childControl); // Recursivamente para controles hijos
                }
            }
        }

        // Control_KeyDown para detectar cuando se presiona la tecla '*' del teclado numérico
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Skipping presses already marked handled stops a second handler from raising the
            // event again for the same key.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;  // Asegurarse de que el evento es marcado como manejado
                e.SuppressKeyPress = true; // Prevenir otros manejadores de eventos
                                           // Disparar el evento solo si hay suscriptores
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Guards against re-entry: if anything during sbAgregar's click raises TeclaMasPresionada
        /// again, the nested call does nothing; the flag is cleared afterwards so the next press
        /// works.
        /// </summary>
        bool eventoManejado = false;
        // Controlador que responde al evento de tecla
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true;
                // PerformClick runs sbAgregar's click handlers exactly as a mouse click would.
                sbAgregar.PerformClick();
                eventoManejado = false;
            }
        }


        /// <summary>
        /// Uses the cached RepositorioParametros.Responsables and keeps only active ones; with
        /// ValueMember set to ResponsableId, EditValue holds the id while the box shows Nombre.
        /// </summary>
        void BuscarResponsable()
        {
            // Clearing columns first keeps repeated calls from adding duplicate Numero and Nombre
            // columns.
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.Where(x => x.Activo).ToList();
            var bindingSourceListaResponsables = new System.Windows.Forms.BindingSource
            {
                DataSource = listaResponsables
            };

            sleResponsable.Properties.DataSource = bindingSourceListaResponsables;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";

            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }
        void BuscarAccion()
        {
            sleAccion.Properties.View.Columns.Clear();
            // With bovino set, only active actions marked AplicableAHembra are listed; with bovino
            // null, only active ones marked AplicableAMacho.
            listaAccion = bovino != null ? Negocio.Clases.RepositorioParametros.Acciones.Where(e => e.AplicableAHembra && e.Activo).ToList() : Negocio.Clases.RepositorioParametros.Acciones.Where(e => e.AplicableAMacho && e.Activo).ToList();

            var bindingSourceListaE = new System.Windows.Forms.BindingSource
            {
                DataSource = listaAccion
            };

            sleAccion.Properties.DataSource = bindingSourceListaE;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";

            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";

        }
        /// <summary>
        /// Unlike BuscarResponsable, this reloads diagnoses from the database and replaces the
        /// shared RepositorioParametros.Diagnosticos before filtering.
        /// </summary>
        private void BuscarDiagnostico()
        {
            sleDiagnosticos.Properties.View.Columns.Clear();
            using (var ctx = ConexionActual.CrearDbContext())
            {
                // With proxies disabled EF returns plain entities without lazy loading, so every
                // navigation shown in the grid must come from the Include calls.
                ctx.Configuration.ProxyCreationEnabled = false;
                Negocio.Clases.RepositorioParametros.Diagnosticos = ctx.Diagnosticos.Include(d => d.TipoDiagnostico).Include(d => d.SubTipoDiagnostico).Include(d => d.GruposDiagnosticos).Where(e => e.Activo == true).ToList();
                // Keeps only active diagnoses with at least one group whose ValorReferencia equals
                // 3.
                listaDiagnosticos = Negocio.Clases.RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 3) && p.Activo).ToList();

                var bindingSourceListaP = new System.Windows.Forms.BindingSource
                {
                    DataSource = listaDiagnosticos
                };

                sleDiagnosticos.Properties.DataSource = bindingSourceListaP;
                sleDiagnosticos.Properties.DisplayMember = "Descripcion";
                sleDiagnosticos.Properties.ValueMember = "DiagnosticoId";

                sleDiagnosticos.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleDiagnosticos.Properties.View.Columns.AddVisible("Descripcion").Caption = "Diagnóstico";
                // These dotted column paths read the included TipoDiagnostico and
                // SubTipoDiagnostico navigations.
                sleDiagnosticos.Properties.View.Columns.AddVisible("TipoDiagnostico.Descripcion").Caption = "Tipo";
                sleDiagnosticos.Properties.View.Columns.AddVisible("SubTipoDiagnostico.Descripcion").Caption = "Subtipo";
            }
        }
        void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();
            // Same selection rule as BuscarAccion, applied to rejection reasons.
            listaRechazos = bovino != null ? Negocio.Clases.RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra && e.Activo).ToList() : Negocio.Clases.RepositorioParametros.Rechazos.Where(e => e.AplicableAMacho && e.Activo).ToList();

            var bindingSourceListaE = new System.Windows.Forms.BindingSource
            {
                DataSource = listaRechazos
            };

            sleRechazo.Properties.DataSource = bindingSourceListaE;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";


            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";

        }
        /// <summary>
        /// Queries medications directly, bypassing RepositorioParametros, and does not update it.
        /// </summary>
        void BuscarMedicamento()
        {
            sleMedicamento.Properties.View.Columns.Clear();
            using (var ctx = ConexionActual.CrearDbContext())
            {
                // Keeps active medications with at least one group whose ValorReferencia equals 1,
                // sorted by Descripcion; Include loads TipoMedicamento for the Tipo column.
                listaMedicamento = ctx.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();
                var bindingSourceListaM = new System.Windows.Forms.BindingSource
                {
                    DataSource = listaMedicamento
                };

                sleMedicamento.Properties.DataSource = bindingSourceListaM;
                sleMedicamento.Properties.DisplayMember = "Descripcion";
                sleMedicamento.Properties.ValueMember = "MedicamentoId";

                sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";
            }
        }
        /// <summary>
        /// Fills all five lookups through LlenarRepositorios, passing each control by ref along
        /// with the list instance created in InicializarListaDeEntidades.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 6, listaMedicamento);
            LlenarRepositorios.BuscarDiagnostico(ref sleDiagnosticos, 3, listaDiagnosticos);
            LlenarRepositorios.BuscarAccion(0, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(0, ref sleRechazo, listaRechazos);
        }
        /// <summary>
        /// Reads and writes the static establecimientoID, so setting it on one form changes it for
        /// all instances.
        /// </summary>
        public int EstablecimientoId
        {
            get { return establecimientoID; }
            set { establecimientoID = value; }
        }


        /// <summary>
        /// Delete closes the popup first and then sets EditValue to null, leaving the lookup with
        /// no selection.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            var sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        /// <summary>
        /// Same Delete-to-clear behaviour for the diagnosis lookup.
        /// </summary>
        private void sleDiagnosticos_KeyUp(object sender, KeyEventArgs e)
        {
            var sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        /// <summary>
        /// Casts to LookUpEdit rather than SearchLookUpEdit, unlike the other Delete handlers.
        /// </summary>
        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            var sle = sender as DevExpress.XtraEditors.LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Same Delete-to-clear behaviour for the medication lookup.
        /// </summary>
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            var sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }
        /// <summary>
        /// Same Delete-to-clear behaviour for the action lookup.
        /// </summary>
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            var sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }
        /// <summary>
        /// Same Delete-to-clear behaviour for the lot lookup.
        /// </summary>
        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            var sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }
        /// <summary>
        /// Same Delete-to-clear behaviour for the rejection lookup.
        /// </summary>
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            var sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }
        /// <summary>
        /// Opens the responsible-creation form modally and, after it closes, reloads active
        /// responsibles from the database so a newly created one can appear in the lookup.
        /// </summary>
        void MasResponsable()
        {
            GestionResponsables.FrmCRUDResponsable _frmCRUResponsable = new GestionResponsables.FrmCRUDResponsable();
            Responsable resultado = null;

            // resultado is passed by ref into PrepararFormulario; the selection below happens only
            // if it is non-null after the dialog.
            _frmCRUResponsable.PrepararFormulario(GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref resultado);
            _frmCRUResponsable.ShowDialog();

            using (var ctx = ConexionActual.CrearDbContext())
            {
                ctx.Configuration.ProxyCreationEnabled = false;
                // Replaces the shared cache with active responsibles read from the database, so
                // other users of RepositorioParametros also see the new entry.
                Negocio.Clases.RepositorioParametros.Responsables = ctx.Responsables.Where(x => x.Activo == true).ToList();
            }
            // Copies the refreshed cache; no Activo filter is needed because the query already
            // kept only active rows.
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.ToList();
            var bindingSourceListaE = new System.Windows.Forms.BindingSource
            {
                DataSource = listaResponsables
            };
            sleResponsable.Properties.DataSource = bindingSourceListaE;
            // Sets both the id and the displayed text so the lookup shows the new responsible at
            // once.
            if (resultado != null)
            {
                sleResponsable.EditValue = resultado.ResponsableId;
                sleResponsable.Text = resultado.Nombre;
            }
        }

        /// <summary>
        /// Designer component container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        /// <summary>
        /// Each SearchLookUpEdit below has a Delete KeyUp handler and gets its data source from
        /// CargarCombos or a Buscar method.
        /// </summary>
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraEditors.SearchLookUpEdit sleDiagnosticos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        /// <summary>
        /// Opens on today's date and uses the dd/MM/yyyy mask set in the constructor for both
        /// editing and display.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit deFecha;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        /// <summary>
        /// Switched to table layout mode in the constructor.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlItem lciDiagnostico;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        /// <summary>
        /// Clicked in code when the numeric keypad '*' key is pressed in any control present at
        /// construction.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Shows listaAnimales, bound in InicializarListaDeEntidades.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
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
    }

}
