/*
 * Builds a tab form where the user picks a responsable, medication, diagnosis, action, rejection
 * reason, date and notes, and works with a grid of VM_Animal rows. The constructor binds an empty
 * list to every lookup and to the grid, has LlenarRepositorios fill the lookups, sets today's date
 * and a date mask, and makes the numpad Multiply key click sbAgregar from any control through the
 * TeclaMasPresionada event. It keeps the VM_CargasUbre list it receives in a static property,
 * records its count in sec, and reads a saved search filter from the database. The Buscar* methods
 * rebuild a lookup's columns and data from RepositorioParametros or from a fresh DbContext, and
 * pressing Delete in a lookup clears its value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Negocio.Clases;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using System.Data.Entity;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;
using System.Configuration;
using SpreadsheetLight;
using Negocio;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraLayout;
using System.Linq.Expressions;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionFiltros.FiltrosAnimales;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesUbre : TabForm
    {
        /// <summary>
        /// Set in the constructor to read resources from the FrmCRUDAbortoResx type.
        /// </summary>
        ComponentResourceManager resxOwn;
        private List<string> columnasCargadas;
        /// <summary>
        /// Saved search filter loaded in the constructor: the first FiltrosDeBusqueda row for
        /// AnimalHembra with UCFiltrosSoloHembras, or null when no row matches.
        /// </summary>
        FiltroDeBusqueda filtro;

        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public DevExpress.XtraEditors.MemoEdit meNotas;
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
        public DevExpress.XtraEditors.DateEdit deFecha;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlItem lciDiagnostico;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        protected DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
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

        private Dictionary<int, VM_Animal> selectedAnimals = new Dictionary<int, VM_Animal>();
        private System.ComponentModel.IContainer components = null;

        public FrmSeleccionarAnimalesUbre(BindingList<VM_CargasUbre> listalistaEntidades)
        {
            // InitializeComponent must create the controls before anything binds or hooks them.
            // InicializarListaDeEntidades must run before CargarCombos, because CargarCombos
            // passes the list properties it creates to LlenarRepositorios; without it they would
            // be passed as null.
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            tabFormControl1.ShowAddPageButton = false;
            resxOwn = new ComponentResourceManager(typeof(Eventos.RexsFiles.FrmCRUDAbortoResx));
          
            InicializarListaDeEntidades();
            CargarCombos();
            // The date starts at the current time, and the mask set below displays only its day,
            // month and year.
            deFecha.DateTime = DateTime.Now;
           
            //Siempre comenzar
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            // Hooks KeyDown on every nested control that exists at this point, walking the tree
            // recursively. Controls added after this call, and the form itself, do not get the
            // handler.
            AsignarEventoKeyDown(this);

            // Because the mask is also the display format, the date is both typed and shown as
            // day, month and four-digit year, and the caret moves on to the next part as each part
            // is filled.
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            // The list is stored in a static property, so every instance of this form shares the
            // list passed in most recently. sec takes its count at construction, so three entries
            // give sec = 3, and it does not follow later additions.
            _listalistaEntidades = listalistaEntidades;
            sec = _listalistaEntidades.Count();
            // Routes the Multiply key event raised by Control_KeyDown to a click on sbAgregar.
            TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;

            // The context is disposed right after the query, so filtro is used detached from it.
            using (var context = CDatos.ConexionActual.CrearDbContext() )
            {
                filtro = context.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == nameof(AnimalHembra) && x.ClassNameFiltro == nameof(UCFiltrosSoloHembras)).FirstOrDefault();
            }
         
        }
        //COMO NECESITO QUE LA TECLA "*" REACCIONE SIN IMPORTAR DONDE ESTÉ EL FOCO, ENTONCEVES SE REQUIERE HACER ESTO

        /// <summary>
        /// Inicializa para todos los controles de primer nivel la función de captar cuando "se han presionado el tecla OemMultiply que sería el signo de multiplicación, que se resupone que el teclado es numérico"
        /// </summary>
        /// <param name="control"></param>
        private void AsignarEventoKeyDown(Control control)
        {
            // Each child is visited once because WinForms parents form a tree. Recursing through
            // HasChildren reaches editors nested inside panels and layout controls.
            foreach (Control hijo in control.Controls)
            {
                hijo.KeyDown += Control_KeyDown;
                if (hijo.HasChildren)
                {
                    AsignarEventoKeyDown(hijo);
                }
            }
        }

        /// <summary>
        /// Es la función que asumirá que se han presionado el tecla OemMultiply que sería el signo de multiplicación, que se resupone que el teclado es numérico
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // WinForms raises KeyDown on the focused control, so hooking every control lets the
            // key work wherever focus is. Keys.Multiply is the numeric keypad asterisk, and the
            // Handled check skips presses that an earlier handler already consumed.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true; // Evita que el control procese la tecla
                // The event is raised with the form as sender, not the control that had focus. The
                // null-conditional call does nothing when there are no subscribers.
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty); // Lanza el evento personalizado
            }
        }

        /// <summary>
        /// Todos los controles que se han suscrito a la función cuando se ha presionado la tecla evento
        /// </summary>
        public event EventHandler TeclaMasPresionada;
        /// <summary>
        /// Re-entry guard for TuControlUsuario_TeclaMasPresionada: it is true only while
        /// sbAgregar's click is running.
        /// </summary>
        private bool eventoManejado = false;
        int sec = 0;
        /// <summary>
        /// ///Función llamada por todos los controles que se han suscrito a la función cuando se ha presionado la tecla 
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            
            // If the click handler causes another Multiply press before it returns, that nested
            // press is ignored instead of clicking sbAgregar a second time.
            if (!eventoManejado)
            {
                eventoManejado = true;
                sbAgregar.PerformClick();
                eventoManejado = false;
                
            }
              
            
        }
        /// <summary>
        /// Método para inicializar la lista de entidades
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            // Gives each lookup and the grid a data source from the start. CargarCombos and the
            // Buscar* methods later fill or replace these lists.
            listaResponsables = new List<CDatos.DataModel.Responsable>();
            this.sleResponsable.Properties.DataSource = listaResponsables;
            listaAccion = new List<CDatos.DataModel.Accion>();
            this.sleAccion.Properties.DataSource = listaAccion;
            listaMedicamento = new List<CDatos.DataModel.Medicamento>();
            this.sleMedicamento.Properties.DataSource = listaMedicamento;
            listaRechazos = new List<CDatos.DataModel.Rechazo>();
            this.sleRechazo.Properties.DataSource = listaRechazos;
            listaDiagnosticos = new List<CDatos.DataModel.Diagnostico>();
            this.sleDiagnosticos.Properties.DataSource = listaDiagnosticos;
            // Because the grid is bound to a BindingList, rows added to listaAnimales appear in
            // the grid without rebinding.
            listaAnimales = new BindingList<VM_Animal>() ;
            gridControl.DataSource = listaAnimales;
        }


        /// <summary>
        /// Static, so a value set through EstablecimientoId on one form is seen by every instance.
        /// </summary>
        private static int establecimientoID { get; set; }
        /// <summary>
        /// BuscarAccion and BuscarRechazo branch on this: a non-null value lists female-applicable
        /// entries, and null lists male-applicable ones.
        /// </summary>
        private CDatos.DataModel.Animal bovino { get; set; }

        private List<Responsable> listaResponsables { get; set; }
        private List<CDatos.DataModel.Accion> listaAccion { get; set; }
        private List<CDatos.DataModel.Medicamento> listaMedicamento { get; set; }
        private List<CDatos.DataModel.Rechazo> listaRechazos { get; set; }
        private List<CDatos.DataModel.Diagnostico> listaDiagnosticos { get; set; }
        private string identificacion { get; set; }
        protected IBindingList listaAnimales { get; set; }
        private List<int> animalesSeleccionados { get; set; } = new List<int>();
        /// <summary>
        /// Static and shared by all instances; the constructor overwrites it on each construction.
        /// </summary>
        private static BindingList<VM_CargasUbre> _listalistaEntidades { get; set; }


        private void BuscarResponsable()
        {
            // Clearing Columns first stops repeated calls from adding duplicate columns. The same
            // step opens each Buscar* method.
            sleResponsable.Properties.View.Columns.Clear();
            // Reads the cached RepositorioParametros.Responsables and keeps only the active
            // entries. The lookup then shows Nombre and stores ResponsableId as its value.
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.Where(x => x.Activo).ToList();

            var bs = new BindingSource();
            bs.DataSource = listaResponsables;
            sleResponsable.Properties.DataSource = bs;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";

            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }
        private void BuscarAccion()
        {
            sleAccion.Properties.View.Columns.Clear();
            // For example, with bovino null only actions where both AplicableAMacho and Activo are
            // true are listed. The lookup stores AccionId as its value.
            if (bovino != null)
                listaAccion = Negocio.Clases.RepositorioParametros.Acciones.Where(e => e.AplicableAHembra && e.Activo).ToList();
            else
                listaAccion = Negocio.Clases.RepositorioParametros.Acciones.Where(e => e.AplicableAMacho && e.Activo).ToList();

            var bs = new BindingSource();
            bs.DataSource = listaAccion;
            sleAccion.Properties.DataSource = bs;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";

            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }
        void BuscarDiagnostico()
        {
            // limpia la grilla antes de construirla para no duplicar columnas
            sleDiagnosticos.Properties.View.Columns.Clear();
            using (var context = ConexionActual.CrearDbContext())
            {
                // With proxies off, the entities have no lazy loading, so the Include calls must
                // load TipoDiagnostico, SubTipoDiagnostico and GruposDiagnosticos now. The group
                // filter below and the dotted grid columns read them.
                context.Configuration.ProxyCreationEnabled = false;

                // Unlike the responsable and action lookups, this reloads the shared diagnosis
                // cache from the database first. It replaces RepositorioParametros.Diagnosticos,
                // for every other reader of it, with the active diagnoses.
                RepositorioParametros.Diagnosticos = context.Diagnosticos
                    .Include(d => d.TipoDiagnostico)
                    .Include(d => d.SubTipoDiagnostico)
                    .Include(d => d.GruposDiagnosticos)
                    .Where(e => e.Activo == true)
                    .ToList();

                // Filters in memory on the loaded groups: a diagnosis is kept when any of its
                // groups has ValorReferencia 2. Activo is tested again, although the query already
                // required it.
                listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 2)
                    && p.Activo).ToList();

                var bs = new BindingSource();
                bs.DataSource = listaDiagnosticos;
                sleDiagnosticos.Properties.DataSource = bs;
                sleDiagnosticos.Properties.DisplayMember = "Descripcion";
                sleDiagnosticos.Properties.ValueMember = "DiagnosticoId";

                sleDiagnosticos.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleDiagnosticos.Properties.View.Columns.AddVisible("Descripcion").Caption = "Diagnóstico";
                // Dotted field names bind these grid columns to properties of the included related
                // entities.
                sleDiagnosticos.Properties.View.Columns.AddVisible("TipoDiagnostico.Descripcion").Caption = "Tipo";
                sleDiagnosticos.Properties.View.Columns.AddVisible("SubTipoDiagnostico.Descripcion").Caption = "Subtipo";



            }
        }

        private void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();
            // Built like BuscarAccion: bovino decides between female-applicable and
            // male-applicable active rejections, and the lookup stores RechazoId as its value.
            if (bovino != null)
                listaRechazos = Negocio.Clases.RepositorioParametros.Rechazos.Where(e =>  e.AplicableAHembra && e.Activo).ToList();
            else
                listaRechazos = Negocio.Clases.RepositorioParametros.Rechazos.Where(e => e.AplicableAMacho && e.Activo).ToList();

            var bs = new BindingSource();
            bs.DataSource = listaRechazos;
            sleRechazo.Properties.DataSource = bs;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";

            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
        }


        private void BuscarMedicamento()
        {
            sleMedicamento.Properties.View.Columns.Clear();
            using (var context = ConexionActual.CrearDbContext())

            {

                // Queries the database directly rather than the shared cache. It keeps active
                // medications that have at least one group with ValorReferencia 1 and sorts them
                // by Descripcion. The group condition runs inside the query, and TipoMedicamento
                // is included for the Tipo column.
                listaMedicamento = context.Medicamentos.Include(t => t.TipoMedicamento)
                .Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1))
                .OrderBy(x =>x.Descripcion).ToList();

                var bs = new BindingSource();
                bs.DataSource = listaMedicamento;
                sleMedicamento.Properties.DataSource = bs;
                sleMedicamento.Properties.DisplayMember = "Descripcion";
                sleMedicamento.Properties.ValueMember = "MedicamentoId";

                sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                // Shows each medication's DiasProtocolo value under the caption Días.
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";
            }
        }
        public void CargarCombos()
        {
            // LlenarRepositorios fills each lookup through a ref to its editor field, using the
            // list made in InicializarListaDeEntidades. Every lookup except the responsable one
            // also receives a numeric argument.
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 7, listaMedicamento);
            LlenarRepositorios.BuscarDiagnostico(ref sleDiagnosticos, 2, listaDiagnosticos);
            LlenarRepositorios.BuscarAccion(2, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(2, ref sleRechazo, listaRechazos);
        }

        /// <summary>
        /// Wraps the static establecimientoID, so a value set through any instance is returned by
        /// all of them.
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
            }
        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Delete closes the popup and clears EditValue, which leaves the lookup
            // empty. The handlers below repeat this body for the other lookups.
            SearchLookUpEdit lookUp = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                lookUp.ClosePopup();
                lookUp.EditValue = null;
            }
        }
  
        private void sleDiagnosticos_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit lookUp = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                lookUp.ClosePopup();
                lookUp.EditValue = null;
            }
        }
        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            // This variant casts the sender to LookUpEdit rather than SearchLookUpEdit.
            DevExpress.XtraEditors.LookUpEdit lookUp = sender as DevExpress.XtraEditors.LookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                lookUp.ClosePopup();
                lookUp.EditValue = null;
            }
        }
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit lookUp = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                lookUp.ClosePopup();
                lookUp.EditValue = null;
            }
        }

        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit lookUp = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                lookUp.ClosePopup();
                lookUp.EditValue = null;
            }
        }

        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit lookUp = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                lookUp.ClosePopup();
                lookUp.EditValue = null;
            }
        }
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit lookUp = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                lookUp.ClosePopup();
                lookUp.EditValue = null;
            }
        }

        /// <summary>
        /// Opens the responsable creation form modally. It then reloads all active responsables
        /// from the database into the shared RepositorioParametros cache and rebinds the lookup, so
        /// that a newly created responsable is listed.
        /// </summary>
        private void MasResponsable()
        {
            GestionResponsables.FrmCRUDResponsable frm = new GestionResponsables.FrmCRUDResponsable();
            Responsable resp = null;
            // resp is passed by reference only to PrepararFormulario, so only that call can set
            // it. When it is non-null afterwards, its entry is selected in the lookup below.
            frm.PrepararFormulario(GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref resp, null);
            frm.ShowDialog();
            using (var context = ConexionActual.CrearDbContext() )
            {
                // With proxies disabled, the cached responsables are plain objects that stay
                // usable after the context is disposed.
                context.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = context.Responsables.Where(x => x.Activo == true).ToList();
            }
            // ToList makes a new list, so adding or removing entries in either the cache or
            // listaResponsables does not change the other.
            listaResponsables = RepositorioParametros.Responsables.ToList();
            var bs = new BindingSource();
            bs.DataSource = listaResponsables;
            sleResponsable.Properties.DataSource = bs;
            if (resp != null)
            {
                // EditValue selects the entry by ResponsableId, and Text is then set to its name.
                sleResponsable.EditValue = resp.ResponsableId;
                sleResponsable.Text = resp.Nombre;
            }

        }
    }
}
