/*
 * Shows and edits one EventoProfilaxis for an animal: its date, responsible person, medicine,
 * action, lot, rejection reason, body condition and notes. The lookup editors start bound to empty
 * lists and are refilled by the Buscar* and CargarCombos methods. Setting Bovino limits the date
 * range, and setting EntidadPrincipal creates the resource managers and, when EsCarga is false,
 * fills the lookups; both setters read EsCarga, so it has to be set before them.
 * CargarEntidadEnControles copies the held entity into the editors, and LimpiarControles clears
 * the editors and drops the entity. Pressing the keypad multiply key in any child control raises
 * TeclaMasPresionada.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Helpers;
using Negocio.Clases;
using DXApp.ResxFiles;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaProfilaxis : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Resource managers are null until the EntidadPrincipal setter runs, so anything reading
        /// them before that, such as the required-field check, throws a NullReferenceException.
        /// </summary>
        ComponentResourceManager resxOwn = null;
        ComponentResourceManager resxOwnD = null;
        ComponentResourceManager resxOwnL = null;

        /// <summary>
        /// Holds the date of the entity most recently copied into the controls by
        /// CargarEntidadEnControles, kept apart from whatever the user later types into deFecha.
        /// </summary>
        private DateTime fechaEntidad;
        private FocoControles f;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciLoteo;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SpinEdit seCondicionCorporal;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        public DevExpress.XtraEditors.SearchLookUpEdit sleLote;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        public DevExpress.XtraLayout.SimpleLabelItem sliActualizacion;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciFecha;
        public DevExpress.XtraEditors.DateEdit deFecha;
        public DevExpress.XtraLayout.LayoutControlItem lciCC;

        /// <summary>
        /// Raised by Control_KeyDown with this control as the sender, not the child that had focus.
        /// </summary>
        public event EventHandler TeclaMasPresionada;



        /// <summary>
        /// Each list starts empty in InicializarListaDeEntidades and is replaced by the Buscar*
        /// methods, which rebind the matching lookup to the new list.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Medicamento> listaMedicamento { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        private List<Diagnostico> listaDiagnosticos { get; set; }


        private bool validaLoteo = true;
        private bool validaAccion = true;
        private bool validaRechazo = true;
        private string errorLoteo = null;
        private string errorAccion = null;
        private string errorRechazo = null;
        /// <summary>
        /// When true, the Bovino and EntidadPrincipal setters skip switching the layout and loading
        /// the combos, so the caller must set this flag before assigning either property.
        /// </summary>
        public bool EsCarga = false;
        #region Properties
        private int? cargaId;
        public int? CargaId
        {
            get { return cargaId; }
            set { cargaId = value; }
        }

        private Verbo verboActualDelFormulario;
        public Verbo VerboActualDelFormulario
        {
            get { return verboActualDelFormulario; }
            set { verboActualDelFormulario = value; }
        }

        private CDatos.DataModel.Animal bovino;
        public CDatos.DataModel.Animal Bovino
        {
            get { return bovino; }
            // The date range is fixed at assignment time: births after the current moment are
            // allowed up to DateTime.Now as it was when Bovino was set, not when the date is
            // typed. Assigning null changes nothing else and leaves the previous limits in place.
            set
            {
                bovino = value;
                if (bovino != null)
                {
                    deFecha.Properties.MinValue = bovino.FechaNacimiento;
                    deFecha.Properties.MaxValue = DateTime.Now;

                    if (!EsCarga)
                    {
                        layoutControlGroupÚnico.LayoutMode = LayoutMode.Flow;
                        LayoutControlItemHelper.HacerOrdenable(layoutControlGroupÚnico);
                    }
                }
            }
        }

        private int? idEntidadPrincipal;
        public int? IdEntidadPrincipal
        {
            get { return this.idEntidadPrincipal; }
            set { this.idEntidadPrincipal = value; }
        }

        private EventoProfilaxis entidadPrincipal;
        public CDatos.DataModel.EventoProfilaxis EntidadPrincipal
        {
            get { return entidadPrincipal; }
            // The resource managers and the FocoControles instance are rebuilt on every
            // assignment, even when the value is null. When EsCarga is false, the body condition
            // is cleared and all four combos are reloaded each time.
            set
            {
                entidadPrincipal = value;

                resxOwn = new ComponentResourceManager(typeof(FrmCRUDProfilaxisResx));
                resxOwnL = new ComponentResourceManager(typeof(FrmCRUDCambioLoteResx));
                resxOwnD = new ComponentResourceManager(typeof(Dialogos));
                this.f = new FocoControles();

                if (!EsCarga)
                {
                    seCondicionCorporal.EditValue = null;
                    CargarCombos();

                }
            }
        }
        #endregion

        /// <summary>
        /// InitializeComponent must run first because every later step touches designer-created
        /// editors; keys are hooked only on the controls that exist at this point.
        /// </summary>
        public UCCargaProfilaxis()
        {
            InitializeComponent();
            InicializarListaDeEntidades();
            layoutControlGroupÚnico.LayoutMode = LayoutMode.Flow;
            AsignarEventoKeyDown(this);
            deFecha.DateTime = DateTime.Now;
            // The mask doubles as the display format, so a date such as 5 March 2024 is both shown
            // and typed as 05/03/2024, and the advancing-caret type moves the caret to the next
            // date part once one is complete.
            this.deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
        }

        /// <summary>
        /// Walks the control tree depth-first and hooks every descendant, but not the control
        /// passed in; controls added after this call are not hooked.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control c in control.Controls)
            {
                c.KeyDown += Control_KeyDown;

                if (c.HasChildren)
                {
                    AsignarEventoKeyDown(c);
                }
            }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Checking Handled stops a second raise when a parent already dealt with the same key,
            // and SuppressKeyPress keeps the asterisk out of the focused editor.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        #region Inicializadores

        /// <summary>
        /// Binding empty lists gives every lookup a valid data source before the combos are filled,
        /// so the editors can be shown or assigned values without a source.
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

        }

        /// <summary>
        /// Columns are cleared first so that repeated calls rebuild the grid instead of adding
        /// duplicate Número and Responsable columns. Only active responsables are listed, and
        /// because ValueMember is ResponsableId, EditValue holds the id, which is what
        /// CargarEntidadEnControles assigns.
        /// </summary>
        private void BuscarResponsable()
        {
            //Limpia las columnas del repositorio
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.Where(x => x.Activo).ToList();
            var ResponsablesBs = new BindingSource
            {
                DataSource = listaResponsables
            };
            sleResponsable.Properties.DataSource = ResponsablesBs;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero", "Número");
            sleResponsable.Properties.View.Columns.AddVisible("Nombre", "Responsable");
        }

        private void BuscarAccion()
        {
            //Limpia las columnas del repositorio
            sleAccion.Properties.View.Columns.Clear();

            // Requires Bovino to be set. A Sexo of 2 lists actions applicable to females; any
            // other value, including 1 or 0, falls to the male list, and in both cases only active
            // actions are kept.
            if (bovino.Sexo == 2)
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra && e.Activo).ToList();
            else
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAMacho && e.Activo).ToList();

            var AccionBs = new BindingSource
            {
                DataSource = listaAccion
            };
            sleAccion.Properties.DataSource = AccionBs;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";
            sleAccion.Properties.View.Columns.AddVisible("Detalle", "Acción");
            sleAccion.Properties.View.Columns.AddVisible("GrupoAccion.Descripcion", "Grupo");
            // AddField adds AccionId to the view without making it visible, so the id is available
            // to the grid but not shown.
            sleAccion.Properties.View.Columns.AddField("AccionId").Caption = "AccionId";
        }

        private void BuscarRechazo()
        {
            //Limpia las columnas del repositorio
            sleRechazo.Properties.View.Columns.Clear();

            if (bovino.Sexo == 2)
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra && e.Activo).ToList();
            else
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAMacho && e.Activo).ToList();

            var RechazoBs = new BindingSource
            {
                DataSource = listaRechazos
            };
            sleRechazo.Properties.DataSource = RechazoBs;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";
            // The list and the caption use different tests: Sexo 2 picks the female list, but only
            // Sexo 1 gets the "Motivo Rechazo" caption, so a value such as 0 shows male rejections
            // under "Motivo Cut".
            if (bovino.Sexo == 1)
                sleRechazo.Properties.View.Columns.AddVisible("Detalle", "Motivo Rechazo");
            else
                sleRechazo.Properties.View.Columns.AddVisible("Detalle", "Motivo Cut");
            sleRechazo.Properties.View.Columns.AddField("RechazoId").Caption = "RechazoId";
        }
        /// <summary>
        /// Unlike BuscarAccion, this does not read bovino, so it works when no animal is set and
        /// lists every active action regardless of sex.
        /// </summary>
        public void BuscarAccionCarga()
        {
            //Limpia las columnas del repositorio
            sleAccion.Properties.View.Columns.Clear();
            listaAccion = RepositorioParametros.Acciones.Where(e => e.Activo).ToList();

            var AccionBs = new BindingSource
            {
                DataSource = listaAccion
            };
            sleAccion.Properties.DataSource = AccionBs;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";
            sleAccion.Properties.View.Columns.AddVisible("Detalle", "Acción");

        }
        /// <summary>
        /// Lists all active rejection reasons, not filtered by sex, under one combined caption;
        /// like BuscarAccionCarga, it does not need Bovino.
        /// </summary>
        public void BuscarRechazoCarga()
        {
            //Limpia las columnas del repositorio
            sleRechazo.Properties.View.Columns.Clear();
            listaRechazos = RepositorioParametros.Rechazos.Where(e => e.Activo).ToList();

            var RechazoBs = new BindingSource
            {
                DataSource = listaRechazos
            };
            sleRechazo.Properties.DataSource = RechazoBs;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";
            sleRechazo.Properties.View.Columns.AddVisible("Detalle", "Motivo Rechazo/CUT");
        }

        private void BuscarMedicamento()
        {
            //Limpia las columnas del repositorio
            sleMedicamento.Properties.View.Columns.Clear();
            //Obtiene todos los medicamentos y los almacena en la listaMedicamento

            using (var context = ConexionActual.CrearDbContext())
            {
                // Only active medicines belonging to at least one group whose ValorReferencia is 3
                // are kept, sorted by description. TipoMedicamento is loaded eagerly so the Tipo
                // column can read its Descripcion after the context is disposed at the end of the
                // using block.
                listaMedicamento = context.Medicamentos
                                        .Include(t => t.TipoMedicamento)
                                        .Where(e =>
                                                e.Activo == true
                                             && e.GruposMedicamentos.Any(x => x.ValorReferencia == 3))
                                        .OrderBy(x => x.Descripcion)
                                        .ToList();

                var MedicamentoBs = new BindingSource
                {
                    DataSource = listaMedicamento
                };
                sleMedicamento.Properties.DataSource = MedicamentoBs;
                sleMedicamento.Properties.DisplayMember = "Descripcion";
                sleMedicamento.Properties.ValueMember = "MedicamentoId";
                sleMedicamento.Properties.View.Columns.AddVisible("Codigo", "Código");
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion", "Nombre");
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion", "Tipo");
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo", "Días");
            }
        }
        /// <summary>
        /// Each editor field is passed by ref, which lets the callee replace the editor instance
        /// the field points to, along with the current, possibly still empty, list.
        /// </summary>
        public void CargarCombos()
        {

            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 3, listaMedicamento);
            LlenarRepositorios.BuscarAccion(0, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(0, ref sleRechazo, listaRechazos);
        }

        /// <summary>
        /// The lot list depends on EstId, so it is loaded separately from CargarCombos and must be
        /// called again whenever that id changes.
        /// </summary>
        public void BuscarLotes(int EstId)
        {
            LlenarRepositorios.BuscarLotes(EstId, ref sleLote, listaLotes);
        }


        #endregion

        #region Cargar/Obtener Entidad

        //Al no existir una Entidad, creo una nueva.
        private void CargarNuevaEntidadEnPropiedad()
        {
            // Writes the backing field directly and bypasses the EntidadPrincipal setter, so
            // resource managers and combos are not rebuilt for the new blank event.
            entidadPrincipal = new CDatos.DataModel.EventoProfilaxis();
        }


        public void PrepararParaNuevo()
        {
            CargarNuevaEntidadEnPropiedad();
        }

        /// <summary>
        /// Requires entidadPrincipal to be non-null. For each id greater than zero, the matching
        /// navigation property must already be loaded; an id of zero or less clears the editor.
        /// </summary>
        public void CargarEntidadEnControles()
        {
            deFecha.EditValue = entidadPrincipal.Fecha;
            fechaEntidad = entidadPrincipal.Fecha;

            if (entidadPrincipal.ResponsableId > 0)
                sleResponsable.EditValue = entidadPrincipal.ResponsableId;
            else
                sleResponsable.EditValue = null;

            meNotas.Text = entidadPrincipal.Observaciones;

            if (entidadPrincipal.AccionASeguirId > 0)
                sleAccion.EditValue = entidadPrincipal.AccionASeguir.AccionId;
            else
                sleAccion.EditValue = null;

            if (entidadPrincipal.MedicamentoId > 0)
                sleMedicamento.EditValue = entidadPrincipal.MedicamentoId;
            else
                sleMedicamento.EditValue = null;

            // The lot combo shows the destination lot of the related lot change, not the change
            // id: CambioLoteId 15 whose LoteDestinoId is 4 selects lot 4.
            if (entidadPrincipal.CambioLoteId > 0)
                sleLote.EditValue = entidadPrincipal.CambioLote.LoteDestinoId;
            else
                sleLote.EditValue = null;

            if (entidadPrincipal.AccionRechazoId > 0)
                sleRechazo.EditValue = entidadPrincipal.AccionRechazo.RechazoId;
            else
                sleRechazo.EditValue = null;


            seCondicionCorporal.EditValue = entidadPrincipal.CondicionCorporal;

            // Produces text such as "F.Ult. Actualización (05/03/2024)" from the entity's
            // FechaActualizacion.
            sliActualizacion.Text = "F.Ult. Actualización (" + (string.IsNullOrEmpty(entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) ? string.Empty : entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) + ")";

        }

        #endregion

        #region Persistencia en el modelo desde la vista(controladores)
        /// <summary>
        /// Only enabled editors are cleared, so a disabled editor keeps its value across a reset.
        /// The entity is also dropped, so CargarEntidadEnControles needs a new entity afterwards.
        /// </summary>
        public void LimpiarControles()
        {
            sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";
            // Both Text and EditValue are cleared so the search box does not keep typed filter
            // text after the selected value is reset.
            if (sleMedicamento.Enabled == true) { sleMedicamento.Text = ""; sleMedicamento.EditValue = null; };
            if (sleRechazo.Enabled == true) { sleRechazo.Text = ""; sleRechazo.EditValue = null; };
            if (sleAccion.Enabled == true) { sleAccion.Text = ""; sleAccion.EditValue = null; };
            if (sleResponsable.Enabled == true) { sleResponsable.Text = ""; sleResponsable.EditValue = null; };
            if (sleLote.Enabled == true) { sleLote.Text = ""; sleLote.EditValue = null; };
            if (seCondicionCorporal.Enabled == true) seCondicionCorporal.EditValue = null;
            if (meNotas.Enabled == true) meNotas.Text = "";
            entidadPrincipal = null;
            // Read-only is switched off before the focus check, so deFecha is normally editable
            // and receives focus.
            EstablecerControlesEnSoloLectura(false);

            if (!deFecha.ReadOnly)
            {
                deFecha.Focus();
            }
        }

        public void EstablecerControlesEnSoloLectura(bool value)
        {
            // Any exception raised while setting a flag is caught and ignored, so the editors
            // after the failing one keep their previous read-only state.
            try
            {
                deFecha.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleAccion.ReadOnly = value;
                sleMedicamento.ReadOnly = value;
                seCondicionCorporal.ReadOnly = value;
                sleResponsable.ReadOnly = value;
                sleLote.ReadOnly = value;
                sleRechazo.ReadOnly = value;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Clears earlier error marks on the date and medicine editors, then checks only that the
        /// view model from ObtenerVM has a date. It returns false and marks deFecha with the
        /// RequeridoFecha resource text when the date is missing.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.SetError(sleMedicamento, "");

            bool todoCorrecto = true;

            var VM = ObtenerVM();

            if (!VM.Fecha.HasValue)
            {
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
                todoCorrecto = false;
            }

            return todoCorrecto;
        }
    }
}
