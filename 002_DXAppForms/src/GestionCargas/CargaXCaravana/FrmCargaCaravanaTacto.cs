/*
 * Sets up a data-entry form: it fills its lookup editors (responsables, medications, actions,
 * rejections, diagnostics, bulls and services), formats the date editor and keeps a BindingList
 * handed in by the caller. Every editor starts on an empty list created in
 * InicializarListaDeEntidades, and CargarCombos then fills them, mostly through
 * LlenarRepositorios. Pressing the keypad multiply key in any child control raises
 * TeclaMasPresionada, and the form's own handler turns that into a click on sbAgregar. The
 * caller's list sits in a static field, so it is shared by all instances of this form, and sec
 * starts from its item count.
 */
using CDatos;
using CDatos.DataModel;
using Conexion;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using Negocio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos.RexsFiles;
using System.Resources;
using DevExpress.XtraEditors.Repository;
using Negocio.Clases;
using static System.Net.Mime.MediaTypeNames;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaTacto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resources are read from the resx of the FrmCRUDAbortoResx type, not from this form's own
        /// resources.
        /// </summary>
        ComponentResourceManager resxOwn = new ComponentResourceManager(typeof(FrmCRUDAbortoResx));
        TimeSpan diffechas;
        DateTime fechaUEvReproductivo;

        #region Controles

        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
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
        public DevExpress.XtraLayout.LayoutControlItem lciCC;
        public DevExpress.XtraLayout.LayoutControlItem lciAccion;
        public DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        public DevExpress.XtraLayout.LayoutControlItem lciNotas;
        public DevExpress.XtraLayout.LayoutControlItem lciDiagnostico;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso;
        private DevExpress.XtraLayout.LayoutControlItem lciScoreUbre;
        private DevExpress.XtraLayout.LayoutControlItem lciScorePeson;
        private DevExpress.XtraLayout.LayoutControlItem lciDiente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        public DevExpress.XtraLayout.LayoutControlItem lciDG;
        public DevExpress.XtraLayout.LayoutControlItem lciServicio;
        public DevExpress.XtraLayout.LayoutControlItem lciToro;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.SearchLookUpEdit sleCriterio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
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

        #region Propiedades

        private string identificacion { get; set; }

        private Animal bovino { get; set; }
        private static int establecimientoID { get; set; }

        #endregion

        #region Inicializar Listas

        List<Responsable> listaResponsables { get; set; }
        List<Lote> listaLotes { get; set; }
        List<Accion> listaAccion { get; set; }
        List<Medicamento> listaMedicamento { get; set; }
        List<Rechazo> listaRechazos { get; set; }
        List<EventoServicio> listaServicios { get; set; }
        List<VMServicio> serviciosDisponibles { get; set; }
        List<Diagnostico> listaDiagnosticos { get; set; }
        private List<CDatos.DataModel.VMToro> listaToros { get; set; }
        /// <summary>
        /// Static, so each new form replaces the list that every open instance sees; it holds the
        /// reference passed to the constructor, not a copy.
        /// </summary>
        private static BindingList<VM_CargasTacto> _listalistaEntidades { get; set; }

        /// <summary>
        /// Each list is created before any editor reads it, so every lookup has a non-null, empty
        /// DataSource before CargarCombos fills the editors.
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
            // listaServicios stays unbound; the service editor is bound to serviciosDisponibles
            // instead.
            serviciosDisponibles = new List<VMServicio>();
            sleServicio.Properties.DataSource = serviciosDisponibles;
            listaToros = new List<CDatos.DataModel.VMToro>();
            sleToro.Properties.DataSource = listaToros;
            listaDiagnosticos = new List<Diagnostico>();
            sleDiagnosticos.Properties.DataSource = listaDiagnosticos;
        }
        #endregion

        #region Inicializar Formulario

        /// <summary>
        /// The caller's BindingList becomes the shared static list, and its current count seeds
        /// sec.
        /// </summary>
        public FrmCargaCaravanaTacto(BindingList<VM_CargasTacto> listalistaEntidades_Aborto)
        {
            // Must come first, because the editors and layout items used by the following lines
            // are created here.
            InitializeComponent();
            InicializarListaDeEntidades();
            // Runs after the lists exist, because the loaders receive those list instances
            // together with the editors.
            CargarCombos();
            deFecha.DateTime = DateTime.Now;
            layoutControlGroupÚnico.LayoutMode = LayoutMode.Flow;
            // Walks only the controls that exist at this point, so a control added to the form
            // later gets no multiply-key handler.
            AsignarEventoKeyDown(this);
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            // With the advancing caret, finishing a part moves on to the next one. For example,
            // typing 05 for the day jumps to the month, and the dd/MM/yyyy mask is also used for
            // display.
            deFecha.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            _listalistaEntidades = listalistaEntidades_Aborto;
            // Enumerable.Count throws ArgumentNullException if the caller passed null.
            sec = _listalistaEntidades.Count();
            // The form handles its own event, so the keypad multiply key acts like pressing
            // sbAgregar.
            this.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
            rbVacia.Checked = true;
            // Radio button state is set before ConfigurarVacia runs, so the form opens in the
            // rbVacia mode.
            ConfigurarVacia();
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// eventoManejado blocks re-entry. If the click started by PerformClick raises
        /// TeclaMasPresionada again, the nested call does nothing. The flag is cleared once the
        /// click returns.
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

        #endregion

        #region metodos

        /// <summary>
        /// Each call opens its own DbContext and disposes it at the end of the using block. ToList
        /// runs the query inside the block, so the editor gets a materialised list.
        /// </summary>
        private void BuscarMedicamento()
        {
            // Columns are cleared first, so repeated calls do not add the same columns twice.
            sleMedicamento.Properties.View.Columns.Clear();
            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                // Include loads TipoMedicamento together with each medication. The Tipo column can
                // then read TipoMedicamento.Descripcion after the context has been disposed. Only
                // medications with a group whose ValorReferencia is 8 are kept.
                listaMedicamento = dbContext.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.GruposMedicamentos.Any(x => x.ValorReferencia == 8))
             .OrderBy(x => x.Descripcion).ToList();
                // listaMedicamento is replaced by the query result, and the editor is rebound
                // through a new BindingSource over that list.
                var source = new BindingSource { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = source;
                sleMedicamento.Properties.DisplayMember = "Descripcion";
                sleMedicamento.Properties.ValueMember = "MedicamentoId";
                sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";
            }
        }

        private void BuscarResponsable()
        {
            sleResponsable.Properties.View.Columns.Clear();
            // Reads the responsables already held by RepositorioParametros and keeps only active
            // ones, with no database round trip.
            listaResponsables = RepositorioParametros.Responsables.Where(x => x.Activo).ToList();
            var source = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = source;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        private void BuscarToros()
        {
            sleToro.Properties.View.Columns.Clear();
            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                // Only animals with EstadoAnimalId 1, TipoAnimalId 10 and Sexo 1 are offered,
                // ordered by Nombre.
                List<Animal> listaAnimales = dbContext.Animales.Where(e => e.EstadoAnimalId == 1 && e.TipoAnimalId == 10 && e.Sexo == 1).OrderBy(x => x.Nombre).ToList();
                // The same list instance is cleared and refilled rather than replaced, so anything
                // already holding listaToros sees the new items.
                listaToros.Clear();
                foreach (Animal animal in listaAnimales)
                {
                    CDatos.DataModel.VMToro toro = new CDatos.DataModel.VMToro();
                    toro.ToroId = animal.AnimalId;
                    // Descripcion is built by appending each non-null identifier. For example,
                    // Apodo "X" and RP "12" give "Apodo: X/ RP: 12". When Apodo is null,
                    // concatenating onto null gives a string that starts with "/ NAAB: ...". If
                    // every field is null, Descripcion stays null.
                    if (animal.Apodo != null) toro.Descripcion = "Apodo: " + animal.Apodo;
                    if (animal.NumeroHerdBook != null)
                        toro.Descripcion = toro.Descripcion + "/ NAAB: " + animal.NumeroHerdBook;
                    if (animal.HBA != null) toro.Descripcion = toro.Descripcion + "/ HBA: " + animal.HBA;
                    if (animal.RP != null) toro.Descripcion = toro.Descripcion + "/ RP: " + animal.RP;
                    if (animal.Nombre != null)
                        toro.Descripcion = toro.Descripcion + "/ Nombre: " + animal.Nombre;
                    if (animal.Trazabilidad != null)
                        toro.Descripcion = toro.Descripcion + "/ Trazab.: " + animal.Trazabilidad;
                    if (animal.IdentificadorElectronico != null)
                        toro.Descripcion = toro.Descripcion + "/ ID Elec.: " + animal.IdentificadorElectronico;
                    listaToros.Add(toro);
                }
                var source = new BindingSource { DataSource = listaToros };
                // The editor stores ToroId, which is the animal's AnimalId, and shows the composed
                // Descripcion.
                sleToro.Properties.DataSource = source;
                sleToro.Properties.DisplayMember = "Descripcion";
                sleToro.Properties.ValueMember = "ToroId";
                sleToro.Properties.View.Columns.AddVisible("Descripcion").Caption = "Toro";
            }
        }

        private void BuscarAccion()
        {
            sleAccion.Properties.View.Columns.Clear();
            // Keeps only actions flagged as applicable to females and active, sorted by Detalle
            // for the search list.
            listaAccion = RepositorioParametros.Acciones.Where(e => (bool)e.AplicableAHembra && (bool)e.Activo)
                .OrderBy(z => z.Detalle)
                .ToList();
            var source = new BindingSource { DataSource = listaAccion };
            sleAccion.Properties.DataSource = source;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";
            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }

        private void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();
            // Same filter as the actions, but no sort, so rejections keep the order
            // RepositorioParametros returns.
            listaRechazos = RepositorioParametros.Rechazos.Where(e => (bool)e.AplicableAHembra && (bool)e.Activo).ToList();
            BindingSource source = new BindingSource { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = source;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";
            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
        }

        /// <summary>
        /// Nothing is loaded here. The GridLookUpEdit is bound to whatever serviciosDisponibles
        /// holds at call time, which during construction is the empty list from
        /// InicializarListaDeEntidades.
        /// </summary>
        private void BuscarServicios()
        {
            sleServicio.Properties.View.Columns.Clear();
            var source = new BindingSource { DataSource = serviciosDisponibles };
            sleServicio.Properties.DataSource = source;
            sleServicio.Properties.DisplayMember = "Detalle";
            sleServicio.Properties.ValueMember = "ServicioId";
            sleServicio.Properties.View.Columns.AddVisible("Detalle").Caption = "Detalle";
            sleServicio.Properties.View.Columns.AddVisible("Dias").Caption = "Dias";
        }

        public void BuscarDiagnostico()
        {
            sleDiagnosticos.Properties.View.Columns.Clear();
            // Keeps diagnostics that belong to a group whose ValorReferencia is 1.
            listaDiagnosticos = RepositorioParametros.Diagnosticos
                .Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 1))
                .ToList();
            var source = new BindingSource { DataSource = listaDiagnosticos };
            sleDiagnosticos.Properties.DataSource = source;
            sleDiagnosticos.Properties.DisplayMember = "Descripcion";
            sleDiagnosticos.Properties.ValueMember = "DiagnosticoId";
            sleDiagnosticos.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleDiagnosticos.Properties.View.Columns.AddVisible("Descripcion").Caption = "Diagnóstico";
            // Nested paths such as TipoDiagnostico.Descripcion and SubTipoDiagnostico.Descripcion
            // are read through the navigation properties of each Diagnostico.
            sleDiagnosticos.Properties.View.Columns.AddVisible("TipoDiagnostico.Descripcion").Caption = "Tipo";
            sleDiagnosticos.Properties.View.Columns.AddVisible("SubTipoDiagnostico.Descripcion").Caption = "Subtipo";
        }

        #endregion

        /// <summary>
        /// Re-entry guard used by TuControlUsuario_TeclaMasPresionada while the simulated click
        /// runs.
        /// </summary>
        private bool eventoManejado = false;
        private bool guardarEnProceso = false;

        /// <summary>
        /// Attaches Control_KeyDown to every descendant, depth first, so the key works wherever
        /// focus sits inside the form.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control hijo in control.Controls)
            {
                hijo.KeyDown += Control_KeyDown;
                // Si el control actual también tiene hijos, asignar el evento recursivamente
                if (hijo.HasChildren)
                {
                    AsignarEventoKeyDown(hijo);
                }
            }
        }
        public event EventHandler TeclaMasPresionada;
        /// <summary>
        /// The !e.Handled check skips a key already handled by an earlier handler. Setting Handled
        /// and SuppressKeyPress stops the '*' character from being typed into the focused editor.
        /// The event is raised with the form as sender, not the control that had focus.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Verificar si la tecla es el * (Multiplicación)
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Only the services editor is set up by the local method. The others go through
        /// LlenarRepositorios, which receives each editor by ref together with the list created for
        /// it. Medications use group value 8 and diagnostics 1, the same values as the local Buscar
        /// methods.
        /// </summary>
        public void CargarCombos()
        {
            BuscarServicios();
            Negocio.Clases.LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            Negocio.Clases.LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 8, listaMedicamento);
            Negocio.Clases.LlenarRepositorios.BuscarAccion(2, ref sleAccion, listaAccion);
            Negocio.Clases.LlenarRepositorios.BuscarRechazo(2, ref sleRechazo, listaRechazos);
            Negocio.Clases.LlenarRepositorios.BuscarDiagnostico(ref sleDiagnosticos, 1, listaDiagnosticos);
            Negocio.Clases.LlenarRepositorios.BuscarToros(ref sleToro, listaToros);
            // valor stays 0 and sleCriterio is left untouched when the establishment has no
            // parameters.
            int valor = 0;
            if (Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.Count > 0)
            {
                // First throws InvalidOperationException if parameters exist but none has
                // Referencia 18. Valor is cast to int before it is passed to
                // LlenarCriterioBusqueda.
                valor = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 18).Valor;
                Negocio.Clases.LlenarRepositorios.LlenarCriterioBusqueda(ref sleCriterio, valor);
            }
        }
        /// <summary>
        /// Set in the constructor to the number of items already in the caller's list.
        /// </summary>
        private int sec = 0;
        private int dias = 0;
        private int maxDG = 0;
        /// <summary>
        /// Nullable, so "no previous value" is distinct from a value of zero.
        /// </summary>
        private int? DGAnt = null;
        private int servicioIDPreniezPrevia = 0;

    }
}
