/*
 * A ribbon form for consulting, creating and editing one bull record, loaded as an Animal filtered
 * on Sexo 1 and TipoAnimalId 10. The constructor fills the owner, breed and lot lookups and sets
 * up the birth-date editor. PrepararFormulario is then the entry point that picks the
 * verb-specific steps. When an entity is given, CargarEntidadEnPropiedad stores it in
 * entidadPrincipal and re-reads it from a short-lived Model context, and only then does
 * CargarEntidadEnControles copy it into the editors and user controls. MasLote and MasPropietario
 * open modal creation forms and rebind their lookups to freshly queried lists afterwards.
 */
using CDatos.DataModel;
using CDatos;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionAnimalesToros.ResxFiles;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionPropietariosExternos;
using DXApp.Forms.UserControl;
using DXApp.ResxFiles;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using SpreadsheetLight;

namespace DXApp.Forms.GestionToros
{
    public partial class FrmCRUDToro : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region VARIABLES_PRIVADAS

        /// <summary>
        /// Supplies the title strings (TituloEnConsulta, TituloEnCrear, TituloEnModificar) read by
        /// ConfigurarTituloDeFormulario.
        /// </summary>
        private ComponentResourceManager resxOwn;
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// Set from entidad.AnimalId by CargarEntidadEnPropiedad and exposed read-only through
        /// IdEntidadPrincipal; it stays null until that method runs.
        /// </summary>
        private int? idEntidadPrincipal;
        /// <summary>
        /// First holds the caller's instance, then the one returned by the query in
        /// CargarEntidadEnPropiedad, which includes CambiosLote. The title, editors and user
        /// controls all read from this field.
        /// </summary>
        Animal entidadPrincipal;
        /// <summary>
        /// Stored as passed to PrepararFormulario, so it may be null.
        /// </summary>
        private object parametros;
        /// <summary>
        /// Replaced, not refilled, by BuscarPropietarios and MasPropietario; the lookup is bound to
        /// a BindingSource over whichever list was assigned last.
        /// </summary>
        private List<PropietarioExterno> listaPropietarios { get; set; }
        private List<Raza> listaRazas { get; set; }
        /// <summary>
        /// Filled in CargarEntidadEnControles by parsing the text form of EstadoAnimalId.
        /// </summary>
        private int estadoAnimal { get; set; }
        /// <summary>
        /// Holds active lots of every establishment after CargarLotes, but only those of the
        /// current establishment after MasLote.
        /// </summary>
        private List<Lote> listaLotes { get; set; }
        private bool puedeCerrarFormulario = true;
        /// <summary>
        /// Copy of the RP text as shown in teRP once an entity has been loaded.
        /// </summary>
        string Caravana;
        private FocoControles f;
        /// <summary>
        /// Read by VerboActualDelFormulario and by the switch that builds the caption.
        /// </summary>
        private Verbo verboActualDelFormulario;
        #endregion VARIABLES_PRIVADAS

        #region CONTROLES

