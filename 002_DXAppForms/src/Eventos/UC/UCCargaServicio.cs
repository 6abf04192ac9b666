/*
 * Builds a DevExpress input panel for a service event: a date, eight search-lookup editors bound
 * to parameter lists, a body-condition spin editor and notes. The constructor binds each editor to
 * an empty list, hooks KeyDown on the existing control tree and sets the date to today. Assigning
 * EntidadPrincipal builds the resource managers and, unless EsCarga is true, fills the editors
 * through LlenarRepositorios. Assigning Bovino limits the date between the animal's birth date and
 * now. Both setters read EsCarga, so set it before them. Pressing the keypad multiply key in any
 * hooked control raises TeclaMasPresionada.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Helpers;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaServicio : XtraUserControl
    {
        /// <summary>
        /// Created anew on every EntidadPrincipal assignment, together with resxOwnD; they are null
        /// until then.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        private System.ComponentModel.ComponentResourceManager resxOwnD;

        private List<Responsable> listaResponsables { get; set; }
        private List<TipoServicio> listaTipos { get; set; }

        private List<Accion> listaAccion { get; set; }
        private List<TipoSemen> listaTipoSemen { get; set; }

        private List<Medicamento> listaMedicamento { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        private List<AtributoServicio> listaAtributos { get; set; }

        /// <summary>
        /// The same list instance stays bound to sleToro: BuscarToros clears and refills it instead
        /// of replacing it, unlike the other Buscar methods, which assign new lists.
        /// </summary>
        private List<VMToro> listaToros { get; set; }
        /// <summary>
        /// Raw animal rows from the last BuscarToros query; listaToros holds the display projection
        /// built from them.
        /// </summary>
        private List<Animal> toros { get; set; }

        /// <summary>
        /// Raised with this control as sender, not the control that had focus, whenever
        /// Control_KeyDown sees Keys.Multiply.
        /// </summary>
        public event EventHandler TeclaMasPresionada;

        public int? CargaId
        {
            get { return cargaId; }
            set { cargaId = value; }
        }
        private int? cargaId;

        private int dias = 0;
        private bool validaAccion = true;
        private bool validaRechazo = true;
        private string errorAccion = null;
        private string errorRechazo = null;
        public UCCargaServicio.Verbo VerboActualDelFormulario
        {
            get { return this.verboActualDelFormulario; }
            set { this.verboActualDelFormulario = value; }
        }

        public Animal Bovino
        {
            get { return bovino; }
            set
            {
                // A null animal is stored but leaves the previous date limits in place.
                bovino = value;
                if (this.bovino != null)
                {
                    deFecha.Properties.MinValue = bovino.FechaNacimiento;
                    // The upper limit is the moment of assignment; it does not move forward while
                    // the control stays open.
                    deFecha.Properties.MaxValue = DateTime.Now;
                    // Only outside load mode does the single group switch to flow layout and
                    // become reorderable through LayoutControlItemHelper.
                    if (!EsCarga)
                    {
                        this.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
                        LayoutControlItemHelper.HacerOrdenable(this.layoutControlGroupÚnico);
                    }
                }
            }
        }

        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
            set { idEntidadPrincipal = value; }
        }

        public EventoServicio EntidadPrincipal
        {
            get { return entidadPrincipal; }
            set
            {
                // Every assignment re-runs this setup, so assigning repeatedly reloads all lookups
                // when EsCarga is false.
                entidadPrincipal = value;
                this.resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDServicioResx));
                this.resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
                f = new Negocio.Clases.FocoControles();
                if (!this.EsCarga)
                {
                    CargarCombos();
                    // Clears the designer's default of 0 so an untouched body condition reads as
                    // null rather than zero.
                    seCondicionCorporal.EditValue = null;
                }
            }
        }

        private int? idEntidadPrincipal;
        private UCCargaServicio.Verbo verboActualDelFormulario;
        private EventoServicio entidadPrincipal;

        private TimeSpan diffechas;
        private Animal bovino;
        private DateTime fechaEntidad;
        private Negocio.Clases.FocoControles f;
        /// <summary>
        /// Read by the Bovino and EntidadPrincipal setters at the moment they run; changing it
        /// afterwards has no effect on work they already did.
        /// </summary>
        public bool EsCarga = false;
        public UCCargaServicio()
        {
            // Must run first, since every following step touches designer-created editors.
            InitializeComponent();

            // Gives every lookup a data source before any query runs, so the editors can open with
            // empty lists.
            InicializarListaDeEntidades();

            this.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            // Only controls present now are hooked; controls added later do not raise
            // TeclaMasPresionada.
            this.AsignarEventoKeyDown(this);


            this.deFecha.DateTime = DateTime.Now;
            // The mask also serves as the display format, so the date always shows as
            // day/month/year.
            this.deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
        }

        /// <summary>
        /// Walks the tree depth-first and attaches the handler once per visit; calling it twice on
        /// the same tree attaches the handler twice.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control c in control.Controls)
            {
                c.KeyDown += Control_KeyDown;
                if (c.HasChildren)
                {
                    this.AsignarEventoKeyDown(c);
                }
            }
        }

        /// <summary>
        /// Marks the key as handled and suppresses the key press so the asterisk is not typed into
        /// the focused editor.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // The Handled check keeps a key already consumed elsewhere from raising the event.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Pairs each lookup with a fresh empty list; CargarCombos later passes these same
        /// instances to LlenarRepositorios.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            this.listaResponsables = new List<Responsable>();
            this.sleResponsable.Properties.DataSource = this.listaResponsables;

            this.listaTipos = new List<TipoServicio>();
            this.sleTipo.Properties.DataSource = this.listaTipos;

            this.listaAccion = new List<Accion>();
            this.sleAccion.Properties.DataSource = this.listaAccion;

            this.listaMedicamento = new List<Medicamento>();
            this.sleMedicamento.Properties.DataSource = this.listaMedicamento;

            this.listaRechazos = new List<Rechazo>();
            this.sleRechazo.Properties.DataSource = this.listaRechazos;

            this.listaAtributos = new List<AtributoServicio>();
            this.sleAtributo.Properties.DataSource = this.listaAtributos;
            
            this.listaToros = new List<VMToro>();
            this.toros = new List<Animal>();
            this.sleToro.Properties.DataSource = this.listaToros;

            this.listaTipoSemen = new List<TipoSemen>();
            this.sleTipoSemen.Properties.DataSource = this.listaTipoSemen;
        }

        /// <summary>
        /// Lists every active rejection with no per-sex filter, unlike BuscarRechazo; columns are
        /// cleared first so repeated calls do not stack duplicate columns.
        /// </summary>
        public void BuscarRechazoCarga()
        {
            this.sleRechazo.Properties.View.Columns.Clear();
            this.listaRechazos = RepositorioParametros.Rechazos.Where(e => e.Activo).ToList();

            BindingSource source = new BindingSource();
            source.DataSource = this.listaRechazos;
            this.sleRechazo.Properties.DataSource = source;
            this.sleRechazo.Properties.DisplayMember = "Detalle";
            this.sleRechazo.Properties.ValueMember = "RechazoId";

            this.sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Rechazo/CUT";
        }

        /// <summary>
        /// Same pattern as BuscarRechazoCarga: all active actions, one visible column, AccionId as
        /// the stored value.
        /// </summary>
        public void BuscarAccionCarga()
        {
            this.sleAccion.Properties.View.Columns.Clear();
            this.listaAccion = RepositorioParametros.Acciones.Where(e => e.Activo).ToList();

            BindingSource source = new BindingSource();
            source.DataSource = this.listaAccion;
            this.sleAccion.Properties.DataSource = source;
            this.sleAccion.Properties.DisplayMember = "Detalle";
            this.sleAccion.Properties.ValueMember = "AccionId";

            this.sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }

        private void BuscarResponsable()
        {
            //Limpio todas las colunnas 
            this.sleResponsable.Properties.View.Columns.Clear();


            // Replaces the list bound in the constructor; from here the editor reads through the
            // new BindingSource.
            this.listaResponsables = RepositorioParametros.Responsables.Where(x=> x.Activo).ToList();

            BindingSource source = new BindingSource();
            source.DataSource = this.listaResponsables;
            this.sleResponsable.Properties.DataSource = source;
            this.sleResponsable.Properties.DisplayMember = "Nombre";
            this.sleResponsable.Properties.ValueMember = "ResponsableId";

            // The search grid shows number and name, while the closed editor shows only Nombre.
            this.sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            this.sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }
        private void BuscarAccion()
        {
            this.sleAccion.Properties.View.Columns.Clear();

            // Keeps only actions that are both active and flagged AplicableAHembra.
            this.listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra  && e.Activo).ToList();

            BindingSource source = new BindingSource();
            source.DataSource = this.listaAccion;
            this.sleAccion.Properties.DataSource = source;
            this.sleAccion.Properties.DisplayMember = "Detalle";
            this.sleAccion.Properties.ValueMember = "AccionId";

            this.sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
            this.sleAccion.Properties.View.Columns.AddVisible("GrupoAccion.Descripcion").Caption = "Grupo";
            // AddField adds AccionId as a hidden column, so it is not displayed in the popup grid.
            this.sleAccion.Properties.View.Columns.AddField("AccionId").Caption = "AccionId";
        }
        private void BuscarRechazo()
        {
            this.sleRechazo.Properties.View.Columns.Clear();

            this.listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra && e.Activo).ToList();

            BindingSource source = new BindingSource();
            source.DataSource = this.listaRechazos;
            this.sleRechazo.Properties.DataSource = source;
            this.sleRechazo.Properties.DisplayMember = "Detalle";
            this.sleRechazo.Properties.ValueMember = "RechazoId";
            this.sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
            this.sleRechazo.Properties.View.Columns.AddField("RechazoId").Caption = "RechazoId";
        }

        /// <summary>
        /// Queries the database directly instead of RepositorioParametros, keeping medications that
        /// are active and belong to a group whose ValorReferencia is 8, ordered by description.
        /// </summary>
        private void BuscarMedicamento()
        {
            this.sleMedicamento.Properties.View.Columns.Clear();
            using (Model db = ConexionActual.CrearDbContext())
            {
                // TipoMedicamento is eager-loaded because the context is disposed when the using
                // block ends, and the "TipoMedicamento.Descripcion" column still has to read it.
                this.listaMedicamento = db.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 8)).OrderBy(x => x.Descripcion).ToList();

                BindingSource source = new BindingSource();
                source.DataSource = this.listaMedicamento;
                this.sleMedicamento.Properties.DataSource = source;
                this.sleMedicamento.Properties.DisplayMember = "Descripcion";
                this.sleMedicamento.Properties.ValueMember = "MedicamentoId";

                this.sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                this.sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                this.sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                this.sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";
            }
        }

        private void BuscarTipo()
        {
            this.sleTipo.Properties.View.Columns.Clear();

            // Takes every service type; unlike the other lists there is no Activo filter.
            this.listaTipos = RepositorioParametros.TiposServicio.ToList();

            BindingSource source = new BindingSource();
            source.DataSource = this.listaTipos;
            this.sleTipo.Properties.DataSource = source;
            this.sleTipo.Properties.DisplayMember = "Descripcion";
            this.sleTipo.Properties.ValueMember = "TipoServicioId";

            this.sleTipo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Tipo Servicio";
            this.sleTipo.Properties.View.Columns.AddField("TipoServicioId").Caption = "TipoServicioId";
        }

        private void BuscarAtributos()
        {
            this.sleAtributo.Properties.View.Columns.Clear();

            this.listaAtributos = RepositorioParametros.AtributosServicio.OrderBy(x => x.Descripcion).ToList();

            BindingSource source = new BindingSource();
            source.DataSource = this.listaAtributos;
            this.sleAtributo.Properties.DataSource = source;
            this.sleAtributo.Properties.DisplayMember = "Descripcion";
            this.sleAtributo.Properties.ValueMember = "AtributoId";

            this.sleAtributo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Atributo Servicio";
        }

        /// <summary>
        /// Queries animals with EstadoAnimalId 1, TipoAnimalId 10 and Sexo 1, ordered by Nombre,
        /// and projects each into a VMToro whose ToroId is the AnimalId.
        /// </summary>
        public void BuscarToros()
        {
            this.sleToro.Properties.View.Columns.Clear();
            this.listaToros.Clear();
            using (Model db = ConexionActual.CrearDbContext())
            {

                this.toros = db.Animales.Where(e => e.EstadoAnimalId == 1 && e.TipoAnimalId == 10 && e.Sexo == 1).OrderBy(x => x.Nombre).ToList();
                foreach (Animal item in toros)
                {
                    VMToro mToro = new VMToro();
                    mToro.ToroId = item.AnimalId;
                    // Only non-null identifiers are appended; for example Apodo "Negro" and RP
                    // "45" with the rest null yields "Apodo: Negro/ RP: 45".
                    if (item.Apodo != null)
                        mToro.Descripcion = "Apodo: " + item.Apodo;
                    // When Apodo is null the text starts from whatever Descripcion already held; a
                    // null string concatenates as empty, so the result then begins with "/ ".
                    if (item.NumeroHerdBook != null)
                        mToro.Descripcion = mToro.Descripcion + "/ NAAB: " + item.NumeroHerdBook;
                    if (item.HBA != null)
                        mToro.Descripcion = mToro.Descripcion + "/ HBA: " + item.HBA;
                    if (item.RP != null)
                        mToro.Descripcion = mToro.Descripcion + "/ RP: " + item.RP;
                    if (item.Nombre != null)
                        mToro.Descripcion = mToro.Descripcion + "/ Nombre: " + item.Nombre;
                    if (item.Trazabilidad != null)
                        mToro.Descripcion = mToro.Descripcion + "/ Trazab.: " + item.Trazabilidad;
                    if (item.IdentificadorElectronico != null)
                        mToro.Descripcion = mToro.Descripcion + "/ ID Elec.: " + item.IdentificadorElectronico;
                    listaToros.Add(mToro);
                }
                // Wrapping the refilled list in a new BindingSource makes the editor see the new
                // rows.
                BindingSource source = new BindingSource();
                source.DataSource = this.listaToros;
                this.sleToro.Properties.DataSource = source;
                this.sleToro.Properties.DisplayMember = "Descripcion";
                this.sleToro.Properties.ValueMember = "ToroId";
                this.sleToro.Properties.View.Columns.AddVisible("Descripcion").Caption = "Toro";
            }
            
        }


        /// <summary>
        /// Fills all eight lookups through LlenarRepositorios rather than the private Buscar
        /// methods; the 8 and 2 arguments are passed through unchanged.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref this.sleResponsable, this.listaResponsables);
            LlenarRepositorios.BuscarMedicamento(ref this.sleMedicamento, 8, this.listaMedicamento);
            LlenarRepositorios.BuscarTipoServicio(ref this.sleTipo, this.listaTipos);
            LlenarRepositorios.BuscarTipoSemen(ref this.sleTipoSemen, this.listaTipoSemen);
            LlenarRepositorios.BuscarAtributosServicio(ref this.sleAtributo, this.listaAtributos);
            LlenarRepositorios.BuscarToros(ref this.sleToro, this.listaToros);
            LlenarRepositorios.BuscarAccion(2, ref this.sleAccion, this.listaAccion);
            LlenarRepositorios.BuscarRechazo(2,ref this.sleRechazo, this.listaRechazos);

        }
        private void CargarNuevaEntidadEnPropiedad()
        {
            // Assigns the field directly, bypassing the EntidadPrincipal setter, so no lookups are
            // reloaded and the resource managers are not rebuilt.
            this.entidadPrincipal = new EventoServicio();
        }
        public void PrepararParaNuevo()
        {
            this.CargarNuevaEntidadEnPropiedad();
        }

        

        /// <summary>
        /// Sets the date to DG days before the parsed reference date; for example DG = 30 gives the
        /// day thirty days before fecha. With DG of zero or less, or a null fecha, the date stays
        /// unchanged.
        /// </summary>
        public void CargarFechaConReferencia(int DG, string fecha)
        {
            if (DG > 0 && fecha != null)
            {
                // DateTime.Parse uses the current culture and throws on text it cannot read; this
                // local f is separate from the FocoControles field f.
                var f = DateTime.Parse(fecha);
                this.deFecha.EditValue = f.AddDays(-DG);
            }
        }
    }
}
