/*
 * A DevExpress WinForms user control for entering an EventoParto record for one Animal, with
 * editor groups for up to five offspring (cria) plus shared fields such as date, type, bull,
 * service, action, rejection and responsible person. The constructor binds empty lists to the
 * lookup editors and wires a key handler into every child control. Setting Bovino fixes the valid
 * date range and the minDG/maxDG bounds from establishment parameters. Setting EntidadPrincipal
 * then prepares resources and, unless EsCarga is true, clears values and loads the combos. EsCarga
 * is read only inside those two setters, so it must be set before them to take effect.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Helpers;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaParto : XtraUserControl
    {
        public int criasVisibles = 1;
        private string rpCria1Entidad = null;
        private string rpCria2Entidad = null;
        private string rpCria3Entidad = null;
        private string rpCria4Entidad = null;
        private string rpCria5Entidad = null;
        private int? servicioId = 0;
        private int campaniaId = -1;
        private int dias = 0;
        /// <summary>
        /// These flags start as true and the error texts below start as null, one pair per cria
        /// plus action and rejection.
        /// </summary>
        private bool validaAccion = true;
        private bool validaRechazo = true;
        private bool validaPesadaCria1 = true;
        private bool validaPesadaCria2 = true;
        private bool validaPesadaCria3 = true;
        private bool validaPesadaCria4 = true;
        private bool validaPesadaCria5 = true;
        private bool validaCria1 = true;
        private bool validaCria2 = true;
        private bool validaCria3 = true;
        private bool validaCria4 = true;
        private bool validaCria5 = true;
        private string errorPesadaCria1 = null;
        private string errorPesadaCria2 = null;
        private string errorPesadaCria3 = null;
        private string errorPesadaCria4 = null;
        private string errorPesadaCria5 = null;
        private string errorAccion = null;
        private string errorRechazo = null;
        /// <summary>
        /// Raised by Control_KeyDown when the numeric keypad multiply key is pressed in any child
        /// control, with this control as sender and EventArgs.Empty as arguments.
        /// </summary>
        public event EventHandler TeclaMasPresionada;
        private ComponentResourceManager resxOwn;
        private ComponentResourceManager resxOwnD;
        private int? idEntidadPrincipal;
        private Verbo verboActualDelFormulario;
        private EventoParto entidadPrincipal;
        private Animal bovino;
        private int servicioIDPreniezPrevia = 0;
        /// <summary>
        /// Filled in the Bovino setter from the establishment parameters with Referencia 17 (minDG)
        /// and Referencia 1 plus 20 (maxDG); both stay 0 until a non-null Bovino is assigned.
        /// </summary>
        private int minDG = 0;
        private int maxDG = 0;
        /// <summary>
        /// Public, and reset to 0 each time EntidadPrincipal is assigned while EsCarga is false.
        /// </summary>
        public int DG = 0;
        private FocoControles f;
        private DateTime fechaEntidad;
        /// <summary>
        /// Checked only at the moment Bovino and EntidadPrincipal are assigned; changing it
        /// afterwards does not undo or redo what those setters already did.
        /// </summary>
        public bool EsCarga = false;
        private TimeSpan diffechas;
        private DateTime fechaUEvReproductivo;
        private int? sexoCria1Entidad;
        private int? sexoCria2Entidad;
        private int? sexoCria3Entidad;
        private int? sexoCria4Entidad;
        private int? sexoCria5Entidad;
        private int? animalCria1Id = null;
        private int? animalCria2Id = null;
        private int? animalCria3Id = null;
        private int? animalCria4Id = null;
        private int? animalCria5Id = null;
        /// <summary>
        /// Backing field for CargaId; null until a caller sets it.
        /// </summary>
        private int? cargaId = null;
        private IContainer components = null;

        /// <summary>
        /// id de carga CargaParto
        /// </summary>
        public int? CargaId
        {
            get
            {
                return cargaId;
            }
            set
            {
                cargaId = value;
            }
        }

        /// <summary>
        ///  Determina el verbo del formulario CRUD.
        /// </summary>
        public Verbo VerboActualDelFormulario
        {
            get
            {
                return verboActualDelFormulario;
            }
            set
            {
                verboActualDelFormulario = value;
            }
        }

        /// <summary>
        /// Propiedad que se utiliza para asignar una entidad Animal
        /// Instancia de la entidad Animal a asignar.
        /// </summary>
        public Animal Bovino
        {
            get
            {
                return bovino;
            }
            set
            {
                bovino = value;

                // With a null animal the date limits, fechaUEvReproductivo and the DG bounds keep
                // whatever values they already had.
                if (bovino != null)
                {
                    deFecha.Properties.MinValue = bovino.FechaNacimiento;
                    // DateTime.Now is taken once at assignment, so the upper limit does not move
                    // forward while the control stays open.
                    deFecha.Properties.MaxValue = DateTime.Now;

                    // Starts at the birth date, the same value used as the lower date limit.
                    fechaUEvReproductivo = bovino.FechaNacimiento;
                    // Each Valor is cast to int before the two are added; for example values 280
                    // and 15 give maxDG 295. First throws InvalidOperationException if either
                    // Referencia is missing from ParametrosEstablecimiento.
                    maxDG = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 1).Valor + (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 20).Valor;
                    // Also uses First, so a missing Referencia 17 stops the setter here, after the
                    // date limits and maxDG are already set.
                    minDG = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 17).Valor;

                    // Outside carga mode the group is put in flow layout and handed to the helper
                    // that makes its items reorderable; the constructor already set Flow, so this
                    // repeats it on each assignment.
                    if (!EsCarga)
                    {
                        layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
                        DXApp.Helpers.LayoutControlItemHelper.HacerOrdenable(layoutControlGroupÚnico);
                    }
                };
            }
        }

        private List<Responsable> listaResponsables { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<TipoParto> listaTipos { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        private List<EventoServicio> listaServicios { get; set; }
        private List<VMServicio> serviciosDisponibles { get; set; }
        private List<VMToro> listaToros { get; set; }
        private List<Animal> toros { get; set; }
        private List<EventoCalostrado> listaCalostro { get; set; }
        private List<TamanioCria> listaTamanio { get; set; }
        private List<Raza> listaRaza { get; set; }

        /// <summary>
        /// Id de la instancia de la entidad principal (donde se cargaran las propiedades de esta)
        /// </summary>
        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
            set
            {
                idEntidadPrincipal = value;
            }
        }

                /// <summary>
                /// Propiedad que se utiliza para asignar una entidad EventoParto
                /// </summary>
        public EventoParto EntidadPrincipal
        {
            get
            {
                return entidadPrincipal;
            }
            set
            {
                // Each assignment creates new resource managers and a new FocoControles, replacing
                // the previous ones.
                entidadPrincipal = value;

                //Establece la localización para mostrar las cadenas de mensaje según el Idioma UIKulture de Localización
                resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDPartoResx)); //clase CRUD Parto
                resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.Dialogos));
                //-----------------------------------------------------------------------------

                //Capturamos los controles del formulario y los ubicamos en la clase FocoControles, para poder tener el foco sobre un control.
                f = new FocoControles();
                // In carga mode the body condition value and DG are left as they are and
                // CargarCombos is not called, so the lookups keep the lists they currently hold.
                if (!EsCarga)
                {
                    seCondicionCorporal.EditValue = null;
                    DG = 0;
                    CargarCombos();
                }
            }
        }


        /// <summary>
        /// Walks the control tree depth first, recursing through every child that has children, and
        /// attaches Control_KeyDown to each control found. Only controls present at the time of the
        /// call get the handler, and calling it twice on the same tree attaches the handler twice.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control controlHijo in control.Controls)
            {
                controlHijo.KeyDown += new KeyEventHandler(Control_KeyDown);

                if (controlHijo.HasChildren)
                {
                    AsignarEventoKeyDown(controlHijo);
                }
            }
        }
        /// <summary>
        /// Shared KeyDown handler for every child control that AsignarEventoKeyDown reached.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Return triggers CargarDG on each press, whichever editor has focus; the key is not
            // marked handled, so the editor still receives it.
            if (e.KeyCode.Equals(Keys.Return))
            {
                CargarDG();
            }

            // The !e.Handled test skips the event when an earlier handler already consumed the
            // key. Setting SuppressKeyPress keeps the asterisk from being typed into the focused
            // editor before TeclaMasPresionada is raised.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }



        /// <summary>
        /// InitializeComponent must run first because the following steps bind data sources to
        /// designer-created editors and walk their control tree.
        /// </summary>
        public UCCargaParto()
        {
            InitializeComponent();
            InicializarListaDeEntidades();
            this.layoutControlGroupÚnico.LayoutMode = LayoutMode.Flow;
            // Runs after InitializeComponent and InicializarListaDeEntidades, so every designer
            // control is already in the tree and receives the key handler.
            AsignarEventoKeyDown(this);

            // Defaults the date to now. With the dd/MM/yyyy mask and DateTimeAdvancingCaret the
            // caret jumps to the next part once day or month is complete, and
            // UseMaskAsDisplayFormat shows the same format when the editor is not focused.
            deFecha.DateTime = DateTime.Now;
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
        }

        /// <summary>
        /// Gives each lookup an empty list so the editors never start with a null data source. The
        /// five raza, calostrado and tamanio editors each share one list instance per kind, so any
        /// change made to that list shows in all five editors.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaRaza = new List<Raza>();
            sleRazaCria1.Properties.DataSource = listaRaza;
            sleRazaCria2.Properties.DataSource = listaRaza;
            sleRazaCria3.Properties.DataSource = listaRaza;
            sleRazaCria4.Properties.DataSource = listaRaza;
            sleRazaCria5.Properties.DataSource = listaRaza;


            listaCalostro = new List<EventoCalostrado>();
            sleCalostradoCria1.Properties.DataSource = listaCalostro;
            sleCalostradoCria2.Properties.DataSource = listaCalostro;
            sleCalostradoCria3.Properties.DataSource = listaCalostro;
            sleCalostradoCria4.Properties.DataSource = listaCalostro;
            sleCalostradoCria5.Properties.DataSource = listaCalostro;

            listaTamanio = new List<TamanioCria>();
            sleTamanioCria1.Properties.DataSource = listaTamanio;
            sleTamanioCria2.Properties.DataSource = listaTamanio;
            sleTamanioCria3.Properties.DataSource = listaTamanio;
            sleTamanioCria4.Properties.DataSource = listaTamanio;
            sleTamanioCria5.Properties.DataSource = listaTamanio;

            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            listaAccion = new List<Accion>();
            sleAccion.Properties.DataSource = listaAccion;

            listaRechazos = new List<Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;

            // listaServicios is created but not bound; sleServicio shows serviciosDisponibles
            // instead.
            listaServicios = new List<EventoServicio>();
            serviciosDisponibles = new List<VMServicio>();
            sleServicio.Properties.DataSource = serviciosDisponibles;

            // Likewise toros stays unbound while sleToro shows the VMToro list.
            listaToros = new List<VMToro>();
            toros = new List<Animal>();
            sleToro.Properties.DataSource = listaToros;

            listaTipos = new List<TipoParto>();
            sleTipo.Properties.DataSource = listaTipos;
        }

        /// <summary>
        /// Replaces the rejection lookup with only the active entries from
        /// RepositorioParametros.Rechazos, wrapped in a BindingSource and shown through a single
        /// Detalle column.
        /// </summary>
        public void BuscarRechazoCarga()
        {
            // Clearing the columns first keeps repeated calls from adding another Detalle column
            // each time.
            sleRechazo.Properties.View.Columns.Clear();

            // Assigns a new list to listaRechazos, so the field no longer refers to the empty list
            // bound in InicializarListaDeEntidades.
            listaRechazos = Negocio.Clases.RepositorioParametros.Rechazos.Where(e => e.Activo == true).ToList();
            BindingSource bindingRechazos = new BindingSource
            {
                DataSource = listaRechazos
            };

            sleRechazo.Properties.DataSource = bindingRechazos;
            sleRechazo.Properties.DisplayMember = "Detalle";
            // The editor's value is the RechazoId of the chosen row while the text shown is its
            // Detalle.
            sleRechazo.Properties.ValueMember = "RechazoId";
            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Rechazo/CUT";
        }

        /// <summary>
        /// Layout items, grid views and editors created by the designer part of this partial class.
        /// </summary>
        DataLayoutControl dataLayoutControl1;
        GridView gridView3;
        GridView gridView2;
        GridView gridView1;
        TableLayoutPanel tableLayoutPanel2;
        DevExpress.XtraEditors.PanelControl panelControl2;
        GridView gridView10;
        TableLayoutPanel tableLayoutPanel1;
        GridView gridView11;
        GridView gridView12;
        GridView gridView111;
        GridView gridView121;
        LayoutControlItem lciNotasCria3;
        LayoutControlItem lciCalostradoCria3;
        LayoutControlItem lciRazaCria3;
        GridView gridView101;
        LayoutControlItem lciHembraCria3;
        LayoutControlItem lciMachoCria5;
        LayoutControlItem lciVivoCria3;
        LayoutControlItem lciMuertoCria3;
        LayoutControlItem lciRPCria3;
        LayoutControlItem lciTrazabilidadCria3;
        LayoutControlItem lciIdentificadorElectronicoCria3;
        LayoutControlItem lciPesoCria3;
        LayoutControlItem lciTamanioCria3;
        SimpleLabelItem slLabelCria3;
        GridView gridView1011;
        GridView gridView1211;
        GridView gridView1111;
        GridView gridView12111;
        GridView gridView10111;
        GridView gridView11111;

        GridView gridView111111;
        GridView gridView101111;
        GridView gridView121111;

        GridView searchLookUpEdit1View2;
        GridView gridLookUpEdit1View;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        GridView gridView4;
        LayoutControlItem lciHembraCria4;
        LayoutControlItem lciMachoCria3;
        LayoutControlItem lciVivoCria4;
        LayoutControlItem lciMuertoCria4;
        LayoutControlItem lciTamanioCria4;
        LayoutControlItem lciPesoCria4;
        LayoutControlGroup Root;
        LayoutControlGroup layoutControlGroup1;
        LayoutControlItem lciCalostradoCria4;
        LayoutControlItem lciRPCria4;
        LayoutControlItem lciTrazabilidadCria4;
        LayoutControlItem lciIdentificadorElectronicoCria4;
        LayoutControlItem lciRazaCria4;
        LayoutControlItem lciNotasCria4;

        SimpleLabelItem slLabelCria4;
        LayoutControlItem lciHembraCria5;
        LayoutControlItem lciMachoCria4;
        LayoutControlItem lciVivoCria5;
        LayoutControlItem lciMuertoCria5;
        LayoutControlItem lciRPCria5;
        LayoutControlItem lciIdentificadorElectronicoCria5;
        LayoutControlItem lciTrazabilidadCria5;
        LayoutControlItem lciPesoCria5;
        LayoutControlItem lciRazaCria5;
        LayoutControlItem lciNotasCria5;
        LayoutControlItem lciTamanioCria5;
        LayoutControlItem lciCalostradoCria5;

        SimpleLabelItem slLabelCria5;
        LayoutControlItem lciNotas;
        LayoutControlItem lciHembraCria1;
        LayoutControlItem lciMachoCria1;
        LayoutControlItem lciVivoCria1;
        LayoutControlItem lciMuertoCria1;
        LayoutControlItem lciRPCria1;
        LayoutControlItem lciTamanioCria1;
        LayoutControlItem lciTrazabilidadCria1;
        LayoutControlItem lciIdentificadorElectronicoCria1;
        LayoutControlItem lciRazaCria1;
        LayoutControlItem lciCalostradoCria1;
        private LayoutControlItem lciNotasCria1;
        SimpleLabelItem slLabelCria1;
        LayoutControlItem lciHembraCria2;
        LayoutControlItem lciMachoCria2;
        LayoutControlItem lciVivoCria2;
        LayoutControlItem lciMuertoCria2;
        LayoutControlItem lciPesoCria2;
        LayoutControlItem lciCalostradoCria2;
        LayoutControlItem lciRPCria2;
        LayoutControlItem lciTrazabilidadCria2;
        LayoutControlItem lciIdentificadorElectronicoCria2;
        LayoutControlItem lciRazaCria2;
        LayoutControlItem lciTamanioCria2;
        LayoutControlItem lciNotasCria2;
        SimpleLabelItem slLabelCria2;
        LayoutControlGroup lcgSuplemento;
        LayoutControlGroup lcgDesparacitado;
        LayoutControlGroup lcgProfilaxis;
        LayoutControlItem lciPesoCria1;
        SimpleButton sbLimpiarCria1;
        SimpleButton sbLimpiarCria2;
        SimpleButton sbLimpiarCria3;
        SimpleButton sbLimpiarCria4;
        SimpleButton sbLimpiarCria5;

        /// <summary>
        /// The editors from here down are public fields and can be read or set from outside this
        /// control.
        /// </summary>
        public SpinEdit seCondicionCorporal;
        public SearchLookUpEdit sleAccion;
        public SearchLookUpEdit sleTipo;
        public SearchLookUpEdit sleRechazo;
        public SearchLookUpEdit sleToro;
        public SearchLookUpEdit sleResponsable;
        public GridLookUpEdit sleServicio;

        /// <summary>
        /// Public group that the constructor and the Bovino setter switch to flow layout.
        /// </summary>
        public LayoutControlGroup layoutControlGroupÚnico;

        public TextEdit teIdentificadorElectronicoCria2;
        public CheckEdit cheVivoCria2, cheMuertoCria2, cheMachoCria2, cheHembraCria2;
        public TextEdit teTrazabilidadCria2, teRPCria2;
        public MemoEdit meNotasCria2;
        public SpinEdit sePesoCria2;
        public SearchLookUpEdit sleTamanioCria2, sleCalostradoCria2, sleRazaCria2;

        public SearchLookUpEdit sleCalostradoCria3, sleRazaCria3;
        public TextEdit teIdentificadorElectronicoCria3;
        public SpinEdit sePesoCria3;
        public SearchLookUpEdit sleTamanioCria3;
        public TextEdit teRPCria3;
        public CheckEdit cheVivoCria3, cheMuertoCria3, cheMachoCria3, cheHembraCria3, cheHembraCria4, cheMachoCria4, cheVivoCria4, cheMuertoCria4;
        public TextEdit teTrazabilidadCria3;

        public TextEdit teRPCria4, teTrazabilidadCria4, teIdentificadorElectronicoCria4;
        public SpinEdit sePesoCria4;
        public SearchLookUpEdit sleTamanioCria4, sleRazaCria4, sleCalostradoCria4;
        public MemoEdit meNotasCria4;

        public MemoEdit meNotasCria5;
        public SearchLookUpEdit sleRazaCria5;
        public TextEdit teRPCria5, teTrazabilidadCria5, teIdentificadorElectronicoCria5;
        public CheckEdit cheHembraCria5, cheMachoCria5, cheVivoCria5, cheMuertoCria5;
        public SearchLookUpEdit sleTamanioCria5, sleCalostradoCria5;
        public SpinEdit sePesoCria5;
        public CheckEdit cheHembraCria1, cheMachoCria1, cheVivoCria1, cheMuertoCria1;
        public TextEdit teRPCria1, teIdentificadorElectronicoCria1, teTrazabilidadCria1;
        public SearchLookUpEdit sleRazaCria1;
        public MemoEdit meNotasCria1, meNotas, meNotasCria3;
        public SearchLookUpEdit sleTamanioCria1, sleCalostradoCria1;
        /// <summary>
        /// A WinForms ErrorProvider and a DevExpress DXErrorProvider are both declared for showing
        /// validation errors.
        /// </summary>
        ErrorProvider errorProvider;
        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        /// <summary>
        /// Date editor whose minimum and maximum are set by the Bovino setter and whose mask is set
        /// in the constructor.
        /// </summary>
        public DateEdit deFecha;
        public LayoutControlItem lciFecha;
        public SpinEdit sePesoCria1;
        public LayoutControlItem lciCC;
        public SimpleLabelItem sliActualizacion;
        BindingSource eventoServicioBindingSource;
        public LayoutControlItem lciServicio;
        LayoutControlGroup lciPesada;
        /// <summary>
        /// One layout group per cria, held in the tcgCrias tabbed group.
        /// </summary>
        public LayoutControlGroup lcgCria2;
        public LayoutControlGroup lcgCria3;
        public LayoutControlGroup lcgCria4;
        public LayoutControlGroup lcgCria5;
        public LayoutControlGroup lcgCria1;
        public TabbedControlGroup tcgCrias;
        LayoutControlItem lciResponsable;
        LayoutControlItem lciTipo;
        LayoutControlItem lciAccion;
        LayoutControlItem lciRechazo;
        LayoutControlItem lciToro;
        LayoutControlItem layoutControlItem1;
        EmptySpaceItem emptySpaceItem1;
        EmptySpaceItem emptySpaceItem2;
        LayoutControlItem layoutControlItem2;
        EmptySpaceItem emptySpaceItem4;
        LayoutControlItem layoutControlItem3;
        EmptySpaceItem emptySpaceItem5;
        LayoutControlItem layoutControlItem4;
        EmptySpaceItem emptySpaceItem6;
        LayoutControlItem layoutControlItem5;
        LayoutControlItem layoutControlItem6;
        LayoutControlItem layoutControlItem7;
        /// <summary>
        /// Each cria has a pair of CheckEdits, one for tape (cinta) and one for scale (balanza).
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit rbCintaCria1;
        public DevExpress.XtraEditors.CheckEdit rbBalanzaCria1;
        LayoutControlItem layoutControlItem8;
        LayoutControlItem layoutControlItem9;
        LayoutControlItem layoutControlItem14;
        LayoutControlItem layoutControlItem10;
        LayoutControlItem layoutControlItem11;
        LayoutControlItem layoutControlItem12;
        LayoutControlItem layoutControlItem13;
        LayoutControlItem layoutControlItem15;
        public DevExpress.XtraEditors.CheckEdit rbCintaCria3;
        public DevExpress.XtraEditors.CheckEdit rbBalanzaCria3;
        public DevExpress.XtraEditors.CheckEdit rbCintaCria4;
        public DevExpress.XtraEditors.CheckEdit rbBalanzaCria4;
        public DevExpress.XtraEditors.CheckEdit rbCintaCria5;
        public DevExpress.XtraEditors.CheckEdit rbBalanzaCria5;
        public DevExpress.XtraEditors.CheckEdit rbCintaCria2;
        public DevExpress.XtraEditors.CheckEdit rbBalanzaCria2;

    }
}