        private System.ComponentModel.IContainer components = null;
        protected DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarNuevo;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarCambios;
        private DevExpress.XtraBars.BarButtonItem bbiEliminar;
        private DevExpress.XtraBars.BarButtonItem bbiAbrirNuevo;
        private DevExpress.XtraBars.BarButtonItem bbiAbrirModificar;
        private DevExpress.XtraBars.BarButtonItem bbNuevoSalir;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rgpSalir;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private LayoutControlGroup lcgIndicadores;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraBars.Navigation.NavigationPage npGeneral;
        private XtraScrollableControl xtraScrollableControl1;
        protected TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private TextEdit teRP;
        private TextEdit teHerdBook;
        private TextEdit teNombre;
        private TextEdit teHBA;
        private TextEdit teApodo;
        private DateEdit deNacimiento;
        private LayoutControlGroup Root;
        private LayoutControlItem lciNombre;
        private LayoutControlItem lciHBA;
        private LayoutControlItem lciRP;
        private LayoutControlItem lcinumeroHerdBook;
        private LayoutControlItem lciApodo;
        private LayoutControlGroup lcgPropietario;
        private LayoutControlItem lciNacimiento;
        private DevExpress.XtraBars.Navigation.NavigationPage npDescendencia;
        private DevExpress.XtraBars.Navigation.OfficeNavigationBar officeNavigationBar1;
        private TextEdit teMadre;
        private TextEdit tePadre;
        private LayoutControlGroup lcgPadres;
        private LayoutControlItem lciMadre;
        private LayoutControlItem lciPadre;
        private DevExpress.XtraBars.BarButtonItem bbiExportarPDF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem bbiActualizarIndicadores;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgExportar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgIndicadores;
        private LookUpEdit sleRaza;
        private LayoutControlItem lciRaza;
        private LayoutControlItem lciPropietario;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private XtraScrollableControl xtraScrollableControl2;
        private SearchLookUpEdit slePropietario;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private SearchLookUpEdit sleLotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private LayoutControlItem lciLote;
        private MemoEdit meNotas;
        private LayoutControlItem lciNotas;
        private SimpleLabelItem slCUT;
        private SimpleLabelItem slEdad;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage3;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage4;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage5;
        private XtraScrollableControl xtraScrollableControl4;
        private TableLayoutPanel tlpEventos;
        private XtraScrollableControl xtraScrollableControl5;
        private TableLayoutPanel tlpMovimientos;
        private XtraScrollableControl xtraScrollableControl6;
        private TableLayoutPanel tlpPesadas;
        private XtraScrollableControl xtraScrollableControl7;
        private TableLayoutPanel tlpAcciones;
        private TableLayoutPanel tableLayoutPanel5;
        private XtraScrollableControl xtraScrollableControl3;
        private TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraBars.BarButtonItem bbiImprimir;
        private TableLayoutPanel tableLayoutPanel3;
        private UCIndicadoresToros ucIndicadoresToros;
        private DevExpress.XtraBars.BarButtonItem bbiPasarANoUtilidado;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarEditItem bbiBuscarToro;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private LayoutControl layoutControl1;
        private UCFichaTecnicaToro ucFichaTecnicaToro;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private SimpleLabelItem sliActualizacion;
        private UCGenealogia ucGenealogia;
        private LayoutControl layoutControl2;
        private PictureEdit peImagen;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup lcgImagen;
        private LayoutControlItem layoutControlItem3;

        #endregion CONTROLES

        #region CONSTRUCTOR

        /// <summary>
        /// The order matters here: InicializarListaDeEntidades must run before the Clear calls,
        /// because until then the list properties are null and Clear would throw.
        /// </summary>
        public FrmCRUDToro()
        {
            InitializeComponent();
            // Double buffering reduces flicker while the many layout controls repaint.
            base.SetStyle(ControlStyles.OptimizedDoubleBuffer, true); //Mejora el rendimiento de los controles
            resxOwn = new ComponentResourceManager(typeof(FrmCRUDAnimalToroResx));
            resxOwnD = new ComponentResourceManager(typeof(Dialogos));

            // Each Clear only empties the initial empty list, because BuscarPropietarios and
            // BuscarRaza then assign new lists.
            InicializarListaDeEntidades();
            listaPropietarios.Clear();
            BuscarPropietarios();

            // Loads active lots from all establishments, with no filter on the current one.
            CargarLotes();

            listaRazas.Clear();
            BuscarRaza();

            f = new FocoControles();

            #region Limitar campo MaxValue Fecha de Nacimiento
            //Limitar MaxValue de FechaNacimiento
            deNacimiento.Properties.MaxValue = DateTime.Now;
            // MaxValue is fixed to the moment of construction. Together with this minimum, the
            // editor refuses any future date but accepts any past one.
            deNacimiento.Properties.MinValue = DateTime.MinValue;
            // Starts empty, so a new record shows no birth date until one is typed.
            deNacimiento.EditValue = null;
            // The same day/month/year pattern is used both for input and for display.
            deNacimiento.Properties.Mask.EditMask = "dd/MM/yyyy";
            deNacimiento.Properties.Mask.UseMaskAsDisplayFormat = true;
            deNacimiento.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            #endregion

            // Runs after InitializeComponent so that every control it resizes already exists.
            Operatoria.AdjustFormSizeAndFont(this);
            ucIndicadoresToros.PrepararFormulario();

        }

        #endregion CONSTRUCTOR

        #region ENUMERADOR


        #endregion ENUMERADOR

        #region PROPIEDADES

