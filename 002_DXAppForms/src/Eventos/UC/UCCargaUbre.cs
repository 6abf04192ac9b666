/*
 * Edits one EventoUbre record for an animal and saves it together with its linked action and
 * rechazo rows. The host sets EsCarga, Bovino and EntidadPrincipal. The EntidadPrincipal setter
 * creates the resource managers that validation reads and fills the combos. The host then shows a
 * stored record with CargarEntidadEnControles or starts a new one with PrepararParaNuevo.
 * ObtenerVM copies the editors into a VMUnico, and TransferirDatosDeVMAEntidad copies that onto
 * entidadPrincipal. GuardarEntidad, ModificarEntidad and EliminarEntidad each open their own
 * context and transaction; Validar gates the first two, and action or rechazo warnings produce
 * LogErroresEvento rows instead of blocking the save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using DXApp.Forms.GestionAcciones;
using DXApp;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionDiagnosticos;
using DXApp.Forms.GestionResponsables;
using System.Resources;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Diagnostics;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Helpers;

namespace DXApp.Forms.Eventos.UC
{
    public class UCCargaUbre : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Both resource managers are created only in the EntidadPrincipal setter. resxOwn supplies
        /// this form's messages and resxOwnD the shared dialog texts. The validation methods and
        /// lciFecha_DoubleClick read them, so that setter must have run before either is used.
        /// </summary>
        ComponentResourceManager resxOwn;
        ComponentResourceManager resxOwnD;

        //Entidades
        public event EventHandler TeclaMasPresionada;
        /// <summary>
        /// Key of the Ubre row being edited. ObtenerVM copies it into VMUnico.UbreId, and
        /// TransferirDatosDeVMAEntidad copies it onto the entity. GuardarEntidad and
        /// ModificarEntidad replace it with the key the insert returns, so after a successful save
        /// it points at the newly written row.
        /// </summary>
        private int? idEntidadPrincipal;
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// Entity that the save, modify and delete paths work on. LimpiarControles, a successful
        /// delete and the first step of ModificarEntidad set it to null.
        /// TransferirDatosDeVMAEntidad writes into it, so PrepararParaNuevo or the EntidadPrincipal
        /// setter must supply a new one before the next save.
        /// </summary>
        private EventoUbre entidadPrincipal;
        /// <summary>
        /// Animal the event belongs to; many branches test it for null. When it is set, actions and
        /// rechazos are filtered by AplicableAHembra, the date is checked against birth and
        /// descarte, and AnimalId and EstablecimientoId are copied onto the entity. When it is
        /// null, those steps are skipped or use the AplicableAMacho filter.
        /// </summary>
        Animal bovino;
        private DateTime fechaEntidad;
        private List<Responsable> listaResponsables {get;set;}
        private List<Medicamento> listaMedicamentos {get;set;}
        private List<Diagnostico> listaDiagnosticos { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        FocoControles f;
        /// <summary>
        /// Optional carga key. TransferirDatosDeVMAEntidad writes it to the entity only when it is
        /// above zero; null, zero or a negative value stores null.
        /// </summary>
        int? cargaId = null;
        private ErrorProvider errorProvider;
        /// <summary>
        /// Shows required and invalid marks as errors and the action and rechazo problems as
        /// warnings on the editors. DXErrorProvider_GetErrorIcon supplies the image for the warning
        /// type.
        /// </summary>
        private DXErrorProvider dxErrorProvider;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private GridView gridView41;
        private GridView gridView4;
        private GridView searchLookUpEdit1View;
        private GridView gridView11;
        private GridView gridView3;
        private LayoutControlItem lciDiagnostico;
        private LayoutControlItem lciResponsable;
        private LayoutControlItem lciMedicamento;
        private LayoutControlItem lciAccion;
        private LayoutControlItem lciRechazo;
        private LayoutControlItem lciNotas;
        /// <summary>
        /// Card group holding every optional editor. The constructor switches it to flow layout.
        /// Outside carga mode, the Bovino setter also makes its items reorderable through
        /// LayoutControlItemHelper. ObtenerPrimerControlHabilitado walks this group to find the
        /// first editable control.
        /// </summary>
        public LayoutControlGroup layoutControlGroupÚnico;
        private LayoutControlItem lciFecha;
        public SearchLookUpEdit sleDiagnosticos;
        public SearchLookUpEdit sleResponsable;
        public SearchLookUpEdit sleMedicamento;
        public SpinEdit seCondicionCorporal;
        public SearchLookUpEdit sleAccion;
        public SearchLookUpEdit sleRechazo;
        public MemoEdit meNotas;
        public LayoutControlItem lciCC;
        /// <summary>
        /// Label at the bottom of the control. CargarEntidadEnControles fills it with the stored
        /// FechaActualizacion, and LimpiarControles fills it with today's date.
        /// </summary>
        public SimpleLabelItem sliActualizacion;
        public DateEdit deFecha;
        /// <summary>
        /// Plain wrapper over cargaId; TransferirDatosDeVMAEntidad decides how zero and null are
        /// stored.
        /// </summary>
        public int? CargaId
        {
            get { return cargaId; }
            set { cargaId = value; }
        }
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
        /// Setting an animal limits the date editor to the range from its FechaNacimiento to the
        /// current moment. The upper bound is a fixed DateTime taken at assignment, so it does not
        /// advance while the control stays open. Setting null leaves the previous bounds in place.
        /// EsCarga must already hold its final value, because it is read here to decide on the flow
        /// layout and reordering.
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
                if (bovino != null)
                {
                    deFecha.Properties.MinValue = bovino.FechaNacimiento;
                    deFecha.Properties.MaxValue = DateTime.Now;

                    if (EsCarga == false)
                    {
                        layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
                        LayoutControlItemHelper.HacerOrdenable(layoutControlGroupÚnico);
                    }
                }
            }
        }

        public int? IdEntidadPrincipal
        {
            get
            {
                return idEntidadPrincipal;
            }
            set
            {
                idEntidadPrincipal = value;
            }
        }
        /// <summary>
        /// Assigning an entity, even null, creates both resource managers and a new FocoControles.
        /// Outside carga mode it also reloads every combo through CargarCombos and empties the body
        /// condition editor. CargarEntidadEnControles, called after this, overwrites the body
        /// condition again from the entity.
        /// </summary>
        public EventoUbre EntidadPrincipal
        {
            get
            {
                return entidadPrincipal;
            }
            set
            {
                entidadPrincipal = value;
                resxOwn = new ComponentResourceManager(typeof(FrmCRUDUbreResx));
                resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
                f = new FocoControles();

                //Limpio la condición corporal
                if (EsCarga == false)
                {
                    CargarCombos();
                    seCondicionCorporal.EditValue = null;
                }
            }
        }
        
        //Verbos
        public enum Verbo
        {
            /// <summary>
            /// HayCambios reacts only to Crear and Modificar; Consultar and Inicial fall to its
            /// default branch and report no changes.
            /// </summary>
            Consultar = 0,
            Crear = 1,
            Modificar = 2,
            Inicial = 3

        }

        //Clase auxiliar para el objeto de visualización
        public class VMUnico
        {
            /// <summary>
            /// Flat snapshot of the editors built by ObtenerVM. A null member means the editor was
            /// empty. UbreId stays 0 when idEntidadPrincipal is null.
            /// </summary>
            public int UbreId { get; set; }
            public DateTime? Fecha { get; set; }
            public int? ResponsableId { get; set; }
            public double? CondicionCorporal { get; set; }
            public int? AccionId { get; set; }
            public int? RechazoId { get; set; }
            public int? DiagnosticoId { get; set; }
            public string Notas { get; set; }
            public int? MedicamentoId { get; set; }
            public VMUnico()
            {

            }
        }

        //VARIABLES
        private bool validaAccion = true;
        /// <summary>
        /// Set by EstanTodosLosDatosValidos. A false flag does not make validation fail.
        /// GuardarEntidad and ModificarEntidad read it: instead of creating the linked action or
        /// rechazo row, they store a LogErroresEvento holding the text kept in errorAccion or
        /// errorRechazo.
        /// </summary>
        private bool validaRechazo = true;
        private string errorAccion = null;
        private string errorRechazo = null;
        /// <summary>
        /// When true, the control runs in carga mode. The Bovino and EntidadPrincipal setters then
        /// skip the flow layout, the reorder helper, CargarCombos and the body condition reset.
        /// Those setters read this field, so set it before assigning them.
        /// </summary>
        public bool EsCarga = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because every later step touches designer-created
        /// editors. The combos are bound to empty lists so they have a data source before any
        /// setter fills them. The editor starts on the current date and time, and the mask settings
        /// here apply an advancing-caret date mask in dd/MM/yyyy.
        /// </summary>
        public UCCargaUbre()
        {
            InitializeComponent();
            InicializarListaDeEntidades();
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            AsignarEventoKeyDown(this);
            //Mostrar fecha actual
            deFecha.DateTime = DateTime.Now;
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

        }

        /// <summary>
        /// Walks the whole child tree depth-first and hooks Control_KeyDown on every control, so
        /// the keypad key is caught whichever editor has focus. Several editors are also hooked in
        /// InitializeComponent, so they receive the handler twice; Control_KeyDown copes with that.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control control2 in control.Controls)
            {
                control2.KeyDown += Control_KeyDown;
                if (control2.HasChildren)
                {
                    AsignarEventoKeyDown(control2);
                }
            }
        }
        
        /// <summary>
        /// Raises TeclaMasPresionada for Keys.Multiply, the numeric keypad asterisk. An editor
        /// hooked twice passes the same KeyEventArgs to both calls. The first call sets Handled,
        /// and the second sees it and does nothing, so the event fires once per key press.
        /// SuppressKeyPress keeps the asterisk from being typed into the editor.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Dispara el evento personalizado
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        //METODOS PUBLICOS
        private void InicializarListaDeEntidades()
        {
            // Binds each combo to an empty list, so the lookups have a source from construction
            // on. CargarCombos later passes these same list objects to LlenarRepositorios. The
            // private Buscar methods instead replace the fields with new lists and bind them
            // through a new BindingSource.
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            listaMedicamentos = new List<Medicamento>();
            sleMedicamento.Properties.DataSource = listaMedicamentos;

            listaAccion = new List<Accion>();
            sleAccion.Properties.DataSource = listaAccion;

            listaDiagnosticos = new List<Diagnostico>();
            sleDiagnosticos.Properties.DataSource = listaDiagnosticos;

            listaRechazos = new List<Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;
        }
        /// <summary>
        /// Unlike BuscarRechazo, this filters only on Activo, with no AplicableAHembra or
        /// AplicableAMacho condition, and shows a single Detalle column. Columns are cleared first
        /// so that repeated calls do not add duplicate columns.
        /// </summary>
        public void BuscarRechazoCarga()
        {
            sleRechazo.Properties.View.Columns.Clear();
            listaRechazos = RepositorioParametros.Rechazos.Where(e => e.Activo == true).ToList();

            var _bindingSource = new BindingSource { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = _bindingSource;

            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";
            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Rechazo/CUT";
        }
        /// <summary>
        /// Same pattern as BuscarRechazoCarga, for actions: active entries from the cached
        /// RepositorioParametros.Acciones, shown by Detalle and keyed by AccionId.
        /// HayCambioEnAcciones and GuardarEntidad parse that key back out of the combo.
        /// </summary>
        public void BuscarAccionCarga()
        {
            sleAccion.Properties.View.Columns.Clear();
            listaAccion = RepositorioParametros.Acciones.Where(e => e.Activo == true).ToList();

            var _bindingSource = new BindingSource { DataSource = listaAccion };
            sleAccion.Properties.DataSource = _bindingSource;

            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";
            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }
        /// <summary>
        /// Fills the responsable combo from the cached RepositorioParametros.Responsables, not from
        /// the database; in this control only MasResponsable refreshes that cache. ObtenerVM parses
        /// the ResponsableId value member back from EditValue.
        /// </summary>
        private void BuscarResponsable()
        {
            //Busco los Responsables      
            sleResponsable.Properties.View.Columns.Clear();
                listaResponsables = RepositorioParametros.Responsables.Where(x => x.Activo == true).ToList();

            var _bindingSource = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = _bindingSource;

            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }
        private void BuscarAccion()
        {
            sleAccion.Properties.View.Columns.Clear();
            // The filter depends only on whether bovino is set: with an animal, actions marked
            // AplicableAHembra; without one, those marked AplicableAMacho. Both cases also require
            // Activo.
            if (bovino != null) listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true && e.Activo == true).ToList();
            else listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAMacho == true && e.Activo == true).ToList();

            var _bindingSource = new BindingSource { DataSource = listaAccion };
            sleAccion.Properties.DataSource = _bindingSource;

            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";
            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
            sleAccion.Properties.View.Columns.AddVisible("GrupoAccion.Descripcion").Caption = "Grupo";
            sleAccion.Properties.View.Columns.AddField("AccionId").Caption = "AccionId";
        }
        /// <summary>
        /// Mirrors BuscarAction for rechazos, with the same bovino-based choice between
        /// AplicableAHembra and AplicableAMacho. RechazoId is added as a column that is not
        /// visible.
        /// </summary>
        private void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();
            if (bovino != null) listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true && e.Activo == true).ToList();
            else listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAMacho == true && e.Activo == true).ToList();

            var _bindingSource = new BindingSource { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = _bindingSource;

            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";
            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
            sleRechazo.Properties.View.Columns.AddField("RechazoId").Caption = "RechazoId";
        }
        private void BuscarMedicamento()
        {
            sleMedicamento.Properties.View.Columns.Clear();

            //Medicamentos Ubre

            using (Model context = ConexionActual.CrearDbContext())
            {

                // Unlike the other lookups, this one queries the database directly.
                // TipoMedicamento is eager-loaded because the Tipo column reads it after the using
                // block has disposed the context. Only active medicines that belong to a group
                // with ValorReferencia 7 are kept, sorted by Descripcion.
                listaMedicamentos = context.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 7)).OrderBy(x => x.Descripcion).ToList();
                var _bindingSource = new BindingSource { DataSource = listaMedicamentos };
                sleMedicamento.Properties.DataSource = _bindingSource;

                sleMedicamento.Properties.DisplayMember = "Descripcion";
                sleMedicamento.Properties.ValueMember = "MedicamentoId";
                sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";
            }
        }
        /// <summary>
        /// Diagnoses come from the cached list, filtered to active ones in a group with
        /// ValorReferencia 2. The Tipo and Subtipo columns read navigation properties, so the
        /// cached entries need TipoDiagnostico and SubTipoDiagnostico loaded; MasDiagnostico loads
        /// them when it refreshes the cache.
        /// </summary>
        private void BuscarDiagnostico()
        {
            sleDiagnosticos.Properties.View.Columns.Clear();

            listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 2) && p.Activo).ToList();
            var _bindingSource = new BindingSource { DataSource = listaDiagnosticos };
            sleDiagnosticos.Properties.DataSource = _bindingSource;

            sleDiagnosticos.Properties.DisplayMember = "Descripcion";
            sleDiagnosticos.Properties.ValueMember = "DiagnosticoId";
            sleDiagnosticos.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleDiagnosticos.Properties.View.Columns.AddVisible("Descripcion").Caption = "Diagnóstico";
            sleDiagnosticos.Properties.View.Columns.AddVisible("TipoDiagnostico.Descripcion").Caption = "Tipo";
            sleDiagnosticos.Properties.View.Columns.AddVisible("SubTipoDiagnostico.Descripcion").Caption = "Subtipo";

        }
        
        /// <summary>
        /// Hands each combo to LlenarRepositorios by ref, together with the list bound in
        /// InicializarListaDeEntidades. For medicine, diagnosis, action and rechazo it also passes
        /// a numeric argument that the helper interprets. The private Buscar methods in this class
        /// are a second way of filling the same combos.
        /// </summary>
        public void CargarCombos()
        {
            //RESPONSABLE
            LlenarRepositorios.BuscarResponsable(ref sleResponsable,listaResponsables);

            //MEDICAMENTO
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 7,listaMedicamentos);

            //DIAGNOSTICO
            LlenarRepositorios.BuscarDiagnostico(ref sleDiagnosticos, 2, listaDiagnosticos);

            //ACCION
            LlenarRepositorios.BuscarAccion(2, ref sleAccion, listaAccion);

            //CUT
            LlenarRepositorios.BuscarRechazo(2,ref sleRechazo, listaRechazos);
            
        }

        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new EventoUbre();
        }
        
        /// <summary>
        /// Only replaces the field with an empty EventoUbre. Because it bypasses the
        /// EntidadPrincipal setter, it neither creates the resource managers nor reloads the
        /// combos.
        /// </summary>
        public void PrepararParaNuevo()
        {
            CargarNuevaEntidadEnPropiedad();
        }
        /// <summary>
        /// Requires entidadPrincipal to be set. Foreign ids of zero or less are shown as empty
        /// combos. The action and rechazo combos are keyed by AccionId and RechazoId, so their
        /// values come from the AccionASeguir and AccionRechazo navigation properties rather than
        /// from the link row ids. Those navigations must therefore be loaded whenever the link ids
        /// are positive.
        /// </summary>
        public void CargarEntidadEnControles()
        {

            deFecha.EditValue = entidadPrincipal.Fecha; fechaEntidad = entidadPrincipal.Fecha;
            if (entidadPrincipal.ResponsableId > 0) { sleResponsable.EditValue = entidadPrincipal.ResponsableId; }
            else { sleResponsable.EditValue = null; }
            if (entidadPrincipal.MedicamentoId > 0) { sleMedicamento.EditValue = entidadPrincipal.MedicamentoId; }
            else { sleMedicamento.EditValue = null; }
            meNotas.Text = entidadPrincipal.Observaciones;
            if (entidadPrincipal.AccionASeguirId > 0) { sleAccion.EditValue = entidadPrincipal.AccionASeguir.AccionId; }
            else { sleAccion.EditValue = null; }
            if (entidadPrincipal.DiagnosticoId > 0) { sleDiagnosticos.EditValue = entidadPrincipal.DiagnosticoId; }
            else { sleDiagnosticos.EditValue = null; }
            if (entidadPrincipal.AccionRechazoId > 0) { sleRechazo.EditValue = entidadPrincipal.AccionRechazo.RechazoId; }
            else { sleRechazo.EditValue = null; }
            seCondicionCorporal.EditValue = entidadPrincipal.CondicionCorporal;
            // Writes the stored FechaActualizacion, formatted dd/MM/yyyy, inside the label text.
            sliActualizacion.Text = "F.Ult. Actualización (" + (string.IsNullOrEmpty(entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) ? string.Empty : entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) + ")";
        }
        
        /// <summary>
        /// Resets the form for the next entry. Only enabled editors are cleared, so a field the
        /// user disabled by clicking its caption keeps its value across entries. The date editor is
        /// not cleared. entidadPrincipal becomes null, so PrepararParaNuevo or the EntidadPrincipal
        /// setter must run before the next save.
        /// </summary>
        public void LimpiarControles()
        {
            //Actualización
            sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";

            if (seCondicionCorporal.Enabled) seCondicionCorporal.EditValue = null;
            if (sleRechazo.Enabled)
            {
                sleRechazo.Text = "";
                sleRechazo.EditValue = null;
            }
            if (sleAccion.Enabled)
            {
                sleAccion.Text = "";
                sleAccion.EditValue = null;
            }
            if (sleResponsable.Enabled)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }
            if (sleDiagnosticos.Enabled)
            {
                sleDiagnosticos.Text = "";
                sleDiagnosticos.EditValue = null;
            }
            if (sleMedicamento.Enabled)
            {
                sleMedicamento.Text = "";
                sleMedicamento.EditValue = null;
            }  
            if (meNotas.Enabled) meNotas.Text = "";
            entidadPrincipal = null;
            EstablecerControlesEnSoloLectura(false);

            if (deFecha.ReadOnly == false)
            {
                deFecha.Focus();
            }
        }
        /// <summary>
        /// Applies one ReadOnly value to all eight editors. Enabled, which the caption clicks
        /// toggle, is a separate flag and is not changed here.
        /// </summary>
        public void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                deFecha.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleAccion.ReadOnly = value;
                seCondicionCorporal.ReadOnly = value;
                sleResponsable.ReadOnly = value;
                sleDiagnosticos.ReadOnly = value;
                sleRechazo.ReadOnly = value;
                sleMedicamento.ReadOnly = value;
            }
            catch (Exception ex) { }
        }
        //METODOS PRIVADOS
        private bool EstanTodosLosDatosRequeridos()
        {
            //Predeterminado

            dxErrorProvider.SetError(deFecha, "");
            // Only the date is required. Its error is cleared first so that an earlier message
            // does not remain once a date is present.
            bool resultado = true;
            //Obtener el VM
            VMUnico vm = ObtenerVM();


            if (!vm.Fecha.HasValue)
            {
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
                resultado = false;
            }

            return resultado;

        }
        /// <summary>
        /// Validar chains the checks with &amp;&amp;, so this runs only after
        /// EstanTodosLosDatosRequeridos has passed, and vm.Fecha.Value is read without a null
        /// check. Errors on the date or body condition make the result false. Action and rechazo
        /// problems are set as warnings and recorded in validaAccion, validaRechazo and their
        /// messages, without changing the result.
        /// </summary>
        private bool EstanTodosLosDatosValidos()
        {
            //Obtener el VM
            VMUnico vm = ObtenerVM();
            bool resultado = true;
            dxErrorProvider.SetError(seCondicionCorporal, "");
            dxErrorProvider.SetError(sleAccion, "");
            dxErrorProvider.SetError(sleRechazo, "");

            // The Validaciones checks receive -1 when the entity has no linked row yet; otherwise
            // they receive the current link row id.
            int accionId = -1;
            int rechazoId = -1;
            // Restablece las variables
            validaAccion = true;
            validaRechazo = true;
            errorAccion = null;
            errorRechazo = null;
            // Fecha de evento posterior a nacimiento
            if (!Validaciones.ValidarFecha(vm.Fecha.Value))
            {
                dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechasSistemaSuperior"));
                resultado = false;
            }

            // These date checks need the animal: the date must not be before its birth. For an
            // animal with EstadoAnimalId 2 and at least one descarte, ValidarFechaEventoDescarte
            // must also accept the date. A later failure overwrites the earlier message on
            // deFecha, so only the last failing check's text is shown.
            if (bovino != null)
            {
                if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, vm.Fecha.Value))
                {
                    dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechaEventoAnteriorNacimiento"));
                    resultado = false;
                }
                //Valido que la fecha sea posterior a la de un posible descarte (a lo sumo puede ser en la misma fecha que se descarto el animal)
                if (bovino.EstadoAnimalId == 2 && bovino.Descartes.Count() > 0)
                {
                    var ultimoDescarte = bovino.Descartes.First();
                    if (!Validaciones.ValidarFechaEventoDescarte(bovino, vm.Fecha.Value, -1))
                    {
                        dxErrorProvider.SetError(deFecha, resxOwnD.GetString("EventoPosteriorAlDescarte"));
                        resultado = false;
                    }
                }
            }



            //Condicion Corporal Mínimo y Máximo
            if (seCondicionCorporal.EditValue != null && seCondicionCorporal.Value > 0)
            {

                // The range checks run only for a value above zero, so an empty editor or 0 is
                // accepted. Each message appends the value of the establishment parameter with
                // Referencia 6 or 7, looked up with First.
                if (!Validaciones.ValidarValorMinimoCC(vm.CondicionCorporal.Value))
                {
                    dxErrorProvider.SetError(seCondicionCorporal, resxOwnD.GetString("ValidarMinimoCC") + " " + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 6).Valor + ".");
                    resultado = false;
                }

                if (!Validaciones.ValidarValorMaximoCC(vm.CondicionCorporal.Value))
                {
                    dxErrorProvider.SetError(seCondicionCorporal, resxOwnD.GetString("ValidarMaximoCC") + " " + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 7).Valor + ".");
                    resultado = false;
                }

            }

            /*Validaciones de Acciones a seguir*/
            if (sleAccion.EditValue != null)
            {
                // Action checks apply only when an action is selected. Both receive the animal,
                // the event date and the existing link id, or -1 for a new record.
                if (entidadPrincipal.AccionASeguirId != null)
                    accionId = (int)entidadPrincipal.AccionASeguirId;
                if (bovino != null)
                {
                    //Valida que la fecha del evento no coincida con la fecha de acción a seguir por indicación
                    if (!Validaciones.ValidaColisiondeFechaEnAccionASeguir(bovino, vm.Fecha.Value, accionId))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        // Set as ErrorType.Warning, so resultado stays true. If the second check
                        // also fails, its text overwrites this message and errorAccion.
                        dxErrorProvider.SetError(sleAccion, resxOwnD.GetString("EventoEnFecha"), ErrorType.Warning);
                        validaAccion = false;
                        errorAccion = resxOwnD.GetString("EventoEnFecha");
                    }

                    //VALIDA QUE LA FECHA DE LA ACCION NO PISE UNA FECHA DE ACCION DE TIPO DE INICIO DE PROCESO, UNA VEZ CONCLUIDO
                    if(!Validaciones.ValidaAccionesPosteriores(bovino,vm.Fecha.Value, accionId)) 
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleAccion, resxOwnD.GetString("AccionASeguirPosterior"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                        validaAccion = false;
                        errorAccion = resxOwnD.GetString("AccionASeguirPosterior");
                    }
                }
            }

            // VALIDACION BASICA PARA MODIFICAR ACCIONES A SEGUIR EJECUTADAS 
            using (Model context = ConexionActual.CrearDbContext())
            {
                // Looks up the action row currently linked to the stored event. If its Estado is
                // 1, the state the message calls executed, any change is flagged: an empty combo
                // or a value different from the row's AccionId. For example, with AccionId 5 and
                // Estado 1, a combo on 5 passes, while a combo on 8 or an empty combo sets
                // validaAccion to false. This runs whether or not the combo is filled.
                EventoAccionASeguir accion = new EventoAccionASeguir();
                accion = context.AccionesASeguir.Where(e => e.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                if (accion != null && accion.Estado == 1 && (sleAccion.EditValue == null || accion.AccionId != int.Parse(sleAccion.EditValue.ToString())))
                {
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleAccion, "La acción no se puede modificar porque su estado es ejecutada", ErrorType.Warning);
                    validaAccion = false;
                    errorAccion = "La acción no se puede modificar porque su estado es ejecutada";
                }
            }


            /*Validaciones de Rechazos*/
            if (sleRechazo.EditValue != null)
            {
                // Same structure as the action block, using the rechazo link id and the
                // rechazo-specific Validaciones checks.
                if (entidadPrincipal.AccionRechazoId != null)
                    rechazoId = (int)entidadPrincipal.AccionRechazoId;
                if (bovino != null)
                {
                    if (!Validaciones.ValidaColisiondeFechaEnAccionRechazo(bovino, vm.Fecha.Value, rechazoId))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleRechazo, resxOwnD.GetString("EventoEnFecha"), ErrorType.Warning);
                        validaRechazo = false;
                        errorRechazo = resxOwnD.GetString("EventoEnFecha");
                    }
                    //VALIDA QUE LA FECHA DEL RECHAZO/CUT NO PISE UNA FECHA DIFERENTE A LAS ACCIONES A SEGUIR DE TIPO DE INICIO DE PROCESO, UNA VEZ CONCLUIDO
                    if (!Validaciones.ValidaAccionesRechazoPosteriores(bovino, vm.Fecha.Value, rechazoId)) 
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleRechazo,resxOwnD.GetString("RechazoPosterior"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                        validaRechazo = false;
                        errorRechazo = resxOwnD.GetString("RechazoPosterior");
                    }
                }
            }

            // VALIDACION BASICA PARA MODIFICAR RECHAZOS/CUT EJECUTADAS  
            using (Model context = ConexionActual.CrearDbContext())
            {
                // Executed-rechazo check, built like the action check but comparing RechazoId.
                // With an animal set, the message uses the CUT wording; otherwise it uses the
                // generic rechazo wording. validaRechazo is set to false in both cases.
                EventoAccionRechazo accion = new EventoAccionRechazo();
                accion = context.AccionesRechazos.Where(e => e.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                if (accion != null && accion.Estado == 1 && (sleRechazo.EditValue == null || accion.RechazoId != int.Parse(sleRechazo.EditValue.ToString())))
                {
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    if (bovino != null)
                    {
                        dxErrorProvider.SetError(sleRechazo, "La CUT no se puede modificar porque su estado es ejecutada", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                        errorRechazo = "La CUT no se puede modificar porque su estado es ejecutada";
                    }
                    else
                    {
                        dxErrorProvider.SetError(sleRechazo, "La acción de Rechazo no se puede modificar porque su estado es ejecutada", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                        errorRechazo = "La acción de Rechazo no se puede modificar porque su estado es ejecutada";
                    }
                    validaRechazo = false;
                }
            }


            return resultado;


        }
        /// <summary>
        /// Replaces the image only for ErrorType.Warning; for any other type, e.ErrorIcon is left
        /// as the provider set it.
        /// </summary>
        private void DXErrorProvider_GetErrorIcon(GetErrorIconEventArgs e)
        {
            Image icon = Properties.Resources.warning_16x16;

            if (e.ErrorType == DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning)
            {
                e.ErrorIcon = icon;
                return;
            }
        }
        /// <summary>
        /// Kept separate so that Validar can run it last. It passes the animal, the date and
        /// vm.UbreId (0 for a new record) to ValidaColisiondeFechaEnUbre. Without an animal the
        /// result is false and the date keeps no error.
        /// </summary>
        private bool HayColision()
        {
            //Obtener el VM
            bool resultado = false;
            dxErrorProvider.SetError(deFecha, "");
            VMUnico vm = ObtenerVM();
            if (bovino != null)
            {
                if (!Validaciones.ValidaColisiondeFechaEnUbre(bovino, vm.Fecha.Value, vm.UbreId))
                {
                    dxErrorProvider.SetError(deFecha, resxOwn.GetString("ColisionFecha"));
                    resultado = true;
                }
            }
            return resultado;
        }
        /// <summary>
        /// Compares the editors with the entity according to VerboActualDelFormulario. In Crear
        /// mode any filled field counts as a change, including the date the constructor puts in
        /// deFecha, so a new form showing a date reports a change. In Modificar mode each field is
        /// compared with entidadPrincipal, which must be set.
        /// </summary>
        public bool HayCambios()
        {
            bool resultado = false;
            VMUnico vm = ObtenerVM();
            if (vm != null)
            {
                switch (VerboActualDelFormulario)
                {
                    case Verbo.Crear:
                        // RechazoId uses > 0 instead of != null. A lifted comparison with null is
                        // false, so an empty combo adds nothing here, and neither would a zero id.
                        if (vm.Fecha != null || vm.ResponsableId != null || vm.Notas != null || vm.DiagnosticoId != null ||
                            vm.CondicionCorporal != null || vm.MedicamentoId != null || vm.RechazoId > 0 || vm.AccionId != null)
                        {
                            resultado = true;
                        }
                        break;
                    // Entity Fecha is a non-nullable DateTime, so an emptied date editor (null)
                    // counts as a change. Action and rechazo go through helper methods because the
                    // entity stores link row ids while the combos hold catalogue ids.
                    case Verbo.Modificar:
                        if (entidadPrincipal.Fecha != vm.Fecha ||
                            entidadPrincipal.ResponsableId != vm.ResponsableId ||
                            entidadPrincipal.Observaciones != vm.Notas ||
                            HayCambioEnAcciones() == true || HayCambioEnRechazo() == true ||
                            entidadPrincipal.CondicionCorporal != vm.CondicionCorporal ||
                            entidadPrincipal.MedicamentoId != vm.MedicamentoId ||
                            entidadPrincipal.DiagnosticoId != vm.DiagnosticoId)
                        {
                            resultado = true;
                        }

                        break;
                    default:
                        break;
                }

                return resultado;
            }
            return false;
        }
        
        /// <summary>
        /// Three cases count as a change: no link but a filled combo, a link but an empty combo, or
        /// both present with a different catalogue id. The first two branches catch every null
        /// mismatch, so the third parses EditValue only when it holds a value. For example, a link
        /// to AccionId 4 gives false with the combo on 4 and true with it on 6; a link without its
        /// AccionASeguir navigation loaded gives false.
        /// </summary>
        public bool HayCambioEnAcciones()
        {
            bool resultado = false;
            if (entidadPrincipal.AccionASeguirId == null && sleAccion.EditValue != null) resultado = true;
            else if (entidadPrincipal.AccionASeguirId != null && sleAccion.EditValue == null) resultado = true;
            else if (entidadPrincipal.AccionASeguirId > 0 && entidadPrincipal.AccionASeguir != null && entidadPrincipal.AccionASeguir.AccionId != int.Parse(sleAccion.EditValue.ToString())) resultado = true;

            return resultado;
        }
        /// <summary>
        /// Same three cases as HayCambioEnAcciones, applied to AccionRechazoId, the AccionRechazo
        /// navigation and the rechazo combo.
        /// </summary>
        public bool HayCambioEnRechazo()
        {
            bool resultado = false;
            if (entidadPrincipal.AccionRechazoId == null && sleRechazo.EditValue != null) resultado = true;
            else if (entidadPrincipal.AccionRechazoId != null && sleRechazo.EditValue == null) resultado = true;
            else if (entidadPrincipal.AccionRechazoId > 0 && entidadPrincipal.AccionRechazo != null && entidadPrincipal.AccionRechazo.RechazoId != int.Parse(sleRechazo.EditValue.ToString())) resultado = true;

            return resultado;
        }

        /// <summary>
        /// Order matters, because &amp;&amp; stops at the first failing stage.
        /// EstanTodosLosDatosValidos does not run with a null date, and HayColision runs only when
        /// the earlier checks pass; errors from later stages are not shown while an earlier stage
        /// fails. Any failure shows one general warning box and returns false.
        /// </summary>
        public bool Validar()
        {
            //Comprueba los datos del formulario
            bool chequeo = (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos()) && (!HayColision());

            //Mostrar mensajes si chequeo es falso
            if (chequeo == false)
            {
                // SmartTextWrap is a static XtraMessageBox setting, so it stays on for message
                // boxes shown elsewhere afterwards.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
                return false;
            }

            return chequeo;
        }
        /*ESCRITURA BD*/
        public bool EliminarEntidad()
        {
            // Deletes the stored Ubre in one transaction. It first writes a LogBorradoEvento
            // describing the event, including its carga when CargaId is above zero. It then
            // removes the LogErroresEvento rows that point at this Ubre, and finally the Ubre
            // itself. Any exception inside rolls back and returns false; if the row is not found,
            // the transaction still commits and the method returns true.
            try
            {
                var resultado = true;
                string error = null;
                using (Model context = ConexionActual.CrearDbContext())
                {
                    using (var dbContextTransaction = context.Database.BeginTransaction())
                    {
                        try
                        {
                            //Obtengo nro de RP
                            var numeroRP = "";
                            // Identifier for the trace line: RP, or Trazabilidad when RP is null,
                            // or IdentificadorElectronico when both are null. It stays empty when
                            // there is no animal.
                            if (bovino != null) numeroRP = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;
                            //Borro
                            var entidadParaEliminar = context.Ubres.Include(e => e.Responsable).Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion).Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo).Include(e => e.Medicamento).Include(e => e.Usuario).Include(e => e.Carga).Where(mr => mr.UbreId == entidadPrincipal.UbreId).FirstOrDefault();

                            if (entidadParaEliminar != null)
                            {
                                // ARMA STRING CARGA PARA GUARDAR EN LOG
                                if (entidadParaEliminar.CargaId.HasValue && entidadParaEliminar.CargaId > 0) error = CargaEventos.ArmarStringCarga(entidadParaEliminar.CargaId.Value);
                                else error = null;

                                // Saved inside the transaction before the removals, so a rollback
                                // also discards this log entry.
                                LogBorradoEvento log = new LogBorradoEvento();
                                log.CuerpoCarga = error;
                                log.CuerpoEvento = CargaEventos.ArmarStringEventoUbre(bovino, entidadPrincipal.UbreId);
                                log.FechaBorrado = DateTime.Now;
                                log.NombreEvento = "Ubre";
                                log.AnimalId = entidadPrincipal.AnimalId;
                                context.LogBorradoEventos.Add(log);
                                context.SaveChanges();
                                // SI SE ELIMINA CARGA SE ELIMINA EVENTO ERROR UBRE
                                var errorPesada = context.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.UbreId && c.NombreEventoPrincipal == "Ubre").ToList();
                                if (errorPesada != null)
                                {
                                    context.LogErroresEventos.RemoveRange(errorPesada);
                                    context.SaveChanges();
                                }
                                context.Ubres.Remove(entidadParaEliminar);
                                context.SaveChanges();
                            }

                            dbContextTransaction.Commit();
                            //LOG TRAZA
                            Trace.TraceInformation("Ubre Borrado... Animal(" + numeroRP + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                            // Cleared only after the commit and the trace line, which still reads
                            // its Fecha.
                            entidadPrincipal = null;

                        }
                        catch (Exception)
                        {
                            dbContextTransaction.Rollback();
                            resultado = false;
                        }
                    }

                }

                return resultado;

            }
            catch(Exception error) { return false; }
        }
        /// <summary>
        /// Insert path for a new record, so entidadPrincipal must be non-null. After Validar
        /// passes, one transaction inserts the Ubre to get its key and creates the linked rechazo
        /// and action rows, or logs why it did not. It then saves the Ubre again with the new link
        /// ids. A validation failure returns false without touching the database.
        /// DbEntityValidationException rolls back and returns false; any other exception leaves the
        /// using blocks without a commit and reaches the outer handler, which returns false.
        /// </summary>
        public bool GuardarEntidad()
        {
            try
            {
                bool resultado = true;
                //Obtener el VM
                TransferirDatosDeVMAEntidad(); //Datos desde Vm a Entidad
                //Validacion de datos de la entidad          
                string NumeroRP = "";
                if (bovino != null) NumeroRP = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;
                if (Validar() == true)
                {

                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        using (var dbContextTransaction = context.Database.BeginTransaction())
                        {
                            try
                            {
                                // This SaveChanges assigns UbreId. The log entries below need it
                                // for EventoPrincipalId, and idEntidadPrincipal moves to it so the
                                // form points at the new row.
                                context.Ubres.Add(entidadPrincipal); //Agrego Ubre
                                context.SaveChanges();
                                idEntidadPrincipal = entidadPrincipal.UbreId;

                                //rechazos
                                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "-1" && validaRechazo == true)
                                {

                                    // A rechazo row is created only when the combo holds a value
                                    // other than -1 and validaRechazo is still true. It copies the
                                    // event's animal, date, establishment, responsable and user,
                                    // and its key is stored on the entity after its own
                                    // SaveChanges.
                                    EventoAccionRechazo ar = new EventoAccionRechazo();
                                    ar.AnimalId = entidadPrincipal.AnimalId;
                                    ar.Fecha = entidadPrincipal.Fecha;
                                    ar.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    ar.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    ar.ResponsableId = entidadPrincipal.ResponsableId;
                                    ar.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    ar.Observaciones = "Asociado a Carga de Ubre " + entidadPrincipal.Fecha.ToShortDateString();
                                    ar.UsuarioId = entidadPrincipal.UsuarioId;
                                    context.AccionesRechazos.Add(ar);
                                    context.SaveChanges();
                                    entidadPrincipal.AccionRechazoId = ar.AccionRechazoId;
                                }
                                else if (validaRechazo == false)
                                {
                                    // After a rechazo warning, no rechazo is linked. Instead, an
                                    // error log entry with NivelError 2 records the chosen text
                                    // and the warning message against this Ubre. With an empty
                                    // combo and no warning, neither branch runs.
                                    var error_cambio = new LogErroresEvento();
                                    error_cambio.NombreEvento = "Rechazo";
                                    error_cambio.NombreEventoPrincipal = "Ubre";
                                    error_cambio.EventoPrincipalId = entidadPrincipal.UbreId;
                                    error_cambio.AnimalId = entidadPrincipal.AnimalId;
                                    error_cambio.Fecha = entidadPrincipal.Fecha;
                                    error_cambio.CuerpoEvento = "Rechazo/CUT " + sleRechazo.Text;
                                    error_cambio.error = errorRechazo + "/ Evento: Rechazo/CUT asociado a carga Ubre /" + entidadPrincipal.Fecha.ToString();
                                    error_cambio.NivelError = 2;
                                    context.LogErroresEventos.Add(error_cambio);
                                    context.SaveChanges();
                                }


                                //a seguir
                                if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "-1" && validaAccion == true)
                                {

                                    // Same rules as the rechazo block, applied to the action combo
                                    // and validaAccion.
                                    EventoAccionASeguir ASa = new EventoAccionASeguir();
                                    ASa.AnimalId = entidadPrincipal.AnimalId;
                                    ASa.Fecha = entidadPrincipal.Fecha;
                                    ASa.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    ASa.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    ASa.ResponsableId = entidadPrincipal.ResponsableId;
                                    ASa.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    ASa.Observaciones = "Asociado a Carga de Ubre " + entidadPrincipal.Fecha.ToShortDateString();
                                    ASa.UsuarioId = entidadPrincipal.UsuarioId;
                                    context.AccionesASeguir.Add(ASa);
                                    context.SaveChanges();
                                    entidadPrincipal.AccionASeguirId = ASa.AccionASeguirId;
                                }
                                else if (validaAccion == false)
                                {
                                    var error_cambio = new LogErroresEvento();
                                    error_cambio.NombreEvento = "Accion a Seguir";
                                    error_cambio.NombreEventoPrincipal = "Ubre";
                                    error_cambio.EventoPrincipalId = entidadPrincipal.UbreId;
                                    error_cambio.AnimalId = entidadPrincipal.AnimalId;
                                    error_cambio.Fecha = entidadPrincipal.Fecha;
                                    error_cambio.CuerpoEvento = "Accion " + sleAccion.Text;
                                    error_cambio.error = errorAccion + "/ Evento: Accion asociado a carga Ubre /" + entidadPrincipal.Fecha.ToString();
                                    error_cambio.NivelError = 2;
                                    context.LogErroresEventos.Add(error_cambio);
                                    context.SaveChanges();
                                }

                                //ACTUALIZO LA UBRE
                                context.Ubres.Attach(entidadPrincipal);
                                // The Ubre is already inserted. Marking it Modified and saving
                                // again writes the AccionRechazoId and AccionASeguirId set above.
                                context.Entry(entidadPrincipal).State = EntityState.Modified;
                                context.SaveChanges();

                                // Confirmar la transacción si todo fue exitoso
                                dbContextTransaction.Commit();
                                //LIMPIO ERRORES
                                dxErrorProvider.ClearErrors();
                                //LOG TRAZA
                                Trace.TraceInformation("Ubre Guardada... Animal(" + NumeroRP + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                                //MARCO QUE SI EL TED ES UNA ACCION QUE ANULA LAS ACCIONES ANTERIORES

                                if (entidadPrincipal.AccionASeguirId > 0)
                                {
                                    // Runs after Commit, outside the transaction. The newly linked
                                    // rows are reloaded by id and passed to
                                    // Operatoria.MarcarAccionesAnteriores or
                                    // MarcarAccionesRechazoAnteriores.
                                    var accion = context.AccionesASeguir.Where(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                                    if (accion != null) Operatoria.MarcarAccionesAnteriores(accion);
                                }

                                if (entidadPrincipal.AccionRechazoId > 0)
                                {
                                    var accion = context.AccionesRechazos.Where(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                                    if (accion != null) Operatoria.MarcarAccionesRechazoAnteriores(accion);
                                }

                                //PARA CASARIO RECUPERO EL ANIMAL CON SU ESTADO
                                if (entidadPrincipal.AnimalId > 0)
                                    context.Ubres
                                  .Include(s => s.Animal.Establecimiento)
                                  .Where(b => b.UbreId == entidadPrincipal.UbreId)
                                  .First();
                            }

                            catch (DbEntityValidationException ex)
                            {
                                //errores del propio entityframework

                                foreach (var eve in ex.EntityValidationErrors)
                                {
                                    foreach (var ve in eve.ValidationErrors)
                                    {
                                        string error = ve.ErrorMessage;
                                    }
                                }
                                // Algo salió mal, realiza un rollback de la transacción
                                dbContextTransaction.Rollback();
                                return false;

                            }
                        }
                    }
                }
                else
                {
                    resultado = false;
                }

                return resultado;
            }
            catch(Exception error) { return false; }
        }
        /// <summary>
        /// Validar runs after TransferirDatosDeVMAEntidad has copied the editors onto the loaded
        /// entity. The entity still holds its original link ids, which both the validation and the
        /// first step read. When validation fails, no transaction is started and false is returned.
        /// </summary>
        public bool ModificarEntidad()
        {
            try 
            {
                bool resultado = true;
                string error = null;
                //Obtener el VM
                TransferirDatosDeVMAEntidad(); //Datos desde Vm a Entidad

                //Validacion de datos de la entidad          
                string NumeroRP = "";
                if (bovino != null) NumeroRP = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;
                using (Model context = ConexionActual.CrearDbContext())
                {
                    if (Validar() == true)
                    {
                        // Modification is done as a delete followed by an insert. This first
                        // step removes the stored Ubre together with its linked action and
                        // rechazo rows, and writes a LogBorradoEvento for each. It does not
                        // commit on its own; the same transaction carries on into the insert, so
                        // the two are rolled back together.
                        int? accionEjecutadaId = null;
                        // Created without its own using statement; the using
                        // (dbContextTransaction) block of the second step disposes it.
                        var dbContextTransaction = context.Database.BeginTransaction();
                        {
                            try
                            {
                                //BORRO
                                var entidadParaEliminar = context.Ubres.Include(e => e.Responsable).Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion).Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo).Include(e => e.Medicamento).Include(e => e.Usuario).Include(e => e.Carga).Where(mr => mr.UbreId == entidadPrincipal.UbreId).FirstOrDefault();
                                if (entidadParaEliminar != null)
                                {
                                    // ARMA STRING CARGA PARA GUARDAR EN LOG
                                    if (entidadParaEliminar.CargaId.HasValue && entidadParaEliminar.CargaId > 0) error = CargaEventos.ArmarStringCarga(entidadParaEliminar.CargaId.Value);
                                    else error = null;

                                    LogBorradoEvento log = new LogBorradoEvento();
                                    log.CuerpoCarga = error;
                                    log.CuerpoEvento = CargaEventos.ArmarStringEventoUbre(bovino, entidadPrincipal.UbreId);
                                    log.FechaBorrado = DateTime.Now;
                                    log.NombreEvento = "Ubre";
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    context.LogBorradoEventos.Add(log);
                                    context.SaveChanges();

                                    // SI SE ELIMINA CARGA SE ELIMINAN EVENTOS ERROR UBRE
                                    var errorPesada = context.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.UbreId && c.NombreEventoPrincipal == "Ubre").ToList();
                                    if (errorPesada != null)
                                    {
                                        context.LogErroresEventos.RemoveRange(errorPesada);
                                        context.SaveChanges();
                                    }

                                    context.Ubres.Remove(entidadParaEliminar);
                                    context.SaveChanges();
                                    //ACCIONES
                                    if (entidadPrincipal.AccionASeguirId > 0)
                                    {
                                        // entidadPrincipal still carries the link ids it had when
                                        // loaded, since TransferirDatosDeVMAEntidad never touches
                                        // them. These are the old action and rechazo rows being
                                        // removed, except an executed action, which is kept and
                                        // linked again.
                                        var EntidadParaEliminarAccion = context.AccionesASeguir.Where(c => c.AccionASeguirId == EntidadPrincipal.AccionASeguirId).FirstOrDefault();
                                        // accionEjecutadaId carries the kept row into the second
                                        // step. There it prevents a new action row from being
                                        // created and is written back onto the new entity.
                                        if (EntidadParaEliminarAccion != null && EntidadParaEliminarAccion.Estado == 1)
                                            accionEjecutadaId = EntidadParaEliminarAccion.AccionASeguirId;
                                        else if (EntidadParaEliminarAccion != null)
                                        {
                                            LogBorradoEvento logBorradoEvento = new LogBorradoEvento();
                                            logBorradoEvento.CuerpoCarga = error;
                                            logBorradoEvento.CuerpoEvento = CargaEventos.ArmarStringEventoAccion(bovino, (int)entidadPrincipal.AccionASeguirId);
                                            logBorradoEvento.FechaBorrado = DateTime.Now; logBorradoEvento.NombreEvento = "Accion a Seguir";
                                            logBorradoEvento.AnimalId = entidadPrincipal.AnimalId;
                                            context.LogBorradoEventos.Add(logBorradoEvento); context.SaveChanges();
                                            context.AccionesASeguir.Remove(EntidadParaEliminarAccion);
                                            context.SaveChanges();
                                        }
                                    }
                                    //RECHAZOS
                                    if (entidadPrincipal.AccionRechazoId > 0)
                                    {
                                        // Unlike the action, the old rechazo row is removed
                                        // whatever its Estado, after its own LogBorradoEvento.
                                        var EntidadParaEliminarRechazo = context.AccionesRechazos.Where(c => c.AccionRechazoId == EntidadPrincipal.AccionRechazoId).FirstOrDefault();
                                        if (EntidadParaEliminarRechazo != null)
                                        {
                                            LogBorradoEvento logBorradoEvento = new LogBorradoEvento();
                                            logBorradoEvento.CuerpoCarga = error;
                                            logBorradoEvento.CuerpoEvento = CargaEventos.ArmarStringEventoRechazo(bovino, (int)entidadPrincipal.AccionRechazoId);
                                            logBorradoEvento.FechaBorrado = DateTime.Now; logBorradoEvento.NombreEvento = "Rechazo";
                                            logBorradoEvento.AnimalId = entidadPrincipal.AnimalId;
                                            context.LogBorradoEventos.Add(logBorradoEvento); context.SaveChanges();
                                            context.AccionesRechazos.Remove(EntidadParaEliminarRechazo);
                                            context.SaveChanges();
                                        }
                                    }
                                }
                                // From here the old event and its links are removed; the insert below
                                // runs in the same transaction.
                                entidadPrincipal = null;
                            }
                            catch (DbEntityValidationException ex)
                            {
                                //errores del propio entityframework

                                foreach (var eve in ex.EntityValidationErrors)
                                {
                                    foreach (var ve in eve.ValidationErrors)
                                    {
                                        string err = ve.ErrorMessage;
                                    }
                                }
                                // Algo salió mal, realiza un rollback de la transacción
                                dbContextTransaction.Rollback();
                                return false;

                            }
                        }

                        // Second step, in the same transaction: a fresh EventoUbre is built from the form and
                        // inserted. The event gets whatever key the database assigns on this
                        // insert, and idEntidadPrincipal is moved to it below. Link rows are
                        // created anew rather than edited.
                        using (dbContextTransaction)
                        {

                            // CargarNuevaEntidadEnPropiedad supplies an entity without link ids.
                            // AccionASeguirId and AccionRechazoId are therefore set below only
                            // from newly created rows or from accionEjecutadaId.
                            try
                            {
                                //AGREGO 
                                CargarNuevaEntidadEnPropiedad(); TransferirDatosDeVMAEntidad();  //Datos desde Vm a Entidad 
                                context.Ubres.Add(entidadPrincipal); //Agrego Ubre
                                context.SaveChanges();
                                idEntidadPrincipal = entidadPrincipal.UbreId;

                                //rechazos
                                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "-1" && validaRechazo == true)
                                {

                                    EventoAccionRechazo ar = new EventoAccionRechazo();
                                    // Unlike GuardarEntidad, the rechazo row gets the AnimalId
                                    // only when an animal is set; otherwise the property keeps its
                                    // default.
                                    if (bovino != null) ar.AnimalId = entidadPrincipal.AnimalId;
                                    ar.Fecha = entidadPrincipal.Fecha;
                                    ar.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    ar.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    ar.ResponsableId = entidadPrincipal.ResponsableId;
                                    ar.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    ar.Observaciones = "Asociado a Carga de Ubre " + entidadPrincipal.Fecha.ToShortDateString();
                                    ar.UsuarioId = entidadPrincipal.UsuarioId;
                                    context.AccionesRechazos.Add(ar);
                                    context.SaveChanges();
                                    entidadPrincipal.AccionRechazoId = ar.AccionRechazoId;
                                }
                                else if (validaRechazo == false)
                                {
                                    var error_cambio = new LogErroresEvento();
                                    error_cambio.NombreEvento = "Rechazo";
                                    error_cambio.NombreEventoPrincipal = "Ubre";
                                    error_cambio.EventoPrincipalId = entidadPrincipal.UbreId;
                                    error_cambio.AnimalId = entidadPrincipal.AnimalId;
                                    error_cambio.Fecha = entidadPrincipal.Fecha;
                                    error_cambio.CuerpoEvento = "Rechazo/CUT " + sleRechazo.Text;
                                    error_cambio.error = errorRechazo + "/ Evento: Rechazo/CUT asociado a carga Ubre /" + entidadPrincipal.Fecha.ToShortDateString();
                                    error_cambio.NivelError = 2;
                                    context.LogErroresEventos.Add(error_cambio);
                                    context.SaveChanges();
                                }


                                //a seguir
                                if (accionEjecutadaId == null && sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "-1" && validaAccion == true)
                                {

                                    // When the old action was executed, accionEjecutadaId skips
                                    // this block. If validaAccion is also true, neither this block
                                    // nor the log branch runs.
                                    EventoAccionASeguir ASa = new EventoAccionASeguir();
                                    ASa.AnimalId = entidadPrincipal.AnimalId;
                                    ASa.Fecha = entidadPrincipal.Fecha;
                                    ASa.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    ASa.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    ASa.ResponsableId = entidadPrincipal.ResponsableId;
                                    ASa.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    ASa.Observaciones = "Asociado a Carga de Ubre " + entidadPrincipal.Fecha.ToShortDateString();
                                    ASa.UsuarioId = entidadPrincipal.UsuarioId;
                                    context.AccionesASeguir.Add(ASa);
                                    context.SaveChanges();
                                    entidadPrincipal.AccionASeguirId = ASa.AccionASeguirId;
                                }
                                else if (validaAccion == false)
                                {
                                    var error_cambio = new LogErroresEvento();
                                    error_cambio.NombreEvento = "Accion a Seguir";
                                    error_cambio.NombreEventoPrincipal = "Ubre";
                                    error_cambio.EventoPrincipalId = entidadPrincipal.UbreId;
                                    error_cambio.AnimalId = entidadPrincipal.AnimalId;
                                    error_cambio.Fecha = entidadPrincipal.Fecha;
                                    error_cambio.CuerpoEvento = "Accion " + sleAccion.Text;
                                    error_cambio.error = errorAccion + "/ Evento: Accion asociado a carga Ubre /" + entidadPrincipal.Fecha.ToShortDateString();
                                    error_cambio.NivelError = 2;
                                    context.LogErroresEventos.Add(error_cambio);
                                    context.SaveChanges();
                                }

                                //ACTUALIZO LA UBRE
                                context.Ubres.Attach(entidadPrincipal);
                                // Restores the kept executed action link on the new Ubre before
                                // the final save. For example, if the old event linked action row
                                // 12 with Estado 1, step one keeps row 12, step two creates no
                                // action row, and AccionASeguirId becomes 12 again here.
                                if (accionEjecutadaId != null) entidadPrincipal.AccionASeguirId = accionEjecutadaId;
                                context.Entry(entidadPrincipal).State = EntityState.Modified;
                                context.SaveChanges();

                                // Confirmar la transacción si todo fue exitoso
                                dbContextTransaction.Commit();           
                                //LOG TRAZA
                                Trace.TraceInformation("Ubre Modificada... Animal(" + NumeroRP + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                                //MARCO QUE SI EL TED ES UNA ACCION QUE ANULA LAS ACCIONES ANTERIORES

                                if (entidadPrincipal.AccionASeguirId > 0)
                                {
                                    // As in GuardarEntidad, earlier actions and rechazos are
                                    // marked after the commit. With a restored executed link, the
                                    // marking starts from that existing row.
                                    var accion = context.AccionesASeguir.Where(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                                    if (accion != null) Operatoria.MarcarAccionesAnteriores(accion);
                                }

                                if (entidadPrincipal.AccionRechazoId > 0)
                                {
                                    var accion = context.AccionesRechazos.Where(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                                    if (accion != null) Operatoria.MarcarAccionesRechazoAnteriores(accion);
                                }


                                //PARA CASARIO RECUPERO EL ANIMAL CON SU ESTADO
                                if (entidadPrincipal.AnimalId > 0)
                                    context.Ubres
                                  .Include(s => s.Animal.Establecimiento)
                                  .Where(b => b.UbreId == entidadPrincipal.UbreId)
                                  .First();
                            }                    
                            catch (DbEntityValidationException ex)
                            {
                                //errores del propio entityframework

                                foreach (var eve in ex.EntityValidationErrors)
                                {
                                    foreach (var ve in eve.ValidationErrors)
                                    {
                                        string err = ve.ErrorMessage;
                                    }
                                }
                                // Algo salió mal, realiza un rollback de la transacción
                                dbContextTransaction.Rollback();
                                return false;

                            }
                        }
                    }
                    else
                    {
                        resultado = false;
                    }
                }
                return resultado;
            }
            catch(Exception error) {return false; }
        }
        /// <summary>
        /// Reads the editors into a new VMUnico and reads no entity, so it can run before
        /// entidadPrincipal exists. Combo values are parsed with int.Parse from
        /// EditValue.ToString(), so they must be numeric ids; null or an empty string gives null.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico vm = new VMUnico();
            // Takes only the date part: a value at 14:30 becomes midnight of the same day. This
            // drops the time of day that the constructor put into deFecha.
            vm.Fecha = deFecha.EditValue != null ? (DateTime?)deFecha.DateTime.Date : null;

            // Resto de parámetros opcionales
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                vm.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            else vm.ResponsableId = null;

            // Empty text becomes null, which matches a null Observaciones in HayCambios. Text made
            // only of spaces passes the check and becomes an empty string after Trim.
            vm.Notas = String.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();

            // Any non-null EditValue gives a value, including the designer's initial 0. Outside
            // carga mode, the EntidadPrincipal setter sets the editor to null so a new form starts
            // empty here.
            vm.CondicionCorporal = seCondicionCorporal.EditValue != null ? (double?)seCondicionCorporal.Value : null;

            if (sleDiagnosticos.EditValue != null && sleDiagnosticos.EditValue.ToString() != "")
                vm.DiagnosticoId = int.Parse(sleDiagnosticos.EditValue.ToString());
            else vm.DiagnosticoId = null;

            if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "")
                vm.AccionId = int.Parse(sleAccion.EditValue.ToString());
            else vm.AccionId = null;

            if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "")
                vm.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
            else vm.RechazoId = null;

            if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "")
                vm.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString());
            else vm.MedicamentoId = null;
       
            // UbreId stays 0 for a record that has no key yet.
            if (idEntidadPrincipal != null)
                vm.UbreId = idEntidadPrincipal.Value;

            return vm;
        }
        /// <summary>
        /// Copies the VM onto entidadPrincipal, which must not be null. Responsable, medicine and
        /// diagnosis ids are written only when the VM has them, so clearing one of those combos
        /// leaves the entity's previous id in place. AccionASeguirId and AccionRechazoId are not
        /// touched. Fecha falls back to DateTime.MinValue when the editor is empty.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            //Obtener el VM
            VMUnico vm = ObtenerVM();

            //Transferir los datos desde la vista modelo a la entidad
            entidadPrincipal.Fecha = vm.Fecha.GetValueOrDefault();
            // Stamped with the current time on every transfer, including the one ModificarEntidad
            // runs before validation.
            entidadPrincipal.FechaActualizacion = DateTime.Now;
            if (vm.ResponsableId != null)
                entidadPrincipal.ResponsableId = vm.ResponsableId.Value;
            entidadPrincipal.Observaciones = vm.Notas;
            if (vm.MedicamentoId != null)
                entidadPrincipal.MedicamentoId = vm.MedicamentoId.Value;
            if (vm.DiagnosticoId != null)
                entidadPrincipal.DiagnosticoId = vm.DiagnosticoId.Value;
            entidadPrincipal.CondicionCorporal = vm.CondicionCorporal;
            if (bovino != null)
            {
                entidadPrincipal.AnimalId = bovino.AnimalId;
                // Establishment at the event date: the last CambiosEstablecimiento entry, in
                // collection order, whose Fecha is earlier than the event date; if there is none,
                // the current establishment. vm.Fecha is midnight and the comparison is strict, so
                // a move dated on the event day itself is not counted.
                var cambioEstablecimiento = bovino.CambiosEstablecimiento.LastOrDefault(x => x.Fecha < vm.Fecha);
                if (cambioEstablecimiento != null)
                    entidadPrincipal.EstablecimientoId = cambioEstablecimiento.EstablecimientoDestinoId;
                else
                    entidadPrincipal.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId; ;
            }
            entidadPrincipal.LactanciaId = null; //Actualmente no vamos a trabajar con lactancias 
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // For a stored record this copies the key so the entity keeps pointing at its row. For
            // a new record the property is null and UbreId is left to the insert.
            if (IdEntidadPrincipal != null) entidadPrincipal.UbreId = IdEntidadPrincipal.Value; //Siempre en el alta será null

            // CargaId > 0 is false for null, so null, zero and negative values all store null.
            if (CargaId > 0) entidadPrincipal.CargaId = CargaId;
            else entidadPrincipal.CargaId = null;

        }

        /// <summary>
        /// Delete closes the popup and empties the combo; each search lookup has a handler of this
        /// same shape. Clearing EditValue is enough, because ObtenerVM reads EditValue and not
        /// Text.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sender2 = (sender as SearchLookUpEdit);
            if (e.KeyCode == Keys.Delete)
            {
                sender2.ClosePopup();
                sender2.EditValue = null;
            }
        }
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sender2 = (sender as SearchLookUpEdit);
            if (e.KeyCode == Keys.Delete)
            {
                sender2.ClosePopup();
                sender2.EditValue = null;
            }
        }
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sender2 = (sender as SearchLookUpEdit);
            if (e.KeyCode == Keys.Delete)
            {
                sender2.ClosePopup();
                sender2.EditValue = null;
            }
        }
        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sender2 = (sender as SearchLookUpEdit);
            if (e.KeyCode == Keys.Delete)
            {
                sender2.ClosePopup();
                sender2.EditValue = null;
            }
        }
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sender2 = (sender as SearchLookUpEdit);
            if (e.KeyCode == Keys.Delete)
            {
                sender2.ClosePopup();
                sender2.EditValue = null;
            }
        }
        private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void sleDiagnostico_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void sleMedicamento_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void sleAccion_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void sleRechazo_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Opens the responsable editor as a modal dialog in create mode. It then reloads the
        /// shared RepositorioParametros.Responsables cache from the database with proxy creation
        /// off, so code elsewhere that reads the cache also sees the new entry. The combo is
        /// rebound to a copy of that list.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable frmCrudResponsable = new FrmCRUDResponsable();
            Responsable entRespPorRetorno = null;
            frmCrudResponsable.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref entRespPorRetorno, null);
            frmCrudResponsable.ShowDialog();

            //Cargo responsables
            using (Model context = ConexionActual.CrearDbContext())
            {
                context.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = context.Responsables.Where(x => x.Activo == true).ToList();
            }

            //Refresco el combo
            listaResponsables = RepositorioParametros.Responsables.ToList();
            var _bindingSource = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = _bindingSource;
            // entRespPorRetorno stays null when the dialog creates nothing; the selection is then
            // not changed here.
            if (entRespPorRetorno != null)
            {
                sleResponsable.EditValue = entRespPorRetorno.ResponsableId;
                sleResponsable.Text = entRespPorRetorno.Nombre;
            }
        }
        /// <summary>
        /// Refreshes the action cache with every active action sorted by Detalle. It then binds
        /// only the entries marked AplicableAHembra, whether or not an animal is set. The action
        /// the dialog returns is not selected.
        /// </summary>
        private void MasAccion()
        {
            FrmCRUDAccion frmCrudAccion = new FrmCRUDAccion();
            Accion entAccionPorRetorno = null;
            frmCrudAccion.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref entAccionPorRetorno, null);
            frmCrudAccion.ShowDialog();

            //Cargo acciones
            using (Model context = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones = context.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true).ToList();
                var _bindingSource = new BindingSource { DataSource = listaAccion };
                sleAccion.Properties.DataSource = _bindingSource;
            }
        }
        /// <summary>
        /// Same refresh as MasAccion, applied to the rechazo cache and combo; the returned rechazo
        /// is not selected either.
        /// </summary>
        private void MasRechazo()
        {
            FrmCRUDRechazo frmCrudRechazo = new FrmCRUDRechazo();
            Rechazo entRechazoPorRetorno = null;
            frmCrudRechazo.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref entRechazoPorRetorno, null);
            frmCrudRechazo.ShowDialog();

            //Cargo rechazos
            using (Model context = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = context.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true).ToList();
                var _bindingSource = new BindingSource { DataSource = listaRechazos };
                sleRechazo.Properties.DataSource = _bindingSource;
            }
        }
        /// <summary>
        /// Passes 7 to the medicine editor, the same value used to filter the medicine groups. The
        /// cache is reloaded with TipoMedicamento eager-loaded for the Tipo column.
        /// </summary>
        private void MasMedicamento()
        {
            FrmCRUDMedicamento frmCrudMedicamento = new FrmCRUDMedicamento();
            Medicamento entMedicamentoPorRetorno = null;
            frmCrudMedicamento.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref entMedicamentoPorRetorno, 7, null);
            frmCrudMedicamento.ShowDialog();
            //Cargo Medicamentos
            using (Model context = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Medicamentos = context.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 7)).OrderBy(x => x.Descripcion).ToList();
                listaMedicamentos = RepositorioParametros.Medicamentos.ToList();
                var _bindingSource = new BindingSource { DataSource = listaMedicamentos };
                sleMedicamento.Properties.DataSource = _bindingSource;
            }
        }
        private void MasDiagnostico()
        {
            FrmCRUDDiagnostico frmCrudDiagnostico = new FrmCRUDDiagnostico();
            Diagnostico entDiagnosticoPorRetorno = null;
            frmCrudDiagnostico.PrepararFormulario(FrmCRUDDiagnostico.Verbo.Crear, ref entDiagnosticoPorRetorno,2, null);
            frmCrudDiagnostico.ShowDialog();
            //Cargo diagnosticos
            using (Model context = ConexionActual.CrearDbContext())
            {
                context.Configuration.ProxyCreationEnabled = false;
                // Proxy creation is off, so navigation properties are not lazy-loaded. The three
                // Include calls load the type, subtype and groups that the Tipo and Subtipo
                // columns and the ValorReferencia filter below read from memory.
                RepositorioParametros.Diagnosticos = context.Diagnosticos.Include(d => d.TipoDiagnostico).Include(d=>d.SubTipoDiagnostico).Include(d=>d.GruposDiagnosticos).Where(e => e.Activo == true).ToList();
                listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 2) && p.Activo).ToList();
                var _bindingSource = new BindingSource { DataSource = listaDiagnosticos };
                sleDiagnosticos.Properties.DataSource = _bindingSource;
            }


        }

        // Eventos
        private void UCCargaUbres_Load(object sender, EventArgs e)
        {
            // Gives the date editor focus when the control first loads.
            this.ActiveControl = deFecha;
        }
        /// <summary>
        /// Despite its name, InitializeComponent wires this to the caption's Click event. Each
        /// click switches the rechazo editor between enabled and disabled, and a disabled editor is
        /// skipped by LimpiarControles and ObtenerPrimerControlHabilitado. The handlers for the
        /// other captions follow the same pattern.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled) sleRechazo.Enabled = false;
            else sleRechazo.Enabled = true;
        }
        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (sleMedicamento.Enabled) sleMedicamento.Enabled = false;
            else sleMedicamento.Enabled = true;
        }
        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled) sleResponsable.Enabled = false;
            else sleResponsable.Enabled = true;
        }
        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            if (seCondicionCorporal.Enabled) seCondicionCorporal.Enabled = false;
            else { seCondicionCorporal.Enabled = true; }
        }
        private void lciDiagnostico_DoubleClick(object sender, EventArgs e)
        {
            if (sleDiagnosticos.Enabled) sleDiagnosticos.Enabled = false;
            else sleDiagnosticos.Enabled = true;
        }
        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled) sleAccion.Enabled = false;
            else sleAccion.Enabled = true;
        }
        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled) meNotas.Enabled = false;
            else meNotas.Enabled = true;
        }
        /// <summary>
        /// The date can be disabled only while it holds a value. Clicking the caption of an empty
        /// date shows the required-date error and leaves Enabled unchanged.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled) deFecha.Enabled = false;
                else deFecha.Enabled = true;

            }
            else dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }
        /// <summary>
        /// Dispatches on the button Tag set in InitializeComponent: MAS opens the create dialog
        /// through MasRechazo, and DELETE clears the selection. The other lookups use the same
        /// pattern with their own Mas method.
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sender2 = (SearchLookUpEdit)sender;
            var name = Convert.ToString(e.Button.Tag);
            if (name == "MAS")
            {
                MasRechazo();
            }
            if (name == "DELETE")
            {
                this.sleRechazo.EditValue = null;
                this.sleRechazo.Text = null;
            }
        }
        private void sleAccion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sender2 = (SearchLookUpEdit)sender;
            var name = Convert.ToString(e.Button.Tag);
            if (name == "MAS")
            {
                MasAccion();
            }
            if (name == "DELETE")
            {
                this.sleAccion.EditValue = null;
                this.sleAccion.Text = null;
            }
        }
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sender2 = (SearchLookUpEdit)sender;
            var name = Convert.ToString(e.Button.Tag);
            if (name == "MAS")
            {
                MasResponsable();
            }
            if (name == "DELETE")
            {
                this.sleResponsable.EditValue = null;
                this.sleResponsable.Text = null;
            }
        }
        private void sleDiagnostico_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sender2 = (SearchLookUpEdit)sender;
            var name = Convert.ToString(e.Button.Tag);
            if (name == "MAS")
            {
                MasDiagnostico();
            }
            if (name == "DELETE")
            {
                this.sleDiagnosticos.EditValue = null;
                this.sleDiagnosticos.Text = null;
            }
        }
        private void sleMedicamento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sender2 = (SearchLookUpEdit)sender;
            var name = Convert.ToString(e.Button.Tag);
            if (name == "MAS")
            {
                MasMedicamento();
            }
            if (name == "DELETE")
            {
                this.sleMedicamento.EditValue = null;
                this.sleMedicamento.Text = null;
            }
        }

        //FOCUS CONTROLES

        public void EstablecerFocoEnPrimerControl()
        {
            // Buscar el primer control que se puede modificar dentro de layoutControlGroupÚnico
            Control primerControl = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);

            // Establecer el foco en el primer control encontrado, si existe
            if (primerControl != null)
            {
                primerControl.Focus();
            }
        }
        /// <summary>
        /// Depth-first search of the layout tree in Items order, descending into nested groups. The
        /// first item whose control passes EsControlDeseado and is both enabled and visible wins,
        /// so a field disabled by its caption click is skipped. An item without a control fails the
        /// type test before Enabled is read. The method returns null when no item qualifies, and
        /// the focus then stays where it is.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (var item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutControlItem)
                {
                    var control = layoutControlItem.Control;
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is LayoutControlGroup subgroup)
                {
                    var result = ObtenerPrimerControlHabilitado(subgroup);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// Uses an is type test, so subclasses of these editor types also count.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            // Aquí defines los tipos de controles que quieres considerar
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }

        /// <summary>
        /// Any typing clears the date error, so a message from an earlier attempt does not remain
        /// while the value is being corrected.
        /// </summary>
        private void deFecha_TextChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");
        }

        /// <summary>
        /// Clears the date error and, while a DateTime is present, rewrites short text. Two
        /// characters become the day and month of the value (dd/MM), and five become the full
        /// dd/MM/yyyy form. Other lengths and values that are not a DateTime are left unchanged.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");
            // Siempre mostrar todos los componentes de la fecha (día, mes, año) en el control DateEdit
            var dateEdit = sender as DateEdit;
            if (dateEdit != null && dateEdit.EditValue is DateTime fecha)
            {
                // Forzar la visualización de todos los componentes de la fecha en el control DateEdit al comienzo
                if (dateEdit.Text.Length == 2)
                {           
                    dateEdit.Text = fecha.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = fecha.ToString("dd/MM/yyyy");
                }
                 
               
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds both error providers created with it, then
        /// the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout: the date editor on top, the card of optional editors below it, and
        /// the update label at the bottom. Each search lookup gets Combo, Plus and Delete buttons,
        /// whose Tags MAS and DELETE drive the ButtonClick handlers. The editors' KeyDown and KeyUp
        /// events and the captions' Click events are wired here. The body condition spinner has a
        /// maximum of 6, and the notes editor accepts at most 150 characters.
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sleDiagnosticos = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView41 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.seCondicionCorporal = new DevExpress.XtraEditors.SpinEdit();
            this.sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDiagnostico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCC = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.sliActualizacion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleDiagnosticos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMedicamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCondicionCorporal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRechazo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiagnostico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedicamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRechazo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sleDiagnosticos);
            this.layoutControl1.Controls.Add(this.sleResponsable);
            this.layoutControl1.Controls.Add(this.sleMedicamento);
            this.layoutControl1.Controls.Add(this.seCondicionCorporal);
            this.layoutControl1.Controls.Add(this.sleAccion);
            this.layoutControl1.Controls.Add(this.sleRechazo);
            this.layoutControl1.Controls.Add(this.meNotas);
            this.layoutControl1.Controls.Add(this.deFecha);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(467, 268);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // sleDiagnosticos
            // 
            this.sleDiagnosticos.EnterMoveNextControl = true;
            this.sleDiagnosticos.Location = new System.Drawing.Point(126, 54);
            this.sleDiagnosticos.Name = "sleDiagnosticos";
            this.sleDiagnosticos.Properties.AllowMouseWheel = false;
            this.sleDiagnosticos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleDiagnosticos.Properties.Appearance.Options.UseFont = true;
            this.sleDiagnosticos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleDiagnosticos.Properties.NullText = "";
            this.sleDiagnosticos.Properties.PopupView = this.gridView41;
            this.sleDiagnosticos.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleDiagnostico_Properties_ButtonClick);
            this.sleDiagnosticos.Size = new System.Drawing.Size(334, 22);
            this.sleDiagnosticos.StyleController = this.layoutControl1;
            this.sleDiagnosticos.TabIndex = 30;
            this.sleDiagnosticos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleDiagnosticos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleDiagnostico_KeyUp);
            // 
            // gridView41
            // 
            this.gridView41.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView41.Name = "gridView41";
            this.gridView41.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView41.OptionsView.ShowGroupPanel = false;
            // 
            // sleResponsable
            // 
            this.sleResponsable.EnterMoveNextControl = true;
            this.sleResponsable.Location = new System.Drawing.Point(126, 80);
            this.sleResponsable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.AllowMouseWheel = false;
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView4;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(334, 22);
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
            this.sleMedicamento.Location = new System.Drawing.Point(126, 106);
            this.sleMedicamento.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleMedicamento.Name = "sleMedicamento";
            this.sleMedicamento.Properties.AllowMouseWheel = false;
            this.sleMedicamento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleMedicamento.Properties.Appearance.Options.UseFont = true;
            this.sleMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleMedicamento.Properties.NullText = "";
            this.sleMedicamento.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleMedicamento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleMedicamento_Properties_ButtonClick);
            this.sleMedicamento.Size = new System.Drawing.Size(334, 22);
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
            this.seCondicionCorporal.Location = new System.Drawing.Point(126, 132);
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
            this.seCondicionCorporal.Size = new System.Drawing.Size(334, 22);
            this.seCondicionCorporal.StyleController = this.layoutControl1;
            this.seCondicionCorporal.TabIndex = 15;
            this.seCondicionCorporal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleAccion
            // 
            this.sleAccion.EnterMoveNextControl = true;
            this.sleAccion.Location = new System.Drawing.Point(126, 158);
            this.sleAccion.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleAccion.Name = "sleAccion";
            this.sleAccion.Properties.AllowMouseWheel = false;
            this.sleAccion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleAccion.Properties.Appearance.Options.UseFont = true;
            this.sleAccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleAccion.Properties.NullText = "";
            this.sleAccion.Properties.PopupView = this.gridView11;
            this.sleAccion.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleAccion_Properties_ButtonClick);
            this.sleAccion.Size = new System.Drawing.Size(334, 22);
            this.sleAccion.StyleController = this.layoutControl1;
            this.sleAccion.TabIndex = 17;
            this.sleAccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleAccion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleAccion_KeyUp);
            // 
            // gridView11
            // 
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // sleRechazo
            // 
            this.sleRechazo.EnterMoveNextControl = true;
            this.sleRechazo.Location = new System.Drawing.Point(126, 184);
            this.sleRechazo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleRechazo.Name = "sleRechazo";
            this.sleRechazo.Properties.AllowMouseWheel = false;
            this.sleRechazo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRechazo.Properties.Appearance.Options.UseFont = true;
            this.sleRechazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRechazo.Properties.NullText = "";
            this.sleRechazo.Properties.PopupView = this.gridView3;
            this.sleRechazo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRechazo_Properties_ButtonClick);
            this.sleRechazo.Size = new System.Drawing.Size(334, 22);
            this.sleRechazo.StyleController = this.layoutControl1;
            this.sleRechazo.TabIndex = 29;
            this.sleRechazo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleRechazo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleRechazo_KeyUp);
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
            this.meNotas.Location = new System.Drawing.Point(126, 210);
            this.meNotas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(334, 32);
            this.meNotas.StyleController = this.layoutControl1;
            this.meNotas.TabIndex = 28;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // deFecha
            // 
            this.deFecha.EditValue = null;
            this.deFecha.EnterMoveNextControl = true;
            this.deFecha.Location = new System.Drawing.Point(121, 2);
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
            this.deFecha.Size = new System.Drawing.Size(344, 22);
            this.deFecha.StyleController = this.layoutControl1;
            this.deFecha.TabIndex = 1;
            this.deFecha.EditValueChanged += new System.EventHandler(this.deFecha_EditValueChanged);
            this.deFecha.TextChanged += new System.EventHandler(this.deFecha_TextChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupÚnico,
            this.sliActualizacion,
            this.lciFecha});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(467, 268);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupÚnico
            // 
            this.layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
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
            this.layoutControlGroupÚnico.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDiagnostico,
            this.lciResponsable,
            this.lciMedicamento,
            this.lciCC,
            this.lciAccion,
            this.lciRechazo,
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
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(467, 223);
            this.layoutControlGroupÚnico.Text = "Campos Adicionales...";
            // 
            // lciDiagnostico
            // 
            this.lciDiagnostico.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciDiagnostico.AppearanceItemCaption.Options.UseFont = true;
            this.lciDiagnostico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciDiagnostico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciDiagnostico.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciDiagnostico.Control = this.sleDiagnosticos;
            this.lciDiagnostico.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciDiagnostico.CustomizationFormText = "Diagnóstico";
            this.lciDiagnostico.Location = new System.Drawing.Point(0, 0);
            this.lciDiagnostico.Name = "lciDiagnostico";
            this.lciDiagnostico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciDiagnostico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciDiagnostico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciDiagnostico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciDiagnostico.Size = new System.Drawing.Size(457, 26);
            this.lciDiagnostico.Text = "Diagnóstico:";
            this.lciDiagnostico.TextSize = new System.Drawing.Size(107, 15);
            this.lciDiagnostico.Click += new System.EventHandler(this.lciDiagnostico_DoubleClick);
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
            this.lciResponsable.Size = new System.Drawing.Size(457, 26);
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextSize = new System.Drawing.Size(107, 15);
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
            this.lciMedicamento.Size = new System.Drawing.Size(457, 26);
            this.lciMedicamento.Text = "Medicamento:";
            this.lciMedicamento.TextSize = new System.Drawing.Size(107, 15);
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
            this.lciCC.Size = new System.Drawing.Size(457, 26);
            this.lciCC.Text = "Cond. Corporal:";
            this.lciCC.TextSize = new System.Drawing.Size(107, 15);
            this.lciCC.Click += new System.EventHandler(this.lciCC_DoubleClick);
            // 
            // lciAccion
            // 
            this.lciAccion.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciAccion.AppearanceItemCaption.Options.UseFont = true;
            this.lciAccion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciAccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciAccion.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAccion.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciAccion.Control = this.sleAccion;
            this.lciAccion.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciAccion.CustomizationFormText = "Acción";
            this.lciAccion.Location = new System.Drawing.Point(0, 104);
            this.lciAccion.Name = "lciAccion";
            this.lciAccion.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAccion.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciAccion.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAccion.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciAccion.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciAccion.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciAccion.Size = new System.Drawing.Size(457, 26);
            this.lciAccion.Text = "Acción:";
            this.lciAccion.TextSize = new System.Drawing.Size(107, 15);
            this.lciAccion.Click += new System.EventHandler(this.lciAccion_DoubleClick);
            // 
            // lciRechazo
            // 
            this.lciRechazo.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.lciRechazo.AppearanceItemCaption.Options.UseFont = true;
            this.lciRechazo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRechazo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRechazo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRechazo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRechazo.Control = this.sleRechazo;
            this.lciRechazo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRechazo.CustomizationFormText = "Rechazo";
            this.lciRechazo.Location = new System.Drawing.Point(0, 130);
            this.lciRechazo.Name = "lciRechazo";
            this.lciRechazo.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRechazo.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRechazo.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRechazo.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRechazo.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRechazo.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRechazo.Size = new System.Drawing.Size(457, 26);
            this.lciRechazo.Text = "Rechazo:";
            this.lciRechazo.TextSize = new System.Drawing.Size(107, 15);
            this.lciRechazo.Click += new System.EventHandler(this.lciRechazo_DoubleClick);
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
            this.lciNotas.Location = new System.Drawing.Point(0, 156);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNotas.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNotas.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNotas.Size = new System.Drawing.Size(457, 36);
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciNotas.TextSize = new System.Drawing.Size(107, 15);
            this.lciNotas.Click += new System.EventHandler(this.lciNotas_DoubleClick);
            // 
            // sliActualizacion
            // 
            this.sliActualizacion.AllowHotTrack = false;
            this.sliActualizacion.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            this.sliActualizacion.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(82)))), ((int)(((byte)(103)))), ((int)(((byte)(98)))));
            this.sliActualizacion.AppearanceItemCaption.Options.UseFont = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseForeColor = true;
            this.sliActualizacion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.sliActualizacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sliActualizacion.Location = new System.Drawing.Point(0, 249);
            this.sliActualizacion.Name = "sliActualizacion";
            this.sliActualizacion.Size = new System.Drawing.Size(467, 19);
            this.sliActualizacion.Text = "F.Ult. Actualización";
            this.sliActualizacion.TextSize = new System.Drawing.Size(107, 15);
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
            this.lciFecha.Size = new System.Drawing.Size(467, 26);
            this.lciFecha.Text = "Fecha *:";
            this.lciFecha.TextSize = new System.Drawing.Size(107, 15);
            this.lciFecha.Click += new System.EventHandler(this.lciFecha_DoubleClick);
            // 
            // UCCargaUbre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.MaximumSize = new System.Drawing.Size(467, 268);
            this.MinimumSize = new System.Drawing.Size(467, 268);
            this.Name = "UCCargaUbre";
            this.Size = new System.Drawing.Size(467, 268);
            this.Load += new System.EventHandler(this.UCCargaUbres_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sleDiagnosticos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMedicamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCondicionCorporal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRechazo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiagnostico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedicamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRechazo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
