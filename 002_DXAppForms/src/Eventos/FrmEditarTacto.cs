/*
 * Builds an editor form for one animal whose lookup editors offer responsables, lotes, acciones,
 * medicamentos, rechazos, servicios, toros and diagnósticos, plus vacía/preñada radio buttons. The
 * constructor creates the controls, gives each lookup an empty list, then fills most of them
 * through the LlenarRepositorios helpers. Lotes are filled only when the caller sets
 * EstablecimientoId, which also reads a per-establishment parameter into maxDG. The Buscar methods
 * share one pattern: clear the grid columns, load a filtered list from a fresh database context or
 * from RepositorioParametros, wrap it in a BindingSource, then declare the display member, value
 * member and visible columns. The establishment id and the VM and Respuesta view models sit in
 * static fields, so every instance of the form sees the same values.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Forms.GestionCargas;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarTacto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Reads resources of the FrmCRUDTactoResx type rather than this form's own type; it is
        /// created once in the constructor.
        /// </summary>
        private ComponentResourceManager resxOwn;
        private int dias = 0;
        /// <summary>
        /// Holds the parameter with Referencia 9 for the current establishment, cast to int; it
        /// stays 0 until EstablecimientoId is assigned.
        /// </summary>
        private int maxDG = 0;
        private TimeSpan diffechas;
        private int servicioIDPreniezPrevia = 0;
        private DateTime fechaUEvReproductivo;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        /// <summary>
        /// Editors and layout items declared public can be read or reconfigured by code outside the
        /// form; the private ones are reachable only from inside this class.
        /// </summary>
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
        private DevExpress.XtraLayout.LayoutControlItem lciDiente;
        private DevExpress.XtraLayout.LayoutControlItem lciScorePeson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        public DevExpress.XtraLayout.LayoutControlItem lciDG;
        public DevExpress.XtraLayout.LayoutControlItem lciServicio;
        public DevExpress.XtraLayout.LayoutControlItem lciToro;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public DevExpress.XtraEditors.LabelControl lcTitulo;
        public DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton sbAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton sbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;

        public FrmEditarTacto()
        {
            // InitializeComponent must run first: the calls that follow dereference
            // sleResponsable, sleLote and the other editors, which are null until it creates them.
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            resxOwn = new ComponentResourceManager(typeof(FrmCRUDTactoResx));
            // Every lookup gets an empty list before CargarCombos runs, so the list fields handed
            // to the helpers are never null.
            InicializarListaDeEntidades();
            // Lotes are not loaded here; sleLote stays bound to the empty listaLotes until
            // EstablecimientoId is assigned.
            CargarCombos();
        }

        #region Instancias
        // Solo aquí se declara
        private string identificacion { get; set; }
        /// <summary>
        /// Static, so one value is shared by every FrmEditarTacto instance; in this class it is
        /// written only through the EstablecimientoId setter.
        /// </summary>
        private static int establecimientoID { get; set; }
        /// <summary>
        /// Static backing field for the VM property, shared across all instances of the form.
        /// </summary>
        private static VM_CargasTacto vmOriginal { get; set; }
        private Animal bovino { get; set; }
        private List<Responsable> listaResponsables { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Medicamento> listaMedicamento { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        private List<EventoServicio> listaServicios { get; set; }
        private List<VMServicio> serviciosDisponibles { get; set; }
        private List<Diagnostico> listaDiagnosticos { get; set; }
        private List<VMToro> listaToros { get; set; }
        /// <summary>
        /// Static backing field for Respuesta; its value outlives any single form instance.
        /// </summary>
        private static VM_CargasTacto respuesta { get; set; }
        #endregion

        #region Metodos y Eventos

        /// <summary>
        /// Gives each lookup a non-null data source up front. Most Buscar methods later replace
        /// these list fields with new lists bound through new BindingSources, so after a reload the
        /// editors no longer point at the instances created here.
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
            // listaServicios is created but bound to no editor; sleServicio shows
            // serviciosDisponibles instead.
            listaServicios = new List<EventoServicio>();
            serviciosDisponibles = new List<VMServicio>();
            sleServicio.Properties.DataSource = serviciosDisponibles;
            listaToros = new List<VMToro>();
            sleToro.Properties.DataSource = listaToros;
            listaDiagnosticos = new List<Diagnostico>();
            sleDiagnosticos.Properties.DataSource = listaDiagnosticos;
        }

        /// <summary>
        /// Loads medicamentos that belong to a group with ValorReferencia 8, ordered by
        /// Descripcion, and binds them to sleMedicamento.
        /// </summary>
        private void BuscarMedicamento()
        {
            // Columns are cleared first so repeated calls don't stack duplicate Código, Nombre,
            // Tipo and Días columns.
            sleMedicamento.Properties.View.Columns.Clear();

            using (Model db = ConexionActual.CrearDbContext())
            {
                // Include eager-loads TipoMedicamento, and ToList runs the query inside the using
                // block, so the "TipoMedicamento.Descripcion" column can still be read after the
                // context is disposed.
                listaMedicamento = db.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.GruposMedicamentos.Any(x => x.ValorReferencia == 8)).OrderBy(x => x.Descripcion).ToList();

                //Datasource
                BindingSource binding = new BindingSource
                {
                    DataSource = listaMedicamento
                };

                sleMedicamento.Properties.DataSource = binding;
                sleMedicamento.Properties.DisplayMember = "Descripcion";
                // With ValueMember set, the editor's EditValue is the MedicamentoId of the chosen
                // row, not the entity itself.
                sleMedicamento.Properties.ValueMember = "MedicamentoId";

                //Columnas
                sleMedicamento.Properties.View.Columns.AddVisible("Codigo", "Código");
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion", "Nombre");
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion", "Tipo");
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo", "Días");
            }
        }

        private void BuscarResponsable()
        {
            sleResponsable.Properties.View.Columns.Clear();

            // Reads from RepositorioParametros rather than opening a database context, keeping
            // only active responsables.
            listaResponsables = RepositorioParametros.Responsables.Where(x => x.Activo == true).ToList(); //se utiliza el repositorio

            //Datasource
            BindingSource binding = new BindingSource
            {
                DataSource = listaResponsables
            };

            sleResponsable.Properties.DataSource = binding;
            sleResponsable.Properties.DisplayMember = "Nombre";
            // EditValue of sleResponsable is the ResponsableId; the box shows the Nombre.
            sleResponsable.Properties.ValueMember = "ResponsableId";

            //Columnas
            sleResponsable.Properties.View.Columns.AddVisible("Nombre", "Responsable");
        }

        /// <summary>
        /// Unlike most loaders, this one keeps the listaToros instance and refills it, turning each
        /// matching animal into a VMToro with a combined description.
        /// </summary>
        private void BuscarToros()
        {
            sleToro.Properties.View.Columns.Clear();

            using (Model db = ConexionActual.CrearDbContext())
            {
                //Lleno la listaToros con animales de tipo toros
                List<Animal> listaAnimales = db.Animales.Where(e => e.EstadoAnimalId == 1 && e.TipoAnimalId == 10 && e.Sexo == 1).OrderBy(x => x.Nombre).ToList();

                // Clearing rather than replacing keeps the list bound in
                // InicializarListaDeEntidades and stops repeated calls from duplicating toros.
                listaToros.Clear();

                foreach (var a in listaAnimales)
                {
                    var toro = new VMToro();
                    toro.ToroId = a.AnimalId;

                    // Each present identifier is appended after a "/ " separator. Example: Apodo
                    // "Rayo" and RP "45" give "Apodo: Rayo/ RP: 45"; with Apodo null the text
                    // starts with the separator, as in "/ RP: 45", because concatenating a null
                    // string adds nothing. If every identifier is null, Descripcion stays null.
                    if (a.Apodo != null)
                        toro.Descripcion = "Apodo: " + a.Apodo;
                    if (a.NumeroHerdBook != null)
                        toro.Descripcion = toro.Descripcion + "/ NAAB: " + a.NumeroHerdBook;
                    if (a.HBA != null)
                        toro.Descripcion = toro.Descripcion + "/ HBA: " + a.HBA;
                    if (a.RP != null)
                        toro.Descripcion = toro.Descripcion + "/ RP: " + a.RP;
                    if (a.Nombre != null)
                        toro.Descripcion = toro.Descripcion + "/ Nombre: " + a.Nombre;
                    if (a.Trazabilidad != null)
                        toro.Descripcion = toro.Descripcion + "/ Trazab.: " + a.Trazabilidad;
                    if (a.IdentificadorElectronico != null)
                        toro.Descripcion = toro.Descripcion + "/ ID Elec.: " + a.IdentificadorElectronico;

                    listaToros.Add(toro);
                }

                //Datasource
                BindingSource binding = new BindingSource
                {
                    DataSource = listaToros
                };

                sleToro.Properties.DataSource = binding;
                sleToro.Properties.DisplayMember = "Descripcion";
                // ToroId holds the AnimalId, so the editor's value is the bull's AnimalId.
                sleToro.Properties.ValueMember = "ToroId";

                //Columnas
                sleToro.Properties.View.Columns.AddVisible("Descripcion", "Toro");
            }
        }

        private void BuscarAccion()
        {
            sleAccion.Properties.View.Columns.Clear();
            // Keeps only active acciones flagged as applicable to females, sorted by Detalle.
            listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true && e.Activo == true).OrderBy(z => z.Detalle).ToList();

            //Datasource
            BindingSource binding = new BindingSource
            {
                DataSource = listaAccion
            };

            sleAccion.Properties.DataSource = binding;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";


            //Columnas
            sleAccion.Properties.View.Columns.AddVisible("Detalle", "Acción");

        }

        private void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();

            // Same female and active filter as acciones, but with no ordering, so rows keep the
            // repository's order.
            listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true && e.Activo == true).ToList();

            //Datasource
            BindingSource binding = new BindingSource
            {
                DataSource = listaRechazos
            };

            sleRechazo.Properties.DataSource = binding;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";

            //Columnas
            sleRechazo.Properties.View.Columns.AddVisible("Detalle", "Motivo Cut");
        }

        /// <summary>
        /// Unlike the other loaders it queries nothing: it only binds whatever serviciosDisponibles
        /// holds, which starts empty.
        /// </summary>
        private void BuscarServicios()
        {
            sleServicio.Properties.View.Columns.Clear();

            //Datasource
            BindingSource binding = new BindingSource
            {
                DataSource = serviciosDisponibles
            };

            // The BindingSource wraps the same serviciosDisponibles instance, so items later added
            // to that list are the data this editor is bound to.
            sleServicio.Properties.DataSource = binding;
            sleServicio.Properties.DisplayMember = "Detalle";
            // GridLookUpEdit value is the ServicioId of the chosen VMServicio.
            sleServicio.Properties.ValueMember = "ServicioId";

            //Columnas
            sleServicio.Properties.View.Columns.AddVisible("Detalle", "Detalle");
            // Shows the Dias value of each VMServicio next to its Detalle.
            sleServicio.Properties.View.Columns.AddVisible("Dias", "Dias");
        }

        public void BuscarDiagnostico()
        {
            sleDiagnosticos.Properties.View.Columns.Clear();
            // Keeps diagnósticos that belong to a group with ValorReferencia 1.
            listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 1)).ToList();

            //Datasource
            BindingSource binding = new BindingSource
            {
                DataSource = listaDiagnosticos
            };

            sleDiagnosticos.Properties.DataSource = binding;
            sleDiagnosticos.Properties.DisplayMember = "Descripcion";
            sleDiagnosticos.Properties.ValueMember = "DiagnosticoId";

            //Columnas
            sleDiagnosticos.Properties.View.Columns.AddVisible("Codigo", "Código");
            sleDiagnosticos.Properties.View.Columns.AddVisible("Descripcion", "Diagnóstico");
            sleDiagnosticos.Properties.View.Columns.AddVisible("TipoDiagnostico.Descripcion", "Tipo");
            // Tipo and Subtipo read through navigation properties of each Diagnostico, the same
            // nested-path style as the medicamento and lote grids.
            sleDiagnosticos.Properties.View.Columns.AddVisible("SubTipoDiagnostico.Descripcion", "Subtipo");
        }

        /// <summary>
        /// Populates every lookup except lotes. Editors are passed by ref, so a helper may replace
        /// the control reference, but the lists go by value: a helper can fill or clear the passed
        /// list but cannot make the form's field point to a new one.
        /// </summary>
        public void CargarCombos()
        {
            BuscarServicios();
            LlenarRepositorios.BuscarResponsable(ref this.sleResponsable, listaResponsables);
            // The 8 and 1 passed here are the same group values that BuscarMedicamento and
            // BuscarDiagnostico filter on; the 2 for acciones and rechazos is passed through as
            // given.
            LlenarRepositorios.BuscarMedicamento(ref this.sleMedicamento, 8, listaMedicamento);
            LlenarRepositorios.BuscarAccion(2, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(2, ref this.sleRechazo, listaRechazos);
            LlenarRepositorios.BuscarDiagnostico(ref this.sleDiagnosticos, 1, listaDiagnosticos);
            LlenarRepositorios.BuscarToros(ref sleToro, listaToros);
        }

        /// <summary>
        /// Loads the active lotes of establishment EstId, with TipoLote eager-loaded so the Tipo
        /// column stays readable after the context is disposed.
        /// </summary>
        public void BuscarLotes(int EstId)
        {
            sleLote.Properties.View.Columns.Clear();
            using (Model db = ConexionActual.CrearDbContext())
            {
                // Each call replaces listaLotes, so switching establishment drops the previous
                // establishment's lotes.
                listaLotes = db.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == EstId && e.Activo == true).ToList();

                //Datasource
                BindingSource binding = new BindingSource
                {
                    DataSource = listaLotes
                };

                sleLote.Properties.DataSource = binding;
                sleLote.Properties.DisplayMember = "Descripcion";
                sleLote.Properties.ValueMember = "LoteId";

                //Columnas
                sleLote.Properties.View.Columns.AddVisible("Numero", "Número");
                sleLote.Properties.View.Columns.AddVisible("Descripcion", "Lote");
                sleLote.Properties.View.Columns.AddVisible("TipoLote.Descripcion", "Tipo");

            }
        }
        
        /// <summary>
        /// ConfigurarVacia runs only when rbVacia ends up checked after the click; otherwise the
        /// handler does nothing.
        /// </summary>
        public void rbVacia_Click(object sender, EventArgs e)
        {
            if (rbVacia.Checked == true)
            {
                ConfigurarVacia();
            }
        }
        #endregion


        /// <summary>
        /// Static, so the value is shared by every instance and remains readable after the form
        /// that set it is closed.
        /// </summary>
        public static VM_CargasTacto Respuesta { get => respuesta; set => respuesta = value; }

        public Animal Bovino
        {
            get => bovino;
            set => bovino = value;
        }

        /// <summary>
        /// Setting this loads the establishment's parameter and lotes, so callers should assign it
        /// before the user picks a lote.
        /// </summary>
        public int EstablecimientoId
        {
            get => establecimientoID;
            set
            {
                // Assigned before the query because the lambda below reads the EstablecimientoId
                // getter, which returns this static field.
                establecimientoID = value;
                using (Model model = ConexionActual.CrearDbContext())
                {
                    // First throws InvalidOperationException when no parameter with Referencia 9
                    // exists for the establishment; the setter then stops before BuscarLotes,
                    // although the static id has already changed.
                    maxDG = (int)model.Parametros.First(p => p.Referencia == 9 && p.EstablecimientoId == EstablecimientoId).Valor;
                }
                // Rebinds sleLote to the new establishment's lotes each time the property is set.
                BuscarLotes(establecimientoID);
            }
        }
        public string Identificacion { get => identificacion; set => identificacion = value; }
        /// <summary>
        /// VM wraps the static vmOriginal field, so every open FrmEditarTacto reads and writes the
        /// same view model.
        /// </summary>
        public static VM_CargasTacto VM { get => vmOriginal; set => vmOriginal = value; }
    }
}
