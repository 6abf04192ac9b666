/*
 * Sets up the data-entry form for one animal record. The constructor creates empty lists and binds
 * them as data sources of the lookup editors, limits and formats the two date editors, fills the
 * editors through CargarCombos, and then attaches AnimalCache's own handler to its static
 * CacheUpdated event. Each of the three breed lookups gets its own copy of
 * RepositorioParametros.Razas, and each is paired with a proportion lookup filled from
 * InicializarProporcionesDeRaza. The button handlers read the pressed button's Tag: "DELETE"
 * empties an editor, and on breed levels it empties the breed and its proportion together, while
 * "MAS" on the capitalization lookup calls MasPropietario. The list fields are created by
 * InicializarListaDeEntidades and then used by CargarCombos, so the two must run in that order.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAnimales.ResxFiles;
using DXApp.Forms.UserControl;
using DXApp.Razas;
using Negocio.Clases;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmFichaAnimalNEW : DevExpress.XtraBars.TabForm
    {

        #region Variables
        /// <summary>
        /// Resource manager over the FrmCRUDHembraResx resources, created in the constructor so
        /// that localized texts can be looked up by name.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Second resource manager, over the shared DXApp.ResxFiles.Dialogos resources, created in
        /// the constructor next to resxOwn.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnD;
        private Animal entidadPrincipal;
        private string Caravana;
        public int Origen { get; set; }
        Negocio.Clases.FocoControles f;
        /// <summary>
        /// Backing field for VerboActualDelFormulario. The property has no setter, so only code
        /// inside this form can change the value.
        /// </summary>
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// Candidate fathers list. InicializarListaDeEntidades binds it as the slePadre data
        /// source, and CargarCombos passes it to LlenarRepositorios.BuscarToros together with that
        /// editor.
        /// </summary>
        private List<VMToro> listaPadres { get; set; }
        private List<Animal> toros { get; set; }
        /// <summary>
        /// Candidate mothers list, handled the same way as listaPadres but with sleMadre and
        /// LlenarRepositorios.BuscarMadres.
        /// </summary>
        private List<VMMadre> listaMadres { get; set; }
        #region Este parte es la lista de razas y las listas de reporsitorio
        private List<Animal> lista { get; set; }
        /// <summary>
        /// Breed lists for levels 1 to 3. Each starts as an empty list bound directly to its
        /// lookup. CargarCombos then replaces it with a fresh copy of RepositorioParametros.Razas
        /// wrapped in a BindingSource, so after construction the field and the editor's binding
        /// refer to the same new list.
        /// </summary>
        private List<Raza> listaRazasN1 { get; set; }
        private List<Raza> listaRazasN2 { get; set; }
        private List<Raza> listaRazasN3 { get; set; }
        /// <summary>
        /// This list and the two origin lists below are bound to sleCapitalizacion, sleOrigen and
        /// sleOrigenBiologico, then handed to the matching LlenarRepositorios call in CargarCombos.
        /// </summary>
        private List<PropietarioExterno> listaPropietariosExternos { get; set; }
        private List<Origen> listaOrigen { get; set; }
        private List<OrigenBiologico> listaOrigenBiologico { get; set; }
        #endregion
        /// <summary>
        /// Proportion choices for breed levels 1 to 3. Like the breed lists, each is created empty
        /// and later replaced by the result of its own InicializarProporcionesDeRaza call, wrapped
        /// in a BindingSource.
        /// </summary>
        private List<VM_ProporciónDeRaza> proporcionesDeRazaN1 { get; set; }
        private List<VM_ProporciónDeRaza> proporcionesDeRazaN2 { get; set; }
        private List<VM_ProporciónDeRaza> proporcionesDeRazaN3 { get; set; }
        /// <summary>
        /// Starts as true, so closing the form is allowed until some code sets this to false.
        /// </summary>
        private bool puedeCerrarFormulario = true;
        private DateTime fechaEntidad;
        private IndicadoresAnimal vmAnimal = null;
        #endregion Variables 

        #region Controles
        /// <summary>
        /// The constructor and handlers use the control fields below: the date editors get limits
        /// and masks, and the lookup and search lookup editors get data sources, display and value
        /// members, and button handlers.
        /// </summary>
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit deNacimiento;
        private DevExpress.XtraEditors.DateEdit deIngreso;
        private DevExpress.XtraEditors.SpinEdit sePeso;
        private DevExpress.XtraEditors.CheckEdit cheIngreso;
        private DevExpress.XtraEditors.SpinEdit sePartosHistoricos;
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN2;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza2;
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN3;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza3;
        private DevExpress.XtraEditors.SearchLookUpEdit sleCapitalizacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.MemoEdit meNotas;
        private DevExpress.XtraEditors.SearchLookUpEdit sleOrigenBiologico;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.SearchLookUpEdit sleOrigen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN2;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza2;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN3;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza3;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciNacimiento;
        private DevExpress.XtraLayout.LayoutControlItem lciOrigenBiologico;
        private DevExpress.XtraLayout.LayoutControlItem lciIngreso;
        private DevExpress.XtraLayout.LayoutControlItem lciOrigen;
        private DevExpress.XtraLayout.LayoutControlItem lciCapitalizacion;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso;
        private DevExpress.XtraLayout.LayoutControlItem lciPartosHistoricos;
        private DevExpress.XtraLayout.LayoutControlItem lciCheckIngreso;
        private DXApp.Forms.UserControl.UCGenealogia ucGenealogia;
        private DevExpress.XtraLayout.SimpleLabelItem sliActualizacion;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza1;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza1;
        private DXApp.Forms.UserControl.UCFichaTecnicaAnimalNEW ucFichaTecnicaAnimalNEW;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl slTipoAnimal;
        private DevExpress.XtraEditors.SearchLookUpEdit sleMadre;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SearchLookUpEdit slePadre;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraEditors.TextEdit teMadreX;
        private DevExpress.XtraEditors.TextEdit tePadreX;
        private DevExpress.XtraLayout.LayoutControlItem lciMadre;
        private DevExpress.XtraLayout.LayoutControlItem lciPadre;
        private DevExpress.XtraLayout.LayoutControlItem lciMadreX;
        private DevExpress.XtraLayout.LayoutControlItem lciPadreX;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit teRP;
        private System.Windows.Forms.RadioButton rbHembra;
        private System.Windows.Forms.RadioButton rbMacho;
        private DevExpress.XtraEditors.TextEdit slEdad;
        private DevExpress.XtraEditors.TextEdit teTrazabilidad;
        private DevExpress.XtraEditors.TextEdit teIdentificadorElectronico;
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN1;
        private DevExpress.XtraEditors.TextEdit slLote;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraLayout.LayoutControlItem lciPadreX1;
        private DevExpress.XtraLayout.LayoutControlItem lciTrazabilidad;
        private DevExpress.XtraLayout.LayoutControlItem lciIdentificador;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN1;
        private DevExpress.XtraLayout.LayoutControlItem lciPadreX2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraTab.XtraTabControl xtControl;
        private DevExpress.XtraTab.XtraTabPage xtpGeneral;
        private DevExpress.XtraTab.XtraTabPage xtpEventos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton sbEventos;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DXApp.Forms.UserControl.GrillaEventoDetalle grillaEventoDetalle;
        private DevExpress.XtraEditors.SimpleButton sbCambioEstablecimiento;
        private DevExpress.XtraEditors.SimpleButton sbGeneral;
        private DevExpress.XtraTab.XtraTabPage xtpCambioEstablecimiento;
        private DXApp.Forms.UserControl.UCCambiosEstablecimiento ucCambiosEstablecimiento;
        private DevExpress.XtraEditors.SimpleButton sbCambioLote;
        private DevExpress.XtraEditors.SimpleButton sbAcciones;
        private DevExpress.XtraEditors.SimpleButton sbPoblaciones;
        private DevExpress.XtraEditors.SimpleButton sbPesadas;
        private DevExpress.XtraEditors.SimpleButton sbCambioCaravana;
        private DevExpress.XtraEditors.SimpleButton sbDescendencia;
        private DevExpress.XtraEditors.SimpleButton sbCut;
        private DevExpress.XtraTab.XtraTabPage xtpCambioLote;
        private DevExpress.XtraTab.XtraTabPage xtpCambioCaravana;
        private DevExpress.XtraTab.XtraTabPage xtpPesadas;
        private DevExpress.XtraTab.XtraTabPage xtpDescendencia;
        private DevExpress.XtraTab.XtraTabPage xtpAccion;
        private DevExpress.XtraTab.XtraTabPage xtpCut;
        private DevExpress.XtraTab.XtraTabPage xtpPoblacion;
        private DXApp.Forms.UserControl.UCLoteos ucLoteos;
        private DXApp.Forms.UserControl.UCCambioRP ucCambioRP;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl3;
        private DXApp.Forms.UserControl.UCPesadas ucPesadas;
        private DXApp.Forms.UserControl.UCPoblacionesAnimal ucPoblacionesAnimal;
        private DXApp.Forms.UserControl.UCAccionesASeguir ucAccionesASeguir;
        private DXApp.Forms.UserControl.UCAccionesRechazo ucAccionesRechazo;
        private DXApp.Forms.UserControl.UCDescendencia ucDescendencia;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiEliminar;
        private DevExpress.XtraBars.Navigation.NavButton bbiImprimir;
        private DevExpress.XtraBars.Navigation.NavButton bbiPdf;
        private DevExpress.XtraBars.Navigation.NavButton bbiActualizarIndicadores;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarCambios;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarEditItem bbiBusquedaA;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel slEstado;
        private System.Windows.Forms.ToolStripStatusLabel slCUT;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraBars.Navigation.NavButton bbiActualizar;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane2;
        private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem6;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem7;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem8;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem9;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem10;
        private DevExpress.XtraBars.Navigation.NavButton bbiMinimizar;
        private DevExpress.XtraBars.Navigation.NavButton bbiMaximizar;
        #endregion Controles

        #region Propiedades
        /// <summary>
        /// Read-only view of verboActualDelFormulario for callers outside the form.
        /// </summary>
        public Verbo VerboActualDelFormulario
        {
            get { return verboActualDelFormulario; }
        }
        #endregion Propiedades
        /// <summary>
        /// Builds the controls, applies AdaptadorUI's visual adaptation, hides the tab control's
        /// add-page button and turns on optimized double buffering. It then loads the resource
        /// managers, creates and binds the lists, prepares the date editors and fills every lookup.
        /// The last step attaches AnimalCache.HandleCacheUpdated to AnimalCache.CacheUpdated; both
        /// are static members, so each construction of this form adds one more subscription to that
        /// event.
        /// </summary>
        public FrmFichaAnimalNEW(int est)
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            this.tabFormControl1.ShowAddPageButton = false;
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // The resource managers are created before any list or editor work, so they are ready
            // before CargarCombos runs.
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDHembraResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            // This must come before the Clear calls and before CargarCombos. Until it runs, every
            // list field is null, so calling Clear on a list or passing it to LlenarRepositorios
            // would fail with a null reference.
            InicializarListaDeEntidades();
            listaMadres.Clear();
            listaPadres.Clear();
            listaRazasN1.Clear();
            proporcionesDeRazaN1.Clear();
            listaRazasN2.Clear();
            proporcionesDeRazaN2.Clear();
            listaRazasN3.Clear();
            proporcionesDeRazaN3.Clear();
            // Fresh FocoControles instance kept in field f for this form.
            f = new Negocio.Clases.FocoControles();
            // DateTime.Now is read once, here in the constructor, so the upper limit is the moment
            // the form was built. If the form stays open past midnight, the new day is beyond
            // MaxValue and cannot be picked for birth or entry.
            this.deNacimiento.Properties.MaxValue = DateTime.Now;
            this.deNacimiento.Properties.MinValue = DateTime.MinValue; // o cualquier fecha mínima aceptable
            this.deIngreso.Properties.MaxValue = DateTime.Now;
            this.deIngreso.Properties.MinValue = DateTime.MinValue; // o cualquier fecha mínima aceptable
            // Both date editors start with no value instead of a default date, so a date is only
            // stored once the user enters it.
            deNacimiento.EditValue = null;
            deIngreso.EditValue = null;
            // With the "dd/MM/yyyy" mask and UseMaskAsDisplayFormat, day 5 of month 3 is typed and
            // shown as 05/03 followed by the four-digit year. The same text appears whether the
            // editor has focus or not. deIngreso gets the same three settings just below.
            this.deNacimiento.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.deNacimiento.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deNacimiento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.deIngreso.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.deIngreso.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deIngreso.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            // CargarCombos relies on the lists created by InicializarListaDeEntidades. It also
            // reassigns the breed and proportion fields, replacing the plain list bindings made a
            // few lines earlier.
            CargarCombos(); // Invocar la lista de repositorio     
            // Este es el evento para las actualizaciones del caché 
            Negocio.Clases.AnimalCache.CacheUpdated += Negocio.Clases.AnimalCache.HandleCacheUpdated;
        }

        /// <summary>
        /// Creates every list field and binds it as the DataSource of its editor, so each lookup
        /// has an empty, non-null source before CargarCombos fills or replaces it. The toros list
        /// is created here but is not bound to any editor.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            toros = new List<Animal>();
            listaPadres = new List<VMToro>();
            // The list object itself becomes the data source, so items added to listaPadres later
            // go into the same instance the editor is bound to.
            this.slePadre.Properties.DataSource = listaPadres;
            listaMadres = new List<VMMadre>();
            this.sleMadre.Properties.DataSource = listaMadres;
            listaRazasN1 = new List<Raza>();
            this.swLUE_RazaN1.Properties.DataSource = listaRazasN1;
            listaRazasN2 = new List<Raza>();
            this.swLUE_RazaN2.Properties.DataSource = listaRazasN2;
            listaRazasN3 = new List<Raza>();
            this.swLUE_RazaN3.Properties.DataSource = listaRazasN3;
            proporcionesDeRazaN1 = new List<VM_ProporciónDeRaza>();
            this.swLUE_ProporciónRaza1.Properties.DataSource = proporcionesDeRazaN1;
            proporcionesDeRazaN2 = new List<VM_ProporciónDeRaza>();
            this.swLUE_ProporciónRaza2.Properties.DataSource = proporcionesDeRazaN2;
            proporcionesDeRazaN3 = new List<VM_ProporciónDeRaza>();
            this.swLUE_ProporciónRaza3.Properties.DataSource = proporcionesDeRazaN3;
            listaPropietariosExternos = new List<PropietarioExterno>();
            this.sleCapitalizacion.Properties.DataSource = listaPropietariosExternos;
            listaOrigen = new List<Origen>();
            this.sleOrigen.Properties.DataSource = listaOrigen;
            listaOrigenBiologico = new List<OrigenBiologico>();
            this.sleOrigenBiologico.Properties.DataSource = listaOrigenBiologico;
        }
        /// <summary>
        /// Fills every lookup editor. Capitalization, fathers, mothers, origin and biological
        /// origin are passed by ref to LlenarRepositorios together with their lists. Each breed
        /// level and each proportion level is rebuilt here: old columns are cleared, a new list is
        /// wrapped in its own BindingSource, the display and value members are set, and a single
        /// visible column is added.
        /// </summary>
        private void CargarCombos()
        {
            // Busquedas para Capitalizacion
            LlenarRepositorios.BuscarPropietarios(ref sleCapitalizacion, listaPropietariosExternos);
            // Busquedas de Padres y Madres
            LlenarRepositorios.BuscarToros(ref slePadre, listaPadres);
            // The editor field is passed by ref, so LlenarRepositorios can work on the sleMadre
            // field itself as well as on listaMadres.
            LlenarRepositorios.BuscarMadres(ref sleMadre, listaMadres);

            #region Zona de Razas

            #region Zona de Razas Nivel 1
            // Limpio las columnas viejas para que no se acumulen columnas repetidas
            swLUE_RazaN1.Properties.Columns.Clear();
            // Asigno el nuevo repositorio de todas mis razas disponibles
            listaRazasN1 = RepositorioParametros.Razas.ToList();
            // Creo un BindingSource y le paso mi repositorio
            BindingSource bindingSource = new BindingSource { DataSource = listaRazasN1 };
            // Le paso esta fuente de datos al repositorio de DevExpress
            swLUE_RazaN1.Properties.DataSource = bindingSource;
            // Le paso el atributo que queremos usar para mostrar el texto visible en el repositorio 
            swLUE_RazaN1.Properties.DisplayMember = "Descripcion";
            // Le paso el atributo que tiene en común el repositorio para vincularnos con la base de datos   
            swLUE_RazaN1.Properties.ValueMember = "RazaId";
            // Agrego la columna Descripcion
            swLUE_RazaN1.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Raza"));
            #endregion

            #region Zona de Razas Nivel 2
            //  Dejo acá toda la documentación igual que en la Raza 1
            swLUE_RazaN2.Properties.Columns.Clear();
            // ToList makes a separate list for each level. Changing listaRazasN2 therefore does
            // not change what level 1 or level 3 shows, even though all three start from the same
            // RepositorioParametros.Razas.
            listaRazasN2 = RepositorioParametros.Razas.ToList();
            // Level 2 gets its own BindingSource over its own list, in the same way as level 1.
            BindingSource bindingSourceN2 = new BindingSource { DataSource = listaRazasN2 };
            swLUE_RazaN2.Properties.DataSource = bindingSourceN2;
            swLUE_RazaN2.Properties.DisplayMember = "Descripcion";
            // ValueMember "RazaId" makes EditValue hold the chosen breed's RazaId while the editor
            // shows its Descripcion. Setting EditValue to null, as the DELETE handlers do,
            // therefore leaves no breed selected.
            swLUE_RazaN2.Properties.ValueMember = "RazaId";
            swLUE_RazaN2.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Raza"));
            #endregion

            #region Zona de Razas Nivel 3 
            //  Dejo acá toda la documentación igual que en la Raza 1
            swLUE_RazaN3.Properties.Columns.Clear();
            // Level 3 is built exactly like levels 1 and 2, from its own ToList copy of the same
            // breed repository.
            listaRazasN3 = RepositorioParametros.Razas.ToList();
            BindingSource bindingSourceN3 = new BindingSource { DataSource = listaRazasN3 };
            swLUE_RazaN3.Properties.DataSource = bindingSourceN3;
            swLUE_RazaN3.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN3.Properties.ValueMember = "RazaId";
            swLUE_RazaN3.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Raza"));
            //################# HASTA ACÁ RAZAS ################
            #endregion

            #endregion 

            #region Zona De Proporción de la Raza Nivel 1 

            swLUE_ProporciónRaza1.Properties.Columns.Clear();
            // InicializarProporcionesDeRaza is called once per level, and each level keeps its own
            // result in its own field and BindingSource.
            proporcionesDeRazaN1 = InicializarProporcionesDeRaza();
            BindingSource puet = new BindingSource { DataSource = proporcionesDeRazaN1 };
            swLUE_ProporciónRaza1.Properties.DataSource = puet;
            // The proportion members are given as strings with an accent, "Descripción", while the
            // breed lookups use "Descripcion" without one. Each string must match the property
            // name of the bound type exactly, and a mismatch is only noticed at run time.
            swLUE_ProporciónRaza1.Properties.DisplayMember = "Descripción";
            // EditValue of a proportion lookup holds the chosen item's Id, while the editor shows
            // its Descripción.
            swLUE_ProporciónRaza1.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza1.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Proporción Raza"));

            #endregion

            #region Zona de Proporción de la Raza Nivel 2

            swLUE_ProporciónRaza2.Properties.Columns.Clear();
            // Level 2 repeats the level 1 steps with its own list, BindingSource and column.
            proporcionesDeRazaN2 = InicializarProporcionesDeRaza();
            BindingSource puet2 = new BindingSource { DataSource = proporcionesDeRazaN2 };
            swLUE_ProporciónRaza2.Properties.DataSource = puet2;
            swLUE_ProporciónRaza2.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza2.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza2.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Proporción Raza"));

            #endregion

            #region Zona de Proporción de la Raza Nivel 3
            swLUE_ProporciónRaza3.Properties.Columns.Clear();
            // Level 3 repeats the same steps, so all three proportion lookups offer matching
            // choices from separate lists.
            proporcionesDeRazaN3 = InicializarProporcionesDeRaza();
            BindingSource puet3 = new BindingSource { DataSource = proporcionesDeRazaN3 };
            swLUE_ProporciónRaza3.Properties.DataSource = puet3;
            swLUE_ProporciónRaza3.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza3.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza3.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Proporción Raza"));

            #endregion

            // Same pattern as the capitalization and parent lookups: the editor goes by ref with
            // the list created in InicializarListaDeEntidades.
            LlenarRepositorios.BuscarOrigen(ref sleOrigen, listaOrigen);

            // Biological origin is filled last, using the list bound to sleOrigenBiologico in
            // InicializarListaDeEntidades.
            LlenarRepositorios.BuscarOrigenBiologico(ref sleOrigenBiologico, listaOrigenBiologico);
        }
        /// <summary>
        /// Handles the buttons of the capitalization lookup by their Tag. "MAS" calls
        /// MasPropietario and "DELETE" empties the editor. The two checks are independent, and a
        /// button whose Tag is neither string, including a null Tag, does nothing.
        /// </summary>
        private void sleCapitalizacion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Esta linea se entiende que es castear el objeto por si acaso que te mande otro botón
            SearchLookUpEdit editor = (SearchLookUpEdit)sender;
            //Aca le hacemos la traducion del evento para que sepa cual es el tag
            string editor1 = Convert.ToString(e.Button.Tag);
            if (editor1 == "MAS")
            {
                // Aca si toco el boton mas el cual tiene de ID "MAS" se envia el mensaje de que se requiere una alta
                MasPropietario();
            }
            // The Tag comparison is case-sensitive and ordinal, so only the exact text "DELETE"
            // clears the selection.
            if (editor1 == "DELETE")
            {
                // Both EditValue and Text are reset, so the editor neither holds a
                // PropietarioExterno value nor shows leftover text.
                this.sleCapitalizacion.EditValue = null;
                this.sleCapitalizacion.Text = null;
            }
        }
        /// <summary>
        /// DELETE on the level 2 breed lookup clears both the breed and its proportion, so no
        /// proportion is left behind without a breed on that level.
        /// </summary>
        private void swLUE_RazaN2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // This is a direct cast, so it throws InvalidCastException if the handler is ever
            // attached to an editor that is not a LookUpEdit.
            LookUpEdit editor = (LookUpEdit)sender;
            string editor1 = Convert.ToString(e.Button.Tag);
            if (editor1 == "DELETE")
            {
                // Both editors of the pair are reset, EditValue and Text, in the same order used
                // by the other breed handlers.
                this.swLUE_RazaN2.EditValue = null;
                this.swLUE_RazaN2.Text = null;
                this.swLUE_ProporciónRaza2.EditValue = null;
                this.swLUE_ProporciónRaza2.Text = null;
            }
        }

        /// <summary>
        /// Level 3 version of the level 2 handler: DELETE empties breed level 3 and proportion
        /// level 3 together.
        /// </summary>
        private void swLUE_RazaN3_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit editor = (LookUpEdit)sender;
            string editor1 = Convert.ToString(e.Button.Tag);
            if (editor1 == "DELETE")
            {
                this.swLUE_RazaN3.EditValue = null;
                this.swLUE_RazaN3.Text = null;
                this.swLUE_ProporciónRaza3.EditValue = null;
                this.swLUE_ProporciónRaza3.Text = null;
            }
        }
        /// <summary>
        /// DELETE on the level 1 proportion lookup also empties the level 1 breed, because the
        /// breed and its proportion are treated as one pair.
        /// </summary>
        private void swLUE_ProporciónRaza1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit editor = (LookUpEdit)sender;
            string editor1 = Convert.ToString(e.Button.Tag);
            if (editor1 == "DELETE")
            {
                this.swLUE_RazaN1.EditValue = null;
                this.swLUE_RazaN1.Text = null;
                this.swLUE_ProporciónRaza1.EditValue = null;
                this.swLUE_ProporciónRaza1.Text = null;
            }
        }

        /// <summary>
        /// The same clearing as the level 2 breed handler, so pressing DELETE on either editor of
        /// level 2 gives the same result.
        /// </summary>
        private void swLUE_ProporciónRaza2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit editor = (LookUpEdit)sender;
            string editor1 = Convert.ToString(e.Button.Tag);
            if (editor1 == "DELETE")
            {
                this.swLUE_RazaN2.EditValue = null;
                this.swLUE_RazaN2.Text = null;
                this.swLUE_ProporciónRaza2.EditValue = null;
                this.swLUE_ProporciónRaza2.Text = null;
            }
        }

        /// <summary>
        /// Mirrors the level 3 breed handler: DELETE on either level 3 editor empties breed and
        /// proportion together.
        /// </summary>
        private void swLUE_ProporciónRaza3_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit editor = (LookUpEdit)sender;
            string editor1 = Convert.ToString(e.Button.Tag);
            if (editor1 == "DELETE")
            {
                this.swLUE_RazaN3.EditValue = null;
                this.swLUE_RazaN3.Text = null;
                this.swLUE_ProporciónRaza3.EditValue = null;
                this.swLUE_ProporciónRaza3.Text = null;
            }
        }

        /// <summary>
        /// Handles the origin lookup's buttons. Only the Tag "DELETE" is acted on, and any other
        /// Tag leaves the selection as it is.
        /// </summary>
        private void sleOrigen_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit editor = (SearchLookUpEdit)sender;
            string editor1 = Convert.ToString(e.Button.Tag);
            if (editor1 == "DELETE")
            {
                // EditValue and Text are both set to null, so the origin lookup ends with no
                // selected Origen and no text shown.
                this.sleOrigen.EditValue = null;
                this.sleOrigen.Text = null;
            }
        }
    }
}
