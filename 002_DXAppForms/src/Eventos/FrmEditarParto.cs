/*
 * Builds the form for editing a calving record, with header fields for the event and up to five
 * calf tabs. The constructor creates the designer controls, binds every lookup editor to an empty
 * list, and then calls CargarCombos. The Buscar methods reload one lookup each. Responsible people
 * and calving types come from the in-memory RepositorioParametros lists. Bulls are queried from
 * the database and turned into VMToro rows with a combined description. Several fields are static,
 * so their values are shared by every open instance of the form.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DXApp.Forms.GestionCargas;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarParto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Texts read through resxOwn come from the resources of FrmCRUDPartoResx, not from this
        /// form's own type, so any key used here must exist in that resource set.
        /// </summary>
        private ComponentResourceManager resxOwn = new ComponentResourceManager(typeof(RexsFiles.FrmCRUDPartoResx)); // Cambiar aqui si cambias de libreria!
        private string identificacion { get; set; }
        /// <summary>
        /// Static, like vmOriginal and respuesta: there is one value per process, not per form, so
        /// a value set by one open FrmEditarParto is seen by any other.
        /// </summary>
        private static int establecimientoID { get; set; }
        private static VM_CargasParto vmOriginal { get; set; }
        private Animal bovino { get; set; }

        /// <summary>
        /// Id of the stored calving being edited. The rows edited here come from a load and are
        /// not stored yet, so it stays 0 and no calving is excluded.
        /// </summary>
        private int PartoId { get; set; }

        /// <summary>
        /// These lists back the lookup editors. InicializarListaDeEntidades gives each one an empty
        /// instance so every editor has a data source from the start. BuscarResponsable and
        /// BuscarTipo later replace listaResponsables and listaTipos with new filtered lists
        /// wrapped in a BindingSource.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<TipoParto> listaTipos { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        /// <summary>
        /// listaServicios only receives an empty list here and is bound to no editor. sleServicio
        /// shows serviciosDisponibles, the VMServicio rows.
        /// </summary>
        private List<EventoServicio> listaServicios { get; set; }
        private List<VMServicio> serviciosDisponibles { get; set; }

        /// <summary>
        /// listaToros is the list that sleToro displays, and BuscarToros clears and refills this
        /// same instance rather than replacing it. toros keeps the Animal rows of the last query,
        /// one for each VMToro and in the same order.
        /// </summary>
        private List<VMToro> listaToros { get; set; }
        private List<Animal> toros { get; set; }
        private List<EventoCalostrado> listaCalostro { get; set; }
        private List<TamanioCria> listaTamanio { get; set; }
        private List<Raza> listaRaza { get; set; }
        private static VM_CargasParto respuesta { get; set; }
        TimeSpan diffechas;
        DateTime fechaUEvReproductivo;

        /// <summary>
        /// Designer controls: header editors for the event and, for each calf, a set of editors
        /// whose names end in Cria1 to Cria5. tcgCrias and the groups lcgCria1 to lcgCria5 lay out
        /// the calf editors.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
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
        /// The rbCinta/rbBalanza pair is a WinForms RadioButton for calves 4 and 5, but a
        /// DevExpress CheckEdit for calves 1 to 3 (declared further down). Code that reads or
        /// resets these controls must handle both control types.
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
        private DevExpress.XtraEditors.SimpleButton sbLimpiarCria1;
        private DevExpress.XtraEditors.SimpleButton sbLimpiarCria2;
        private DevExpress.XtraEditors.SimpleButton sbLimpiarCria3;
        private DevExpress.XtraEditors.SimpleButton sbLimpiarCria4;
        private DevExpress.XtraEditors.SimpleButton sbLimpiarCria5;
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
        public DevExpress.XtraLayout.TabbedControlGroup tcgCrias;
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
        /// <summary>
        /// Two separate error providers exist, a WinForms ErrorProvider and a DevExpress
        /// DXErrorProvider. An error set on one is not displayed by the other.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.CheckEdit rbCintaCria3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit rbBalanzaCria3;
        private DevExpress.XtraEditors.CheckEdit rbCintaCria2;
        private DevExpress.XtraEditors.CheckEdit rbBalanzaCria2;
        private DevExpress.XtraEditors.CheckEdit rbCintaCria1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckEdit rbBalanzaCria1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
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

        /// <summary>
        /// Creates an empty list for each lookup and binds it, so every editor has a DataSource
        /// before CargarCombos or any Buscar method runs. The five race editors share the single
        /// listaRaza object, the five colostrum editors share listaCalostro and the five size
        /// editors share listaTamanio. A breed added to listaRaza is therefore offered on every
        /// calf tab. InitializeComponent must have run first, or the editor fields are still null.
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
            this.sleResponsable.Properties.DataSource = listaResponsables;

            listaAccion = new List<Accion>();
            sleAccion.Properties.DataSource = listaAccion;

            listaRechazos = new List<Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;

            listaServicios = new List<EventoServicio>();
            serviciosDisponibles = new List<VMServicio>();
            sleServicio.Properties.DataSource = serviciosDisponibles;

            // sleToro is bound to the VMToro list, not to the Animal list toros. BuscarToros fills
            // that same listaToros instance later.
            listaToros = new List<VMToro>();
            toros = new List<Animal>();
            sleToro.Properties.DataSource = listaToros;

            listaTipos = new List<TipoParto>();
            sleTipo.Properties.DataSource = listaTipos;
        }

        /// <summary>
        /// The order matters. InitializeComponent creates the controls that
        /// InicializarListaDeEntidades binds, and the lists are bound before CargarCombos runs.
        /// </summary>
        public FrmEditarParto()
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            InicializarListaDeEntidades();
            CargarCombos();
        }

        /// <summary>
        /// Reloads the responsible-person lookup, keeping only rows with Activo true. The columns
        /// are cleared first, so a repeated call does not add the Número and Responsable columns
        /// twice. The editor stores ResponsableId as its value and shows Nombre. An EditValue whose
        /// id is not in the filtered list, such as an inactive person's, has no matching row.
        /// </summary>
        private void BuscarResponsable()
        {
            sleResponsable.Properties.View.Columns.Clear();

            // This replaces the list instance bound by InicializarListaDeEntidades. A reference
            // kept to the old list no longer reaches the editor.
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.Where(x => x.Activo).ToList();

            BindingSource source = new BindingSource();
            source.DataSource = listaResponsables;

            sleResponsable.Properties.DataSource = source;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            // Número and Responsable are column captions. Numero and Nombre are field names and
            // must match properties of Responsable, or the columns stay empty.
            sleResponsable.Properties.View.Columns.AddVisible("Numero", "Número");
            sleResponsable.Properties.View.Columns.AddVisible("Nombre", "Responsable");
        }

        /// <summary>
        /// Rebuilds the calving-type lookup from the in-memory TiposParto list. The editor keeps
        /// TipoPartoId as its value and shows Descripcion. Clearing the columns first keeps a
        /// single Tipo column on repeated calls.
        /// </summary>
        private void BuscarTipo()
        {
            sleTipo.Properties.View.Columns.Clear();

            // The type with id 3 is dropped before sorting by Descripcion. Example: ids 1 ("Z"), 3
            // ("A") and 5 ("M") give the list 5 then 1.
            listaTipos = Negocio.Clases.RepositorioParametros.TiposParto.Where(x => x.TipoPartoId != 3).OrderBy(x => x.Descripcion).ToList();

            BindingSource source = new BindingSource();
            source.DataSource = listaTipos;

            sleTipo.Properties.DataSource = source;
            sleTipo.Properties.DisplayMember = "Descripcion";
            sleTipo.Properties.ValueMember = "TipoPartoId";
            sleTipo.Properties.View.Columns.AddVisible("Descripcion", "Tipo");
        }

        /// <summary>
        /// Fills the bull lookup from the database with animals having EstadoAnimalId 1,
        /// TipoAnimalId 10 and Sexo 1, ordered by Nombre. Each call opens and disposes its own
        /// context.
        /// </summary>
        private void BuscarToros()
        {
            sleToro.Properties.View.Columns.Clear();
            // listaToros is cleared rather than replaced, so the bound list instance stays the
            // same across calls and old entries do not pile up.
            listaToros.Clear();

            using (var db = ConexionActual.CrearDbContext())
            {
                // ToList runs the query while the context is still open. After the using block,
                // only these in-memory rows are used.
                toros = db.Animales.Where(e => e.EstadoAnimalId == 1 && e.TipoAnimalId == 10 && e.Sexo == 1).OrderBy(x => x.Nombre).ToList();

                foreach(var t in toros)
                {
                    // Descripcion joins each non-null identifier in a fixed order. Apodo has no
                    // separator, and every later part is prefixed with "/ ". Example: Apodo
                    // "Rayo", RP "12" and Nombre "Don" give "Apodo: Rayo/ RP: 12/ Nombre: Don".
                    // With Apodo null, the text starts at the first non-null part with a leading
                    // "/ ", because C# concatenation treats a null string as empty.
                    VMToro toro = new VMToro();
                    toro.ToroId = t.AnimalId;
                    if(t.Apodo != null) toro.Descripcion = "Apodo: " + t.Apodo;
                    if (t.NumeroHerdBook != null) toro.Descripcion = toro.Descripcion + "/ NAAB: " + t.NumeroHerdBook;
                    if (t.HBA != null) toro.Descripcion = toro.Descripcion + "/ HBA: " + t.HBA;
                    // The checks test only for null. An empty RP still adds its label, giving for
                    // example "/ RP: " with nothing after it.
                    if (t.RP != null) toro.Descripcion = toro.Descripcion + "/ RP: " + t.RP;
                    if (t.Nombre != null) toro.Descripcion = toro.Descripcion + "/ Nombre: " + t.Nombre;
                    if (t.Trazabilidad != null) toro.Descripcion = toro.Descripcion + "/ Trazab.: " + t.Trazabilidad;
                    if(t.IdentificadorElectronico != null) toro.Descripcion = toro.Descripcion + "/ ID Elec.: " + t.IdentificadorElectronico;
                    listaToros.Add(toro);
                }

                // A new BindingSource is built on each call, and the editor's value is ToroId,
                // which is the animal's AnimalId rather than a position in the list.
                BindingSource source = new BindingSource();
                source.DataSource = listaToros;

                sleToro.Properties.DataSource = source;
                sleToro.Properties.DisplayMember = "Descripcion";
                sleToro.Properties.ValueMember = "ToroId";
                // Descripcion is both the text shown in the closed editor and the only visible
                // column in the search grid.
                sleToro.Properties.View.Columns.AddVisible("Descripcion", "Toro");
            }
        }

        int minDG = 0;
        int maxDG = 0;
        public int DG = 0;
        int dias = 0;
        int servicioIDPreniezPrevia = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A previous service of the cow that can be tied to the calving, with its days to the
        /// calving date.
        /// </summary>
        public class VMServicio
        {
            public int ServicioId { get; set; }
            public DateTime Fecha { get; set; }
            public string Detalle { get; set; }
            public int Dias { get; set; }
        }
    }
}
