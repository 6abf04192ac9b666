/*
 * Edits one weaning event (EventoDestete) for one animal through DevExpress editors for date,
 * weight, responsible, medication, body condition, destination lot and notes. A hosting form sets
 * VerboActualDelFormulario and EsCarga, then Bovino and EntidadPrincipal, and later calls Validar,
 * GuardarEntidad, ModificarEntidad or EliminarEntidad. Validation does more than check. From the
 * animal's births it decides whether to wean just this animal as a calf or every calf of its
 * latest earlier birth, and it stores weight and lot warnings in fields that the save paths read
 * afterwards. GuardarEntidad and ModificarEntidad each open their own Entity Framework context and
 * transaction. They write the weaning, plus either a linked weighing and lot change or error-log
 * rows for the rejected ones, link it into the birth's calf slots, and mark the birth weaned and
 * its lactation closed once every calf has a weaning. EliminarEntidad and ModificarEntidad first
 * log and remove the stored rows and reopen the birth.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using CDatos.Interfaces;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DXApp.ResxFiles;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Helpers;
using Negocio.Clases;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionResponsables;
using DXApp.Forms.GestionMedicamentos;

namespace DXApp.Forms.Eventos.UC
{
    /// <summary>
    /// Instances carry state from one call to the next. EntidadPrincipal must be assigned before
    /// validation, because that setter creates the message resources and the lot and weight checks
    /// read the entity's linked ids. Validar must run before the save code reads esCria,
    /// partoDesteteId and the pesada/loteo flags. GuardarEntidad already calls it internally.
    /// </summary>
    public class UCCargaDestete : XtraUserControl
    {
        /// <summary>
        /// These stay null until the EntidadPrincipal setter builds them. resxOwn is built from
        /// FrmCRUDDesteteResx, resxOwnD from Dialogos, resxOwnL from FrmCRUDCambioLoteResx and
        /// resxOwnP from FrmCRUDPesadasResx. Any validation or the date label click that runs
        /// before that setter fails with a null reference when it asks for a message.
        /// </summary>
        private ComponentResourceManager resxOwn;
        private ComponentResourceManager resxOwnD;
        private ComponentResourceManager resxOwnL;
        private ComponentResourceManager resxOwnP;

        /// <summary>
        /// Id of the stored weaning. ObtenerVM copies it into VMUnico.DesteteId for the collision
        /// check, and TransferirDatosDeVMAEntidad copies it into entidadPrincipal.DesteteId. The
        /// esCria save paths overwrite it with the id assigned to the newly inserted row.
        /// </summary>
        private int? idEntidadPrincipal = null;
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// The weaning being edited. It is set through EntidadPrincipal, replaced by the animal's
        /// first weaning in the Bovino setter, recreated by PrepararParaNuevo, and set to null by
        /// LimpiarControles and by successful deletes and edits. TransferirDatosDeVMAEntidad writes
        /// into it without a null check, so it must hold an object before GuardarEntidad or
        /// ModificarEntidad is called.
        /// </summary>
        private EventoDestete entidadPrincipal;
        /// <summary>
        /// Scratch values for the day count stored in EventoDestete.Dias. Each save subtracts the
        /// birth date from deFecha.DateTime and keeps TimeSpan.Days, the whole days only. For
        /// example, a birth at midnight and a weaning value 120 days and 9 hours later give 120.
        /// </summary>
        private int dias = 0;
        private TimeSpan diffechas;
        /// <summary>
        /// The animal being weaned. Validation reads its Partos, PartoId, Descartes and CambiosLote
        /// collections, and the save paths read its AnimalId and CambiosEstablecimiento, so those
        /// collections must be populated when it is assigned.
        /// </summary>
        private Animal bovino;
        /// <summary>
        /// Birth record that the database methods act on. Saving loads it by partoDesteteId.
        /// Deleting and editing load it as the birth whose DesteteCria1Id to DesteteCria5Id holds
        /// this weaning's id. As a field, it outlives the call that loaded it.
        /// </summary>
        private EventoParto partoDestete;
        private FocoControles f;
        /// <summary>
        /// Reset at the start of every EstanTodosLosDatosValidos call. A false flag means the lot
        /// or weight produced a warning. Warnings do not fail validation. Instead, the save paths
        /// skip inserting that linked event and write a LogErroresEvento row that carries the
        /// matching error text.
        /// </summary>
        private bool validaLoteo = true;
        private bool validaPesada = true;
        private int? cargaId;
        private string errorLoteo = null;
        private string errorPesada = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        /// <summary>
        /// The editors and layout items are public, so hosting forms can read or change them
        /// directly. ObtenerVM, LimpiarControles and the label click handlers all work on these
        /// same instances.
        /// </summary>
        public DevExpress.XtraEditors.SpinEdit sePeso;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        public DevExpress.XtraEditors.SpinEdit seCondicionCorporal;
        public DevExpress.XtraEditors.SearchLookUpEdit sleLote;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        /// <summary>
        /// Holds the six optional fields. The date item and the update label sit outside it in
        /// Root, so flow layout, reordering and the first-control search cover only the optional
        /// fields.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        public DevExpress.XtraLayout.LayoutControlItem lciPeso;
        public DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        public DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        public DevExpress.XtraLayout.LayoutControlItem lciCC;
        public DevExpress.XtraLayout.LayoutControlItem lciLote;
        public DevExpress.XtraLayout.LayoutControlItem lciNotas;
        public DevExpress.XtraEditors.DateEdit deFecha;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        /// <summary>
        /// Shows the last-update date of the loaded weaning, or today's date after
        /// LimpiarControles.
        /// </summary>
        public DevExpress.XtraLayout.SimpleLabelItem sliActualizacion;

        /// <summary>
        /// Raised by Control_KeyDown when Keys.Multiply is pressed in any editor of the control.
        /// The key is consumed, so it never reaches the editor's text.
        /// </summary>
        public event EventHandler TeclaMasPresionada;

        #region Propiedades
        /// <summary>
        /// Lookup data sources. InicializarListaDeEntidades first binds empty lists, and
        /// BuscarLotes and the Mas* methods later replace them with fresh query results wrapped in
        /// a new BindingSource.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<Medicamento> listaMedicamentos { get; set; }
        private List<Lote> listaLotes { get; set; }

        /// <summary>
        /// Set by EstanTodosLosDatosValidos. When true, the save paths insert entidadPrincipal as
        /// this animal's own weaning. When false, they create weanings for the calves of
        /// partoDestete instead.
        /// </summary>
        public bool esCria = false;
        /// <summary>
        /// Starts at -1 and is overwritten during validation with the birth id to wean from, or
        /// with null when none was found. A null value makes the save paths skip loading a birth.
        /// </summary>
        public int? partoDesteteId = -1;
        /// <summary>
        /// Copied into entidadPrincipal.CargaId only when greater than zero. Null, zero or negative
        /// values store a null CargaId.
        /// </summary>
        public int? CargaId { get => cargaId; set => cargaId = value; }
        /// <summary>
        /// When true, the EntidadPrincipal setter keeps the editor values and skips loading the
        /// combos, and the Bovino setter leaves the layout mode untouched.
        /// </summary>
        public bool EsCarga = false;
        /// <summary>
        /// Read by the Bovino setter and by HayCambios. Set it before assigning Bovino, because the
        /// already-weaned warning is shown only for Verbo.Crear.
        /// </summary>
        public Verbo VerboActualDelFormulario { get => verboActualDelFormulario; set => verboActualDelFormulario = value; }
        /// <summary>
        /// The setter's order matters. The date range is set first, then an existing weaning is
        /// loaded, then the layout is adjusted.
        /// </summary>
        public Animal Bovino
        {
            get => bovino;
            set
            {
                bovino = value;
                if (bovino != null)
                {
                    // The date editor cannot go below the birth date. The upper limit is the
                    // moment the setter ran, so it only moves forward when Bovino is assigned
                    // again.
                    deFecha.Properties.MinValue = bovino.FechaNacimiento;
                    deFecha.Properties.MaxValue = DateTime.Now;
                    // An animal that already has weanings gets the first one in its collection as
                    // entidadPrincipal, replacing any entity set before.
                    if (bovino.Destetes.Count() > 0)
                    {
                        entidadPrincipal = bovino.Destetes.First();
                        if (VerboActualDelFormulario == Verbo.Crear)
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show("El Animal ya fue Destetado", Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                            // In Crear mode the user is warned and the setter returns here, so the
                            // layout code below does not run for an animal that is already weaned.
                            return;
                        }

                    }
                    // Only outside the batch-load mode is the optional group switched to flow
                    // layout and passed to LayoutControlItemHelper.HacerOrdenable.
                    if (!EsCarga)
                    {
                        layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
                        LayoutControlItemHelper.HacerOrdenable(layoutControlGroupÚnico);
                    }


                }
            }
        }
        /// <summary>
        /// Plain accessor for idEntidadPrincipal. Hosts set it to the stored weaning's id before
        /// editing.
        /// </summary>
        public int? IdEntidadPrincipal { get => idEntidadPrincipal; set => idEntidadPrincipal = value; }

        /// <summary>
        /// Assigning this property, even to null, recreates the four resource managers. Outside
        /// EsCarga it also empties the weight and body-condition editors and reloads the
        /// responsible and medication lookups.
        /// </summary>
        public EventoDestete EntidadPrincipal
        {
            get => entidadPrincipal;
            set
            {
                entidadPrincipal = value;
                resxOwn = new ComponentResourceManager(typeof(FrmCRUDDesteteResx));
                resxOwnP = new ComponentResourceManager(typeof(FrmCRUDPesadasResx));
                resxOwnL = new ComponentResourceManager(typeof(FrmCRUDCambioLoteResx));
                resxOwnD = new ComponentResourceManager(typeof(Dialogos));
                if (!EsCarga)
                {
                    // InitializeComponent starts both spin editors at zero. Setting them to null
                    // makes ObtenerVM report null for Peso and CondicionCorporal, so HayCambios in
                    // Crear mode does not count a zero body condition, and GuardarEntidad does not
                    // insert a zero weighing.
                    seCondicionCorporal.EditValue = null;
                    sePeso.EditValue = null;
                    CargarCombos();
                }
                f = new FocoControles();
            }
        }
        #endregion
        /// <summary>
        /// Builds the editors, binds empty lookup lists, sets flow layout, hooks the '*' key on
        /// every nested control, and starts the date at now with a day/month/year mask.
        /// </summary>
        public UCCargaDestete()
        {
            InitializeComponent();
            InicializarListaDeEntidades();

            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            // InitializeComponent already attaches Control_KeyDown to each editor, and this walk
            // attaches it again. The !e.Handled test in the handler keeps the second subscription
            // from raising TeclaMasPresionada a second time.
            AsignarEventoKeyDown(this);
            // The starting value includes the time of day. ObtenerVM keeps only the date part,
            // while the save paths subtract the birth date from this full value when counting
            // days.
            deFecha.DateTime = DateTime.Now;
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

        }
        /// <summary>
        /// Depth-first walk of the control tree that subscribes every descendant, including
        /// controls nested inside the layout control, to the key handler.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control childControl in control.Controls)
            {
                childControl.KeyDown += Control_KeyDown;
                if (childControl.HasChildren)
                {
                    AsignarEventoKeyDown(childControl);
                }
            }
        }
        /// <summary>
        /// Reacts only to the numeric keypad multiply key and only once per key event.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                // SuppressKeyPress stops the KeyPress that would otherwise type '*' into the
                // focused editor.
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gives each lookup a data source before any query runs, so the editors can open with an
        /// empty list.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;
            listaMedicamentos = new List<Medicamento>();
            sleMedicamento.Properties.DataSource = listaMedicamentos;
            listaLotes = new List<Lote>();
            sleLote.Properties.DataSource = listaLotes;
        }
        private void BuscarResponsable()
        {

            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.Where(x => x.Activo).ToList();
            var bs = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bs;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";

            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";

        }
        private void BuscarMedicamento()
        {
            sleMedicamento.Properties.View.Columns.Clear();
            using (var ContextoLocal = ConexionActual.CrearDbContext())
            {
                listaMedicamentos = ContextoLocal.Medicamentos.Include(t => t.TipoMedicamento)
                    .Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == (int)MedicamentoGrupos.Uso)).OrderBy(x => x.Descripcion).ToList();
                var bs = new BindingSource { DataSource = listaMedicamentos };
                sleMedicamento.Properties.DataSource = bs;
                sleMedicamento.Properties.DisplayMember = "Descripcion";
                sleMedicamento.Properties.ValueMember = "MedicamentoId";

                sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";

            }
        }

        /// <summary>
        /// Fills the responsible and medication lookups through LlenarRepositorios, passing the
        /// editors by ref and the current lists. Because the lists are passed by value, the helper
        /// cannot replace the list fields themselves.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 1, listaMedicamentos);
        }

        /// <summary>
        /// Reloads the lot lookup with the active lots of establishment EstId. ValueMember is
        /// LoteId, so EditValue then holds the lot id that validation and the save paths parse with
        /// int.Parse.
        /// </summary>
        public void BuscarLotes(int EstId)
        {
            // The columns are cleared first so that repeated calls do not add duplicate columns to
            // the popup grid.
            sleLote.Properties.View.Columns.Clear();
            using (var ContextoLocal = ConexionActual.CrearDbContext())
            {
                // TipoLote is loaded eagerly so that the Tipo column can read TipoLote.Descripcion
                // after the using block disposes the context.
                listaLotes = ContextoLocal.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == EstId && e.Activo == true).ToList();
                var bs = new BindingSource { DataSource = listaLotes };
                sleLote.Properties.DataSource = bs;
                sleLote.Properties.DisplayMember = "Descripcion";
                sleLote.Properties.ValueMember = "LoteId";

                sleLote.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
                sleLote.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
                sleLote.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";

            }
        }

        /// <summary>
        /// Sets the field directly instead of going through the EntidadPrincipal setter, so the
        /// resource managers, editor values and lookups stay as they are.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new EventoDestete();
        }

        /// <summary>
        /// Call after LimpiarControles and before GuardarEntidad. Clearing sets entidadPrincipal to
        /// null, and saving writes into it.
        /// </summary>
        public void PrepararParaNuevo()
        {
            CargarNuevaEntidadEnPropiedad();
        }
        /// <summary>
        /// Copies entidadPrincipal into the editors for viewing or editing. It assumes
        /// entidadPrincipal is set and that its Pesada and CambioLote navigations are loaded when
        /// linked.
        /// </summary>
        public void CargarEntidadEnControles()
        {


            deFecha.EditValue = entidadPrincipal.Fecha;
            // Ids of zero or less are shown as an empty lookup, because the lookups use an empty
            // NullText.
            if (entidadPrincipal.ResponsableId > 0)
                sleResponsable.EditValue = entidadPrincipal.ResponsableId;
            else
                sleResponsable.EditValue = null;

            if (entidadPrincipal.MedicamentoId > 0)
                sleMedicamento.EditValue = entidadPrincipal.MedicamentoId;
            else
                sleMedicamento.EditValue = null;

            meNotas.Text = entidadPrincipal.Observaciones;


            // The lot editor shows the destination lot of the linked change only when both the id
            // and the loaded CambioLote are present. With the id but no loaded navigation it stays
            // empty, and HayCambioEnLoteo then reports the lot as removed.
            if (entidadPrincipal.CambioLoteId > 0 && entidadPrincipal.CambioLote != null)
                sleLote.EditValue = entidadPrincipal.CambioLote.LoteDestinoId;
            else
                sleLote.EditValue = null;

            // The weight shown comes from the linked Pesada navigation, while HayCambios compares
            // the editor against entidadPrincipal.Peso.
            if (entidadPrincipal.Pesada != null)
                sePeso.EditValue = entidadPrincipal.Pesada.Peso;
            else
                sePeso.EditValue = null;


            // A null body condition empties the spin editor, and ObtenerVM then reports null for
            // it.
            seCondicionCorporal.EditValue = entidadPrincipal.CondicionCorporal;

            // The label shows the entity's FechaActualizacion in day/month/year form inside
            // parentheses.
            sliActualizacion.Text = "F.Ult. Actualización (" + (string.IsNullOrEmpty(entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) ? string.Empty : entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) + ")";
        }

        /// <summary>
        /// Resets the form for the next entry. Only enabled editors are emptied, so a field
        /// disabled by clicking its label keeps its value from entry to entry. The date is never
        /// emptied.
        /// </summary>
        public void LimpiarControles()
        {
            sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";

            // Enabled is checked rather than ReadOnly. The label click handlers toggle Enabled,
            // and EstablecerControlesEnSoloLectura toggles ReadOnly.
            if (seCondicionCorporal.Enabled)
                seCondicionCorporal.EditValue = null;
            if (sleLote.Enabled)
            {
                sleLote.Text = "";
                sleLote.EditValue = null;
            }
            if (sePeso.Enabled)
                sePeso.EditValue = null;
     
            if (sleResponsable.Enabled)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }
            if (sleMedicamento.Enabled)
            {
                sleMedicamento.Text = "";
                sleMedicamento.EditValue = null;
            }
            if (meNotas.Enabled)
                meNotas.Text = "";

            // After this, entidadPrincipal is null. PrepararParaNuevo or the EntidadPrincipal
            // setter must run before the next save, validation or change check.
            entidadPrincipal = null;
            EstablecerControlesEnSoloLectura(false);
            // Focus goes to the date only when it can be edited. Otherwise focus stays where it
            // was.
            if (deFecha.ReadOnly == false)
            {
                deFecha.Focus();
            }
        }


        /// <summary>
        /// Switches all seven editors between read-only and editable together. Any exception raised
        /// while doing so is swallowed, so the method never throws.
        /// </summary>
        public void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                deFecha.ReadOnly = value;
                meNotas.ReadOnly = value;
                sePeso.ReadOnly = value;
               seCondicionCorporal.ReadOnly = value;
                sleResponsable.ReadOnly = value;
                sleLote.ReadOnly = value;
                sleMedicamento.ReadOnly = value;
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Only the date is required. The previous date error is cleared first, so a message from
        /// an earlier attempt does not linger once the date is filled.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            dxErrorProvider.SetError(deFecha, "");

            bool respuesta = true;
            var vm = ObtenerVM();

            if (!vm.Fecha.HasValue)
            {
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
                respuesta = false;
            }


            return respuesta;
        }

        /// <summary>
        /// Hard errors such as birth, date, discard and body-condition failures set the result to
        /// false. Lot and weight problems are warnings that only set validaLoteo and validaPesada
        /// and their error texts, so validation can still pass and the save paths log those events
        /// instead of inserting them. bovino.Partos is read before any null check, so Bovino must
        /// be assigned.
        /// </summary>
        private bool EstanTodosLosDatosValidos() //En Este Metodo Hacemos Validaciones propias de negocio
        {
            VMUnico vm = ObtenerVM();
            bool resultado = true;
            dxErrorProvider.SetError(seCondicionCorporal, "");
            dxErrorProvider.SetError(sleLote, "");
            dxErrorProvider.SetError(sePeso, "");

            // -1 is passed to the lot and weight checks when entidadPrincipal has no linked event
            // id.
            int pesadaId = -1;
            int cambioLoteId = -1;
            // These reset on every run so that a warning from a previous attempt does not suppress
            // the linked events of the next save.
            validaPesada = true;
            validaLoteo = true;
            errorPesada = null;
            errorLoteo = null;

            // An animal with births is first treated as a mother. The birth to wean is the latest
            // one dated strictly before the weaning date.
            if (bovino.Partos.Count() > 0)
            {
                // For example, with one birth before and one after the weaning date, the earlier
                // birth is picked. With both before, the later of the two is picked.
                var parto = bovino.Partos.Where(x => x.Fecha < vm.Fecha).OrderByDescending(x => x.Fecha).FirstOrDefault();
                if (parto != null)
                {
                    esCria = false;
                    partoDesteteId = parto.PartoId;
                    using (var ContextoLocal = ConexionActual.CrearDbContext())
                    {
                        // Fails when any calf of that birth has a discard dated before the weaning
                        // date. Each SetError on deFecha replaces the previous text, so only the
                        // last failing date check's message is visible, while the result stays
                        // false.
                        var CriasDescartadas = ContextoLocal.Animales.Include(a => a.Descartes).FirstOrDefault(x => x.PartoId == parto.PartoId && x.Descartes.Any(s => s.Fecha < vm.Fecha));
                        if (CriasDescartadas != null)
                        {
                            dxErrorProvider.SetError(deFecha, "El parto no puede ser Destetado debido a que la cria fue descartada antes del destete");
                            resultado = false;
                        }
                        // A birth that no animal points to through PartoId has no calf to wean, so
                        // it fails.
                        var CriasActuales = ContextoLocal.Animales.FirstOrDefault(x => x.PartoId == parto.PartoId);
                        if (CriasActuales == null)
                        {
                            dxErrorProvider.SetError(deFecha, "El parto no puede ser Destetado debido a que no tiene crias asociadas.");
                            resultado = false;
                        }

                        // A birth already flagged Destetado cannot be weaned again through its
                        // mother.
                        if (parto.Destetado == true)
                        {
                            dxErrorProvider.SetError(deFecha, "Este Parto ya fue Destetado!.");
                            resultado = false;
                        }
                    }

                }
                else
                {
                    // The animal has births, but none before the weaning date. It can still be
                    // weaned as a calf through its own PartoId, otherwise validation fails with no
                    // birth id.
                    if (bovino.PartoId != null)//si es cria
                    {
                        esCria = true;
                        partoDesteteId = bovino.PartoId.Value;
                    }
                    else
                    {
                        esCria = true;
                        partoDesteteId = null;
                        dxErrorProvider.SetError(deFecha, "El Animal no puede ser destetado porque no tiene parto de Nacimiento");
                        resultado = false;

                    }
                }

            }
            else
            {
                // An animal without births is weaned as a calf when it has a birth of origin, and
                // fails when it has none.
                if (bovino.PartoId != null)//si es cria
                {
                    esCria = true;
                    partoDesteteId = bovino.PartoId.Value;
                }
                else
                {
                    esCria = false;
                    partoDesteteId = null;
                    dxErrorProvider.SetError(deFecha, "El Animal no puede ser destetado porque no tiene parto de Nacimiento");
                    resultado = false;

                }
            }

            // The date checks below run whatever the birth lookup decided, so their messages
            // compete for the same deFecha error slot.
            if (!Validaciones.ValidarFecha(vm.Fecha.Value))
            {
                dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechasSistemaSuperior"));
                resultado = false;
            }
            if (bovino != null)
            {
                // Compares the weaning date with the birth date through
                // Validaciones.ValidarFechaNacimiento and fails on a false result.
                if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, vm.Fecha.Value))
                {
                    dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechaEventoAnteriorNacimiento"));
                    resultado = false;
                }

                // Runs only when the animal's state equals Estados.Descartado and it has discard
                // rows. -1 is passed as the event id to ValidarFechaEventoDescarte.
                if (bovino.EstadoAnimalId == (int)Estados.Descartado && bovino.Descartes.Count() > 0)
                {
                    var desc = bovino.Descartes.First();
                    if (!Validaciones.ValidarFechaEventoDescarte(bovino, vm.Fecha.Value, -1))
                    {
                        dxErrorProvider.SetError(deFecha, resxOwnD.GetString("EventoPosteriorAlDescarte"));
                        resultado = false;
                    }
                }
            }

            // Body condition is checked only for a positive value, so an empty or zero editor
            // skips both limits. When both fail, the maximum message replaces the minimum one.
            if (seCondicionCorporal.EditValue != null && seCondicionCorporal.Value > 0)
            {
                if (!Validaciones.ValidarValorMinimoCC((double)vm.CondicionCorporal))
                {
                    // The message appends the configured limit, found with First. If no parameter
                    // row matches, First throws, the exception leaves Validar, and the caller's
                    // catch returns false.
                    dxErrorProvider.SetError(seCondicionCorporal, resxOwnD.GetString("ValidarMinimoCC") + " " + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == Negocio.Parametros.valorMinimoCC).Valor.ToString() + ".");
                    resultado = false;
                }

                if (!Validaciones.ValidarValorMaximoCC((double)vm.CondicionCorporal))
                {
                    dxErrorProvider.SetError(seCondicionCorporal, resxOwnD.GetString("ValidarMaximoCC") + " " + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == Negocio.Parametros.valorMaximoCC).Valor.ToString() + ".");
                    resultado = false;
                }
            }

            // With a lot selected, the id of the lot change already linked to the weaning, or -1,
            // goes to each check. When several checks fail, the last failing check's text ends up
            // in errorLoteo and on the editor.
            if (sleLote.EditValue != null)
            {

                if (entidadPrincipal.CambioLoteId.HasValue)
                    cambioLoteId = entidadPrincipal.CambioLoteId.Value;
                if (bovino != null)
                {
                    if (!Validaciones.ValidaColisiondeFechaEnLoteo(bovino, vm.Fecha.Value, cambioLoteId))
                    {
                        // Hooks the static DXErrorProvider.GetErrorIcon event so that Warning-type
                        // errors are drawn with the custom icon from DXErrorProvider_GetErrorIcon.
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleLote, resxOwnL.GetString("ColisionFecha"), ErrorType.Warning);
                        validaLoteo = false;
                        errorLoteo = resxOwnL.GetString("ColisionFecha");
                    }

                    if (!Validaciones.ValidaLoteosPosteriores(bovino, vm.Fecha.Value, cambioLoteId))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleLote, resxOwnL.GetString("LoteosPosteriores"), ErrorType.Warning);
                        validaLoteo = false;
                        errorLoteo = resxOwnL.GetString("LoteosPosteriores");
                    }

                    // EditValue holds the LoteId set as ValueMember, so its string form parses as
                    // the destination lot id.
                    if (!Validaciones.ValidaLoteDestino(bovino, int.Parse(sleLote.EditValue.ToString()), cambioLoteId, vm.Fecha.Value))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleLote, resxOwnL.GetString("AnimalEnLoteDestino"), ErrorType.Warning);
                        errorLoteo = resxOwnL.GetString("AnimalEnLoteDestino");
                        validaLoteo = false;
                    }


                }
            }
            else
            {
                // The lot was cleared while the weaning has a linked change. A warning is raised
                // when that change is not the last entry of the animal's CambiosLote collection,
                // in collection order.
                if (entidadPrincipal.CambioLoteId != null)
                {
                    if (bovino != null)
                    {
                        if (bovino.CambiosLote != null && bovino.CambiosLote.Count() > 0)
                        {
                            var a = bovino.CambiosLote.LastOrDefault();
                            if (EntidadPrincipal.CambioLoteId != a.CambioLoteId)
                            {
                                DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                                dxErrorProvider.SetError(sleLote, "El cambio de lote no puede modificarse porque no es el último", ErrorType.Warning);
                                validaLoteo = false;
                                errorLoteo = "El cambio de lote no puede modificarse porque no es el último";
                            }
                        }
                    }
                }
            }

            // The weight checks run only for a parsed value above zero. When several fail, the
            // last failing check's text ends up in errorPesada.
            if (sePeso.EditValue != null)
            {

                // EditValue is converted to text and parsed as double, so an empty or zero editor
                // skips all weight checks.
                if (double.Parse(sePeso.EditValue.ToString()) > 0)
                {
                    if (entidadPrincipal.PesadaId.HasValue)
                        pesadaId = entidadPrincipal.PesadaId.Value;
                    // vm.Peso is cast to double here, which is safe because EditValue is non-null
                    // on this path.
                    if (!Validaciones.ValidarPesoMinimoEnPesada((double)vm.Peso))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sePeso, resxOwnP.GetString("ValidaValorPesoMinimo"), ErrorType.Warning);
                        validaPesada = false;
                        errorPesada = resxOwnP.GetString("ValidaValorPesoMinimo");
                    }

                    if (!Validaciones.ValidarPesoMaximoEnPesada((double)vm.Peso))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sePeso, resxOwnP.GetString("ValidaValorPesoMaximo"), ErrorType.Warning);
                        validaPesada = false;
                        errorPesada = resxOwnP.GetString("ValidaValorPesoMaximo");
                    }
                    if (bovino != null)
                    {
                        if (!Validaciones.ValidaColisiondeFechaEnPesada(bovino, vm.Fecha.Value, pesadaId))
                        {
                            DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                            dxErrorProvider.SetError(sePeso, resxOwnP.GetString("ColisionFecha"), ErrorType.Warning);
                            validaPesada = false;
                            errorPesada = resxOwnP.GetString("ColisionFecha");
                        }
                    }
                }

            }

            return resultado;
        }

        /// <summary>
        /// Supplies the 16×16 warning image only for Warning-type errors. Other error types keep
        /// the provider's default icon.
        /// </summary>
        private void DXErrorProvider_GetErrorIcon(GetErrorIconEventArgs e)
        {
            Image errorImage = Properties.Resources.warning_16x16;
            if (e.ErrorType == ErrorType.Warning)
            {
                // Set a custom icon for warnings
                e.ErrorIcon = errorImage;
            }
        }

        /// <summary>
        /// Returns true when the weaning date collides with another weaning of the same animal, as
        /// decided by Validaciones.ValidaColisiondeFechaEnDestete.
        /// </summary>
        private bool HayColision()
        {
            bool resultado = false;
            // Clearing the date error here is harmless to the earlier checks: Validar
            // short-circuits, so this method runs only after the required and business checks have
            // passed.
            dxErrorProvider.SetError(deFecha, "");
            VMUnico vm = ObtenerVM();
            if (bovino != null)
            {
                // The weaning's own id is passed with the date. It is 0 when IdEntidadPrincipal is
                // null, because VMUnico.DesteteId is a plain int.
                if (!Validaciones.ValidaColisiondeFechaEnDestete(bovino, vm.Fecha.Value, vm.DesteteId))
                {
                    dxErrorProvider.SetError(deFecha, resxOwn.GetString("ColisionFecha"));
                    resultado = true;
                }
            }

            return resultado;

        }
        #region Métodos públicos para usar desde los formularios que hospeden este control

        /// <summary>
        /// Tells the host whether the editors differ from what was loaded. Verbs other than Crear
        /// and Modificar always give false.
        /// </summary>
        public bool HayCambios()
        {
            bool resultado = false;
            VMUnico vm = ObtenerVM();
            if (vm != null)
            {
                switch (VerboActualDelFormulario)
                {

                    // In Crear mode, any filled value counts as a change, and the weight counts
                    // only when above zero.
                    case Verbo.Crear:
                        if (vm.Fecha != null || vm.ResponsableId != null || vm.Notas != null || vm.LoteId != null ||
                            vm.CondicionCorporal != null || vm.MedicamentoId != null || vm.Peso > 0)
                        {
                            resultado = true;
                        }
                        break;
                    // In Modificar mode, each editor value is compared with entidadPrincipal,
                    // which must be set, and the lot is compared through HayCambioEnLoteo.
                    case Verbo.Modificar:
                        if (entidadPrincipal.Fecha != vm.Fecha || entidadPrincipal.ResponsableId != vm.ResponsableId ||
                            entidadPrincipal.Observaciones != vm.Notas || entidadPrincipal.CondicionCorporal != vm.CondicionCorporal ||
                            entidadPrincipal.MedicamentoId != vm.MedicamentoId || HayCambioEnLoteo() || entidadPrincipal.Peso != vm.Peso)
                        {
                            resultado = true;
                        }
                        break;
                }
                return resultado;
            }
            else
                return false;

        }

        /// <summary>
        /// Three cases count as a lot change: a lot chosen where none was linked, a linked change
        /// whose lot was cleared, or a different destination. For example, a linked change with
        /// destination 7 and the editor on 9 gives true, and the editor on 7 gives false. The third
        /// case is detected only when the CambioLote navigation is loaded.
        /// </summary>
        public bool HayCambioEnLoteo()
        {
            bool resultado = false;
            if (entidadPrincipal.CambioLoteId == null && (sleLote.EditValue != null))
                resultado = true;

            else if (sleLote.EditValue == null && entidadPrincipal.CambioLoteId != null)
                resultado = true;
            else if (sleLote.EditValue != null && entidadPrincipal.CambioLoteId > 0 && entidadPrincipal.CambioLote != null && entidadPrincipal.CambioLote.LoteDestinoId != int.Parse(sleLote.EditValue.ToString()))
                resultado = true;

            return resultado;
        }

        /// <summary>
        /// The order is required, then business rules, then collision. &amp;&amp; stops at the
        /// first failure, so later checks and their side effects on esCria, partoDesteteId and the
        /// warning flags do not run after a failed required check.
        /// </summary>
        public bool Validar()
        {
            if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                return true;
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the stored weaning and its linked weighing and lot change in one transaction,
        /// logging each removal, then reopens the birth. It reads entidadPrincipal's ids and date,
        /// so entidadPrincipal must be the stored weaning. Any failure returns false.
        /// </summary>
        public bool EliminarEntidad()
        {
            try
            {
                bool resultado = true;
                string Carga = null;
                // Uses a context of its own, so nothing loaded elsewhere is tracked here.
                using (var ContextoLocal = ConexionActual.CrearDbContext())
                {

                    using (DbContextTransaction dbTransaction = ((CDatos.Model)ContextoLocal).Database.BeginTransaction())
                    {
                        try
                        {
                            string animal = "";

                            // The animal label for the trace line prefers RP, then Trazabilidad,
                            // then IdentificadorElectronico.
                            if (bovino != null)
                                animal = bovino.RP != null ? bovino.RP : bovino.Trazabilidad != null ? bovino.Trazabilidad : bovino.IdentificadorElectronico;

                            // The row is reloaded by id in this context so that it can be removed.
                            // When it is not found, nothing is deleted, but the transaction still
                            // commits and the method returns true.
                            var targetindi = ContextoLocal.Destetes.Include(e => e.Responsable).Include(e => e.Medicamento).Include(e => e.Usuario).Include(e => e.Carga)
                            .FirstOrDefault(mr => mr.DesteteId == entidadPrincipal.DesteteId);
                            if (targetindi != null)
                            {
                                // The load description is built once and reused as CuerpoCarga in
                                // every deletion log written by this call.
                                if (targetindi.CargaId != null && targetindi.CargaId > 0)
                                {
                                    Carga = CargaEventos.ArmarStringCarga(targetindi.CargaId.Value);
                                }
                                else
                                    Carga = null;

                                // Each removed row is preceded by a LogBorradoEvento that holds
                                // its text rendering, its name and the animal id.
                                LogBorradoEvento l = new LogBorradoEvento();
                                l.CuerpoCarga = Carga;
                                l.CuerpoEvento = CargaEventos.ArmarStringEventoDestete(bovino, entidadPrincipal.DesteteId);
                                l.FechaBorrado = DateTime.Now;
                                l.NombreEvento = "Destete";
                                l.AnimalId = entidadPrincipal.AnimalId;
                                ContextoLocal.LogBorradoEventos.Add(l);
                                ContextoLocal.SaveChanges();

                                List<LogErroresEvento> errores = ContextoLocal.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.DesteteId && c.NombreEventoPrincipal == "Pesada").ToList();
                                if (errores != null)
                                {
                                    ContextoLocal.LogErroresEventos.RemoveRange(errores);
                                    ContextoLocal.SaveChanges();
                                }

                                // The birth holding this weaning in any of its five calf slots is
                                // looked up before LimpiarReferenciasDestete and the removal run.
                                partoDestete = ContextoLocal.Partos.Where(x => x.DesteteCria1Id == entidadPrincipal.DesteteId || x.DesteteCria2Id == entidadPrincipal.DesteteId ||
                                                         x.DesteteCria3Id == entidadPrincipal.DesteteId || x.DesteteCria4Id == entidadPrincipal.DesteteId || x.DesteteCria5Id == entidadPrincipal.DesteteId).FirstOrDefault();
                                Operatoria.LimpiarReferenciasDestete(targetindi);
                                ContextoLocal.Destetes.Remove(targetindi);
                                ContextoLocal.SaveChanges();



                                // The linked weighing goes only when PesadaId is positive and the
                                // row still exists. Its log and the related error logs go with it.
                                if (entidadPrincipal.PesadaId > 0)
                                {
                                    var pes = ContextoLocal.Pesadas.Where(c => c.PesadaId == EntidadPrincipal.PesadaId).FirstOrDefault();
                                    if (pes != null)
                                    {
                                        LogBorradoEvento l1 = new LogBorradoEvento();

                                         l1.CuerpoCarga = Carga;
                                        l1.CuerpoEvento = CargaEventos.ArmarStringEventoPesada(bovino, entidadPrincipal.PesadaId.Value);
                                        l1.FechaBorrado = DateTime.Now;
                                        l1.NombreEvento = "Pesada";
                                        l1.AnimalId = entidadPrincipal.AnimalId;
                                        l1.AnimalId = entidadPrincipal.AnimalId;
                                        ContextoLocal.LogBorradoEventos.Add(l1);
                                        ContextoLocal.SaveChanges();

                                        List<LogErroresEvento> errores1 = ContextoLocal.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.DesteteId && c.NombreEventoPrincipal == "Destete").ToList();
                                        if (errores1 != null)
                                        {
                                            ContextoLocal.LogErroresEventos.RemoveRange(errores1);
                                            ContextoLocal.SaveChanges();
                                        }


                                        ContextoLocal.Pesadas.Remove(pes);
                                        ContextoLocal.SaveChanges();
                                    }
                                }

                                // The linked lot change is deleted only when
                                // ValidaLoteosPosteriores accepts it for the weaning date.
                                // Otherwise the change stays in the database while the weaning is
                                // removed.
                                if (entidadPrincipal.CambioLoteId > 0)
                                {
                                    var cambioValido = false;
                                    cambioValido = Validaciones.ValidaLoteosPosteriores(bovino, entidadPrincipal.Fecha, entidadPrincipal.CambioLoteId.Value);

                                    if (cambioValido)
                                    {
                                        var tarlote = ContextoLocal.CambiosLote.Where(mr => mr.CambioLoteId == entidadPrincipal.CambioLoteId).FirstOrDefault();
                                        if (tarlote != null)
                                        {
                                            LogBorradoEvento l2 = new LogBorradoEvento();
                                            l2.CuerpoCarga = Carga;
                                            l2.CuerpoEvento = CargaEventos.ArmarStringEventoCambioLote(bovino, entidadPrincipal.CambioLoteId.Value);
                                            l2.FechaBorrado = DateTime.Now;
                                            l2.NombreEvento = "Cambio Lote";
                                            l2.AnimalId = entidadPrincipal.AnimalId;
                                            l2.AnimalId = entidadPrincipal.AnimalId;
                                            ContextoLocal.LogBorradoEventos.Add(l2);
                                            ContextoLocal.SaveChanges();

                                            ContextoLocal.CambiosLote.Remove(tarlote);
                                            ContextoLocal.SaveChanges();
                                        }
                                    }

                                }

                            }
                            // The birth, lactation and mother updates below run after Commit, so
                            // they are saved outside the transaction. A failure there does not
                            // undo the deletions already committed.
                            dbTransaction.Commit();
                            Trace.TraceInformation("Destete Borrado... Animal(" + animal + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                            // Reopens the birth. Destetado becomes false while FechaDestetado is
                            // set to the deleted weaning's date.
                            if (partoDestete != null)
                            {
                                partoDestete.Destetado = false;
                                partoDestete.FechaDestetado = entidadPrincipal.Fecha;
                                ContextoLocal.Partos.Attach(partoDestete);
                                ContextoLocal.Entry(partoDestete).State = EntityState.Modified;
                                ContextoLocal.SaveChanges();

                                // Reopens the birth's lactation by clearing its closing date.
                                var l1 = ContextoLocal.Lactancias.Where(x => x.LactanciaId == partoDestete.LactanciaId).FirstOrDefault();
                                if (l1 != null)
                                {
                                    l1.FechaCierre = null;
                                    ContextoLocal.Lactancias.Attach(l1);
                                    ContextoLocal.Entry(l1).State = EntityState.Modified;
                                    ContextoLocal.SaveChanges();
                                }
                                // The birth's AnimalId is looked up and, when found, passed to
                                // Operatoria.ActualizarCondicionNNBovino.
                                var mad = ContextoLocal.Animales.Where(x => x.AnimalId == partoDestete.AnimalId).FirstOrDefault();
                                if (mad != null)
                                    Operatoria.ActualizarCondicionNNBovino(mad);
                            }
                          
                            // After a successful delete, the host must load or prepare another
                            // entity before saving again.
                            entidadPrincipal = null;
                        }
                        catch (Exception)
                        {
                            // Any exception inside the transaction rolls it back and turns into a
                            // false result.
                            dbTransaction.Rollback();
                            resultado = false;
                        }


                    }
                }
                return resultado;
            }
            catch (Exception)
            {
                // Catches failures outside the transaction, such as opening the context.
                return false;
            }

        }

        /// <summary>
        /// Persiste los datos en el origen de datos
        /// </summary>
        public bool GuardarEntidad()
        {
            try
            {

                // Stays true unless validation fails. The no-birth message paths below leave it
                // unchanged.
                bool resultado = true;
                // Runs before Validar, so even a failed save leaves entidadPrincipal holding the
                // editor values.
                TransferirDatosDeVMAEntidad(); //deja entidadPrincipal lista para persistir
                string animal = "";
                if (bovino != null)
                    animal = bovino.RP != null ? bovino.RP : bovino.Trazabilidad != null ? bovino.Trazabilidad : bovino.IdentificadorElectronico;
                // A failed validation touches no database and returns false, with the messages
                // left on the editors.
                if (Validar())
                {
                    using (var ContextoLocal = ConexionActual.CrearDbContext())
                    {

                        using (DbContextTransaction dbTransaction = ((CDatos.Model)ContextoLocal).Database.BeginTransaction())
                        {
                            try
                            {

                                // partoDesteteId comes from the validation just run. A null value
                                // skips the lookup and leaves partoDestete as it was.
                                if (bovino != null && partoDesteteId != null)
                                    partoDestete = ContextoLocal.Partos.Where(x => x.PartoId == partoDesteteId).FirstOrDefault();

                                // Without a birth nothing is written. The message box is shown,
                                // the uncommitted transaction is disposed, and the method still
                                // returns true.
                                if (partoDestete != null)
                                {
                                    // Day count from birth to weaning. For example, a birth at
                                    // midnight and a date value 120 days and 9 hours later store
                                    // Dias = 120.
                                    diffechas = deFecha.DateTime - partoDestete.Fecha;
                                    dias = diffechas.Days;

                                    entidadPrincipal.Dias = dias;


                                    // Calf path: this animal's own weaning is inserted first,
                                    // because SaveChanges assigns the DesteteId that the linked
                                    // rows, the error logs and the birth slots need.
                                    if (esCria)


                                    {
                                        ContextoLocal.Destetes.Add(entidadPrincipal);
                                        ContextoLocal.SaveChanges();
                                        // From here on, ObtenerVM reports the new id as DesteteId.
                                        idEntidadPrincipal = entidadPrincipal.DesteteId;

                                        // A weighing is inserted when the editor has a value other
                                        // than "-1" and passed validation. A value of 0 also
                                        // passes this test, since validation only checks positive
                                        // weights.
                                        if ((sePeso.EditValue != null) && (sePeso.EditValue.ToString() != "-1") && validaPesada)
                                        {
                                            EventoPesada pesada = new EventoPesada
                                            {
                                                AnimalId = entidadPrincipal.AnimalId,
                                                Fecha = entidadPrincipal.Fecha,
                                                FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                                ResponsableId = entidadPrincipal.ResponsableId,
                                                Peso = double.Parse(sePeso.EditValue.ToString()),
                                                Observaciones = "Asociado a Carga de Destete " + entidadPrincipal.Fecha.ToShortDateString(),
                                                UsuarioId = entidadPrincipal.UsuarioId,
                                                EstablecimientoId = entidadPrincipal.EstablecimientoId
                                            };
                                            ContextoLocal.Pesadas.Add(pesada);
                                            ContextoLocal.SaveChanges();
                                            entidadPrincipal.PesadaId = pesada.PesadaId;
                                        }
                                        else if (!validaPesada)
                                        {

                                            // A rejected weight is not dropped silently. It is
                                            // stored as an error-log row with level 2, naming the
                                            // weaning as principal event and carrying errorPesada
                                            // and the date.
                                            LogErroresEvento log = new LogErroresEvento();
                                            log.NombreEvento = "Pesada";
                                            log.NombreEventoPrincipal = "Destete";
                                            log.EventoPrincipalId = entidadPrincipal.DesteteId;
                                            log.AnimalId = entidadPrincipal.AnimalId;
                                            log.Fecha = entidadPrincipal.Fecha;
                                            log.CuerpoEvento = "Pesada " + sePeso.Text;
                                            log.error = errorPesada + "/ Evento: Pesada asociado a carga Destete /" + entidadPrincipal.Fecha.ToShortDateString();
                                            log.NivelError = 2;
                                            ContextoLocal.LogErroresEventos.Add(log);
                                            ContextoLocal.SaveChanges();

                                        }



                                        // Same pattern for the lot: a validated destination
                                        // inserts a lot change, and a rejected one writes an
                                        // error-log row with errorLoteo.
                                        if ((sleLote.EditValue != null) && (sleLote.EditValue.ToString() != "-1") && validaLoteo)
                                        {
                                            EventoCambioLote loteo = new EventoCambioLote
                                            {
                                                AnimalId = entidadPrincipal.AnimalId,
                                                Fecha = entidadPrincipal.Fecha,
                                                FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                                EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                                LoteDestinoId = int.Parse(sleLote.EditValue.ToString()),

                                            };

                                            // The origin lot comes from the animal's previous lot
                                            // change before the weaning date. When there is none,
                                            // LoteOrigenId is left unset.
                                            EventoCambioLote ult = null;
                                            ult = Negocio.Clases.Validaciones.BuscarLoteoAnterior(bovino, entidadPrincipal.Fecha);

                                            if (ult != null)
                                                loteo.LoteOrigenId = ult.LoteDestinoId;

                                            loteo.Observaciones = "Asociado a carga de Destete " + entidadPrincipal.Fecha.ToShortDateString();
                                            loteo.UsuarioId = entidadPrincipal.UsuarioId;
                                            ContextoLocal.CambiosLote.Add(loteo);
                                            ContextoLocal.SaveChanges();
                                            entidadPrincipal.CambioLoteId = loteo.CambioLoteId;
                                        }
                                        else if (!validaLoteo)
                                        {

                                            LogErroresEvento log = new LogErroresEvento();
                                            log.NombreEvento = "Cambio Lote";
                                            log.NombreEventoPrincipal = "Destete";
                                            log.EventoPrincipalId = entidadPrincipal.PesadaId;
                                            log.AnimalId = entidadPrincipal.AnimalId;
                                            log.CuerpoEvento = "Cambio lote a " + sleLote.Text;
                                            log.Fecha = entidadPrincipal.Fecha;
                                            log.error = errorLoteo + "/ Evento: Loteo asociado a carga Destete /" + entidadPrincipal.Fecha.ToString();
                                            log.NivelError = 2;
                                            ContextoLocal.LogErroresEventos.Add(log);
                                            ContextoLocal.SaveChanges();

                                        }

                                        // Saves the weaning again so that the PesadaId and
                                        // CambioLoteId assigned above are written to its row.
                                        ContextoLocal.Destetes.Attach(entidadPrincipal);
                                        ContextoLocal.Entry(entidadPrincipal).State = EntityState.Modified;
                                        ContextoLocal.SaveChanges();
                                        // Once committed, the weaning and its linked events stay
                                        // even if the birth updates below fail. Those later steps
                                        // run outside the transaction.
                                        dbTransaction.Commit();

                                        // Links the weaning into whichever calf slot of the birth
                                        // holds this animal. An animal found in no slot changes
                                        // none of them.
                                        if(bovino!= null)
                                        {
                                            if (partoDestete.Cria1Id ==bovino.AnimalId)
                                                partoDestete.DesteteCria1Id = entidadPrincipal.DesteteId;
                                            if (partoDestete.Cria2Id == bovino.AnimalId)
                                                partoDestete.DesteteCria2Id = entidadPrincipal.DesteteId;
                                            if (partoDestete.Cria3Id == bovino.AnimalId)
                                                partoDestete.DesteteCria3Id = entidadPrincipal.DesteteId;
                                            if (partoDestete.Cria4Id == bovino.AnimalId)
                                                partoDestete.DesteteCria4Id = entidadPrincipal.DesteteId;
                                            if (partoDestete.Cria5Id == bovino.AnimalId)
                                                partoDestete.DesteteCria5Id = entidadPrincipal.DesteteId;
                                        }
                                      
                                        // partoDestete was loaded in this context, so the slot
                                        // changes are tracked and saved without Attach.
                                        ContextoLocal.SaveChanges();
                                        // The birth counts as weaned only when every occupied calf
                                        // slot (Cria id above zero) has a weaning id. For example,
                                        // with calves in slots 1 and 2 but only DesteteCria1Id
                                        // set, it stays false, and the birth and lactation stay
                                        // open.
                                        bool conDestete = true;
                                        if (partoDestete.Cria1Id > 0 && partoDestete.DesteteCria1Id == null)
                                            conDestete = false;
                                        if (partoDestete.Cria2Id > 0 && partoDestete.DesteteCria2Id == null)
                                            conDestete = false;
                                        if (partoDestete.Cria3Id > 0 && partoDestete.DesteteCria3Id == null)
                                            conDestete = false;
                                        if (partoDestete.Cria4Id > 0 && partoDestete.DesteteCria4Id == null)
                                            conDestete = false;
                                        if (partoDestete.Cria5Id > 0 && partoDestete.DesteteCria5Id == null)
                                            conDestete = false;

                                        // The last calf to be weaned closes the birth: Destetado
                                        // is set, the lactation is closed at the weaning date, and
                                        // the mother, the birth's AnimalId, is refreshed.
                                        if (conDestete)
                                        {
                                            partoDestete.Destetado = true;
                                            partoDestete.FechaDestetado = entidadPrincipal.Fecha;
                                            ContextoLocal.Partos.Attach(partoDestete);
                                            ContextoLocal.Entry(partoDestete).State = EntityState.Modified;
                                            ContextoLocal.SaveChanges();

                                            var l1 = ContextoLocal.Lactancias.Where(x => x.LactanciaId == partoDestete.LactanciaId).FirstOrDefault();
                                            if (l1 != null)
                                            {
                                                l1.FechaCierre = entidadPrincipal.Fecha;
                                                ContextoLocal.Lactancias.Attach(l1);
                                                ContextoLocal.Entry(l1).State = EntityState.Modified;
                                                ContextoLocal.SaveChanges();
                                            }
                                            var mad = ContextoLocal.Animales.Where(x => x.AnimalId == partoDestete.AnimalId).FirstOrDefault();
                                            if (mad != null)
                                                Operatoria.ActualizarCondicionNNBovino(mad);

                                        }
                                        var dest = ContextoLocal.Destetes.First(b => b.DesteteId == entidadPrincipal.DesteteId);
                                    }
                                    else if (!esCria) //se destetan los que habian quedado sin destete
                                    {

                                        // Mother path: every occupied slot without a weaning gets
                                        // a new weaning for that calf, copying responsible, dates,
                                        // days, user, load and establishment. The mother's own
                                        // entidadPrincipal is not inserted, and weight, lot,
                                        // medication, body condition and notes are not recorded.
                                        if (partoDestete.Cria1Id > 0 && partoDestete.DesteteCria1Id == null)
                                        {
                                            EventoDestete d = new EventoDestete()
                                            {
                                                AnimalId = partoDestete.Cria1Id,
                                                ResponsableId = entidadPrincipal.ResponsableId,

                                                FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                                Fecha = entidadPrincipal.Fecha,
                                                Dias = entidadPrincipal.Dias,
                                                UsuarioId = entidadPrincipal.UsuarioId,
                                                CargaId = entidadPrincipal.CargaId,
                                                EstablecimientoId = entidadPrincipal.EstablecimientoId
                                            };
                                            // Each calf is saved on its own to obtain its
                                            // DesteteId for the slot. The slot value itself is
                                            // written by the next SaveChanges.
                                            ContextoLocal.Destetes.Add(d);
                                            ContextoLocal.SaveChanges();
                                            partoDestete.DesteteCria1Id = d.DesteteId;


                                        }
                                        if (partoDestete.Cria2Id > 0 && partoDestete.DesteteCria2Id == null)
                                        {
                                            EventoDestete d2 = new EventoDestete()
                                            {
                                                AnimalId = partoDestete.Cria2Id,
                                                ResponsableId = entidadPrincipal.ResponsableId,

                                                FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                                Fecha = entidadPrincipal.Fecha,
                                                Dias = entidadPrincipal.Dias,
                                                CargaId = entidadPrincipal.CargaId,
                                                UsuarioId = entidadPrincipal.UsuarioId,
                                                EstablecimientoId = entidadPrincipal.EstablecimientoId
                                            };

                                            ContextoLocal.Destetes.Add(d2);
                                            ContextoLocal.SaveChanges();
                                            partoDestete.DesteteCria2Id = d2.DesteteId;

                                        }
                                        if (partoDestete.Cria3Id > 0 && partoDestete.DesteteCria3Id == null)
                                        {
                                            EventoDestete d3 = new EventoDestete()
                                            {
                                                AnimalId = partoDestete.Cria3Id,
                                                ResponsableId = entidadPrincipal.ResponsableId,

                                                FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                                Fecha = entidadPrincipal.Fecha,
                                                Dias = entidadPrincipal.Dias,
                                                CargaId = entidadPrincipal.CargaId,
                                                UsuarioId = entidadPrincipal.UsuarioId,
                                                EstablecimientoId = entidadPrincipal.EstablecimientoId
                                            };
                                            ContextoLocal.Destetes.Add(d3);
                                            ContextoLocal.SaveChanges();
                                            partoDestete.DesteteCria3Id = d3.DesteteId;

                                        }
                                        if (partoDestete.Cria4Id > 0 && partoDestete.DesteteCria4Id == null)
                                        {
                                            EventoDestete d4 = new EventoDestete()
                                            {
                                                AnimalId = partoDestete.Cria4Id,
                                                ResponsableId = entidadPrincipal.ResponsableId,

                                                FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                                Fecha = entidadPrincipal.Fecha,
                                                Dias = entidadPrincipal.Dias,
                                                CargaId = entidadPrincipal.CargaId,
                                                UsuarioId = entidadPrincipal.UsuarioId,
                                                EstablecimientoId = entidadPrincipal.EstablecimientoId
                                            };
                                            ContextoLocal.Destetes.Add(d4);
                                            ContextoLocal.SaveChanges();
                                            partoDestete.DesteteCria4Id = d4.DesteteId;

                                        }
                                        if (partoDestete.Cria5Id > 0 && partoDestete.DesteteCria5Id == null)
                                        {
                                            EventoDestete d5 = new EventoDestete()
                                            {
                                                AnimalId = partoDestete.Cria5Id,
                                                ResponsableId = entidadPrincipal.ResponsableId,

                                                FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                                Fecha = entidadPrincipal.Fecha,
                                                Dias = entidadPrincipal.Dias,
                                                CargaId = entidadPrincipal.CargaId,
                                                UsuarioId = entidadPrincipal.UsuarioId,
                                                EstablecimientoId = entidadPrincipal.EstablecimientoId
                                            };
                                            ContextoLocal.Destetes.Add(d5);
                                            ContextoLocal.SaveChanges();
                                            partoDestete.DesteteCria5Id = d5.DesteteId;
                                        }
                                        // The slot id assigned after the last insert is saved only
                                        // by the SaveChanges that follows, which runs after this
                                        // commit.
                                        dbTransaction.Commit();


                                        // Removes the warnings left by validation. The calf path
                                        // does not clear them.
                                        dxErrorProvider.ClearErrors();



                                        Trace.TraceInformation("Destete Guardado... Animal(" + animal + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                                        // No conDestete check is needed here: the loop has just
                                        // given a weaning to each occupied slot that lacked one.
                                        partoDestete.Destetado = true;
                                        partoDestete.FechaDestetado = entidadPrincipal.Fecha;
                                        ContextoLocal.Partos.Attach(partoDestete);
                                        ContextoLocal.Entry(partoDestete).State = EntityState.Modified;
                                        ContextoLocal.SaveChanges();

                                        var l1 = ContextoLocal.Lactancias.Where(x => x.LactanciaId == partoDestete.LactanciaId).FirstOrDefault();
                                        if (l1 != null)
                                        {
                                            l1.FechaCierre = entidadPrincipal.Fecha;
                                            ContextoLocal.Lactancias.Attach(l1);
                                            ContextoLocal.Entry(l1).State = EntityState.Modified;
                                            ContextoLocal.SaveChanges();
                                        }
                                        // Refreshes bovino, the animal whose births were searched,
                                        // through Operatoria.ActualizarCondicionNNBovino.
                                        var mad = ContextoLocal.Animales.Where(x => x.AnimalId == bovino.AnimalId).FirstOrDefault();
                                        if (mad != null)
                                            Operatoria.ActualizarCondicionNNBovino(mad);

                                    }
                                    else
                                    {

                                        XtraMessageBox.SmartTextWrap = true;
                                        DialogResult result = XtraMessageBox.Show("El Animal no esta en condiciones de Destetar!", Text,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                                    }
                                }

                                else
                                {
                                    // The same no-birth message as above. Nothing is written, and
                                    // the method returns true.
                                    XtraMessageBox.SmartTextWrap = true;
                                    DialogResult result = XtraMessageBox.Show("El Animal no esta en condiciones de Destetar!", Text,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                }
                            }

                            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
                            {
                                // Only entity-validation failures are caught here. Other
                                // exceptions dispose the uncommitted transaction through the using
                                // block and reach the outer catch, which returns false.
                                foreach (var validationErrors in dbEx.EntityValidationErrors)
                                {
                                    foreach (var validationError in validationErrors.ValidationErrors)
                                    {
                                        string a = validationError.ErrorMessage;
                                    }
                                }

                                // Rollback of transaction if all queries fail
                                dbTransaction.Rollback();
                                return false;
                            }



                        }
                    }
                }
                else
                {
                    // Validation failed, so nothing was written.
                    resultado = false;
                }
                return resultado;

            }

            catch (Exception)
            {
                // Any exception that escapes the inner handling, including failures inside
                // Validar, ends as false.
                return false;
            }
        }

        /// <summary>
        /// Persiste los datos en el origen de datos
        /// </summary>
        public bool ModificarEntidad()
        {
            // An edit is done as a delete and a re-create, in one transaction. It first removes the
            // stored weaning together with its linked weight and lot change, writes a deletion log
            // for each, and reopens the birth. It then inserts a weaning built from
            // the controls, using the same steps as GuardarEntidad. Exceptions other than
            // DbEntityValidationException reach the outer catch and return false, and disposing an
            // uncommitted DbContextTransaction rolls it back.
            try
            {
                // Stays true unless validation fails. The no-birth message paths do not change it.
                bool resultado = true;
                string Carga = null;
                // This fills the stored entity with the form values but leaves PesadaId and
                // CambioLoteId untouched, so the old links are still known for deletion. Fecha is
                // now the new date, and the lot check and the reopened birth below use it.
                TransferirDatosDeVMAEntidad(); //deja entidadPrincipal lista para persistir
                string animal = "";
                if (bovino != null)
                    animal = bovino.RP != null ? bovino.RP : bovino.Trazabilidad != null ? bovino.Trazabilidad : bovino.IdentificadorElectronico;
                using (var ContextoLocal = ConexionActual.CrearDbContext())
                {
                    // Validar has to run before any row is removed. It fills esCria and
                    // partoDesteteId, which the insert uses to pick the birth, and
                    // HayColision passes the current DesteteId with the date.
                    if (Validar())
                    {


                        // The transaction is not wrapped in using here. The using at the second
                        // phase disposes the same transaction, so deletion and reinsertion share
                        // it.
                        DbContextTransaction dbTransaction = ((CDatos.Model)ContextoLocal).Database.BeginTransaction();
                        {
                            try
                            {
                                // The stored row is reloaded by id. When it is missing, the
                                // deletion steps are skipped and only the birth is reopened.
                                var targetindi = ContextoLocal.Destetes.Include(e => e.Responsable).Include(e => e.Medicamento).Include(e => e.Usuario).Include(e => e.Carga)
                                .FirstOrDefault(mr => mr.DesteteId == entidadPrincipal.DesteteId);


                                if (targetindi != null)
                                {
                                    if (targetindi.CargaId != null && targetindi.CargaId > 0)
                                    {
                                        Carga = CargaEventos.ArmarStringCarga(targetindi.CargaId.Value);
                                    }
                                    else
                                        Carga = null;

                                    LogBorradoEvento l = new LogBorradoEvento();
                                    l.CuerpoCarga = Carga;
                                    l.CuerpoEvento = CargaEventos.ArmarStringEventoDestete(bovino, entidadPrincipal.DesteteId);
                                    l.FechaBorrado = DateTime.Now;
                                    l.NombreEvento = "Destete";
                                    l.AnimalId = entidadPrincipal.AnimalId;
                                    ContextoLocal.LogBorradoEventos.Add(l);
                                    ContextoLocal.SaveChanges();

                                    List<LogErroresEvento> errores = ContextoLocal.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.DesteteId && c.NombreEventoPrincipal == "Pesada").ToList();
                                    if (errores != null)
                                    {
                                        ContextoLocal.LogErroresEventos.RemoveRange(errores);
                                        ContextoLocal.SaveChanges();
                                    }
                                    Operatoria.LimpiarReferenciasDestete(targetindi);
                                    ContextoLocal.Destetes.Remove(targetindi);
                                    ContextoLocal.SaveChanges();

                                    if (entidadPrincipal.PesadaId > 0)
                                    {
                                        var pes = ContextoLocal.Pesadas.Where(c => c.PesadaId == EntidadPrincipal.PesadaId).FirstOrDefault();
                                        if (pes != null)
                                        {
                                            LogBorradoEvento l1 = new LogBorradoEvento();
                                            l1.CuerpoCarga = Carga;
                                            l1.CuerpoEvento = CargaEventos.ArmarStringEventoPesada(bovino, entidadPrincipal.PesadaId.Value);
                                            l1.FechaBorrado = DateTime.Now;
                                            l1.NombreEvento = "Pesada";
                                            l1.AnimalId = entidadPrincipal.AnimalId;
                                            l1.AnimalId = entidadPrincipal.AnimalId;
                                            ContextoLocal.LogBorradoEventos.Add(l1);
                                            ContextoLocal.SaveChanges();

                                            List<LogErroresEvento> errores1 = ContextoLocal.LogErroresEventos.Where(c=> c.EventoPrincipalId== entidadPrincipal.DesteteId && c.NombreEventoPrincipal == "Destete" ).ToList();
                                            if (errores1 != null)
                                            {
                                                ContextoLocal.LogErroresEventos.RemoveRange(errores1);
                                                ContextoLocal.SaveChanges();
                                            }

                                            ContextoLocal.Pesadas.Remove(pes);
                                            ContextoLocal.SaveChanges();
                                        }
                                    }
                                    // As in EliminarEntidad, the old lot change is removed only
                                    // when ValidaLoteosPosteriores accepts it, here with the new
                                    // date.
                                    if (entidadPrincipal.CambioLoteId > 0)
                                    {
                                        var cambioValido = false;
                                        cambioValido = Validaciones.ValidaLoteosPosteriores(bovino, entidadPrincipal.Fecha, entidadPrincipal.CambioLoteId.Value);

                                        if (cambioValido)
                                        {
                                            var tarlote = ContextoLocal.CambiosLote.Where(mr => mr.CambioLoteId == entidadPrincipal.CambioLoteId).FirstOrDefault();
                                            if (tarlote != null)
                                            {
                                                LogBorradoEvento l2 = new LogBorradoEvento();
                                                l2.CuerpoCarga = Carga;
                                                l2.CuerpoEvento = CargaEventos.ArmarStringEventoCambioLote(bovino, entidadPrincipal.CambioLoteId.Value);
                                                l2.FechaBorrado = DateTime.Now;
                                                l2.NombreEvento = "Cambio Lote";
                                                l2.AnimalId = entidadPrincipal.AnimalId;
                                                l2.AnimalId = entidadPrincipal.AnimalId;
                                                ContextoLocal.LogBorradoEventos.Add(l2);
                                                ContextoLocal.SaveChanges();

                                                ContextoLocal.CambiosLote.Remove(tarlote);
                                                ContextoLocal.SaveChanges();
                                            }
                                        }

                                    }

                                   

                                }

                                // The birth holding this weaning id in a calf slot is searched
                                // after the removal, whether or not the stored row was found.
                                partoDestete = ContextoLocal.Partos.Where(x => x.DesteteCria1Id == entidadPrincipal.DesteteId || x.DesteteCria2Id == entidadPrincipal.DesteteId ||
                                                         x.DesteteCria3Id == entidadPrincipal.DesteteId || x.DesteteCria4Id == entidadPrincipal.DesteteId || x.DesteteCria5Id == entidadPrincipal.DesteteId).FirstOrDefault();
                                if (partoDestete != null)
                                {
                                    // The birth is reopened inside the still uncommitted
                                    // transaction, unlike EliminarEntidad, so a later failure also
                                    // undoes this.
                                    partoDestete.Destetado = false;
                                    partoDestete.FechaDestetado = entidadPrincipal.Fecha;
                                    ContextoLocal.Partos.Attach(partoDestete);
                                    ContextoLocal.Entry(partoDestete).State = EntityState.Modified;
                                    ContextoLocal.SaveChanges();

                                    ContextoLocal.Partos.Attach(partoDestete);
                                    ContextoLocal.Entry(partoDestete).State = EntityState.Modified;
                                    ContextoLocal.SaveChanges();

                                    // The lactation closing date is cleared. The second phase
                                    // closes it again once the birth is weaned.
                                    var l1 = ContextoLocal.Lactancias.Where(x => x.LactanciaId == partoDestete.LactanciaId).FirstOrDefault();
                                    if (l1 != null)
                                    {
                                        l1.FechaCierre = null;
                                        ContextoLocal.Lactancias.Attach(l1);
                                        ContextoLocal.Entry(l1).State = EntityState.Modified;
                                        ContextoLocal.SaveChanges();
                                    }
                                    var mad = ContextoLocal.Animales.Where(x => x.AnimalId == partoDestete.AnimalId).FirstOrDefault();
                                    if (mad != null)
                                        Operatoria.ActualizarCondicionNNBovino(mad);

                                }

                                // The old entity is dropped here, and a fresh one is built from
                                // the editors below.
                                entidadPrincipal = null;
                            }
                            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
                            {
                                foreach (var validationErrors in dbEx.EntityValidationErrors)
                                {
                                    foreach (var validationError in validationErrors.ValidationErrors)
                                    {
                                        string a = validationError.ErrorMessage;
                                    }
                                }

                                // Rollback of transaction if all queries fail
                                dbTransaction.Rollback();
                                return false;
                            }


                        }


                        // When no birth is found in this phase, the method shows the message and
                        // leaves without Commit, so the deletions of the first phase are not kept
                        // either, yet the method returns true.
                        using (dbTransaction)
                        {
                            try
                            {
                                // The new entity receives IdEntidadPrincipal as DesteteId, but it
                                // starts without PesadaId or CambioLoteId, so the old links are
                                // not carried over.
                                CargarNuevaEntidadEnPropiedad();
                                TransferirDatosDeVMAEntidad();
                                // partoDesteteId was computed by Validar before anything was
                                // deleted.
                                if (bovino != null)
                                    partoDestete = ContextoLocal.Partos.Where(x => x.PartoId == partoDesteteId).FirstOrDefault();
                                if (partoDestete != null)
                                {
                                    diffechas = deFecha.DateTime - partoDestete.Fecha;
                                    dias = diffechas.Days;

                                    entidadPrincipal.Dias = dias;


                                    if (esCria)
                                    {



                                        // The calf path repeats GuardarEntidad's steps: insert the
                                        // weaning for its id, then add the weighing and lot change
                                        // or their error logs.
                                        ContextoLocal.Destetes.Add(entidadPrincipal);
                                        ContextoLocal.SaveChanges();
                                        idEntidadPrincipal = entidadPrincipal.DesteteId;
                                        if ((sePeso.EditValue != null) && (sePeso.EditValue.ToString() != "-1") && validaPesada)
                                        {
                                            EventoPesada pesada = new EventoPesada
                                            {
                                                AnimalId = entidadPrincipal.AnimalId,
                                                Fecha = entidadPrincipal.Fecha,
                                                FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                                EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                                ResponsableId = entidadPrincipal.ResponsableId,

                                                Peso = double.Parse(sePeso.EditValue.ToString()),
                                                Observaciones = "Asociado a Carga de Destete " + entidadPrincipal.Fecha.ToShortDateString(),
                                                UsuarioId = entidadPrincipal.UsuarioId
                                            };
                                            ContextoLocal.Pesadas.Add(pesada);
                                            ContextoLocal.SaveChanges();
                                            entidadPrincipal.PesadaId = pesada.PesadaId;
                                        }
                                        else if (!validaPesada)
                                        {

                                            LogErroresEvento log = new LogErroresEvento();
                                            log.NombreEvento = "Pesada";
                                            log.NombreEventoPrincipal = "Destete";
                                            log.EventoPrincipalId = entidadPrincipal.DesteteId;
                                            log.AnimalId = entidadPrincipal.AnimalId;
                                            log.Fecha = entidadPrincipal.Fecha;
                                            log.CuerpoEvento = "Pesada " + sePeso.Text;
                                            log.error = errorPesada + "/ Evento: Pesada asociado a carga Destete /" + entidadPrincipal.Fecha.ToShortDateString();
                                            log.NivelError = 2;
                                            ContextoLocal.LogErroresEventos.Add(log);
                                            ContextoLocal.SaveChanges();

                                        }

                                        if ((sleLote.EditValue != null) && (sleLote.EditValue.ToString() != "-1") && validaLoteo)
                                        {
                                            EventoCambioLote loteo = new EventoCambioLote
                                            {
                                                AnimalId = entidadPrincipal.AnimalId,
                                                Fecha = entidadPrincipal.Fecha,
                                                FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                                EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                                LoteDestinoId = int.Parse(sleLote.EditValue.ToString())
                                            };

                                            EventoCambioLote ult = null;
                                            // Unlike GuardarEntidad, the lookup of the previous
                                            // lot change is given ContextoLocal, the context
                                            // holding this transaction.
                                            ult = Negocio.Clases.Validaciones.BuscarLoteoAnterior(bovino, entidadPrincipal.Fecha, ContextoLocal);

                                            if (ult != null)
                                                loteo.LoteOrigenId = ult.LoteDestinoId;

                                            loteo.Observaciones = "Asociado a carga de Destete " + entidadPrincipal.Fecha.ToShortDateString();
                                            loteo.UsuarioId = entidadPrincipal.UsuarioId;
                                            ContextoLocal.CambiosLote.Add(loteo);
                                            ContextoLocal.SaveChanges();
                                            entidadPrincipal.CambioLoteId = loteo.CambioLoteId;
                                        }
                                        else if (!validaLoteo)
                                        {

                                            LogErroresEvento log = new LogErroresEvento();
                                            log.NombreEvento = "Cambio Lote";
                                            log.NombreEventoPrincipal = "Destete";
                                            log.EventoPrincipalId = entidadPrincipal.PesadaId;
                                            log.AnimalId = entidadPrincipal.AnimalId;
                                            log.CuerpoEvento = "Cambio lote a " + sleLote.Text;
                                            log.Fecha = entidadPrincipal.Fecha;
                                            log.error = errorLoteo + "/ Evento: Loteo asociado a carga Destete /" + entidadPrincipal.Fecha.ToString();
                                            log.NivelError = 2;
                                            ContextoLocal.LogErroresEventos.Add(log);
                                            ContextoLocal.SaveChanges();

                                        }

                                        ContextoLocal.Destetes.Attach(entidadPrincipal);
                                        ContextoLocal.Entry(entidadPrincipal).State = EntityState.Modified;
                                        ContextoLocal.SaveChanges();
                                        // After this commit, the slot links and birth updates
                                        // below are saved outside the transaction.
                                        dbTransaction.Commit();

                                        Trace.TraceInformation("Destete Modificado... Animal(" + animal + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login);


                                        // The new DesteteId replaces the old one in the slot that
                                        // holds this animal.
                                        if (bovino != null)
                                        {
                                            if (partoDestete.Cria1Id == bovino.AnimalId)
                                                partoDestete.DesteteCria1Id = entidadPrincipal.DesteteId;
                                            if (partoDestete.Cria2Id == bovino.AnimalId)
                                                partoDestete.DesteteCria2Id = entidadPrincipal.DesteteId;
                                            if (partoDestete.Cria3Id == bovino.AnimalId)
                                                partoDestete.DesteteCria3Id = entidadPrincipal.DesteteId;
                                            if (partoDestete.Cria4Id == bovino.AnimalId)
                                                partoDestete.DesteteCria4Id = entidadPrincipal.DesteteId;
                                            if (partoDestete.Cria5Id == bovino.AnimalId)
                                                partoDestete.DesteteCria5Id = entidadPrincipal.DesteteId;
                                        }
                                        ContextoLocal.SaveChanges();
                                        // Same rule as in GuardarEntidad: the birth closes only
                                        // when every occupied calf slot has a weaning id.
                                        bool conDestete = true;
                                        if (partoDestete.Cria1Id > 0 && partoDestete.DesteteCria1Id == null)
                                            conDestete = false;
                                        if (partoDestete.Cria2Id > 0 && partoDestete.DesteteCria2Id == null)
                                            conDestete = false;
                                        if (partoDestete.Cria3Id > 0 && partoDestete.DesteteCria3Id == null)
                                            conDestete = false;
                                        if (partoDestete.Cria4Id > 0 && partoDestete.DesteteCria4Id == null)
                                            conDestete = false;
                                        if (partoDestete.Cria5Id > 0 && partoDestete.DesteteCria5Id == null)
                                            conDestete = false;

                                        if (conDestete)
                                        {
                                            partoDestete.Destetado = true;
                                            partoDestete.FechaDestetado = entidadPrincipal.Fecha;
                                            ContextoLocal.Partos.Attach(partoDestete);
                                            ContextoLocal.Entry(partoDestete).State = EntityState.Modified;
                                            ContextoLocal.SaveChanges();

                                            var l1 = ContextoLocal.Lactancias.Where(x => x.LactanciaId == partoDestete.LactanciaId).FirstOrDefault();
                                            if (l1 != null)
                                            {
                                                l1.FechaCierre = entidadPrincipal.Fecha;
                                                ContextoLocal.Lactancias.Attach(l1);
                                                ContextoLocal.Entry(l1).State = EntityState.Modified;
                                                ContextoLocal.SaveChanges();
                                            }
                                            var mad = ContextoLocal.Animales.Where(x => x.AnimalId == partoDestete.AnimalId).FirstOrDefault();
                                            if (mad != null)
                                                Operatoria.ActualizarCondicionNNBovino(mad);

                                        }
                                        var dest = ContextoLocal.Destetes.First(b => b.DesteteId == entidadPrincipal.DesteteId);
                                    }
                                    else if (!esCria) //se destetan los que habian quedado sin destete
                                    {

                                        // Unlike GuardarEntidad, this branch creates a weaning for
                                        // each occupied slot whether or not the slot already has
                                        // one. It copies LactanciaId instead of user, load and
                                        // establishment ids.
                                        if (partoDestete.Cria1Id > 0)
                                        {
                                            EventoDestete d = new EventoDestete()
                                            {
                                                AnimalId = partoDestete.Cria1Id.Value,
                                                ResponsableId = entidadPrincipal.ResponsableId,

                                                FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                                LactanciaId = partoDestete.LactanciaId,
                                                Fecha = entidadPrincipal.Fecha,
                                                Dias = entidadPrincipal.Dias
                                            };
                                            ContextoLocal.Destetes.Add(d);
                                            ContextoLocal.SaveChanges();
                                            partoDestete.DesteteCria1Id = d.DesteteId;


                                        }
                                        if (partoDestete.Cria2Id > 0)
                                        {
                                            EventoDestete d2 = new EventoDestete()
                                            {
                                                AnimalId = partoDestete.Cria2Id.Value,
                                                ResponsableId = entidadPrincipal.ResponsableId,

                                                FechaActualizacion = entidadPrincipal.FechaActualizacion,

                                                LactanciaId = partoDestete.LactanciaId,
                                                Fecha = entidadPrincipal.Fecha,
                                                Dias = entidadPrincipal.Dias
                                            };

                                            ContextoLocal.Destetes.Add(d2);
                                            ContextoLocal.SaveChanges();
                                            partoDestete.DesteteCria2Id = d2.DesteteId;

                                        }
                                        if (partoDestete.Cria3Id > 0)
                                        {
                                            EventoDestete d3 = new EventoDestete()
                                            {
                                                AnimalId = partoDestete.Cria3Id.Value,
                                                ResponsableId = entidadPrincipal.ResponsableId,

                                                FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                                LactanciaId = partoDestete.LactanciaId,
                                                Fecha = entidadPrincipal.Fecha,
                                                Dias = entidadPrincipal.Dias
                                            };
                                            ContextoLocal.Destetes.Add(d3);
                                            ContextoLocal.SaveChanges();
                                            partoDestete.DesteteCria3Id = d3.DesteteId;

                                        }
                                        if (partoDestete.Cria4Id > 0)
                                        {
                                            EventoDestete d4 = new EventoDestete()
                                            {
                                                AnimalId = partoDestete.Cria4Id.Value,
                                                ResponsableId = entidadPrincipal.ResponsableId,

                                                FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                                LactanciaId = partoDestete.LactanciaId,
                                                Fecha = entidadPrincipal.Fecha,
                                                Dias = entidadPrincipal.Dias
                                            };
                                            ContextoLocal.Destetes.Add(d4);
                                            ContextoLocal.SaveChanges();
                                            partoDestete.DesteteCria4Id = d4.DesteteId;

                                        }
                                        if (partoDestete.Cria5Id > 0)
                                        {
                                            EventoDestete d5 = new EventoDestete()
                                            {
                                                AnimalId = partoDestete.Cria5Id.Value,
                                                ResponsableId = entidadPrincipal.ResponsableId,

                                                FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                                LactanciaId = partoDestete.LactanciaId,
                                                Fecha = entidadPrincipal.Fecha,
                                                Dias = entidadPrincipal.Dias
                                            };
                                            ContextoLocal.Destetes.Add(d5);
                                            ContextoLocal.SaveChanges();
                                            partoDestete.DesteteCria5Id = d5.DesteteId;
                                        }

                                        // The last slot id assigned above is written by the
                                        // SaveChanges that follows, after this commit.
                                        dbTransaction.Commit();

                                        // The birth is marked weaned at the new date, and its
                                        // lactation is closed again.
                                        partoDestete.Destetado = true;
                                        partoDestete.FechaDestetado = entidadPrincipal.Fecha;
                                        ContextoLocal.Partos.Attach(partoDestete);
                                        ContextoLocal.Entry(partoDestete).State = EntityState.Modified;
                                        ContextoLocal.SaveChanges();

                                        ContextoLocal.Partos.Attach(partoDestete);
                                        ContextoLocal.Entry(partoDestete).State = EntityState.Modified;
                                        ContextoLocal.SaveChanges();

                                        var l1 = ContextoLocal.Lactancias.Where(x => x.LactanciaId == partoDestete.LactanciaId).FirstOrDefault();
                                        if (l1 != null)
                                        {
                                            l1.FechaCierre = entidadPrincipal.Fecha;
                                            ContextoLocal.Lactancias.Attach(l1);
                                            ContextoLocal.Entry(l1).State = EntityState.Modified;
                                            ContextoLocal.SaveChanges();
                                        }
                                        // Refreshes bovino, the animal whose births were searched.
                                        var mad = ContextoLocal.Animales.Where(x => x.AnimalId == bovino.AnimalId).FirstOrDefault();
                                        if (mad != null)
                                            Operatoria.ActualizarCondicionNNBovino(mad);
                                    }
                                    else
                                    {

                                        XtraMessageBox.SmartTextWrap = true;
                                        DialogResult result = XtraMessageBox.Show("El Animal no esta en condiciones de Destetar!", Text,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                                    }
                                }

                                else
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    DialogResult result = XtraMessageBox.Show("El Animal no esta en condiciones de Destetar!", Text,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                }
                            }

                            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
                            {
                                foreach (var validationErrors in dbEx.EntityValidationErrors)
                                {
                                    foreach (var validationError in validationErrors.ValidationErrors)
                                    {
                                        string a = validationError.ErrorMessage;
                                    }
                                }

                                // Rollback of transaction if all queries fail
                                dbTransaction.Rollback();
                                return false;
                            }



                        }
                    }
                    else
                    {
                        resultado = false;
                    }
                }
                // True after a completed edit and after the no-birth message paths, false when
                // validation failed.
                return resultado;

            }
            catch (Exception)
            {

                return false;
            }
        }
        #endregion
        #region MétodosPrivados
        /// <summary>
        /// Takes a snapshot of the editors. Lookup ids are parsed from EditValue text, and empty
        /// selections become null.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico vm = new VMUnico();
            // Only the date part is kept, so a value at 14:30 becomes midnight of the same day.
            // deFecha.DateTime is never null, so Fecha always has a value.
            vm.Fecha = deFecha.DateTime.Date;
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                vm.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            else
                vm.ResponsableId = null;
            // Notes are trimmed only when non-empty, so whitespace-only text becomes an empty
            // string, not null.
            vm.Notas = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
            // Any non-null EditValue gives a number, zero included. Only the EntidadPrincipal
            // setter, LimpiarControles or an empty editor give null.
            vm.CondicionCorporal = seCondicionCorporal.EditValue != null ? (double?)(double)seCondicionCorporal.Value : null;
            vm.Peso= sePeso.EditValue != null ? (double?)(double)sePeso.Value : null;


            if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "")
                vm.LoteId = int.Parse(sleLote.EditValue.ToString());
            else
                vm.LoteId = null;
            if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "")
                vm.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString());
            else
                vm.MedicamentoId = null;

            // DesteteId stays 0 when IdEntidadPrincipal is null.
            if (IdEntidadPrincipal != null)
                vm.DesteteId = idEntidadPrincipal.Value;

            return vm;
        }

        /// <summary>
        /// Copies the snapshot into entidadPrincipal and fills the ids the database needs: animal,
        /// establishment, user and load.
        /// </summary>
        private void TransferirDatosDeVMAEntidad() //transfiere los datos de ViewModel a la entidad en memoria EventoDestete para posteriormente persistirla 
        {
            VMUnico vm = ObtenerVM();
            // vm.Fecha always holds a value because it comes from deFecha.DateTime, so .Value
            // cannot fail here.
            entidadPrincipal.Fecha = vm.Fecha.Value;
            entidadPrincipal.FechaActualizacion = DateTime.Now;
            // Responsible and medication are overwritten only when selected. Clearing either
            // lookup leaves the entity's previous id in place.
            if (vm.ResponsableId != null)
                entidadPrincipal.ResponsableId = vm.ResponsableId.Value;

            entidadPrincipal.Observaciones = vm.Notas;
            if (vm.MedicamentoId != null)
                entidadPrincipal.MedicamentoId = vm.MedicamentoId.Value;
            // Weight and body condition are always copied, including null.
            entidadPrincipal.Peso = vm.Peso;
            entidadPrincipal.CondicionCorporal = vm.CondicionCorporal;
            if (bovino != null)
            {
                entidadPrincipal.AnimalId = bovino.AnimalId;
                // The establishment is the destination of the last change before the weaning date,
                // in collection order. For example, with moves into A and then B, both before the
                // date, it is B. With no earlier move it is the current establishment.
                var cambioest = bovino.CambiosEstablecimiento.LastOrDefault(x => x.Fecha < vm.Fecha);
                if (cambioest != null)
                    entidadPrincipal.EstablecimientoId = cambioest.EstablecimientoDestinoId;
                else
                    entidadPrincipal.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            }
            // LactanciaId is always cleared on the entity being saved. Only the calf weanings
            // built in ModificarEntidad's mother path carry one.
            entidadPrincipal.LactanciaId = null;
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            if (IdEntidadPrincipal != null)
                entidadPrincipal.DesteteId = IdEntidadPrincipal.GetValueOrDefault();
            // A null or non-positive CargaId stores null, because a null compared with > 0 is
            // false.
            if (CargaId > 0)
                entidadPrincipal.CargaId = CargaId;
            else
                entidadPrincipal.CargaId = null;

        }

        #endregion
        #region EventosKeyUp
        /// <summary>
        /// The Delete key closes the popup and empties the lookup. ObtenerVM then reports null, and
        /// a cleared lot triggers the "not the last lot change" check when a change is linked.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }
        #endregion
        /// <summary>
        /// Opens the responsible creation form modally, reloads the active responsibles into the
        /// shared RepositorioParametros.Responsables cache, rebinds the lookup, and selects the
        /// returned entity when one came back.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable frmCRUDResponsable = new FrmCRUDResponsable();
            Responsable entityToReturn = null;
            frmCRUDResponsable.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref entityToReturn, null);
            frmCRUDResponsable.ShowDialog();
            using (var contextolocal = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, the loaded responsibles are plain objects that stay
                // usable after the context is disposed.
                contextolocal.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = contextolocal.Responsables
                                            .Where(x => x.Activo == true).ToList();
            }
            listaResponsables = RepositorioParametros.Responsables.ToList();
            var bs = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bs;

            // entityToReturn is filled only through the ref argument of PrepararFormulario. When
            // it stays null, the lookup keeps its previous value.
            if (entityToReturn != null)
            {
                sleResponsable.EditValue = entityToReturn.ResponsableId;
                sleResponsable.Text = entityToReturn.Nombre;
            }
        }

        /// <summary>
        /// A lot can be created only under a current establishment. Otherwise the user is asked
        /// whether to choose one, and the lot form is not reopened afterwards.
        /// </summary>
        private void MasLote()
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                FrmCRUDLote frm = new FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote entityToReturn = null;
                frm.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref entityToReturn, null);
                frm.ShowDialog();
                using (var contextolocal = ConexionActual.CrearDbContext())
                {

                    listaLotes = contextolocal.Lotes.Include(t => t.TipoLote)
                        .Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();

                }
                var bs =
                    new BindingSource { DataSource = listaLotes };
                sleLote.Properties.DataSource = bs;
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo",
        Text, MessageBoxButtons.YesNo,
        MessageBoxIcon.Question);
                // A Yes answer only opens the establishment chooser. The user has to press the
                // plus button again to create the lot.
                if (result == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento frm = new FrmElegirEstablecimiento();
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the medication creation form modally, then refreshes the shared
        /// RepositorioParametros.Medicamentos cache and rebinds the lookup. Unlike MasResponsable,
        /// nothing is selected afterwards.
        /// </summary>
        private void MasMedicamento()
        {
            FrmCRUDMedicamento f = new FrmCRUDMedicamento();
            Medicamento entityToReturn = null;
            f.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref entityToReturn, 1, null);
            f.ShowDialog();
            using (var contextolocal = ConexionActual.CrearDbContext())
            {
                // The same filter as the other medication loads: active medications in the
                // MedicamentoGrupos.Uso group, ordered by description.
                RepositorioParametros.Medicamentos = contextolocal.Medicamentos.Include(t => t.TipoMedicamento)
                  .Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == (int)MedicamentoGrupos.Uso)).OrderBy(x => x.Descripcion).ToList();

                listaMedicamentos = RepositorioParametros.Medicamentos.ToList();
                var bs = new BindingSource { DataSource = listaMedicamentos };
                sleMedicamento.Properties.DataSource = bs;
            }
        }
        private void UCCargaDestetes_Load(object sender, EventArgs e)
        {
            ActiveControl = deFecha;
        }

        /// <summary>
        /// Wired to the layout item's Click event. Each click toggles the editor. A disabled editor
        /// keeps its value through LimpiarControles and is skipped by the first-control search, but
        /// ObtenerVM still reads it and saving still stores it.
        /// </summary>
        private void lciPeso_DoubleClick(object sender, EventArgs e)
        {
            if (sePeso.Enabled)
                sePeso.Enabled = false;
            else
                sePeso.Enabled = true;
        }

        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled)
                sleResponsable.Enabled = false;
            else
                sleResponsable.Enabled = true;
        }

        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            if (seCondicionCorporal.Enabled)
                seCondicionCorporal.Enabled = false;
            else
                seCondicionCorporal.Enabled = true;
        }
        private void lciLote_DoubleClick(object sender, EventArgs e)
        {
            if (sleLote.Enabled)
                sleLote.Enabled = false;
            else
                sleLote.Enabled = true;
        }

        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled)
                meNotas.Enabled = false;
            else
                meNotas.Enabled = true;
        }

        /// <summary>
        /// The date toggles only when it has a value. An empty date shows the required-date message
        /// instead, which needs resxOwn to exist.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled)
                    deFecha.Enabled = false;
                else
                    deFecha.Enabled = true;
            }
            else
            {
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
            }
        }

        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (sleMedicamento.Enabled)
                sleMedicamento.Enabled = false;
            else
                sleMedicamento.Enabled = true;
        }
        /// <summary>
        /// Only the plus button, tagged "MAS" in InitializeComponent, opens the create form. The
        /// combo button has no tag, so Convert.ToString gives an empty string and nothing happens.
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btnEdit = (SearchLookUpEdit)sender;
            string nombreBtn = Convert.ToString(e.Button.Tag);
            if (nombreBtn == "MAS")
            {
                MasLote();
            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btnEdit = (SearchLookUpEdit)sender;
            string nombreBtn = Convert.ToString(e.Button.Tag);
            if (nombreBtn == "MAS")
            {
                MasResponsable();
            }
        }

        private void sleMedicamento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btnEdit = (SearchLookUpEdit)sender;
            string nombreBtn = Convert.ToString(e.Button.Tag);
            if (nombreBtn == "MAS")
            {
                MasMedicamento();
            }
        }

        /// <summary>
        /// Only the optional group is searched, so the date editor, which sits in Root, never
        /// receives this focus.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {

            Control primerControl = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
            if (primerControl != null)
            {
                primerControl.Focus();
            }
        }
        /// <summary>
        /// Walks the group's Items in collection order and recurses into nested groups. It returns
        /// the first editor of a wanted type that is both enabled and visible, or null when there
        /// is none.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (BaseLayoutItem item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutItem)
                {
                    Control control = layoutItem.Control;
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is LayoutControlGroup subGroup)
                {
                    Control control = ObtenerPrimerControlHabilitado(subGroup);
                    if (control != null)
                    {
                        return control;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// meNotas also qualifies, because MemoEdit derives from TextEdit.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            return (control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit);
        }

        /// <summary>
        /// Removes the date error as soon as the text changes, before validation runs again.
        /// </summary>
        private void deFecha_TextChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");
        }

        /// <summary>
        /// Changing the value clears the date error the same way. The text is rewritten only while
        /// the typed text is two or five characters long.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");
            var dateEdit = sender as DateEdit;
            if (dateEdit != null && dateEdit.EditValue is DateTime)
            {
                DateTime selectedDate = (DateTime)dateEdit.EditValue;

                if (dateEdit.Text.Length == 2)
                {
                    // Se ha escrito el día, actualiza el texto para reflejar esto
                    dateEdit.Text = selectedDate.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    // Se ha escrito el día y el mes, actualiza el texto con el año actual
                    dateEdit.Text = selectedDate.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Releases the components container, which owns both error providers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador
        /// <summary>
        /// Builds the fixed-size (467×243) layout. It caps weight at 9999 and notes at 150
        /// characters, adds a plus button tagged "MAS" to the three lookups, and wires each layout
        /// item's Click to its *_DoubleClick handler and each editor's KeyDown to Control_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sePeso = new DevExpress.XtraEditors.SpinEdit();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.seCondicionCorporal = new DevExpress.XtraEditors.SpinEdit();
            this.sleLote = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPeso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCC = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLote = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.sliActualizacion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMedicamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCondicionCorporal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedicamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sePeso);
            this.layoutControl1.Controls.Add(this.sleResponsable);
            this.layoutControl1.Controls.Add(this.sleMedicamento);
            this.layoutControl1.Controls.Add(this.seCondicionCorporal);
            this.layoutControl1.Controls.Add(this.sleLote);
            this.layoutControl1.Controls.Add(this.meNotas);
            this.layoutControl1.Controls.Add(this.deFecha);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(467, 243);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // sePeso
            // 
            this.sePeso.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePeso.EnterMoveNextControl = true;
            this.sePeso.Location = new System.Drawing.Point(129, 55);
            this.sePeso.Name = "sePeso";
            this.sePeso.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePeso.Properties.Appearance.Options.UseFont = true;
            this.sePeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePeso.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePeso.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.sePeso.Size = new System.Drawing.Size(330, 22);
            this.sePeso.StyleController = this.layoutControl1;
            this.sePeso.TabIndex = 30;
            this.sePeso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleResponsable
            // 
            this.sleResponsable.EnterMoveNextControl = true;
            this.sleResponsable.Location = new System.Drawing.Point(129, 81);
            this.sleResponsable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView4;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(330, 22);
            this.sleResponsable.StyleController = this.layoutControl1;
            this.sleResponsable.TabIndex = 16;
            this.sleResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleResponsable_KeyUp);
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // sleMedicamento
            // 
            this.sleMedicamento.EnterMoveNextControl = true;
            this.sleMedicamento.Location = new System.Drawing.Point(129, 107);
            this.sleMedicamento.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleMedicamento.Name = "sleMedicamento";
            this.sleMedicamento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleMedicamento.Properties.Appearance.Options.UseFont = true;
            this.sleMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleMedicamento.Properties.NullText = "";
            this.sleMedicamento.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleMedicamento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleMedicamento_Properties_ButtonClick);
            this.sleMedicamento.Size = new System.Drawing.Size(330, 22);
            this.sleMedicamento.StyleController = this.layoutControl1;
            this.sleMedicamento.TabIndex = 14;
            this.sleMedicamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleMedicamento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleMedicamento_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // seCondicionCorporal
            // 
            this.seCondicionCorporal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCondicionCorporal.EnterMoveNextControl = true;
            this.seCondicionCorporal.Location = new System.Drawing.Point(129, 133);
            this.seCondicionCorporal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.seCondicionCorporal.Name = "seCondicionCorporal";
            this.seCondicionCorporal.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.seCondicionCorporal.Properties.Appearance.Options.UseFont = true;
            this.seCondicionCorporal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCondicionCorporal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seCondicionCorporal.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seCondicionCorporal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.seCondicionCorporal.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.seCondicionCorporal.Properties.MaskSettings.Set("mask", "f");
            this.seCondicionCorporal.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.seCondicionCorporal.Size = new System.Drawing.Size(330, 22);
            this.seCondicionCorporal.StyleController = this.layoutControl1;
            this.seCondicionCorporal.TabIndex = 15;
            this.seCondicionCorporal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleLote
            // 
            this.sleLote.EnterMoveNextControl = true;
            this.sleLote.Location = new System.Drawing.Point(129, 159);
            this.sleLote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleLote.Name = "sleLote";
            this.sleLote.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleLote.Properties.Appearance.Options.UseFont = true;
            this.sleLote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleLote.Properties.NullText = "";
            this.sleLote.Properties.PopupView = this.gridView3;
            this.sleLote.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleLote_Properties_ButtonClick);
            this.sleLote.Size = new System.Drawing.Size(330, 22);
            this.sleLote.StyleController = this.layoutControl1;
            this.sleLote.TabIndex = 29;
            this.sleLote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleLote.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleLote_KeyUp);
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // meNotas
            // 
            this.meNotas.EnterMoveNextControl = true;
            this.meNotas.Location = new System.Drawing.Point(129, 185);
            this.meNotas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(330, 31);
            this.meNotas.StyleController = this.layoutControl1;
            this.meNotas.TabIndex = 28;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // deFecha
            // 
            this.deFecha.EditValue = null;
            this.deFecha.EnterMoveNextControl = true;
            this.deFecha.Location = new System.Drawing.Point(124, 3);
            this.deFecha.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.deFecha.Name = "deFecha";
            this.deFecha.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deFecha.Properties.Appearance.Options.UseFont = true;
            this.deFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFecha.Properties.DisplayFormat.FormatString = "";
            this.deFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFecha.Properties.EditFormat.FormatString = "";
            this.deFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFecha.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.deFecha.Properties.UseMaskAsDisplayFormat = true;
            this.deFecha.Size = new System.Drawing.Size(340, 22);
            this.deFecha.StyleController = this.layoutControl1;
            this.deFecha.TabIndex = 1;
            this.deFecha.EditValueChanged += new System.EventHandler(this.deFecha_EditValueChanged);
            this.deFecha.TextChanged += new System.EventHandler(this.deFecha_TextChanged);
            this.deFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupÚnico,
            this.lciFecha,
            this.sliActualizacion});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(467, 243);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroupÚnico
            // 
            this.layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupÚnico.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupÚnico.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroupÚnico.AppearanceTabPage.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroupÚnico.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlGroupÚnico.AppearanceTabPage.HeaderDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.layoutControlGroupÚnico.AppearanceTabPage.HeaderHotTracked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlGroupÚnico.AppearanceTabPage.PageClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.AppearanceTabPage.PageClient.Options.UseFont = true;
            this.layoutControlGroupÚnico.CustomizationFormText = "Campos Adicionales...";
            this.layoutControlGroupÚnico.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPeso,
            this.lciResponsable,
            this.lciMedicamento,
            this.lciCC,
            this.lciLote,
            this.lciNotas});
            this.layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 26);
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            this.layoutControlGroupÚnico.OptionsItemText.TextToControlDistance = 3;
            this.layoutControlGroupÚnico.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControlGroupÚnico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlGroupÚnico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlGroupÚnico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlGroupÚnico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlGroupÚnico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(465, 196);
            this.layoutControlGroupÚnico.Text = "Campos Adicionales...";
            // 
            // lciPeso
            // 
            this.lciPeso.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciPeso.AppearanceItemCaption.Options.UseFont = true;
            this.lciPeso.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPeso.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPeso.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPeso.Control = this.sePeso;
            this.lciPeso.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPeso.CustomizationFormText = "Diagnóstico";
            this.lciPeso.Location = new System.Drawing.Point(0, 0);
            this.lciPeso.Name = "lciPeso";
            this.lciPeso.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPeso.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPeso.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPeso.Size = new System.Drawing.Size(455, 26);
            this.lciPeso.Text = "Peso:";
            this.lciPeso.TextSize = new System.Drawing.Size(109, 15);
            this.lciPeso.Click += new System.EventHandler(this.lciPeso_DoubleClick);
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciResponsable.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciResponsable.CustomizationFormText = "Responsable";
            this.lciResponsable.Location = new System.Drawing.Point(0, 26);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciResponsable.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciResponsable.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciResponsable.Size = new System.Drawing.Size(455, 26);
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextSize = new System.Drawing.Size(109, 15);
            this.lciResponsable.Click += new System.EventHandler(this.lciResponsable_DoubleClick);
            // 
            // lciMedicamento
            // 
            this.lciMedicamento.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciMedicamento.AppearanceItemCaption.Options.UseFont = true;
            this.lciMedicamento.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciMedicamento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciMedicamento.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciMedicamento.Control = this.sleMedicamento;
            this.lciMedicamento.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciMedicamento.CustomizationFormText = "Medicamento";
            this.lciMedicamento.Location = new System.Drawing.Point(0, 52);
            this.lciMedicamento.Name = "lciMedicamento";
            this.lciMedicamento.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciMedicamento.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciMedicamento.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciMedicamento.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciMedicamento.Size = new System.Drawing.Size(455, 26);
            this.lciMedicamento.Text = "Medicamento:";
            this.lciMedicamento.TextSize = new System.Drawing.Size(109, 15);
            this.lciMedicamento.Click += new System.EventHandler(this.lciMedicamento_DoubleClick);
            // 
            // lciCC
            // 
            this.lciCC.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciCC.AppearanceItemCaption.Options.UseFont = true;
            this.lciCC.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCC.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCC.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCC.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCC.Control = this.seCondicionCorporal;
            this.lciCC.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCC.CustomizationFormText = "Condición Corporal";
            this.lciCC.Location = new System.Drawing.Point(0, 78);
            this.lciCC.Name = "lciCC";
            this.lciCC.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCC.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciCC.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCC.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciCC.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCC.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciCC.Size = new System.Drawing.Size(455, 26);
            this.lciCC.Text = "Condición Corporal:";
            this.lciCC.TextSize = new System.Drawing.Size(109, 15);
            this.lciCC.Click += new System.EventHandler(this.lciCC_DoubleClick);
            // 
            // lciLote
            // 
            this.lciLote.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciLote.AppearanceItemCaption.Options.UseFont = true;
            this.lciLote.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciLote.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciLote.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLote.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciLote.Control = this.sleLote;
            this.lciLote.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciLote.CustomizationFormText = "Rechazo";
            this.lciLote.Location = new System.Drawing.Point(0, 104);
            this.lciLote.Name = "lciLote";
            this.lciLote.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLote.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciLote.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLote.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciLote.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciLote.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciLote.Size = new System.Drawing.Size(455, 26);
            this.lciLote.Text = "Nuevo Lote:";
            this.lciLote.TextSize = new System.Drawing.Size(109, 15);
            this.lciLote.Click += new System.EventHandler(this.lciLote_DoubleClick);
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNotas.CustomizationFormText = "Notas";
            this.lciNotas.Location = new System.Drawing.Point(0, 130);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNotas.Size = new System.Drawing.Size(455, 35);
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNotas.TextSize = new System.Drawing.Size(109, 15);
            this.lciNotas.Click += new System.EventHandler(this.lciNotas_DoubleClick);
            // 
            // lciFecha
            // 
            this.lciFecha.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.lciFecha.AppearanceItemCaption.Options.UseFont = true;
            this.lciFecha.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFecha.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFecha.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciFecha.Control = this.deFecha;
            this.lciFecha.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciFecha.CustomizationFormText = "Fecha *";
            this.lciFecha.Location = new System.Drawing.Point(0, 0);
            this.lciFecha.Name = "lciFecha";
            this.lciFecha.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciFecha.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciFecha.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciFecha.Size = new System.Drawing.Size(465, 26);
            this.lciFecha.Text = "Fecha *:";
            this.lciFecha.TextSize = new System.Drawing.Size(109, 15);
            this.lciFecha.Click += new System.EventHandler(this.lciFecha_DoubleClick);
            // 
            // sliActualizacion
            // 
            this.sliActualizacion.AllowHotTrack = false;
            this.sliActualizacion.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.sliActualizacion.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(245, 82, 103, 98);
            this.sliActualizacion.AppearanceItemCaption.Options.UseFont = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseForeColor = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.sliActualizacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sliActualizacion.Location = new System.Drawing.Point(0, 222);
            this.sliActualizacion.Name = "sliActualizacion";
            this.sliActualizacion.Size = new System.Drawing.Size(465, 19);
            this.sliActualizacion.Text = "F.Ult. Actualización";
            this.sliActualizacion.TextSize = new System.Drawing.Size(109, 15);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // UCCargaDestete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.MaximumSize = new System.Drawing.Size(467, 243);
            this.MinimumSize = new System.Drawing.Size(467, 243);
            this.Name = "UCCargaDestete";
            this.Size = new System.Drawing.Size(467, 243);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sePeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMedicamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCondicionCorporal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedicamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region ClasesAuxiliares
        /// <summary>
        /// Snapshot of the editors built by ObtenerVM and read by validation, change detection and
        /// TransferirDatosDeVMAEntidad.
        /// </summary>
        public class VMUnico
        {
            /// <summary>
            /// A plain int, so it reads 0 when no weaning id was set.
            /// </summary>
            public int DesteteId { get; set; }
            public DateTime? Fecha { get; set; }
            public int? ResponsableId { get; set; }
            public double? CondicionCorporal { get; set; }
            public double? Peso { get; set; }
            public int? LoteId { get; set; }
            public string Notas { get; set; }
            public int? MedicamentoId { get; set; }
            public int? Dias { get; set; }
        }

        /// <summary>
        /// Only Crear and Modificar change behavior in this control: the already-weaned warning in
        /// the Bovino setter and the two comparison modes of HayCambios.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial
        }
        #endregion
    }
}
