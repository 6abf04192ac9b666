/*
 * Displays and edits one Animal record in a tabbed DevExpress form. The constructor creates the
 * owner and breed lists and binds them to their lookups before filling them, then sets up the
 * birth-date editor. A caller then invokes PrepararFormulario with a Verbo. That call loads the
 * Animal into entidadPrincipal (or a fresh Animal for Crear), sets which navigation buttons are
 * visible through CambiarEstado, and focuses the RP box when it is editable.
 * ConfigurarTituloDeFormulario reads the verb that CambiarEstado stored, so it runs last. The
 * lookups clear on Delete, and the owner lookup can open a modal owner form and then reload active
 * owners from the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Mask;
using DXApp.Forms.GestionPropietariosExternos;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Negocio.Clases;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using DevExpress.XtraGrid;
using System.Security.AccessControl;
using DXApp.Helpers;
using DevExpress.XtraLayout;
using System.Data.Entity;
using System.Configuration;

namespace DXApp.Forms.GestionAnimalesToros
{
    public partial class FrmFichaToroNEW : TabForm
    {
        #region Constructor y configuración inicial

        /// <summary>
        /// Builds the controls and prepares the lookups and date editor. The entity itself is
        /// loaded later by PrepararFormulario.
        /// </summary>
        public FrmFichaToroNEW()
        {
            // Starts as true; nothing else in this class changes it.
            puedeCerrarFormulario = true;
            components = null;
            InitializeComponent();

            // Runs after InitializeComponent so the visual adaptation sees the controls the
            // designer code created.
            AdaptadorUI.AplicarAdaptacionVisual(this);

            //double buffer
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            // resxOwn supplies the form titles used by ConfigurarTituloDeFormulario; resxOwnD is
            // loaded from the dialog resources.
            resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmCRUDAnimalToroResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            // Must come before the Clear calls below: it creates the list instances, and calling
            // Clear on a list that was never assigned throws NullReferenceException.
            InicializarListaDeEntidades();

            // The list cleared here is the same instance already set as the lookup's DataSource,
            // so the fill below starts empty and affects what the lookup shows.
            listaPropietarios.Clear();
            LlenarRepositorios.BuscarPropietarios(ref slePropietario, listaPropietarios);

            listaRazas.Clear();
            LlenarRepositorios.BuscarRaza(ref sleRaza, listaRazas);

            // FocoControles is created once per form and kept in f.
            f = new FocoControles();

            #region DataTimePicker

            // The upper limit is taken once, when the form is built, so it does not move forward
            // while the form stays open.
            deNacimiento.Properties.MaxValue = DateTime.Now; //Esto indica que NO se pueden seleccionar fechas futuras
            deNacimiento.Properties.MinValue = DateTime.MinValue; //Esto indica que no hay límite para fechas anteriores

            // Starts with no date, so a new record does not default to today.
            deNacimiento.EditValue = null;

            // Day/month/year entry with the mask also used for display. DateTimeAdvancingCaret
            // moves the caret to the next part as each part is completed.
            deNacimiento.Properties.Mask.EditMask = "dd/MM/yyyy";
            deNacimiento.Properties.Mask.UseMaskAsDisplayFormat = true;
            deNacimiento.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;

            #endregion
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Read-only view of the verb last passed to CambiarEstado; the title logic and callers
        /// read the form's mode from here.
        /// </summary>
        public Verbo VerboActualDelFormulario { get { return verboActualDelFormulario; } }

        private ComponentResourceManager resxOwn;
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// The Animal being shown or created. CargarEntidadEnPropiedad sets it to the caller's
        /// instance, and CargarNuevaEntidadEnPropiedad sets it to a new one.
        /// </summary>
        private Animal entidadPrincipal;
        private object parametros;
        private string Caravana;
        private bool puedeCerrarFormulario;

        private FocoControles f;

        private Verbo verboActualDelFormulario;


        /// <summary>
        /// Bound as a lookup data source in InicializarListaDeEntidades; MasPropietario replaces it
        /// with a new list and rebinds.
        /// </summary>
        private List<PropietarioExterno> listaPropietarios { get; set; }
        private List<Raza> listaRazas { get; set; }

        private int estadoAnimal { get; set; }

        private List<Lote> listaLotes { get; set; }

        #endregion

        #region Metodos de Acceso a Datos


        /// <summary>
        /// Creates each list and binds the owner and breed lists to their lookups before anything
        /// fills them. listaLotes is created but not bound to any control here.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaPropietarios = new List<PropietarioExterno>();
            slePropietario.Properties.DataSource = listaPropietarios;

            listaRazas = new List<Raza>();
            sleRaza.Properties.DataSource = listaRazas;

            listaLotes = new List<Lote>();
        }

        #endregion

        #region Eventos de los controles


        #region Eventos de SEARCLOOK

        /// <summary>
        /// Opened from the owner lookup's MAS button. If an owner form is already among this form's
        /// MDI children it is brought forward; otherwise a modal create form opens and the owner
        /// list is refreshed once it closes.
        /// </summary>
        private void MasPropietario()
        {
            var fcda = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDPropietarioExterno);

            if (fcda != null)
            {
                fcda.BringToFront();
            }
            else
            {
                FrmCRUDPropietarioExterno crudPropietario = new FrmCRUDPropietarioExterno();

                PropietarioExterno propietario = null;

                // The owner variable is null and passed by ref, which puts the owner form in
                // create mode with no existing record.
                crudPropietario.PrepararFormulario(FrmCRUDPropietarioExterno.Verbo.Crear, ref propietario, null);
                // ShowDialog blocks, so the reload below only runs after the owner form closes,
                // whether or not the user saved.
                crudPropietario.ShowDialog();

                using (var DbContext = ConexionActual.CrearDbContext())
                {
                    // Turning off proxy creation makes the query return plain entity objects
                    // rather than change-tracking proxies that depend on this short-lived context.
                    DbContext.Configuration.ProxyCreationEnabled = false;

                    var propietarios = DbContext.PropietariosExternos.Where(x => x.Activo == true).ToList();

                    // Only active owners are loaded, and they replace the shared cache in
                    // RepositorioParametros, so other readers of that cache also see the refreshed
                    // list.
                    RepositorioParametros.PropietariosExternos = propietarios;
                }

                // ToList copies the cache into a new list, so later changes to this form's list do
                // not alter the shared cache list.
                listaPropietarios = RepositorioParametros.PropietariosExternos.ToList();

                // A new BindingSource is used so the lookup rebinds to the replacement list; the
                // old DataSource still points at the previous list.
                var listaBS = new BindingSource
                {
                    DataSource = listaPropietarios
                };

                slePropietario.Properties.DataSource = listaBS;
            }
        }

        /// <summary>
        /// The Delete key closes the open popup first and then clears the value, leaving the breed
        /// empty. The two handlers below do the same for the owner and lot lookups.
        /// </summary>
        private void sleRaza_KeyUp(object sender, KeyEventArgs e)
        {
            var Control = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                Control.ClosePopup();
                Control.EditValue = null;
            }
        }

        private void slePropietario_KeyUp(object sender, KeyEventArgs e)
        {
            var Control = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                Control.ClosePopup();
                Control.EditValue = null;
            }
        }

        private void sleLotes_KeyUp(object sender, KeyEventArgs e)
        {
            var Control = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                Control.ClosePopup();
                Control.EditValue = null;
            }
        }

        /// <summary>
        /// Acts on each button's Tag: "MAS" opens the owner form and "DELETE" clears the selection.
        /// A button with no Tag becomes an empty string through Convert.ToString and does nothing.
        /// </summary>
        private void sleCapitalizacion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var control = (SearchLookUpEdit)sender;

            var comando = Convert.ToString(e.Button.Tag);

            if (comando == "MAS")
            {
                this.MasPropietario();
            }

            if (comando == "DELETE")
            {
                // Clears both the value and the displayed text, so the text box does not keep
                // showing a stale owner name.
                slePropietario.EditValue = null;
                slePropietario.Text = null;
            }
        }

        /// <summary>
        /// The breed lookup only handles DELETE, so it has no button for adding new breeds.
        /// </summary>
        private void sleRaza_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var control = (SearchLookUpEdit)sender;

            var comando = Convert.ToString(e.Button.Tag);

            if (comando == "DELETE")
            {
                sleRaza.EditValue = null;
                sleRaza.Text = null;
            }
        }

        #endregion

        #region Cambio de estado y Cargar Entidades en Propiedad y Controles

        /// <summary>
        /// Stores the mode and sets which navigation buttons are visible. Exit (bbNuevoSalir) is
        /// visible in all four cases. A verb not listed here leaves the buttons as they were but
        /// still updates the stored verb.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                case Verbo.Consultar:

                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = true;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = true;
                    bbNuevoSalir.Visible = true;

                    break;

                // Genealogy view is read-only with no open, save or delete actions, so exit is the
                // only action left.
                case Verbo.ConsultarGenealogia:

                    bbiAbrirNuevo.Visible = false;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = false;
                    bbNuevoSalir.Visible = true;

                    break;

                // Create mode shows "save new" but not "save changes" or delete, because no stored
                // record exists yet.
                case Verbo.Crear:

                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = true;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = false;
                    bbNuevoSalir.Visible = true;

                    break;

                // Modify mode swaps "save new" for "save changes" and keeps delete available.
                case Verbo.Modificar:

                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = true;
                    bbiEliminar.Visible = true;
                    bbNuevoSalir.Visible = true;

                    break;
            }
        }

        /// <summary>
        /// Only replaces the field. It does not update the controls or the technical-sheet user
        /// control, which keep whatever they showed before.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new Animal();
        }

        #endregion
        #endregion

        #region Implementacion de la Interfaz

        /// <summary>
        /// Entry point the caller uses after constructing the form. For every verb except Crear,
        /// the given entity is loaded before the controls are filled, because
        /// CargarEntidadEnControles works from entidadPrincipal. The ref parameter is never
        /// reassigned here, so the caller's variable is not changed.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref Animal entidad)
        {

            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    // Both view modes lock the controls before the buttons are set. Modificar does
                    // not call this step, so its controls keep their current read-only state.
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);

                    break;
                case Verbo.ConsultarGenealogia:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.ConsultarGenealogia);
                    break;
                case Verbo.Crear:
                    // In Crear the entity passed in is ignored, and the mode is set before the new
                    // Animal is created.
                    CambiarEstado(Verbo.Crear);
                    CargarNuevaEntidadEnPropiedad();

                    break;
                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();

                    CambiarEstado(Verbo.Modificar);
                    break;

            }

            // Must follow the switch: the title depends on the verb that CambiarEstado just stored
            // and on the entity loaded above.
            ConfigurarTituloDeFormulario();

            // The RP box gets focus only when it can be edited, so locked view modes skip it.
            if (teRP.ReadOnly == false)
            {
                teRP.Focus();
            }
        }

        /// <summary>
        /// Builds the title text from the resource string for the current mode. The quoted name is
        /// the first non-null value in the order Nombre, Apodo, HBA, NumeroHerdBook, RP. For
        /// example, with Nombre null and Apodo set, the Apodo value is quoted. ConsultarGenealogia
        /// has no case here, so its text stays empty.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            var textoDefault = string.Empty;

            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    textoDefault = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"), entidadPrincipal.Nombre ?? entidadPrincipal.Apodo ?? entidadPrincipal.HBA ?? entidadPrincipal.NumeroHerdBook ?? entidadPrincipal.RP);
                    break;
                case Verbo.Crear:
                    textoDefault = resxOwn.GetString("TituloEnCrear");
                    break;
                case Verbo.Modificar:
                    textoDefault = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), entidadPrincipal.Nombre ?? entidadPrincipal.Apodo ?? entidadPrincipal.HBA ?? entidadPrincipal.NumeroHerdBook ?? entidadPrincipal.RP);
                    break;
            }
        }

        /// <summary>
        /// Keeps the caller's instance rather than a copy and hands it to the technical-sheet user
        /// control, so both share the same object. A null entity throws when Apodo is read for the
        /// caption.
        /// </summary>
        private void CargarEntidadEnPropiedad(Animal entidad)
        {
            entidadPrincipal = entidad;
            ucFichaTecnicaToro.Toro = entidadPrincipal;

            // A null Apodo concatenates as nothing, leaving only the suffix in the caption.
            this.Text = entidadPrincipal.Apodo + " (Ficha Toro Reproductor)";
        }

        /// <summary>
        /// Computes an age up to today, or up to the discard date when the animal's state id is 2
        /// and it has at least one discard. The result is written to slEdad as display text.
        /// </summary>
        private void CalcularEdad()
        {
            DateTime fechaDescarte = DateTime.Now;

            if (entidadPrincipal.EstadoAnimalId == 2 && entidadPrincipal.Descartes.Count > 0)
            {
                // Takes the first discard in the collection's own order, not the one with the
                // earliest date.
                var descarte = entidadPrincipal.Descartes.First();

                fechaDescarte = descarte.Fecha;
            }
            // The helper receives the birth date and the chosen end date and returns the text
            // shown in slEdad.
            slEdad.Text = AtributosHelpers.ObtenerEdadMovil(entidadPrincipal.FechaNacimiento,fechaDescarte);
        }

        #endregion

        #region Codigo generado por el diseñador de Windows Forms

        /// <summary>
        /// The fields below are assigned in InitializeComponent, which the constructor calls before
        /// any other setup.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarStaticItem slEstado;
        private DevExpress.XtraBars.BarStaticItem slCUT;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        /// <summary>
        /// PrepararFormulario focuses this box when it is editable.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teRP;
        /// <summary>
        /// Its range, empty starting value and mask are set in the constructor, not only by the
        /// designer.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deNacimiento;
        private DevExpress.XtraEditors.TextEdit teMadre;
        private DevExpress.XtraEditors.TextEdit tePadre;
        /// <summary>
        /// Its data source is listaPropietarios, which MasPropietario can replace with a
        /// BindingSource over a reloaded list.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit slePropietario;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.MemoEdit meNotas;
        private DevExpress.XtraEditors.TextEdit teComercializa;
        private DevExpress.XtraEditors.TextEdit teTrazabilidad;
        private DevExpress.XtraEditors.TextEdit teIdElectronico;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciNacimiento;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPropietario;
        private DevExpress.XtraLayout.LayoutControlItem lciPropietario;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPadres;
        private DevExpress.XtraLayout.LayoutControlItem lciMadre;
        private DevExpress.XtraLayout.LayoutControlItem lciPadre;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciComercializa;
        private DevExpress.XtraLayout.LayoutControlItem lciTraza;
        private DevExpress.XtraLayout.LayoutControlItem lciIDElectronico;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleLabelItem sliActualizacion;
        private DXApp.Forms.UserControl.UCGenealogiaToro ucGenealogia;
        private DevExpress.XtraEditors.PictureEdit peImagen;
        private DevExpress.XtraLayout.LayoutControlGroup lcgImagen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton sbMenosImagen;
        private DevExpress.XtraEditors.SimpleButton sbMasImagen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        /// <summary>
        /// Receives the same Animal instance as entidadPrincipal through its Toro property in
        /// CargarEntidadEnPropiedad.
        /// </summary>
        private DXApp.Forms.UserControl.UCFichaTecnicaToro ucFichaTecnicaToro;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit teRegistroInternacional;
        private DevExpress.XtraEditors.TextEdit teHBA;
        /// <summary>
        /// Bound to listaRazas; its button handler supports DELETE only.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit sleRaza;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        /// <summary>
        /// Although named like a label, this is a TextEdit whose Text is set by CalcularEdad.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit slEdad;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraEditors.TextEdit teApodo;
        private DevExpress.XtraEditors.TextEdit teHerdBook;
        private DevExpress.XtraEditors.TextEdit slLote;
        private DevExpress.XtraLayout.LayoutControlItem lciRegistroInternacional;
        private DevExpress.XtraLayout.LayoutControlItem lciHBA;
        private DevExpress.XtraLayout.LayoutControlItem lciRaza;
        private DevExpress.XtraLayout.LayoutControlItem lciPadreX1;
        private DevExpress.XtraLayout.LayoutControlItem lciNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciApodo;
        private DevExpress.XtraLayout.LayoutControlItem lcinumeroHerdBook;
        private DevExpress.XtraLayout.LayoutControlItem lciPadreX2;
        private DevExpress.XtraTab.XtraTabControl xtControl;
        private DevExpress.XtraTab.XtraTabPage xtpGeneral;
        private DevExpress.XtraTab.XtraTabPage xtpEventos;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private DevExpress.XtraEditors.SimpleButton sbDescendencia;
        private DevExpress.XtraEditors.SimpleButton sbPesadas;
        private DevExpress.XtraEditors.SimpleButton sbIndicadores;
        private DevExpress.XtraEditors.SimpleButton sbCambioLote;
        private DevExpress.XtraEditors.SimpleButton sbCambioEstablecimiento;
        private DevExpress.XtraEditors.SimpleButton sbEventos;
        private DevExpress.XtraEditors.SimpleButton sbGeneral;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl slTipoAnimal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        /// <summary>
        /// The visibility of these navigation buttons is managed by CambiarEstado for each Verbo.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarCambios;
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
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DXApp.Forms.UserControl.GrillaEventoDetalle grillaEventoDetalle;
        private DevExpress.XtraTab.XtraTabPage xtpCambioEstablecimiento;
        private DevExpress.XtraTab.XtraTabPage xtpCambioLote;
        private DevExpress.XtraTab.XtraTabPage xtpPesadas;
        private DevExpress.XtraTab.XtraTabPage xtpDescendencia;
        private DevExpress.XtraTab.XtraTabPage xtpIndicadores;
        private DXApp.Forms.UserControl.UCCambiosEstablecimiento ucCambiosEstablecimiento;
        private DXApp.Forms.UserControl.UCLoteos ucLoteos;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl3;
        private DXApp.Forms.UserControl.UCPesadas ucPesadas;
        private DXApp.Forms.UserControl.UCDescendencia ucDescendencia;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl4;
        private DXApp.Forms.UserControl.UCIndicadoresToros ucIndicadoresToroNEW1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane2;
        private DevExpress.XtraBars.Navigation.NavButton bbiMinimizar;
        private DevExpress.XtraBars.Navigation.NavButton bbiMaximizar;
        /// <summary>
        /// Visible in every mode CambiarEstado handles, so the user can always leave the form.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem6;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem7;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem8;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem9;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem10;

        #endregion
    }
}
