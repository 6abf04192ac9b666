/*
 * Captures, checks and stores one hoof-care event (EventoPodal) for one animal, together with an
 * optional linked follow-up action row and an optional linked culling/rejection row. The host sets
 * EsCarga, Bovino, VerboActualDelFormulario and EntidadPrincipal, in that order, because the
 * setters read EsCarga and build the resource managers that validation needs. Control values are
 * read into a VMUnico by ObtenerVM, copied onto the entity by TransferirDatosDeVMAEntidad, and
 * checked by Validar. GuardarEntidad inserts, ModificarEntidad deletes and re-inserts, and
 * EliminarEntidad deletes, each in one database transaction. Failed action or rejection checks do
 * not block the save; they set shared flags and messages that the save turns into error-log rows.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Entidad = CDatos.DataModel;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.ResxFiles;
using System.Resources;
using Dialogos = DXApp.ResxFiles.Dialogos;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Diagnostics;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DXApp.Forms.GestionAcciones;
using DXApp.Helpers;
using CDatos;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using DXApp.Forms.GestionDiagnosticos;
using System.Data.Entity;
using System.Data.Entity.Validation;
using Entidades = CDatos.DataModel;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaPata : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Both resource managers are created only in the EntidadPrincipal setter. Until that
        /// setter has run they are null, so Validar, HayColision and lciFecha_DoubleClick must not
        /// be reached before it.
        /// </summary>
        ComponentResourceManager resxOwn;
        ComponentResourceManager resxOwnD;
        /// <summary>
        /// When set, ObtenerVM copies it into VMUnico.PodalId and TransferirDatosDeVMAEntidad
        /// writes it onto the entity. The save methods overwrite it with the key returned by the
        /// insert.
        /// </summary>
        private int? idEntidadPrincipal = null;
        /// <summary>
        /// Read only by HayCambios, which handles only Crear and Modificar and reports no change
        /// for any other value.
        /// </summary>
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// The record being edited. PrepararParaNuevo replaces it with a new instance, and
        /// LimpiarControles, EliminarEntidad and ModificarEntidad set it to null. The save and
        /// validation paths dereference it, so a new or loaded entity must be in place before they
        /// are called.
        /// </summary>
        private EventoPodal entidadPrincipal;
        /// <summary>
        /// The animal the event belongs to. Its sex selects catalog filters and captions, its birth
        /// date bounds the date editor, and its event history drives the collision checks.
        /// </summary>
        private Animal bovino;
        private DateTime fechaEntidad;
        private FocoControles f;
        /// <summary>
        /// These four fields are reset at the start of EstanTodosLosDatosValidos and read later by
        /// GuardarEntidad and ModificarEntidad. A false flag means the linked action or rejection
        /// is not created and an error-log row records the message held in errorAccion or
        /// errorRechazo.
        /// </summary>
        private bool validaAccion = true;
        private bool validaRechazo = true;
        private string errorAccion = null;
        private string errorRechazo = null;
        /// <summary>
        /// When true, the Bovino setter keeps the current layout mode, and the EntidadPrincipal
        /// setter neither loads the combos nor clears the body-condition value. It must therefore
        /// be set before those two properties.
        /// </summary>
        public bool EsCarga = false;
        /// <summary>
        /// The constructor binds these lists as empty data sources. The Buscar and Mas methods
        /// replace them with new lists wrapped in a BindingSource, so each field and its combo's
        /// DataSource refer to the same list only after one of those calls.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<Medicamento> listaMedicamentos { get; set; }
        private List<Diagnostico> listaDiagnosticos { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        /// <summary>
        /// Copied to the entity's CargaId only when greater than zero. With 0 or null the entity
        /// gets a null CargaId.
        /// </summary>
        private int? cargaId;
        public int? CargaId
        {
            get { return cargaId; }
            set { cargaId = value; }
        }
        public Verbo VerboActualDelFormulario { get => verboActualDelFormulario; set => verboActualDelFormulario = value; }
        /// <summary>
        /// A non-null animal limits the date editor to the range from its birth date to the moment
        /// of assignment. Outside load mode it also switches the field group to flow layout and
        /// makes the items sortable. Assigning null leaves the earlier limits in place.
        /// </summary>
        public Animal Bovino
        {
            get => bovino; set
            {
                bovino = value;
                if (bovino != null)
                {
                    deFecha.Properties.MinValue = bovino.FechaNacimiento;
                    deFecha.Properties.MaxValue = DateTime.Now;
                    if (!EsCarga) { layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow; DXApp.Helpers.LayoutControlItemHelper.HacerOrdenable(layoutControlGroupÚnico); }
                }
            }
        }
        public int? IdEntidadPrincipal { get => idEntidadPrincipal; set => idEntidadPrincipal = value; }
        /// <summary>
        /// Creating the resource managers here makes this setter a precondition for validation.
        /// Outside load mode it also fills every combo and blanks the spin editor, so a body
        /// condition of 0 is not taken as an entered value.
        /// </summary>
        public EventoPodal EntidadPrincipal
        {
            get => entidadPrincipal; set
            {
                entidadPrincipal = value;
                resxOwn = new ComponentResourceManager(typeof(FrmCRUDPataResx));
                resxOwnD = new ComponentResourceManager(typeof(Dialogos));
                if (!EsCarga)
                {
                    CargarCombos();
                    seCondicionCorporal.EditValue = null;
                }
                // A new FocoControles instance is created on every assignment of the entity.
                f = new FocoControles();
            }
        }


        /// <summary>
        /// The empty lists are bound right after InitializeComponent so each lookup editor has a
        /// data source before any combo is filled. The date defaults to the current moment, and the
        /// runtime mask then changes the designer's date mask to advancing-caret mode with the same
        /// day/month/year pattern.
        /// </summary>
        public UCCargaPata()
        {
            InitializeComponent();
            InicializarListaDeEntidades();
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            AsignarEventoKeyDown(this);
            deFecha.DateTime = DateTime.Now;

            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy"; // Formato de la máscara
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
        }
        /// <summary>
        /// Walks the whole child-control tree recursively, hooking Control_KeyDown on every nested
        /// control. Editors wired in the designer therefore end up with the handler attached twice.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                ctrl.KeyDown += Control_KeyDown;

                if (ctrl.HasChildren)
                {
                    AsignarEventoKeyDown(ctrl);
                }
            }
        }

        /// <summary>
        /// Turns the numeric-keypad multiply key into the TeclaMasPresionada event.
        /// SuppressKeyPress keeps the asterisk out of the editor's text. The check on e.Handled
        /// means the event is raised only once per key press, even where the handler is attached
        /// twice to the same control.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Gives each lookup editor an empty list so it can be opened and bound before real catalog
        /// data is loaded.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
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
        /// Unlike BuscarRechazo, this version ignores the animal's sex and lists every active
        /// rejection under a caption that covers both kinds. Columns are cleared first so repeated
        /// calls do not add duplicate Detalle columns.
        /// </summary>
        public void BuscarRechazoCarga()
        {
            this.sleRechazo.Properties.View.Columns.Clear();
            listaRechazos = RepositorioParametros.Rechazos.Where(e => e.Activo).ToList();
            var bindingSource1 = new BindingSource { DataSource = listaRechazos };
            this.sleRechazo.Properties.DataSource = bindingSource1;
            this.sleRechazo.Properties.DisplayMember = "Detalle";
            this.sleRechazo.Properties.ValueMember = "RechazoId";
            this.sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Rechazo/CUT";
        }
        /// <summary>
        /// Loads every active action with no sex filter and shows only the Detalle column. It
        /// clears the view first so repeated calls do not stack up columns.
        /// </summary>
        public void BuscarAccionCarga()
        {
            this.sleAccion.Properties.View.Columns.Clear();
            listaAccion = RepositorioParametros.Acciones.Where(e => e.Activo).ToList();
            var bindingSource1 = new BindingSource { DataSource = listaAccion };
            this.sleAccion.Properties.DataSource = bindingSource1;
            this.sleAccion.Properties.DisplayMember = "Detalle";
            this.sleAccion.Properties.ValueMember = "AccionId";
            this.sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }
        /// <summary>
        /// Binds the active responsables from the cached repository. The combo shows Nombre and
        /// stores ResponsableId, while the popup lists Numero and Nombre.
        /// </summary>
        private void BuscarResponsable()
        {
            this.sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.Where(x => x.Activo).ToList();
            var bindingSource1 = new BindingSource { DataSource = listaResponsables };
            this.sleResponsable.Properties.DataSource = bindingSource1;
            this.sleResponsable.Properties.DisplayMember = "Nombre";
            this.sleResponsable.Properties.ValueMember = "ResponsableId";
            this.sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            this.sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }
        /// <summary>
        /// Needs a non-null bovino. Sexo 2 selects actions flagged as applicable to females, and
        /// any other value, including 0, selects those flagged for males. The AccionId column is
        /// added as a field but not made visible, so it can be searched without being shown.
        /// </summary>
        private void BuscarAccion()
        {
            this.sleAccion.Properties.View.Columns.Clear();
            if (bovino.Sexo == 2)
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra && e.Activo).ToList();
            else
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAMacho && e.Activo).ToList();

            var bindingSource1 = new BindingSource { DataSource = listaAccion };
            this.sleAccion.Properties.DataSource = bindingSource1;
            this.sleAccion.Properties.DisplayMember = "Detalle";
            this.sleAccion.Properties.ValueMember = "AccionId";
            this.sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
            this.sleAccion.Properties.View.Columns.AddVisible("GrupoAccion.Descripcion").Caption = "Grupo";
            this.sleAccion.Properties.View.Columns.AddField("AccionId").Caption = "AccionId";
        }
        /// <summary>
        /// The list filter branches on Sexo 2 while the caption branches on Sexo 1. A value of 2
        /// gives the female list with the "Motivo Cut" caption, 1 gives the male list with "Motivo
        /// Rechazo", and any other value gives the male list with the "Motivo Cut" caption.
        /// </summary>
        private void BuscarRechazo()
        {
            this.sleRechazo.Properties.View.Columns.Clear();
            if (bovino.Sexo == 2)
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra && e.Activo).ToList();
            else
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAMacho && e.Activo).ToList();

            var bindingSource1 = new BindingSource { DataSource = listaRechazos };
            this.sleRechazo.Properties.DataSource = bindingSource1;
            this.sleRechazo.Properties.DisplayMember = "Detalle";
            this.sleRechazo.Properties.ValueMember = "RechazoId";

            if (bovino.Sexo == 1)
                this.sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Rechazo";
            else
                this.sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
            this.sleRechazo.Properties.View.Columns.AddField("RechazoId").Caption = "RechazoId";
        }
        /// <summary>
        /// Unlike the other lookups, this one queries the database directly rather than the cached
        /// repository. TipoMedicamento is eagerly included because the Tipo column reads it after
        /// the context has been disposed. Only active medications with a group whose
        /// ValorReferencia is 6 are listed, sorted by description.
        /// </summary>
        private void BuscarMedicamento()
        {
            this.sleMedicamento.Properties.View.Columns.Clear();
            using (var db = ConexionActual.CrearDbContext())
            {
                listaMedicamentos = db.Medicamentos.Include(t=>t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 6)).OrderBy(x => x.Descripcion).ToList();

                var bindingSource1 = new BindingSource { DataSource = listaMedicamentos };
                this.sleMedicamento.Properties.DataSource = bindingSource1;
                this.sleMedicamento.Properties.DisplayMember = "Descripcion";
                this.sleMedicamento.Properties.ValueMember = "MedicamentoId";
                this.sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                this.sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                this.sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                this.sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";
            }
        }
        /// <summary>
        /// Filters the cached diagnoses to active ones that belong to a group with ValorReferencia
        /// 3. The Tipo and Subtipo columns read navigation properties, so the cache must have been
        /// loaded with those included, as MasDiagnostico does.
        /// </summary>
        private void BuscarDiagnostico()
        {
            sleDiagnosticos.Properties.View.Columns.Clear();
            listaDiagnosticos = RepositorioParametros.Diagnosticos
                .Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 3) && p.Activo).ToList();
            var bindingSource1 = new BindingSource { DataSource = listaDiagnosticos };
            sleDiagnosticos.Properties.DataSource = bindingSource1;
            sleDiagnosticos.Properties.DisplayMember = "Descripcion";
            sleDiagnosticos.Properties.ValueMember = "DiagnosticoId";
            sleDiagnosticos.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleDiagnosticos.Properties.View.Columns.AddVisible("Descripcion").Caption = "Diagnóstico";
            sleDiagnosticos.Properties.View.Columns.AddVisible("TipoDiagnostico.Descripcion").Caption = "Tipo";
            sleDiagnosticos.Properties.View.Columns.AddVisible("SubTipoDiagnostico.Descripcion").Caption = "Subtipo";
        }
        /// <summary>
        /// Delegates every combo to LlenarRepositorios, passing the editors by reference together
        /// with the current list fields. It passes the same group references, 6 and 3, that the
        /// local medication and diagnosis filters use, and 0 for actions and rejections.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 6, listaMedicamentos);
            LlenarRepositorios.BuscarDiagnostico(ref sleDiagnosticos, 3, listaDiagnosticos);
            LlenarRepositorios.BuscarAccion(0, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(0, ref sleRechazo, listaRechazos);
        }
        /// <summary>
        /// Replaces the field directly without going through the setter, so combos and resource
        /// managers are not touched.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new EventoPodal();
        }
        public void PrepararParaNuevo()
        {
            CargarNuevaEntidadEnPropiedad();
        }
        /// <summary>
        /// Requires a loaded entity. Each optional id is shown only when it is greater than zero,
        /// since a null nullable int fails the comparison. The action and rejection combos take the
        /// catalog id from the navigation properties AccionASeguir.AccionId and
        /// AccionRechazo.RechazoId, matching the combos' ValueMember, so those navigations must be
        /// loaded whenever the linked ids are set.
        /// </summary>
        public void CargarEntidadEnControles()
        {
            deFecha.EditValue = entidadPrincipal.Fecha;
            fechaEntidad = entidadPrincipal.Fecha;
            sleResponsable.EditValue = (entidadPrincipal.ResponsableId > 0 && entidadPrincipal.ResponsableId != null) ? entidadPrincipal.ResponsableId : null;
            sleMedicamento.EditValue = (entidadPrincipal.MedicamentoId > 0 && entidadPrincipal.MedicamentoId != null) ? entidadPrincipal.MedicamentoId : null;
            meNotas.Text = entidadPrincipal.Observaciones;
            sleAccion.EditValue = (entidadPrincipal.AccionASeguirId > 0 && entidadPrincipal.AccionASeguirId != null) ? entidadPrincipal.AccionASeguir.AccionId : null;
            sleDiagnosticos.EditValue = (entidadPrincipal.DiagnosticoId > 0 && entidadPrincipal.DiagnosticoId != null) ? entidadPrincipal.DiagnosticoId : null;
            sleRechazo.EditValue = (entidadPrincipal.AccionRechazoId > 0 && entidadPrincipal.AccionRechazoId != null) ? entidadPrincipal.AccionRechazo.RechazoId : null;
            seCondicionCorporal.EditValue = entidadPrincipal.CondicionCorporal;
            // FechaActualizacion is a value date here, so its formatted text always appears inside
            // the parentheses.
            sliActualizacion.Text = "F.Ult. Actualización (" + (string.IsNullOrEmpty(entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) ? string.Empty : entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) + ")";
        }
        /// <summary>
        /// Only enabled controls are cleared. A field disabled through its caption keeps its value,
        /// so the same value carries over to the next entry. The date is left as it is, and because
        /// the entity becomes null, PrepararParaNuevo must run before the next save.
        /// </summary>
        public void LimpiarControles()
        {
            sliActualizacion.Text = "F.Ult. Actualización (" + (DateTime.Now.ToString("dd/MM/yyyy")) + ")";
            if (seCondicionCorporal.Enabled == true) { seCondicionCorporal.EditValue = null; }
            if (sleRechazo.Enabled) { sleRechazo.Text = ""; sleRechazo.EditValue = null; }
            if (sleAccion.Enabled) { sleAccion.Text = ""; sleAccion.EditValue = null; }
            if (sleResponsable.Enabled) { sleResponsable.Text = ""; sleResponsable.EditValue = null; }
            if (sleDiagnosticos.Enabled) { sleDiagnosticos.Text = ""; sleDiagnosticos.EditValue = null; }
            if (sleMedicamento.Enabled) { sleMedicamento.Text = ""; sleMedicamento.EditValue = null; }
            if (meNotas.Enabled) meNotas.Text = "";
            entidadPrincipal = null;
            EstablecerControlesEnSoloLectura(false);
            if (!deFecha.ReadOnly)
            {
                deFecha.Focus();
            }
        }
        /// <summary>
        /// Applies the same read-only state to all eight editors. Any exception thrown while
        /// setting it is ignored.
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
            catch (Exception) { }
        }
        /// <summary>
        /// The date is the only required field. Its previous error is cleared first so a corrected
        /// value does not keep showing a stale message.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            dxErrorProvider.SetError(deFecha, "");
            bool b = true;
            var vm = ObtenerVM();
            if (!vm.Fecha.HasValue)
            {
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
                b = false;
            }

            return b;
        }
        /// <summary>
        /// Only date problems and out-of-range body condition make this return false. Action and
        /// rejection problems only set warnings and clear validaAccion or validaRechazo, so the
        /// record can still be saved while the linked row is logged instead of created.
        /// entidadPrincipal must be non-null because its linked ids are read further down.
        /// </summary>
        private bool EstanTodosLosDatosValidos()
        {
            var vm = ObtenerVM();
            bool b = true;
            dxErrorProvider.SetError(seCondicionCorporal, "");
            dxErrorProvider.SetError(sleAccion, "");
            dxErrorProvider.SetError(sleRechazo, "");
            int idAccion = -1;
            int idRechazo = -1;
            validaAccion = true;
            validaRechazo = true;
            errorAccion = null;
            errorRechazo = null;
            // ValidarFecha is given the event date. A failure is reported with the
            // FechasSistemaSuperior message and makes the method return false.
            if (!Validaciones.ValidarFecha(vm.Fecha.Value))
            {
                dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechasSistemaSuperior"));
                b = false;
            }
            //Valida que la fecha del evento sea posterior a la del nacimiento
            if (bovino != null)
            {
                // The birth-date check and the discard check below write to the same date error.
                // When several fail, the last message set is the one shown.
                if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, vm.Fecha.Value))
                {
                    dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechaEventoAnteriorNacimiento"));
                    b = false;
                }
                //Valida que la fecha del evento sea anterior a la del descarte si es que existe
                if (bovino.EstadoAnimalId == 2 && bovino.Descartes.Count() > 0)
                {
                    EventoDescarte descarte = bovino.Descartes.First();
                    if (!Validaciones.ValidarFechaEventoDescarte(bovino, vm.Fecha.Value, -1))
                    {
                        dxErrorProvider.SetError(deFecha, resxOwnD.GetString("EventoPosteriorAlDescarte"));
                        b = false;
                    }
                }
            }
            // A value of zero or less skips the range checks, so an empty or zero body condition
            // is accepted. If both range checks fail, the maximum message replaces the minimum one
            // on the editor.
            if (seCondicionCorporal.EditValue != null && seCondicionCorporal.Value > 0)
            {
                //CC invalida si es mas baja que la mínima seteada
                if (!Validaciones.ValidarValorMinimoCC((double)vm.CondicionCorporal))
                {
                    // The message appends the establishment parameter whose Referencia is 6; First
                    // throws if no such parameter exists.
                    dxErrorProvider.SetError(seCondicionCorporal,
                        resxOwnD.GetString("ValidarMinimoCC") + " " + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 6).Valor.ToString() + ".");
                    b = false;
                }
                if (!Validaciones.ValidarValorMaximoCC((double)vm.CondicionCorporal))
                {
                    dxErrorProvider.SetError(seCondicionCorporal,
                        resxOwnD.GetString("ValidarMaximoCC") + " " + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 7).Valor.ToString() + ".");
                    b = false;
                }
            }
            if (sleAccion.EditValue != null)
            {
                // A new entity has no linked action, so idAccion stays -1 and no existing row is
                // excluded from the collision checks. When editing, the current link's id is
                // passed so the event does not collide with itself.
                if (entidadPrincipal.AccionASeguirId.HasValue) idAccion =(int) entidadPrincipal.AccionASeguirId;
                if (bovino != null)
                {
                    //Valida fecha igual de acciuones en el mismo animal
                    if (!Validaciones.ValidaColisiondeFechaEnAccionASeguir(bovino, vm.Fecha.Value, idAccion))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleAccion, resxOwnD.GetString("EventoEnFecha"), ErrorType.Warning);
                        validaAccion = false;
                        errorAccion = resxOwnD.GetString("EventoEnFecha");
                    }
                    //Valida que no haya Acciones Posteriores 
                    if (!Validaciones.ValidaAccionesPosteriores(bovino, vm.Fecha.Value, idAccion))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleAccion, resxOwnD.GetString("AccionASeguirPosterior"), ErrorType.Warning);
                        validaAccion = false;
                        errorAccion = resxOwnD.GetString("AccionASeguirPosterior");
                    }
                }
            }
            EventoAccionASeguir ext = new EventoAccionASeguir();
            using (var db = ConexionActual.CrearDbContext())
            {
                // Looks up the action row currently linked to the entity. Estado 1 counts as
                // executed, and in that case choosing another action or clearing the combo raises
                // a warning. For example, a linked row with AccionId 4 and a combo value of 7 sets
                // validaAccion to false, so the save writes a log row instead of a new action.
                ext = db.AccionesASeguir.Where(e => e.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                if (ext != null && ext.Estado == 1 && (sleAccion.EditValue == null || ext.AccionId != int.Parse(sleAccion.EditValue.ToString())))
                {
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleAccion, "La acción no se puede modificar porque su estado es ejecutada", ErrorType.Warning);
                    validaAccion = false;
                    errorAccion = "La acción no se puede modificar porque su estado es ejecutada";
                }

            }
            //---------   VALIDA RECHAZO    ----------------------------------------------------------
            if (sleRechazo.EditValue != null)
            {
                // Same scheme as for actions: -1 for a new entity, or the current link's id so the
                // existing rejection is excluded from its own collision checks.
                if (entidadPrincipal.AccionRechazoId.HasValue) idRechazo = entidadPrincipal.AccionRechazoId.Value;
                if (bovino != null)
                {
                    //Valida fecha igual de acciuones en el mismo animal
                    if (!Validaciones.ValidaColisiondeFechaEnAccionRechazo(bovino, vm.Fecha.Value, idRechazo))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleRechazo, resxOwnD.GetString("EventoEnFecha"), ErrorType.Warning);
                        validaRechazo = false;
                        errorRechazo = resxOwnD.GetString("EventoEnFecha");
                    }
                    //Valida que no haya Acciones Posteriores 
                    if (!Validaciones.ValidaAccionesRechazoPosteriores(bovino, vm.Fecha.Value, idRechazo))
                    {
                        DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleRechazo, resxOwnD.GetString("RechazoPosterior"), ErrorType.Warning);
                        validaRechazo = false;
                        errorRechazo = resxOwnD.GetString("RechazoPosterior");
                    }
                }
               
            }
            EventoAccionRechazo rec = new EventoAccionRechazo();
            using (var db = ConexionActual.CrearDbContext())
            {
                // Reads the rejection row currently linked to the entity. When its Estado is 1 and
                // the combo is cleared or holds another RechazoId, the rejection is flagged. The
                // message wording depends on the animal's sex, and this branch reads bovino.Sexo.
                rec = db.AccionesRechazos.Where(e => e.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                if (rec != null && rec.Estado == 1 && (sleRechazo.EditValue == null || rec.RechazoId!= int.Parse(sleRechazo.EditValue.ToString())))
                {
                    DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    if(bovino.Sexo == 2)
                    {
                        dxErrorProvider.SetError(sleRechazo, "La CUT no se puede modificar porque su estado es ejecutada", ErrorType.Warning);
                        errorRechazo = "La CUT no se puede modificar porque su estado es ejecutada";
                    }
                    else
                    {
                        dxErrorProvider.SetError(sleRechazo, "La acción de Rechazo no se puede modificar porque su estado es ejecutada", ErrorType.Warning);
                        errorRechazo = "La acción de Rechazo no se puede modificar porque su estado es ejecutada";
                    }

                    validaRechazo = false;
                }

            }
            return b;
        }

        /// <summary>
        /// Supplies the warning image only for errors of type Warning. Other error types keep the
        /// provider's default icon.
        /// </summary>
        private void DXErrorProvider_GetErrorIcon(GetErrorIconEventArgs e)
        {
            Image image = DXApp.Properties.Resources.warning_16x16;
            if (e.ErrorType == ErrorType.Warning)
            {
                e.ErrorIcon = image;
            }

        }

        /// <summary>
        /// Runs only when both earlier checks in Validar have passed, so clearing the date error
        /// here cannot hide one of their messages. vm.PodalId is the current record's id when
        /// editing, so the event is excluded from its own collision check, and 0 for a new record.
        /// </summary>
        private bool HayColision()
        {
            bool b = false;
            dxErrorProvider.SetError(deFecha, "");
            var vm = ObtenerVM();
            if (bovino != null)
            {
                //Valida fecha igual de evento podal en el mismo animal 
                if (!Validaciones.ValidaColisiondeFechaEnPata(bovino, vm.Fecha.Value, vm.PodalId))
                {
                    dxErrorProvider.SetError(deFecha, resxOwn.GetString("ColisionFecha"));
                    b = true;
                }
            }
            return b;
        }
        /// <summary>
        /// For Crear, any non-null captured field counts as a change, except the rejection, which
        /// must be greater than zero. For Modificar, each field is compared with the loaded entity,
        /// and action and rejection are compared through the helper methods on catalog ids. A null
        /// view model or any other verb yields false.
        /// </summary>
        public Boolean HayCambios()
        {
            Boolean hayCam = false;
            var vm = ObtenerVM();
            if (vm != null)
            {
                switch (VerboActualDelFormulario)
                {
                    case Verbo.Crear:
                        if (vm.Fecha != null || vm.ResponsableId != null || vm.Notas != null ||
                            vm.DiagnosticoId != null || vm.CondicionCorporal != null ||
                            vm.MedicamentoId != null || vm.RechazoId > 0 || vm.AccionId != null)
                        {
                            hayCam = true;
                        }
                        break;
                    case Verbo.Modificar:
                        if (entidadPrincipal.Fecha != vm.Fecha ||
                            entidadPrincipal.ResponsableId != vm.ResponsableId ||
                            entidadPrincipal.Observaciones != vm.Notas || HayCambioEnAcciones() == true ||
                            HayCambioEnRechazo() == true ||
                            entidadPrincipal.CondicionCorporal != vm.CondicionCorporal ||
                            entidadPrincipal.MedicamentoId != vm.MedicamentoId ||
                             entidadPrincipal.DiagnosticoId != vm.DiagnosticoId)
                        {
                            hayCam = true;
                        }
                        break;
                }
                return hayCam;
            }
            else return false;
        }
        /// <summary>
        /// Compares by catalog id, not by linked-row id. If the entity is linked to action row 12,
        /// whose AccionId is 4, a combo value of 4 means no change and 7 means a change. When the
        /// AccionASeguir navigation is not loaded, the third branch is skipped and no change is
        /// reported.
        /// </summary>
        public bool HayCambioEnAcciones()
        {
            bool cambioEnAccion = false;

            if (entidadPrincipal.AccionASeguirId == null && this.sleAccion.EditValue != null)
                cambioEnAccion = true;
            else if (entidadPrincipal.AccionASeguirId != null && this.sleAccion.EditValue == null)
                cambioEnAccion = true;
            else if (entidadPrincipal.AccionASeguirId > 0 && entidadPrincipal.AccionASeguir != null
                    && entidadPrincipal.AccionASeguir.AccionId != int.Parse(this.sleAccion.EditValue.ToString()))
                cambioEnAccion = true;

            return cambioEnAccion;
        }
        /// <summary>
        /// Mirrors HayCambioEnAcciones for the rejection link, comparing AccionRechazo.RechazoId
        /// with the combo's value. The last branch also needs the navigation loaded to detect a
        /// switch between two rejections.
        /// </summary>
        public bool HayCambioEnRechazo()
        {
            bool cambioEnRechazo = false;

            if (entidadPrincipal.AccionRechazoId == null && this.sleRechazo.EditValue != null)
                cambioEnRechazo = true;
            else if (entidadPrincipal.AccionRechazoId != null && this.sleRechazo.EditValue == null)
                cambioEnRechazo = true;
            else if (entidadPrincipal.AccionRechazoId > 0 && entidadPrincipal.AccionRechazo != null
                    && entidadPrincipal.AccionRechazo.RechazoId != int.Parse(this.sleRechazo.EditValue.ToString()))
                cambioEnRechazo = true;

            return cambioEnRechazo;
        }
        /// <summary>
        /// The &amp;&amp; chain runs the checks in order and stops at the first failure, so
        /// HayColision runs only when the required and validity checks pass. Any failure shows one
        /// generic warning box, while the specific messages stay on the error provider.
        /// </summary>
        public bool Validar()
        {
            if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !(HayColision()))
            {
                return true;
            }
            XtraMessageBox.SmartTextWrap = true;
            XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
            return false;
        }
        /// <summary>
        /// Reloads the event by PodalId with its related rows, writes a deletion-log row holding
        /// the load text and the event text, removes this event's error-log rows, then removes the
        /// event, all inside one transaction. If no row is found, nothing is deleted, the
        /// transaction still commits, and the method returns true. The linked action and rejection
        /// rows are not removed here.
        /// </summary>
        public bool EliminarEntidad()
        {
            try
            {
                bool estado = true;
                string cuerpoCarga = null;
                using (var ctx = ConexionActual.CrearDbContext())
                {
                    using (var scope = ctx.Database.BeginTransaction())
                    {
                        try
                        {
                            string id = "";
                            // The first non-null of RP, Trazabilidad and IdentificadorElectronico
                            // identifies the animal in the trace line only.
                            if (bovino != null) id = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;
                            EventoPodal entidad = ctx.Podales.Include(e => e.Responsable)
                                .Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion)
                                .Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo)
                                .Include(e => e.Medicamento)
                                .Include(e => e.Usuario).Include(e => e.Carga)
                                .Where(mr => mr.PodalId == entidadPrincipal.PodalId).FirstOrDefault();
                            //PROCEDIMIENTO PARA EL BORRADO
                            if (entidad != null)
                            {
                                if (entidad.CargaId != null && entidad.CargaId > 0)
                                {
                                    // The load's text is captured before deletion so the log row
                                    // keeps a readable copy of it.
                                    cuerpoCarga = CargaEventos.ArmarStringCarga((int)entidad.CargaId);
                                }
                                else
                                {
                                    cuerpoCarga = null;
                                }
                                LogBorradoEvento log = new LogBorradoEvento();
                                log.CuerpoCarga = cuerpoCarga;
                                if (bovino != null) log.CuerpoEvento = Negocio.Clases.CargaEventos.ArmarStringEventoPodal(bovino, this.entidadPrincipal.PodalId);
                                log.FechaBorrado = DateTime.Now;
                                log.NombreEvento = "Podal";
                                log.AnimalId = entidadPrincipal.AnimalId;
                                ctx.LogBorradoEventos.Add(log);
                                ctx.SaveChanges();
                                //Logs de errores del evento
                                var logs = ctx.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.PodalId && c.NombreEventoPrincipal == "Podal").ToList();
                                if (logs!=null)
                                {
                                    ctx.LogErroresEventos.RemoveRange(logs);
                                    ctx.SaveChanges();
                                }
                                ctx.Podales.Remove(entidad);
                                ctx.SaveChanges();
                            }
                            scope.Commit();
                            Trace.TraceInformation("Podal Borrado... Animal(" + id + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                            // Cleared only after a successful commit, so a failed delete leaves
                            // the entity available for another attempt.
                            entidadPrincipal = null;
                        }
                        catch (Exception ex)
                        {
                            // Any exception inside the transaction is rolled back and reported as
                            // false, with no message shown to the user.
                            scope.Rollback();
                            estado = false;
                        }
                    }
                }
                return estado;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Copies the controls onto entidadPrincipal before validating, so a new entity from
        /// PrepararParaNuevo must already be in place. The event is inserted first so its generated
        /// PodalId can be referenced by the error logs. The optional rejection and action rows
        /// follow, and the event is then updated with their new ids, all in one transaction. After
        /// commit, earlier actions and rejections are marked through Operatoria.
        /// </summary>
        public bool GuardarEntidad()
        {
            try
            {
                bool estado = true;
                TransferirDatosDeVMAEntidad();
                string id = "";
                if (bovino != null) id = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;
                if (Validar())
                {
                    using (var ctx = ConexionActual.CrearDbContext())
                    {
                        using (var scope = ctx.Database.BeginTransaction())
                        {
                            try
                            {
                                ctx.Podales.Add(entidadPrincipal);
                                ctx.SaveChanges();
                                // The generated key is kept so later calls to ObtenerVM and
                                // TransferirDatosDeVMAEntidad refer to the stored row.
                                idEntidadPrincipal = entidadPrincipal.PodalId;
                                /********************** RECHAZO ************************/
                                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "-1" && validaRechazo==true)
                                {
                                    EventoAccionRechazo classEventoA = new EventoAccionRechazo();
                                    if (bovino != null) classEventoA.AnimalId = entidadPrincipal.AnimalId;
                                    classEventoA.Fecha = entidadPrincipal.Fecha;
                                    classEventoA.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    classEventoA.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    classEventoA.ResponsableId = entidadPrincipal.ResponsableId;
                                    classEventoA.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    classEventoA.Observaciones = "Asociado a Carga de Podal " + entidadPrincipal.Fecha.ToShortDateString();
                                    classEventoA.UsuarioId = entidadPrincipal.UsuarioId;
                                    ctx.AccionesRechazos.Add(classEventoA);
                                    ctx.SaveChanges();
                                    // The new foreign key is set on the tracked event and written
                                    // by the SaveChanges that follows the attach below.
                                    entidadPrincipal.AccionRechazoId = classEventoA.AccionRechazoId;
                                }
                                else if (validaRechazo==false)
                                {
                                    LogErroresEvento log = new LogErroresEvento();
                                    log.NombreEvento = "Rechazo";
                                    log.NombreEventoPrincipal = "Podal";
                                    log.EventoPrincipalId = entidadPrincipal.PodalId;
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    log.Fecha = entidadPrincipal.Fecha;
                                    log.CuerpoEvento = "Rechazo/CUT " + sleRechazo.Text;
                                    log.error = errorRechazo+"/ Evento: Rechazo/CUT asociado a carga Podal /" + entidadPrincipal.Fecha.ToString();
                                    log.NivelError = 2;
                                    ctx.LogErroresEventos.Add(log);
                                    ctx.SaveChanges();

                                }
                                /*********************** ACCIÓN ******************/
                                if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "-1" && validaAccion == true)
                                {
                                    EventoAccionASeguir classEventoA = new EventoAccionASeguir();
                                    if (bovino != null) classEventoA.AnimalId = entidadPrincipal.AnimalId;
                                    classEventoA.Fecha = entidadPrincipal.Fecha;
                                    classEventoA.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    classEventoA.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    classEventoA.ResponsableId = entidadPrincipal.ResponsableId;
                                    classEventoA.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    classEventoA.Observaciones = "Asociado a Carga de Podal " + entidadPrincipal.Fecha.ToShortDateString();
                                    classEventoA.UsuarioId = entidadPrincipal.UsuarioId;
                                    ctx.AccionesASeguir.Add(classEventoA);
                                    ctx.SaveChanges();
                                    entidadPrincipal.AccionASeguirId = classEventoA.AccionASeguirId;
                                }
                                else if (validaAccion==false)
                                {
                                    LogErroresEvento log = new LogErroresEvento();
                                    log.NombreEvento = "Accion a Seguir";
                                    log.NombreEventoPrincipal = "Podal";
                                    log.EventoPrincipalId = entidadPrincipal.PodalId;
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    log.Fecha = entidadPrincipal.Fecha;
                                    log.CuerpoEvento = "Accion " + sleAccion.Text;
                                    log.error = errorAccion+"/ Evento: Accion asociado a carga Podal /" + entidadPrincipal.Fecha.ToString();
                                    log.NivelError = 2;
                                    ctx.LogErroresEventos.Add(log);
                                    ctx.SaveChanges();

                                }
                                /***********************************************/
                                ctx.Podales.Attach(entidadPrincipal);
                                ctx.Entry(entidadPrincipal).State = EntityState.Modified;
                                ctx.SaveChanges();
                                scope.Commit();
                                // Clears the warnings left by validation once the record is
                                // stored.
                                dxErrorProvider.ClearErrors();
                                Trace.TraceInformation("Podal Guardado... Animal(" + id + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                                // These calls run after the commit. An exception here reaches the
                                // outer catch and returns false even though the event is already
                                // stored.
                                if (entidadPrincipal.AccionASeguirId > 0)
                                {
                                    EventoAccionASeguir classEventoA =
                                        ctx.AccionesASeguir.Where(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                                    if (classEventoA != null) Operatoria.MarcarAccionesAnteriores(classEventoA);
                                }
                                if (entidadPrincipal.AccionRechazoId > 0)
                                {
                                    EventoAccionRechazo classEventoA =
                                        ctx.AccionesRechazos.Where(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                                    if (classEventoA != null) Operatoria.MarcarAccionesRechazoAnteriores(classEventoA);
                                }
                                // The query result is not kept. It loads the animal and its
                                // establishment into the context, where Entity Framework attaches
                                // them to the tracked event.
                                if (entidadPrincipal.AnimalId > 0)
                                    ctx.Podales.Include(s => s.Animal.Establecimiento).First(b => b.PodalId == entidadPrincipal.PodalId);
                                else if (entidadPrincipal.AnimalId > 0)
                                    ctx.Podales.Include(s => s.Animal.Establecimiento).First(b => b.PodalId == entidadPrincipal.PodalId);

                            }
                            catch (DbEntityValidationException ex)
                            {
                                // Validation messages are read but not kept. The transaction is
                                // rolled back and the method returns false.
                                foreach (var entityValidationErrors in ex.EntityValidationErrors)
                                {
                                    foreach (var validationError in entityValidationErrors.ValidationErrors)
                                    {
                                        string str = validationError.ErrorMessage;
                                    }
                                }
                                scope.Rollback();
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    estado = false;
                }
                return estado;
            }
            catch (Exception ex)
            {
                // Any other exception also returns false. An uncommitted transaction is rolled
                // back when its using block disposes it.
                return false;
            }
        }
        /// <summary>
        /// An edit is done as delete-and-reinsert: the stored event, its error logs and its linked
        /// rows are logged and removed, and a fresh event is then built from the controls. Because
        /// the deletion transaction is the same one passed to the insert block, both parts commit
        /// or roll back together. The re-inserted event receives the key the database returns,
        /// which replaces idEntidadPrincipal.
        /// </summary>
        public bool ModificarEntidad()
        {
            try
            {
                bool estado = true;
                string cuerpoCarga = null;
                // Runs on the loaded entity before validation because Validar reads the entity's
                // linked ids, and those are not changed by this copy.
                TransferirDatosDeVMAEntidad();
                string id = "";
                if (bovino != null) id = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;

                using (var ctx = ConexionActual.CrearDbContext())
                {
                    if (Validar())
                    {
                        //Eliminar todo relacionado a la Pata y después insertarlo
                        int? accionEjecutadaId = null;
                        // Started without a using block because the insert block below disposes
                        // it. It is committed there, after the new event has been stored.
                        var scopeBorrado = ctx.Database.BeginTransaction();
                        {
                            try
                            {

                                // The deletion and the insert below share one transaction, so a
                                // failure in the insert also restores what was deleted here.
                                EventoPodal entidad = ctx.Podales.Include(e => e.Responsable)
                                .Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion)
                                .Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo)
                                .Include(e => e.Medicamento)
                                .Include(e => e.Usuario).Include(e => e.Carga)
                                .Where(mr => mr.PodalId == entidadPrincipal.PodalId).FirstOrDefault();
                                //PROCEDIMIENTO PARA EL BORRADO
                                if (entidad != null)
                                {
                                    // Same logging as in EliminarEntidad, so an edit leaves a
                                    // deletion trace of the previous version.
                                    if (entidad.CargaId != null && entidad.CargaId > 0)
                                    {
                                        cuerpoCarga = CargaEventos.ArmarStringCarga((int)entidad.CargaId);
                                    }
                                    else
                                    {
                                        cuerpoCarga = null;
                                    }
                                    LogBorradoEvento log = new LogBorradoEvento();
                                    log.CuerpoCarga = cuerpoCarga;
                                    if (bovino != null) log.CuerpoEvento = Negocio.Clases.CargaEventos.ArmarStringEventoPodal(bovino, this.entidadPrincipal.PodalId);
                                    log.FechaBorrado = DateTime.Now;
                                    log.NombreEvento = "Podal";
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    ctx.LogBorradoEventos.Add(log);
                                    ctx.SaveChanges();
                                    //Logs de errores del evento
                                    var logs = ctx.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.PodalId && c.NombreEventoPrincipal == "Podal").ToList();
                                    if (logs != null)
                                    {
                                        ctx.LogErroresEventos.RemoveRange(logs);
                                        ctx.SaveChanges();
                                    }
                                    ctx.Podales.Remove(entidad);
                                    ctx.SaveChanges();
                                    // The old linked action and culling rows are logged and
                                    // removed with the event, except an executed action, which is
                                    // kept and linked again, so the insert can create fresh ones
                                    // from the current combos.
                                    if (entidadPrincipal.AccionASeguirId > 0)
                                    {
                                        EventoAccionASeguir classEventoACorregido =
                                            ctx.AccionesASeguir.Where(c => c.AccionASeguirId == this.EntidadPrincipal.AccionASeguirId).FirstOrDefault();
                                        // An executed action, with Estado 1, is not deleted. Its
                                        // id is kept in accionEjecutadaId so the new event is
                                        // linked to it again and no new action is created.
                                        if (classEventoACorregido != null && classEventoACorregido.Estado == 1)
                                            accionEjecutadaId = classEventoACorregido.AccionASeguirId;
                                        else if (classEventoACorregido != null)
                                        {
                                            LogBorradoEvento log1 = new LogBorradoEvento();
                                            log1.CuerpoCarga = cuerpoCarga;
                                            if (bovino != null) log1.CuerpoEvento = Negocio.Clases.CargaEventos.ArmarStringEventoAccion(bovino, entidadPrincipal.AccionASeguirId.Value);
                                            log1.FechaBorrado = DateTime.Now;
                                            log1.NombreEvento = "Accion a Seguir";
                                            log1.AnimalId = entidadPrincipal.AnimalId;
                                            ctx.LogBorradoEventos.Add(log1);
                                            ctx.SaveChanges();
                                            ctx.AccionesASeguir.Remove(classEventoACorregido);
                                            ctx.SaveChanges();
                                        }
                                    }
                                    // Unlike the action, the linked rejection is logged and
                                    // deleted whatever its Estado.
                                    if (entidadPrincipal.AccionRechazoId > 0)
                                    {
                                        EventoAccionRechazo classEventoACorregido =
                                            ctx.AccionesRechazos.Where(c => c.AccionRechazoId == this.EntidadPrincipal.AccionRechazoId).FirstOrDefault();
                                        if (classEventoACorregido != null)
                                        {
                                            LogBorradoEvento log1 = new LogBorradoEvento();
                                            log1.CuerpoCarga = cuerpoCarga;
                                            if (bovino != null) log1.CuerpoEvento = Negocio.Clases.CargaEventos.ArmarStringEventoRechazo(bovino, entidadPrincipal.AccionRechazoId.Value);
                                            log1.FechaBorrado = DateTime.Now;
                                            log1.NombreEvento = "Rechazo";
                                            log1.AnimalId = entidadPrincipal.AnimalId;
                                            ctx.LogBorradoEventos.Add(log1);
                                            ctx.SaveChanges();
                                            ctx.AccionesRechazos.Remove(classEventoACorregido);
                                            ctx.SaveChanges();
                                        }
                                    }
                                }
                                // Committed together with the insert below.
                                // Cleared so the next block starts from a new EventoPodal rather
                                // than the entity loaded before the deletion.
                                entidadPrincipal = null;
                            }
                            catch (DbEntityValidationException ex)
                            {
                                foreach (var entityValidationErrors in ex.EntityValidationErrors)
                                {
                                    foreach (var validationError in entityValidationErrors.ValidationErrors)
                                    {
                                        string str = validationError.ErrorMessage;
                                    }
                                }
                                // Rolls back the deletion so the stored record remains as it was.
                                scopeBorrado.Rollback();
                                return false;
                            }
                        }
                        //Guardar lo nuevo
                        using (var scopeGuardado = scopeBorrado)
                        {
                            try
                            {
                                // The old entity was cleared above, so a new EventoPodal is
                                // created and filled from the controls again, with the same
                                // PodalId, date and user as the first copy.
                                CargarNuevaEntidadEnPropiedad();
                                TransferirDatosDeVMAEntidad();
                                ctx.Podales.Add(entidadPrincipal);
                                ctx.SaveChanges();
                                idEntidadPrincipal = entidadPrincipal.PodalId;
                                /********************** RECHAZO ************************/
                                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "-1" && validaRechazo==true)
                                {
                                    EventoAccionRechazo classEventoA = new EventoAccionRechazo();
                                    if (bovino != null) classEventoA.AnimalId = entidadPrincipal.AnimalId;
                                    classEventoA.Fecha = entidadPrincipal.Fecha;
                                    classEventoA.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    classEventoA.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    classEventoA.ResponsableId = entidadPrincipal.ResponsableId;
                                    classEventoA.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    classEventoA.Observaciones = "Asociado a Carga de Podal " + entidadPrincipal.Fecha.ToShortDateString();
                                    classEventoA.UsuarioId = entidadPrincipal.UsuarioId;
                                    ctx.AccionesRechazos.Add(classEventoA);
                                    ctx.SaveChanges();
                                    entidadPrincipal.AccionRechazoId = classEventoA.AccionRechazoId;
                                }
                                else if (validaRechazo == false)
                                {
                                    LogErroresEvento log = new LogErroresEvento();
                                    log.NombreEvento = "Rechazo";
                                    log.NombreEventoPrincipal = "Podal";
                                    log.EventoPrincipalId = entidadPrincipal.PodalId;
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    log.Fecha = entidadPrincipal.Fecha;
                                    log.CuerpoEvento = "Rechazo/CUT " + sleRechazo.Text;
                                    log.error = errorRechazo+"/ Evento: Rechazo/CUT asociado a carga Podal /" + entidadPrincipal.Fecha.ToShortDateString();
                                    log.NivelError = 2;
                                    ctx.LogErroresEventos.Add(log);
                                    ctx.SaveChanges();

                                }
                                /*********************** ACCIÓN ******************/
                                if (accionEjecutadaId == null && sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "-1" && validaAccion==true)
                                {
                                    EventoAccionASeguir classEventoA = new EventoAccionASeguir();
                                    if (bovino != null) classEventoA.AnimalId = entidadPrincipal.AnimalId;
                                    classEventoA.Fecha = entidadPrincipal.Fecha;
                                    classEventoA.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    classEventoA.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    classEventoA.ResponsableId = entidadPrincipal.ResponsableId;
                                    classEventoA.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    classEventoA.Observaciones = "Asociado a Carga de Podal " + entidadPrincipal.Fecha.ToShortDateString();
                                    classEventoA.UsuarioId = entidadPrincipal.UsuarioId;
                                    ctx.AccionesASeguir.Add(classEventoA);
                                    ctx.SaveChanges();
                                    entidadPrincipal.AccionASeguirId = classEventoA.AccionASeguirId;
                                }
                                else if (validaAccion == false)
                                {
                                    LogErroresEvento log = new LogErroresEvento();
                                    log.NombreEvento = "Accion a Seguir";
                                    log.NombreEventoPrincipal = "Podal";
                                    log.EventoPrincipalId = entidadPrincipal.PodalId;
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    log.Fecha = entidadPrincipal.Fecha;
                                    log.CuerpoEvento = "Accion " + sleAccion.Text;
                                    log.error = errorAccion+"/ Evento: Accion asociado a carga Podal /" + entidadPrincipal.Fecha.ToShortDateString();
                                    log.NivelError = 2;
                                    ctx.LogErroresEventos.Add(log);
                                    ctx.SaveChanges();

                                }
                                /***********************************************/
                                ctx.Podales.Attach(entidadPrincipal);
                                // The kept executed action is linked again before the state
                                // change, so the following SaveChanges writes it.
                                if (accionEjecutadaId != null) entidadPrincipal.AccionASeguirId = accionEjecutadaId;
                                ctx.Entry(entidadPrincipal).State = EntityState.Modified;
                                ctx.SaveChanges();
                                scopeGuardado.Commit();
                                Trace.TraceInformation("Podal Modificado... Animal(" + id + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                                if (entidadPrincipal.AccionASeguirId > 0)
                                {
                                    EventoAccionASeguir classEventoA =
                                        ctx.AccionesASeguir.Where(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                                    if (classEventoA != null) Operatoria.MarcarAccionesAnteriores(classEventoA);
                                }
                                if (entidadPrincipal.AccionRechazoId > 0)
                                {
                                    EventoAccionRechazo classEventoA =
                                        ctx.AccionesRechazos.Where(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                                    if (classEventoA != null) Operatoria.MarcarAccionesRechazoAnteriores(classEventoA);
                                }
                                // As in GuardarEntidad, the query result is not kept; it only
                                // loads the animal and establishment into the context.
                                if (entidadPrincipal.AnimalId > 0)
                                    ctx.Podales.Include(s => s.Animal.Establecimiento).First(b => b.PodalId == entidadPrincipal.PodalId);
                                else if (entidadPrincipal.AnimalId > 0)
                                    ctx.Podales.Include(s => s.Animal.Establecimiento).First(b => b.PodalId == entidadPrincipal.PodalId);
                            }
                            catch (DbEntityValidationException ex)
                            {
                                foreach (var entityValidationErrors in ex.EntityValidationErrors)
                                {
                                    foreach (var validationError in entityValidationErrors.ValidationErrors)
                                    {
                                        string str = validationError.ErrorMessage;
                                    }
                                }
                                // A validation failure at this point rolls back both the insert
                                // and the earlier deletion, since they share one transaction.
                                scopeGuardado.Rollback();
                                return false;
                            }
                        }
                    }
                    else
                    {
                        estado = false;
                    }
                }
                return estado;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Builds a fresh snapshot from the controls on every call, so each check sees the current
        /// values. The date keeps only its date part. Each lookup id is parsed from the EditValue
        /// text and becomes null when that text is empty. Body condition becomes null only when the
        /// editor's value is null.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico vm = new VMUnico();
            vm.Fecha = deFecha.DateTime.Date; ;
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") vm.ResponsableId = int.Parse(sleResponsable.EditValue.ToString()); else vm.ResponsableId = null;
            vm.Notas = (string.IsNullOrEmpty(meNotas.Text) == true) ? null : meNotas.Text.Trim();
            vm.CondicionCorporal = (seCondicionCorporal.EditValue != null) ? (double)seCondicionCorporal.Value : (double?)null;
            if (sleDiagnosticos.EditValue != null && sleDiagnosticos.EditValue.ToString() != "") vm.DiagnosticoId = int.Parse(sleDiagnosticos.EditValue.ToString()); else vm.DiagnosticoId = null;
            if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "") vm.AccionId = int.Parse(sleAccion.EditValue.ToString()); else vm.AccionId = null;
            if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "") vm.RechazoId = int.Parse(sleRechazo.EditValue.ToString()); else vm.RechazoId = null;
            if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "") vm.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString()); else vm.MedicamentoId = null;
            // PodalId stays 0 for a record that has not been saved, and HayColision relies on
            // that.
            if (IdEntidadPrincipal != null) vm.PodalId = idEntidadPrincipal.Value;
            return vm;
        }
        /// <summary>
        /// Overwrites the entity from the controls. Responsable, medication and diagnosis ids are
        /// copied only when present, so clearing one of those combos keeps the entity's previous
        /// id. Notes and body condition are always copied, including nulls.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            var vm = ObtenerVM();
            entidadPrincipal.Fecha = vm.Fecha.Value;
            entidadPrincipal.FechaActualizacion = DateTime.Now;
            if (vm.ResponsableId != null) entidadPrincipal.ResponsableId = vm.ResponsableId.Value;
            entidadPrincipal.Observaciones = vm.Notas;
            if (vm.MedicamentoId != null) entidadPrincipal.MedicamentoId = vm.MedicamentoId.Value;
            if (vm.DiagnosticoId != null) entidadPrincipal.DiagnosticoId = vm.DiagnosticoId.Value;
            entidadPrincipal.CondicionCorporal = vm.CondicionCorporal;
            if (bovino != null)
            {
                entidadPrincipal.AnimalId = bovino.AnimalId;
                // Takes the last establishment change, in the collection's order, whose date is
                // before the event. For example, with moves into establishments A and then B where
                // only the move to A is earlier than the event, the event gets A. Without such a
                // change it falls back to the current establishment, or null.
                var camb = bovino.CambiosEstablecimiento.LastOrDefault(x => x.Fecha < vm.Fecha);
                if (camb != null) entidadPrincipal.EstablecimientoId = camb.EstablecimientoDestinoId; else entidadPrincipal.EstablecimientoId = RepositorioParametros.EstablecimientoActual?.EstablecimientoId;
            }
            entidadPrincipal.LactanciaId = null;
            // The current user is stamped on every save and edit.
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            if (IdEntidadPrincipal != null) entidadPrincipal.PodalId = (int)IdEntidadPrincipal;

            if (CargaId > 0) entidadPrincipal.CargaId = CargaId;
            else entidadPrincipal.CargaId = null;
        }
        #region Handlers Combos
        /// <summary>
        /// Delete closes the popup and clears the selection. The other four KeyUp handlers below do
        /// the same for their own editors.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit comboBox = sender as SearchLookUpEdit;
            switch (e.KeyCode)
            {

                case Keys.Delete:
                    comboBox.ClosePopup();
                    comboBox.EditValue = null;
                    break;
            }
        }

        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit comboBox = sender as SearchLookUpEdit;
            switch (e.KeyCode)
            {

                case Keys.Delete:
                    comboBox.ClosePopup();
                    comboBox.EditValue = null;
                    break;
            }
        }
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit comboBox = sender as SearchLookUpEdit;
            switch (e.KeyCode)
            {

                case Keys.Delete:
                    comboBox.ClosePopup();
                    comboBox.EditValue = null;
                    break;
            }
        }
        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit comboBox = sender as SearchLookUpEdit;
            switch (e.KeyCode)
            {

                case Keys.Delete:
                    comboBox.ClosePopup();
                    comboBox.EditValue = null;
                    break;
            }
        }
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit comboBox = sender as SearchLookUpEdit;
            switch (e.KeyCode)
            {

                case Keys.Delete:
                    comboBox.ClosePopup();
                    comboBox.EditValue = null;
                    break;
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
        /// Opens the responsable creation dialog modally, then reloads the active responsables from
        /// the database with proxies disabled into the shared cache and rebinds the combo. If the
        /// referenced variable holds a responsable afterwards, it is selected.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable frmCRUDResponsable = new FrmCRUDResponsable();
            Responsable c = null;
            frmCRUDResponsable.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref c, null);
            frmCRUDResponsable.ShowDialog();
            using (var context = ConexionActual.CrearDbContext())
            {
                context.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = context.Responsables.Where(x => x.Activo == true).ToList();
            }

            listaResponsables = RepositorioParametros.Responsables.ToList(); var bindingSource1 = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingSource1;
            if (c != null)
            {
                sleResponsable.EditValue = c.ResponsableId;
                sleResponsable.Text = c.Nombre;
            }
        }
        /// <summary>
        /// After the dialog, the cache and the combo receive every active action sorted by Detalle,
        /// without the sex filter that BuscarAccion applies.
        /// </summary>
        private void MasAccion()
        {
            FrmCRUDAccion frmCRUDAccion = new FrmCRUDAccion();
            Accion c = null;
            frmCRUDAccion.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref c, null);
            frmCRUDAccion.ShowDialog();
            using (var context = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones = context.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaAccion = RepositorioParametros.Acciones.ToList();
                var bindingSource1 = new BindingSource { DataSource = listaAccion };
                sleAccion.Properties.DataSource = bindingSource1;
            }
        }
        /// <summary>
        /// Same refresh as MasAccion, for the rejection catalog. The list is not filtered by the
        /// animal's sex.
        /// </summary>
        private void MasRechazo()
        {
            FrmCRUDRechazo frmCRUDAccion = new FrmCRUDRechazo();
            Rechazo c = null;
            frmCRUDAccion.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref c, null);
            frmCRUDAccion.ShowDialog();
            using (var context = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = context.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaRechazos = RepositorioParametros.Rechazos.ToList();
                var bindingSource1 = new BindingSource { DataSource = listaRechazos };
                sleRechazo.Properties.DataSource = bindingSource1;
            }
        }
        /// <summary>
        /// Passes 6 to the dialog and reloads using the same active-and-group-6 filter as
        /// BuscarMedicamento, so the refreshed cache and combo match the initial list.
        /// </summary>
        private void MasMedicamento()
        {
            FrmCRUDMedicamento frmMedicamento = new FrmCRUDMedicamento();
            Medicamento c = null;
            frmMedicamento.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref c, 6, null);
            frmMedicamento.ShowDialog();
            using (var context = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Medicamentos = context.Medicamentos.Include(t=>t.TipoMedicamento).Where(e => e.Activo == true &&   e.GruposMedicamentos.Any(x => x.ValorReferencia == 6)).OrderBy(x => x.Descripcion).ToList();
                listaMedicamentos = RepositorioParametros.Medicamentos.ToList();
                var bindingSource1 = new BindingSource { DataSource = listaMedicamentos };
                sleMedicamento.Properties.DataSource = bindingSource1;
            }
        }
        /// <summary>
        /// The shared cache receives every active diagnosis with its type, subtype and groups
        /// included, while the combo gets only those in group reference 3, matching
        /// BuscarDiagnostico.
        /// </summary>
        private void MasDiagnostico()
        {
            FrmCRUDDiagnostico frmDiagnostico = new FrmCRUDDiagnostico();
            Entidad.Diagnostico c = null;
            frmDiagnostico.PrepararFormulario(FrmCRUDDiagnostico.Verbo.Crear, ref c, 3, null);
            frmDiagnostico.ShowDialog();
            using (var context = ConexionActual.CrearDbContext())
            {
                context.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Diagnosticos = context.Diagnosticos.Include(d => d.TipoDiagnostico).Include(d => d.SubTipoDiagnostico).Include(d => d.GruposDiagnosticos)
                    .Where(e => e.Activo == true ).ToList();
                listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 3 ) && p.Activo==true).ToList();
                var bindingSource1 = new BindingSource { DataSource = listaDiagnosticos };
                sleDiagnosticos.Properties.DataSource = bindingSource1;
            }
        }
        #endregion

        /// <summary>
        /// Sets the initial focus on the date editor.
        /// </summary>
        private void UCCargaPodales_Load(object sender, EventArgs e)
        {
            ActiveControl = deFecha;
        }

        /// <summary>
        /// Wired to the caption's Click event. Each click toggles the editor's Enabled state.
        /// Disabled editors are skipped by LimpiarControles, so their values carry over to the next
        /// entry, while ObtenerVM still reads them when saving.
        /// </summary>
        private void lciMedicamento_DoubleClick(object sender, System.EventArgs e)
        {
            if (sleMedicamento.Enabled) sleMedicamento.Enabled = false; else sleMedicamento.Enabled = true;
        }
        private void lciRechazo_DoubleClick(object sender, System.EventArgs e)
        {
            if (sleRechazo.Enabled) sleRechazo.Enabled = false; else sleRechazo.Enabled = true;
        }
        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled) sleResponsable.Enabled = false; else sleResponsable.Enabled = true;
        }
        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            if (seCondicionCorporal.Enabled) seCondicionCorporal.Enabled = false; else seCondicionCorporal.Enabled = true;
        }

        private void lciDiagnostico_DoubleClick(object sender, EventArgs e)
        {
            if (this.sleDiagnosticos.Enabled) this.sleDiagnosticos.Enabled = false; else this.sleDiagnosticos.Enabled = true;
        }

        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled) sleAccion.Enabled = false; else sleAccion.Enabled = true;
        }
        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled) meNotas.Enabled = false; else meNotas.Enabled = true;
        }

        /// <summary>
        /// The date can be locked only when it has a value, so an empty date is never frozen.
        /// Clicking while the date is empty shows the required-date error instead.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, System.EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled) deFecha.Enabled = false; else deFecha.Enabled = true;
            }
            else dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }

        #region Combos Agregar
        /// <summary>
        /// The tags come from the designer's button definitions: "MAS" opens the creation dialog,
        /// "DELETE" clears the selection. The Combo button has no tag, so it matches neither
        /// branch.
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btnEdit = (SearchLookUpEdit)sender;
            string tag = System.Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasRechazo();
            }

            if (tag == "DELETE")
            {
                sleRechazo.EditValue = null;
                sleRechazo.Text = null;
            }
        }
        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btnEdit = (SearchLookUpEdit)sender;
            string tag = System.Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasAccion();
            }

            if (tag == "DELETE")
            {
                sleAccion.EditValue = null;
                sleAccion.Text = null;
            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btnEdit = (SearchLookUpEdit)sender;
            string tag = System.Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasResponsable();
            }

            if (tag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }
        private void sleDiagnostico_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btnEdit = (SearchLookUpEdit)sender;
            string tag = System.Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasDiagnostico();
            }

            if (tag == "DELETE")
            {
                sleDiagnosticos.EditValue = null;
                sleDiagnosticos.Text = null;
            }
        }
        private void sleMedicamento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btnEdit = (SearchLookUpEdit)sender;
            string tag = System.Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasMedicamento();
            }

            if (tag == "DELETE")
            {
                sleMedicamento.EditValue = null;
                sleMedicamento.Text = null;
            }
        }
        #endregion
        #region Metodos de Selección de Controles
        /// <summary>
        /// Searches only the field group, so the date editor, which sits in the root group, is
        /// never chosen here.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            Control primerControlHabilitado = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
            primerControlHabilitado?.Focus();
        }
        /// <summary>
        /// Depth-first search in the group's item order, returning the first enabled and visible
        /// editor of an accepted type, including ones inside nested groups, or null if none
        /// qualifies.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (BaseLayoutItem item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutItem)
                {
                    Control control = layoutItem.Control as Control;
                    if (control != null && EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control; // Devuelve el primer control que cumple con los criterios                     
                    }
                }
                else if (item is LayoutControlGroup subGroup)
                {
                    Control childControl = ObtenerPrimerControlHabilitado(subGroup);
                    if (childControl != null)
                    {
                        return childControl; // Devuelve el primer control del subgrupo que cumple con los criterios
                    }
                }
            }

            return null; // No se encontró un control que cumpla con los criterios en el LayoutControlGroup o sus subgrupos
        }
        /// <summary>
        /// In DevExpress the date, spin, lookup and memo editors all derive from TextEdit, so the
        /// notes box also qualifies and the first test alone accepts each of them.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            return (control is TextEdit) ||
                   (control is DateEdit) ||
                   (control is SpinEdit) ||
                   (control is SearchLookUpEdit);
        }
        #endregion

        /// <summary>
        /// Typing in the date clears any date error left by a previous check.
        /// </summary>
        private void deFecha_TextChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");
        }
        /// <summary>
        /// Completes a partly typed date. A two-character text such as a day is rewritten as
        /// day/month from the parsed value, giving five characters. A five-character text is
        /// rewritten as the full day/month/year. If setting Text raises the event again, the chain
        /// stops at ten characters, which match neither branch.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");
            // Asegurarse de que el evento se maneje solo cuando el editor de fecha es el que está cambiando
            if (sender is DateEdit dateEdit && dateEdit.EditValue is DateTime date)
            {
                if (deFecha.Text.Length == 2)
                {
                    deFecha.Text = date.ToString("dd/MM");
                    return;
                }
                if (deFecha.Text.Length == 5)
                {
                    deFecha.Text = date.ToString("dd/MM/yyyy");
                    return;
                }
            }
        }

        /// <summary>
        /// A plain snapshot of the editor values used for validation, change detection and copying
        /// to the entity. A null id means no selection, and PodalId is 0 for an unsaved record.
        /// </summary>
        public class VMUnico
        {
            public int PodalId { get; set; }
            public DateTime? Fecha { get; set; }
            public int? ResponsableId { get; set; }
            public double? CondicionCorporal { get; set; }
            public int? AccionId { get; set; }
            public int? RechazoId { get; set; }
            public int? DiagnosticoId { get; set; }
            public string Notas { get; set; }
            public int? MedicamentoId { get; set; }
        }

        /// <summary>
        /// Only Crear and Modificar change what HayCambios reports. Consultar and Inicial always
        /// yield no change there.
        /// </summary>
        public enum Verbo
        {
            Consultar = 0,
            Crear = 1,
            Modificar = 2,
            Inicial = 3,
        }

    }
}