        /// <summary>
        /// Null until an existing entity has been loaded through CargarEntidadEnPropiedad.
        /// </summary>
        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
        }

        public Verbo VerboActualDelFormulario { get { return verboActualDelFormulario; } }

        #endregion PROPIEDADES

        #region MÉTODOS_PRIVADOS

        /// <summary>
        /// Binds the owner and breed lookups directly to empty lists so they have a data source
        /// from the start. The lot lookup gets none here. Later loaders swap these bindings for
        /// BindingSources over new lists.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaPropietarios = new List<PropietarioExterno>();
            slePropietario.Properties.DataSource = listaPropietarios;

            listaRazas = new List<Raza>();
            sleRaza.Properties.DataSource = listaRazas;

            listaLotes = new List<Lote>();
        }


        private void CargarLotes()
        {
            // Clearing first keeps repeated calls from adding the four columns twice.
            sleLotes.Properties.View.Columns.Clear();
            using (var context = new Model())
            {

                // TipoLote and Establecimiento are loaded eagerly so that the nested columns below
                // still have data after the context is disposed at the end of the using block.
                listaLotes = context.Lotes.Include(t => t.TipoLote)
                                          .Include(e => e.Establecimiento)
                                          .Where(e => e.Activo == true)
                                          .ToList();

                var bl = new BindingSource { DataSource = listaLotes };
                sleLotes.Properties.DataSource = bl;
                sleLotes.Properties.DisplayMember = "Descripcion";
                // ValueMember is LoteId, so EditValue holds a lot id, which is the kind of value
                // CargarEntidadEnControles assigns from LoteDestinoId.
                sleLotes.Properties.ValueMember = "LoteId";
                sleLotes.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
                sleLotes.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
                sleLotes.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";
                sleLotes.Properties.View.Columns.AddVisible("Establecimiento.Nombre").Caption = "Establecimiento";
            }
        }

        private void BuscarPropietarios()
        {

            slePropietario.Properties.View.Columns.Clear();
            // Copies the cached list in RepositorioParametros instead of querying the database, so
            // edits to listaPropietarios do not alter the cache.
            listaPropietarios = RepositorioParametros.PropietariosExternos.ToList();

            var bl = new BindingSource { DataSource = listaPropietarios };
            slePropietario.Properties.DataSource = bl;
            slePropietario.Properties.DisplayMember = "Nombre";
            // EditValue is a PropietarioExternoId, matching what CargarEntidadEnControles assigns
            // from entidadPrincipal.PropietarioId.
            slePropietario.Properties.ValueMember = "PropietarioExternoId";
            slePropietario.Properties.View.Columns.AddVisible("Nombre").Caption = "Nombre";

        }

        private void MasLote()
        {
            // Lots can only be created against a current working establishment, whose id is passed
            // to the lot form.
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                FrmCRUDLote frm = new FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote entidad = null;
                frm.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref entidad);
                // ShowDialog blocks until the lot form closes. The reload below runs whether or
                // not a lot was saved.
                frm.ShowDialog();

                using (var context = new Model())
                {
                    // Only active lots of the current establishment are reloaded. The columns and
                    // members set by CargarLotes stay in place, so only the data source is
                    // replaced.
                    listaLotes = context.Lotes.Include(t => t.TipoLote)
                                          .Include(e => e.Establecimiento)
                                          .Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true)
                                          .ToList();
                }

                var bl = new BindingSource { DataSource = listaLotes };
                sleLotes.Properties.DataSource = bl;
            }
            else
            {
                // SmartTextWrap is a static XtraMessageBox setting, so it also affects later
                // message boxes.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                var _result = XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                // Choosing an establishment does not continue into lot creation; the user has to
                // trigger MasLote again.
                if (_result == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento _frmElegirEstablecimiento = new FrmElegirEstablecimiento();
                    _frmElegirEstablecimiento.ShowDialog();
                }
            }




        }

        private void MasPropietario()
        {
            // Looks among this form's own MDI children; if an owner form is already open, it is
            // brought forward and nothing is reloaded.
            var frmShow = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDPropietarioExterno);
            if (frmShow != null)
            {
                frmShow.BringToFront();
                return;
            }
            FrmCRUDPropietarioExterno frm = new FrmCRUDPropietarioExterno();
            PropietarioExterno entidad = null;
            frm.PrepararFormulario(FrmCRUDPropietarioExterno.Verbo.Crear, ref entidad);
            frm.ShowDialog();

            using (var context = new Model())
            {
                // With proxy creation off, the owners come back as plain entities that can be used
                // after this context is disposed.
                context.Configuration.ProxyCreationEnabled = false;
                // Refreshes the shared cache, so BuscarPropietarios and any other reader of
                // RepositorioParametros see the owner just created.
                RepositorioParametros.PropietariosExternos = context.PropietariosExternos.Where(x => x.Activo == true).ToList();
            }
            listaPropietarios = RepositorioParametros.PropietariosExternos.ToList();
            var bs = new BindingSource { DataSource = listaPropietarios };
            slePropietario.Properties.DataSource = bs;

        }

        private void BuscarRaza()
        {


            // sleRaza is a plain LookUpEdit, so its columns live in Properties.Columns rather than
            // in a grid view. Clearing them avoids duplicates on repeated calls.
            sleRaza.Properties.Columns.Clear();

            listaRazas = RepositorioParametros.Razas.ToList();

            var br = new BindingSource { DataSource = listaRazas };
            sleRaza.Properties.DataSource = br;
            sleRaza.Properties.DisplayMember = "Descripcion";
            // ValueMember RazaId matches the Raza1Id value that CargarEntidadEnControles puts into
            // EditValue.
            sleRaza.Properties.ValueMember = "RazaId";

            // A single column, width 80, captioned "Raza", showing Descripcion.
            sleRaza.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Raza"));



        }

        private void sbMenosRaza_Click(object sender, EventArgs e)
        {
            // Both EditValue and Text are cleared so that no stale breed text stays in the editor.
            sleRaza.EditValue = null;
            sleRaza.Text = "";

        }
        #endregion MÉTODOS_PRIVADOS
        #region MÉTODOS

        /// <summary>
        /// Call this after construction and before showing the form. The entidad argument is only
        /// read here. Consultar and ConsultarGenealogia differ only in the verb passed to
        /// CambiarEstado. Crear loads nothing into the controls, and Modificar loads the entity
        /// without making the controls read-only. A verb with no case skips straight to the
        /// trailing steps.
        /// </summary>
        public void PrepararFormulario(FrmCRUDToro.Verbo estadoABMC, ref Animal entidad, object parametros = null)
        {
            this.parametros = parametros;
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    HabilitarBotones(false);
                    break;
                case Verbo.ConsultarGenealogia:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.ConsultarGenealogia);
                    HabilitarBotones(false);
                    break;
                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    break;
                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);//Almaceno la entidad principal en atributo de clase
                    CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;

            }
            // This runs after the switch because the caption depends on the verb that was just set
            // and on entidadPrincipal.
            ConfigurarTituloDeFormulario();
            RegistrarEntidadesEnUso();
            EstablecerFoco();
        }

        /// <summary>
        /// The title text is built into a local and assigned to the form caption, and
        /// ConsultarGenealogia falls through with no case.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            // The first non-null of Nombre, Apodo, HBA, NumeroHerdBook and RP is quoted after the
            // resource text. For example, with Nombre null and Apodo "Pampa", the result is the
            // TituloEnConsulta text followed by "Pampa" in quotes. An empty but non-null Nombre is
            // not skipped by ??, which gives empty quotes. Under ConsultarGenealogia the caption
            // becomes an empty string.
            string text = string.Empty;
            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    text = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"), entidadPrincipal.Nombre ?? entidadPrincipal.Apodo ?? entidadPrincipal.HBA ?? entidadPrincipal.NumeroHerdBook ?? entidadPrincipal.RP);
                    break;
                case Verbo.Crear:
                    text = resxOwn.GetString("TituloEnCrear");
                    break;
                case Verbo.Modificar:
                    text = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), entidadPrincipal.Nombre ?? entidadPrincipal.Apodo ?? entidadPrincipal.HBA ?? entidadPrincipal.NumeroHerdBook ?? entidadPrincipal.RP);
                    break;

            }
            Text = text;
        }

        private void CargarEntidadEnPropiedad(Animal entidad)
        {
            // The id and the field are set before the query, so they reflect the caller's entity
            // even if the query below throws.
            this.idEntidadPrincipal = entidad.AnimalId;
            this.entidadPrincipal = entidad;

            using (var context = new Model())
            {
                // Attaches the caller's entity to this new context before querying for it.
                context.Animales.Attach(entidad);

                // The Sexo and TipoAnimalId tests use values captured from the passed entity, not
                // the row. Every row with the id matches, or none does. First then throws
                // InvalidOperationException when none match, for example for an animal whose Sexo
                // is 2.
                entidadPrincipal = context.Animales.Include(e => e.CambiosLote).Where(b => (b.AnimalId == entidad.AnimalId) && (entidad.Sexo == 1) && (entidad.TipoAnimalId == 10)).First();

                // Acciones and Rechazos are read inside the using block while the context is still
                // open. With zero or one action, nothing is marked; otherwise the last action in
                // collection order is passed on.
                if (entidadPrincipal.Acciones.Count > 1)
                {
                    var ultimaAccion = entidadPrincipal.Acciones.LastOrDefault();
                    Operatoria.MarcarAccionesAnteriores(ultimaAccion);
                }

                // The culling label is shown when there is at least one cull.
                if (entidadPrincipal.Rechazos.Count > 0)
                {
                    // Picks this animal's cull action with the latest Fecha, with Rechazo included
                    // so that its Detalle can be shown in the label.
                    var cutFecha = context.AccionesRechazos.Include(e => e.Rechazo).Where(p => p.AnimalId == entidadPrincipal.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();

                    Operatoria.MarcarAccionesRechazoAnteriores(cutFecha);
                    slCUT.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    slCUT.Text = "CUT: " + cutFecha.Fecha.ToShortDateString() + " / Motivo: " + cutFecha.Rechazo.Detalle;
                }
            }
            // The technical-sheet control receives the entity after the context has been disposed.
            ucFichaTecnicaToro.Toro = entidadPrincipal;
        }

        private void CargarEntidadEnControles()
        {
            // Each ternary turns a null field into an empty string before it reaches the editor.
            teNombre.Text = string.IsNullOrEmpty(entidadPrincipal.Nombre) ? string.Empty : entidadPrincipal.Nombre;
            teApodo.Text = string.IsNullOrEmpty(entidadPrincipal.Apodo) ? string.Empty : entidadPrincipal.Apodo;
            teHBA.Text = string.IsNullOrEmpty(entidadPrincipal.HBA) ? string.Empty : entidadPrincipal.HBA;
            teHerdBook.Text = string.IsNullOrEmpty(entidadPrincipal.NumeroHerdBook) ? string.Empty : entidadPrincipal.NumeroHerdBook;
            teRP.Text = string.IsNullOrEmpty(entidadPrincipal.RP) ? string.Empty : entidadPrincipal.RP;
            Caravana = teRP.Text;


            var animal = this.entidadPrincipal.FechaNacimiento;
            string fechaNormalita = animal.ToString();
            DateTime fechita = DateTime.Parse(fechaNormalita);
            // A birth date that formats as 01/01/1950 leaves the editor empty and skips the age
            // calculation. Any other date is shown and CalcularEdad runs.
            if(fechita.ToString("dd/MM/yyyy") == "01/01/1950")
            {
                deNacimiento.EditValue = null;
                deNacimiento.Text = "";
            }
            else
            {
                deNacimiento.DateTime = fechita;
                CalcularEdad();
            }

            // A missing owner sets EditValue to an empty string rather than null.
            if (entidadPrincipal.PropietarioId.HasValue)
                slePropietario.EditValue = entidadPrincipal.PropietarioId.Value;
            else
                slePropietario.EditValue = "";


            if (entidadPrincipal.Raza1Id.HasValue)
                sleRaza.EditValue = entidadPrincipal.Raza1Id.Value;
            else
                sleRaza.EditValue = "";

            // The image is read from a separate table by ImagenId. If no row is found, peImagen
            // keeps its current image.
            if (entidadPrincipal.ImagenId.HasValue)
            {
                using (var context = new Model())
                {
                    var img = context.ImagenesAnimales.FirstOrDefault(x => x.ImagenId == entidadPrincipal.ImagenId);
                    if (img != null)
                    {
                        byte[] imagenStream = img.Cuerpo;
                        // ImageConverter turns the stored bytes into an Image.
                        peImagen.Image = (Image)new ImageConverter().ConvertFrom(imagenStream);
                    }
                }
            }

            // The label shows FechaActualizacion in day/month/year form inside parentheses.
            sliActualizacion.Text = "F.Ult. Actualización (" + (string.IsNullOrEmpty(entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) ? string.Empty : entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) + ")";



            teMadre.Text = string.IsNullOrEmpty(entidadPrincipal.MadreX) ? string.Empty : entidadPrincipal.MadreX;

            tePadre.Text = string.IsNullOrEmpty(entidadPrincipal.PadreX) ? string.Empty : entidadPrincipal.PadreX;

            estadoAnimal = int.Parse(entidadPrincipal.EstadoAnimalId.ToString());


            // When CambiosLote is null the lot editor is left untouched. Otherwise the lot comes
            // from the first change flagged EsAlNacimiento == 1, not from the most recent move.
            if (entidadPrincipal.CambiosLote != null)
            {

                var ultimoLoteDestino = entidadPrincipal.CambiosLote.Where(x => x.EsAlNacimiento == 1).FirstOrDefault();
                if (ultimoLoteDestino != null)
                    sleLotes.EditValue = ultimoLoteDestino.LoteDestinoId.Value;
                else
                    sleLotes.EditValue = "";
            }

            // Observaciones is copied as it is, with no null-to-empty conversion as done for the
            // text fields above.
            meNotas.Text = entidadPrincipal.Observaciones;

            #region Generar Árbol genealógico
            // The genealogy control is handed the same entity instance that the technical sheet
            // received.
            ucGenealogia.Animal = entidadPrincipal;
            #endregion
        }
        #endregion MÉTODOS
    }
}
