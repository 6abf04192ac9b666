/*
 * Records one deworming entry (EventoDesparacitado) for an Animal: date, responsable, medicamento,
 * condición corporal and notes, plus an optional cambio de lote, acción a seguir and rechazo, each
 * stored as its own linked row. The host assigns Bovino, EntidadPrincipal (which also creates the
 * resource managers and, outside carga mode, fills the combos), IdEntidadPrincipal and
 * VerboActualDelFormulario, then shows a record with CargarEntidadEnControles or starts one with
 * PrepararParaNuevo. GuardarEntidad and ModificarEntidad copy the editors onto the entity with
 * TransferirDatosDeVMAEntidad and then run Validar. Validar separates blocking errors from
 * warnings: warnings only set the validaLoteo, validaAccion and validaRechazo flags, which the
 * save reads to decide between creating each linked row or writing a LogErroresEvento instead. All
 * three write paths run inside one database transaction.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaDesparacitado : DevExpress.XtraEditors.XtraUserControl
    {
        #region Atributos

        /// <summary>
        /// Texts for this form (required date, date collision). Created only in the
        /// EntidadPrincipal setter, so it stays null until an entity has been assigned through that
        /// property.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Shared dialog texts: date limits, condición corporal bounds, acción and rechazo
        /// warnings, and the combined failure message shown by Validar. Also created only in the
        /// EntidadPrincipal setter.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnD;
        /// <summary>
        /// Cambio de lote texts used by the lote checks in EstanTodosLosDatosValidos. Like the
        /// other two managers, it is null until EntidadPrincipal is set.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnL;

        /// <summary>
        /// Id of the stored record when editing, null for a new one. ObtenerVM and
        /// TransferirDatosDeVMAEntidad read it. GuardarEntidad and ModificarEntidad overwrite it
        /// with the id the insert produced.
        /// </summary>
        private int? idEntidadPrincipal;
        /// <summary>
        /// Read by HayCambios to choose between the "anything filled in" test (Crear) and the
        /// field-by-field comparison (Modificar).
        /// </summary>
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// The entity being edited. PrepararParaNuevo replaces it, and LimpiarControles,
        /// EliminarEntidad and ModificarEntidad set it to null. Validation and
        /// TransferirDatosDeVMAEntidad dereference it, so it must be non-null before any save.
        /// </summary>
        private EventoDesparacitado entidadPrincipal;

        /// <summary>
        /// Lists behind the five lookup editors. They start empty in the constructor and are filled
        /// by CargarCombos and BuscarLotes. The Buscar*Carga and Mas* methods replace them with new
        /// lists wrapped in a BindingSource.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Medicamento> listaMedicamento { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        /// <summary>
        /// The animal the event belongs to. Most date, lote, acción and rechazo checks are skipped
        /// while it is null.
        /// </summary>
        private Animal bovino;
        /// <summary>
        /// Copied onto the entity's CargaId only when greater than zero. Otherwise the entity gets
        /// a null CargaId.
        /// </summary>
        private int? cargaId = null;
        /// <summary>
        /// Warning flags for the three linked records. EstanTodosLosDatosValidos resets them to
        /// true on every run and clears them when a check only warns. They never make Validar fail,
        /// but a false flag makes the save write a LogErroresEvento instead of creating that linked
        /// row.
        /// </summary>
        private bool validaLoteo = true;
        private bool validaAccion = true;
        private bool validaRechazo = true;
        /// <summary>
        /// Message of the last failing warning check for each linked record. When several checks
        /// fail, the later one overwrites the earlier one, and only that text goes into the log
        /// entry's error field.
        /// </summary>
        private string errorLoteo = null;
        private string errorAccion = null;
        private string errorRechazo = null;
        /// <summary>
        /// In carga mode the Bovino setter leaves the layout alone, and the EntidadPrincipal setter
        /// neither clears the condición corporal nor loads the combos. The combos are then filled
        /// only through the public Buscar* methods or CargarCombos.
        /// </summary>
        public bool EsCarga = false;

        #endregion Atributos
        #region Propiedades

        public int? CargaId { get => cargaId; set => cargaId = value; }
        public Verbo VerboActualDelFormulario { get => verboActualDelFormulario; set => verboActualDelFormulario = value; }
        /// <summary>
        /// Assigning an animal limits the date picker to the range from the animal's birth date up
        /// to the moment of assignment. Assigning null keeps the previous limits.
        /// </summary>
        public Animal Bovino
        {
            get { return bovino; }
            set
            {
                bovino = value;
                if (bovino != null)
                {
                    deFecha.Properties.MinValue = bovino.FechaNacimiento;
                    deFecha.Properties.MaxValue = DateTime.Now;

                    // Outside carga mode the group is switched to table layout and handed to
                    // HacerOrdenable every time an animal is assigned.
                    if (!EsCarga)
                    {
                        layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
                        DXApp.Helpers.LayoutControlItemHelper.HacerOrdenable(layoutControlGroupÚnico);
                    }
                }
            }

        }
        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
            set
            {
                idEntidadPrincipal = value;
            }
        }
        /// <summary>
        /// Every assignment also recreates the three resource managers. Validar, HayColision and
        /// lciFecha_DoubleClick read them, so this setter must run before any of those. Assigning
        /// the field directly, as PrepararParaNuevo does, does not create them.
        /// </summary>
        public EventoDesparacitado EntidadPrincipal
        {
            get { return entidadPrincipal; }
            set
            {
                entidadPrincipal = value;
                resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(RexsFiles.FrmCRUDDesparacitadosResx));
                resxOwnL = new System.ComponentModel.ComponentResourceManager(typeof(RexsFiles.FrmCRUDCambioLoteResx));
                resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.Dialogos));


                // Outside carga mode each assignment empties the condición corporal editor and
                // reloads the four catalogue combos from LlenarRepositorios.
                if (!EsCarga)
                {
                    seCondicionCorporal.EditValue = null;
                    CargarCombos();
                }
            }
        }

        #endregion Propiedades
        #region Eventos
        /// <summary>
        /// Raised when the multiply key is pressed in any child control that existed at
        /// construction. The sender is this user control, not the focused editor.
        /// </summary>
        public event EventHandler TeclaMasPresionada;
        #endregion
        #region Constructores

        /// <summary>
        /// Builds the designer controls, binds the empty lists and attaches the multiply-key
        /// handler. It then defaults the date to now with a day/month/year mask.
        /// </summary>
        public UCCargaDesparacitado()
        {
            InitializeComponent();
            InicializarListaDeEntidades();
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;

            // Walks the control tree once. Controls added after construction do not get the
            // handler.
            AsignarEventoKeyDown(this);

            //Poner valor predeterminado
            deFecha.DateTime = DateTime.Now;

            //Mascara de fecha
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            // With this mask type the caret moves on to the next date segment once a segment is
            // complete.
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
        }

        #endregion
        #region Metodos y Funciones

        /// <summary>
        /// Depth-first walk: each child gets Control_KeyDown, and children that have their own
        /// controls are walked the same way, so every descendant is covered.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control hijo in control.Controls)
            {

                hijo.KeyDown += Control_KeyDown;
                if (hijo.HasChildren)
                {

                    AsignarEventoKeyDown(hijo);
                }
            }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the multiply key is handled, and only when no earlier handler already marked
            // it. Handled and SuppressKeyPress keep the asterisk from being typed into the editor
            // before the event is raised.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);

            }
        }
        /// <summary>
        /// Metodo para incializar las listas y datasource de los combos
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            // Each editor gets an empty list right away, so the lookups have a data source before
            // any catalogue is loaded.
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
        /// Metodo para cargar combo de accion en la carga...
        /// </summary>
        public void BuscarAccionCarga()
        {
            sleAccion.Properties.View.Columns.Clear();
            // Reads active acciones from the RepositorioParametros cache without a database query.
            // The editor then shows Detalle and stores AccionId.
            listaAccion = RepositorioParametros.Acciones.Where(e => e.Activo == true).ToList();
            var bindingList = new BindingSource() { DataSource = listaAccion };
            sleAccion.Properties.DataSource = bindingList;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";

            // Columns were cleared above, so only the Detalle column is visible, with its caption
            // replaced.
            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }
        /// <summary>
        /// Metodo para cargar combo rechazo en la carga
        /// </summary>
        public void BuscarRechazoCarga()
        {
            // Same steps as BuscarAccionCarga for rechazos. The editor shows Detalle and stores
            // RechazoId.
            sleRechazo.Properties.View.Columns.Clear();
            listaRechazos = RepositorioParametros.Rechazos.Where(e => e.Activo == true).ToList();
            var bindingList = new BindingSource() { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = bindingList;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";

            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Rechazo/CUT";
        }
        /// <summary>
        /// Fills responsables, medicamentos, acciones and rechazos through LlenarRepositorios,
        /// passing each editor by ref together with its backing list. Lotes are not included
        /// because they depend on an establishment; BuscarLotes loads them.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            // The 4 passed here is the same group value that MasMedicamento filters on
            // (ValorReferencia == 4) when it reloads the list.
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 4, listaMedicamento);
            LlenarRepositorios.BuscarAccion(0, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(0, ref sleRechazo, listaRechazos);

        }
        /// <summary>
        /// Loads the lotes of the given establishment into sleLote through LlenarRepositorios.
        /// </summary>
        public void BuscarLotes(int EstId)
        {
            LlenarRepositorios.BuscarLotes(EstId, ref sleLote, listaLotes);
        }
        /// <summary>
        /// Assigns the field, not the property, so the resource managers and combos are left as
        /// they are.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new EventoDesparacitado();
        }

        public void PrepararParaNuevo()
        {
            CargarNuevaEntidadEnPropiedad();
        }

        /// <summary>
        /// Copies the entity into the editors, clearing each lookup whose link id is missing or not
        /// positive. For acción, lote and rechazo the editor receives the catalogue id from the
        /// loaded navigation property, not the link row's own id. For example, AccionASeguirId 15
        /// pointing to AccionId 3 makes sleAccion show acción 3, so those navigation properties
        /// must be loaded.
        /// </summary>
        public void CargarEntidadEnControles()
        {
            deFecha.EditValue = entidadPrincipal.Fecha;
            if (entidadPrincipal.ResponsableId.GetValueOrDefault() > 0) sleResponsable.EditValue = entidadPrincipal.ResponsableId; else sleResponsable.EditValue = null;
            meNotas.Text = entidadPrincipal.Observaciones;
            if (entidadPrincipal.AccionASeguirId.GetValueOrDefault() > 0) sleAccion.EditValue = entidadPrincipal.AccionASeguir.AccionId; else sleAccion.EditValue = null;
            if (entidadPrincipal.MedicamentoId.GetValueOrDefault() > 0) sleMedicamento.EditValue = entidadPrincipal.MedicamentoId; else sleMedicamento.EditValue = null;
            if (entidadPrincipal.CambioLoteId.GetValueOrDefault() > 0) sleLote.EditValue = entidadPrincipal.CambioLote.LoteDestinoId; else sleLote.EditValue = null;
            if (entidadPrincipal.AccionRechazoId.GetValueOrDefault() > 0) sleRechazo.EditValue = entidadPrincipal.AccionRechazo.RechazoId; else sleRechazo.EditValue = null;
            seCondicionCorporal.EditValue = entidadPrincipal.CondicionCorporal;
            // The label shows the last update date in the day/month/year pattern inside the
            // parentheses.
            sliActualizacion.Text = "F.Ult. Actualización (" + (string.IsNullOrEmpty(entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) ? string.Empty : entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) + ")";
        }

        /// <summary>
        /// Prepares the form for the next entry. Only enabled editors are emptied, so a field
        /// disabled by double-clicking its label keeps its value across entries. The date is never
        /// cleared.
        /// </summary>
        public void LimpiarControles()
        {
            sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";

            // Each lookup gets both Text and EditValue reset, so no stale display text stays
            // behind after the value is removed.
            if (sleMedicamento.Enabled)
            {
                sleMedicamento.Text = "";
                sleMedicamento.EditValue = null;
            }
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
            if (sleLote.Enabled)
            {
                sleLote.Text = "";
                sleLote.EditValue = null;
            }
            if (seCondicionCorporal.Enabled)
                seCondicionCorporal.EditValue = null;

            if (meNotas.Enabled)
                meNotas.Text = "";

            // Dropping the entity means the caller must call PrepararParaNuevo or assign
            // EntidadPrincipal before saving, because TransferirDatosDeVMAEntidad writes into it.
            entidadPrincipal = null;
            // Unlocks the editors and focuses the date, unless the date editor is still read-only.
            EstablecerControlesEnSoloLectura(false);
            if (!deFecha.ReadOnly)
            {

                deFecha.Focus();
            }
        }
        /// <summary>
        /// Sets ReadOnly on all eight editors. This is separate from the Enabled toggles on
        /// double-click, so a field can be disabled and read-only independently. Any exception here
        /// is swallowed.
        /// </summary>
        public void EstablecerControlesEnSoloLectura(bool value)
        {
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

        /// <summary>
        /// Chequeo si los datos son requeridos
        /// </summary>
        /// <returns></returns>
        private bool EstanTodosLosDatosRequeridos()
        {
            // Clears the marks from a previous run first. Validar calls this before the other
            // checks, so these are the only places the date error is reset before validity is
            // checked.
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.SetError(sleMedicamento, "");
            bool datosOK = true;
            VMUnico vm = ObtenerVM();
            //validacion requerido
            if (!vm.Fecha.HasValue)
            {
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
                datosOK = false;
            }
            return datosOK;
        }

        /// <summary>
        /// Validar los datos obligatorios
        /// </summary>
        /// <returns></returns>
        private bool EstanTodosLosDatosValidos()
        {
            // Returns false only for blocking errors: date limits and condición corporal bounds.
            // Lote, acción and rechazo problems are reported as warnings through the flags and
            // error strings, with a warning icon.
            VMUnico vm = ObtenerVM();
            bool valido = true;

            //Limpiar códigos de errorprovider
            dxErrorProvider.SetError(sleLote, "");
            // The date error is not cleared here. Validar always runs EstanTodosLosDatosRequeridos
            // first, which clears it.
            dxErrorProvider.SetError(seCondicionCorporal, "");
            dxErrorProvider.SetError(sleAccion, "");
            dxErrorProvider.SetError(sleRechazo, "");
            // Ids passed to the collision checks as the record to exclude. They stay -1 when the
            // entity has no such link. For example, editing a desparacitado whose CambioLoteId is
            // 42 sets loteo to 42, so the lote checks ignore cambio 42.
            int accASeg = -1;
            int accRech = -1;
            int loteo = -1;
            // Resetting here keeps a warning from an earlier call from carrying into this one.
            validaLoteo = true;
            validaAccion = true;
            validaRechazo = true;
            errorLoteo = null;
            errorAccion = null;
            errorRechazo = null;

            //Validar fecha evento superior al dia actual.
            if (!Validaciones.ValidarFecha(vm.Fecha.Value))
            {
                dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechasSistemaSuperior"));
                valido = false;
            }
            // The birth-date and descarte checks need the animal. Without one, only the check
            // against the current date applies.
            if (bovino != null)
            {
                //Validar Fecha superior a fecha nacimiento
                if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, vm.Fecha.Value))
                {
                    dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechaEventoAnteriorNacimiento"));
                    valido = false;
                }
                //Validar fecha descarte
                if (bovino.EstadoAnimalId == 2 && bovino.Descartes.Count() > 0)
                {
                    EventoDescarte d = bovino.Descartes.First();
                    if (!Validaciones.ValidarFechaEventoDescarte(bovino, vm.Fecha.Value, -1))
                    {
                        dxErrorProvider.SetError(deFecha, resxOwnD.GetString("EventoPosteriorAlDescarte"));
                        valido = false;
                    }
                }


            }


            // Only used when the lote editor is empty, to find the animal's last cambio de lote.
            EventoCambioLote cpa;
            //Valido Lote
            if (sleLote.EditValue != null)
            {
                // When the desparacitado already has a cambio de lote, that cambio's id is passed so
                // the checks exclude it.
                if (entidadPrincipal.CambioLoteId != null)
                {
                    loteo = entidadPrincipal.CambioLoteId.Value;
                }
                if (bovino != null)
                {


                    // All three lote checks run even after one fails. Each failure overwrites both
                    // the editor's error text and errorLoteo, so when several fail, the message
                    // from the last one is what gets saved.
                    if (!Validaciones.ValidaColisiondeFechaEnLoteo(bovino, vm.Fecha.Value, loteo))
                    {
                        // GetErrorIcon is reached through the type, so this handler runs for
                        // warnings raised by any DXErrorProvider, and it is subscribed again every
                        // time a warning is set.
                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleLote, resxOwnL.GetString("ColisionFecha"), ErrorType.Warning);
                        validaLoteo = false;
                        errorLoteo = resxOwnL.GetString("ColisionFecha");
                    }
                    if (!Validaciones.ValidaLoteosPosteriores(bovino, vm.Fecha.Value, loteo))
                    {
                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleLote, resxOwnL.GetString("LoteosPosteriores"), ErrorType.Warning);
                        validaLoteo = false;
                        errorLoteo = resxOwnL.GetString("LoteosPosteriores");
                    }
                    // The destination lote is read by parsing the text form of the editor's value.
                    // A value that does not parse throws, and the exception reaches the caller's
                    // catch.
                    if (!Validaciones.ValidaLoteDestino(bovino, int.Parse(sleLote.EditValue.ToString()), loteo, vm.Fecha.Value))
                    {
                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleLote, resxOwnL.GetString("AnimalEnLoteDestino"), ErrorType.Warning);
                        errorLoteo = resxOwnL.GetString("AnimalEnLoteDestino");
                        validaLoteo = false;
                    }
                }

            }
            else
            {
                // Clearing the lote on a record that has a cambio de lote is allowed only if that
                // cambio is the last entry in the animal's CambiosLote collection, in collection
                // order. For example, with cambios 10 and 20 in that order, a record linked to 10
                // gets the warning.
                if (entidadPrincipal.CambioLoteId != null)
                {
                    if (bovino != null)
                    {
                        if (bovino.CambiosLote != null && bovino.CambiosLote.Count() > 0)
                        {
                            cpa = bovino.CambiosLote.LastOrDefault();
                            if (EntidadPrincipal.CambioLoteId != cpa.CambioLoteId)
                            {
                                DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                                dxErrorProvider.SetError(sleLote, "El cambio de lote no puede modificarse porque no es el último", ErrorType.Warning);
                                validaLoteo = false;
                                errorLoteo = "El cambio de lote no puede modificarse porque no es el último";
                            }

                        }

                    }

                }
            }
            //Validar Condición corporal
            if (seCondicionCorporal.EditValue != null && seCondicionCorporal.Value > 0)
            {
                // These checks only run when the spin editor has a value above zero, so zero is
                // treated as empty here. The value comes from ObtenerVM, which takes it from the
                // same editor.
                if (!Validaciones.ValidarValorMinimoCC((double)vm.CondicionCorporal.Value))
                {
                    // The message ends with the Valor of the establishment parameter whose
                    // Referencia is 6, or 7 for the maximum below. First throws if no such
                    // parameter is cached.
                    dxErrorProvider.SetError(seCondicionCorporal, resxOwnD.GetString("ValidarMinimoCC") + " " + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 6).Valor.ToString() + ".");
                    valido = false;
                }
                if (!Validaciones.ValidarValorMaximoCC((double)vm.CondicionCorporal.Value))
                {
                    dxErrorProvider.SetError(seCondicionCorporal, resxOwnD.GetString("ValidarMaximoCC") + " " + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 7).Valor.ToString() + ".");
                    valido = false;
                }
            }
            //Validar acciones
            if (sleAccion.EditValue != null)
            {
                // Same pattern as the lote: an existing link's id is passed so the record's own
                // acción is excluded from the date and later-acción checks.
                if (entidadPrincipal.AccionASeguirId != null)
                {
                    accASeg = entidadPrincipal.AccionASeguirId.Value;
                }
                if (bovino != null)
                {
                    if (!Validaciones.ValidaColisiondeFechaEnAccionASeguir(bovino, vm.Fecha.Value, accASeg))
                    {
                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleAccion, resxOwnD.GetString("EventoEnFecha"), ErrorType.Warning);
                        validaAccion = false;
                        errorAccion = resxOwnD.GetString("EventoEnFecha");
                    }
                    if (!Validaciones.ValidaAccionesPosteriores(bovino, vm.Fecha.Value, accASeg))
                    {
                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleAccion, resxOwnD.GetString("AccionASeguirPosterior"), ErrorType.Warning);
                        validaAccion = false;
                        errorAccion = resxOwnD.GetString("AccionASeguirPosterior");
                    }
                }

            }
            // Runs whether or not an acción is selected. A stored acción whose Estado is 1 may not
            // be cleared or switched to a different acción. Either change only raises a warning,
            // and ModificarEntidad keeps that acción linked.
            EventoAccionASeguir accs = new EventoAccionASeguir();
            using (Model db = ConexionActual.CrearDbContext())
            {
                accs = db.AccionesASeguir.Where(e => e.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                // The comparison is against the catalogue AccionId of the stored row, parsed from
                // the editor. Reselecting the same acción raises no warning.
                if (accs != null && accs.Estado == 1 && (sleAccion.EditValue == null || accs.AccionId != int.Parse(sleAccion.EditValue.ToString())))
                {
                    DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(sleAccion, "La acción no se puede modificar porque su estado es ejecutada", ErrorType.Warning);
                    validaAccion = false;
                    errorAccion = "La acción no se puede modificar porque su estado es ejecutada";
                }
            }
            //Validar Rechazo
            if (sleRechazo.EditValue != null)
            {
                if (entidadPrincipal.AccionRechazoId != null)
                {
                    accRech = entidadPrincipal.AccionRechazoId.Value;
                }
                if (bovino != null)
                {
                    if (!Validaciones.ValidaColisiondeFechaEnAccionRechazo(bovino, vm.Fecha.Value, accRech))
                    {
                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleRechazo, resxOwnD.GetString("EventoEnFecha"), ErrorType.Warning);
                        validaRechazo = false;
                        errorRechazo = resxOwnD.GetString("EventoEnFecha");
                    }
                    if (!Validaciones.ValidaAccionesRechazoPosteriores(bovino, vm.Fecha.Value, accRech))
                    {
                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(sleRechazo, resxOwnD.GetString("RechazoPosterior"), ErrorType.Warning);
                        validaRechazo = false;
                        errorRechazo = resxOwnD.GetString("RechazoPosterior");
                    }
                }

            }
            // Executed-rechazo guard, in its own context: a stored rechazo with Estado 1 that is
            // cleared or changed to another rechazo raises a warning.
            EventoAccionRechazo ars = new EventoAccionRechazo();
            using (Model db = ConexionActual.CrearDbContext())
            {
                ars = db.AccionesRechazos.Where(e => e.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                if (ars != null && ars.Estado == 1 && (sleRechazo.EditValue == null || ars.RechazoId != int.Parse(sleRechazo.EditValue.ToString())))
                {
                    DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    // The wording depends only on whether an animal is set: with an animal the
                    // record is called a CUT, otherwise an acción de Rechazo.
                    if (bovino != null) { dxErrorProvider.SetError(sleRechazo, "La CUT no se puede modificar porque su estado es ejecutada", ErrorType.Warning); errorRechazo = "La CUT no se puede modificar porque su estado es ejecutada"; }
                    else { dxErrorProvider.SetError(sleRechazo, "La acción de Rechazo no se puede modificar porque su estado es ejecutada", ErrorType.Warning); errorRechazo = "La acción de Rechazo no se puede modificar porque su estado es ejecutada"; }
                    validaRechazo = false;
                }
            }

            // Only blocking errors affect this result. Callers read validaLoteo, validaAccion and
            // validaRechazo for the warnings.
            return valido;
        }

        private void DXErrorProvider_GetErrorIcon(GetErrorIconEventArgs e)
        {
            Image icon = Properties.Resources.warning_16x16;
            // Only warnings get the custom 16×16 icon. Errors of other types keep their default
            // icon.
            if (e.ErrorType == ErrorType.Warning)
            {
                e.ErrorIcon = icon;
            }
        }

        /// <summary>
        /// Marks the date when the animal already has another desparacitado on that date.
        /// vm.DesparacitadoId is 0 for a new record and the record's own id when editing, so an edited
        /// record does not collide with itself.
        /// </summary>
        private bool HayColision()
        {
            bool res = false;
            // Validar calls this only after the other two checks passed, so clearing the date
            // error here never hides a message they set.
            dxErrorProvider.SetError(deFecha, "");
            VMUnico vm = ObtenerVM();
            if (bovino != null)
            {
                // The DesparacitadoId from the view model is the record to exclude, so an edited
                // record is not compared with itself.
                if (!Validaciones.ValidaColisiondeFechaEnDesparacitado(bovino, vm.Fecha.Value, vm.DesparacitadoId))
                {
                    dxErrorProvider.SetError(deFecha, resxOwn.GetString("ColisionFecha"));
                    res = true;
                }
            }
            return res;
        }

        /// <summary>
        /// Copara si la entidad fue modificada...
        /// </summary>
        /// <returns>bool</returns>
        public bool HayCambios()
        {
            // Compares the editors with the entity for the current verb. Any verb other than Crear
            // or Modificar reports no change.
            bool hayCambio = false;
            VMUnico vm = ObtenerVM();

            if (vm != null)
            {
                switch (VerboActualDelFormulario)
                {

                    case Verbo.Crear:
                        // For a new record, any value entered counts as a change. The rechazo
                        // counts only when its id is above zero, while the other lookups count as
                        // soon as they are non-null.
                        if ((vm.Fecha != null || vm.ResponsableId != null || vm.Notas != null || sleLote.EditValue != null || vm.MedicamentoId != null || vm.CondicionCorporal != null || vm.RechazoId > 0 || vm.AccionId != null))
                        {
                            hayCambio = true;
                        }

                        break;
                    case Verbo.Modificar:
                        // For an edit, the plain fields are compared directly. The three links go
                        // through helper methods because the editors hold catalogue ids while the
                        // entity holds link ids.
                        if ((entidadPrincipal.Fecha != vm.Fecha || entidadPrincipal.ResponsableId != vm.ResponsableId || entidadPrincipal.Observaciones != vm.Notas || HayCambioEnAcciones() || HayCambioEnRechazo() || entidadPrincipal.MedicamentoId != vm.MedicamentoId || entidadPrincipal.CondicionCorporal != vm.CondicionCorporal || HayCambioEnLoteo()))
                        {
                            hayCambio = true;
                        }
                        break;
                }
                return hayCambio;
            }
            else return false;
        }


        /// <summary>
        /// Copara si la estado fue modificado...
        /// </summary>
        /// <returns>bool</returns>
        public bool HayCambioEnLoteo()
        {
            // Three cases count as a change: a lote chosen where there was none, a lote cleared
            // where there was one, or a different destination lote. For example, a stored cambio
            // to lote 5 with the editor on lote 7 returns true. The third case is skipped when
            // CambioLote is not loaded.
            bool hayCambio = false;
            if (entidadPrincipal.CambioLoteId == null && sleLote.EditValue != null)
                hayCambio = true;
            else if (sleLote.EditValue == null && entidadPrincipal.CambioLoteId != null)
                hayCambio = true;
            else if (sleLote.EditValue != null && entidadPrincipal.CambioLoteId > 0 && entidadPrincipal.CambioLote != null && entidadPrincipal.CambioLote.LoteDestinoId != int.Parse(sleLote.EditValue.ToString()))
                hayCambio = true;

            return hayCambio;
        }

        /// <summary>
        /// Copara si la entidad fue modificada...
        /// </summary>
        /// <returns>bool</returns>
        public bool HayCambioEnAcciones()
        {
            // The last case has no explicit null check on the editor. It is reached only when both
            // sides are set or both are null, and when both are null the id test fails first, so
            // the parse never sees a null value.
            bool hayCambio = false;
            if (entidadPrincipal.AccionASeguirId == null && sleAccion.EditValue != null)
                hayCambio = true;
            else if (entidadPrincipal.AccionASeguirId != null && sleAccion.EditValue == null)
                hayCambio = true;

            else if (entidadPrincipal.AccionASeguirId > 0 && entidadPrincipal.AccionASeguir != null && entidadPrincipal.AccionASeguir.AccionId != int.Parse(sleAccion.EditValue.ToString()))
                hayCambio = true;

            return hayCambio;
        }

        /// <summary>
        /// Copara si la estado fue modificado...
        /// </summary>
        /// <returns>bool</returns>
        public bool HayCambioEnRechazo()
        {
            // Same three cases as the acción, comparing the stored row's RechazoId with the
            // editor's parsed value.
            bool hayCambio = false;
            if (entidadPrincipal.AccionRechazoId == null && sleRechazo.EditValue != null)
                hayCambio = true;
            else if (entidadPrincipal.AccionRechazoId != null && sleRechazo.EditValue == null)
                hayCambio = true;
            else if (entidadPrincipal.AccionRechazoId > 0 && entidadPrincipal.AccionRechazo != null && entidadPrincipal.AccionRechazo.RechazoId != int.Parse(sleRechazo.EditValue.ToString()))
                hayCambio = true;


            return hayCambio;
        }
        /// <summary>
        /// Metodo que valida si se puede guardar o modificar entidad
        /// </summary>
        /// <returns>bool</returns>
        public bool Validar()
        {

            // The checks short-circuit in this order: required, valid, collision. After the first
            // failure the later checks do not run, and the warning flags keep whatever values they
            // had before.
            if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())

                return true;

            else
            {
                // SmartTextWrap is a static setting, so it stays on for every later XtraMessageBox
                // in the application.
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
                return false;
            }
        }

        /// <summary>
        /// Metodo que recibe Entidad EventoDesparacitado desde BD y elimina desparacitado
        /// </summary>
        /// <returns>bool</returns>
        public bool EliminarEntidad()
        {
            // Deletes the stored desparacitado inside one transaction. The steps run in this order:
            // log the deletion, remove the error log entries that point at the desparacitado, remove
            // the desparacitado, then remove its cambio de lote. The cambio de lote is removed only
            // when ValidaLoteosPosteriores, given the cambio's own id, returns true. The linked
            // acción and rechazo records are not removed here, unlike in ModificarEntidad.
            try
            {
                // Becomes false only when the transaction block throws. A record not found in the
                // database still commits and returns true.
                bool result = true;
                string cab = null;

                using (Model db = ConexionActual.CrearDbContext())
                {
                    using (var transaction = db.Database.BeginTransaction())
                    {
                        try
                        {
                            string ccf = "";
                            // The first non-null identifier among RP, Trazabilidad and
                            // IdentificadorElectronico. It is used only in the trace line.
                            if (bovino != null) ccf = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;

                            // Loads the stored row with its navigation properties in this context
                            // so that Remove acts on a tracked entity.
                            EventoDesparacitado per = db.Desparacitados.Include(e => e.Responsable).Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).
                                Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo).Include(e => e.Medicamento).Include(e => e.Usuario).Include(e => e.Carga).Where(mr => mr.DesparacitadoId == entidadPrincipal.DesparacitadoId).FirstOrDefault();
                            if (per != null)
                            {
                                // The carga text is built only when the desparacitado belongs to a
                                // carga. It is stored on every deletion log written in this call.
                                if (per.CargaId != null && per.CargaId > 0) cab = Negocio.Clases.CargaEventos.ArmarStringCarga(per.CargaId.Value);
                                else cab = null;
                                // The deletion log is written before the row is removed. Both
                                // happen inside the same transaction, so a later failure undoes
                                // the log entry as well.
                                LogBorradoEvento ckb = new LogBorradoEvento();
                                ckb.CuerpoCarga = cab;
                                if (bovino != null) ckb.CuerpoEvento = CargaEventos.ArmarStringEventoDesparacitado(bovino, entidadPrincipal.DesparacitadoId);
                                ckb.FechaBorrado = DateTime.Now;
                                ckb.NombreEvento = "Desparacitado";
                                ckb.AnimalId = entidadPrincipal.AnimalId;
                                db.LogBorradoEventos.Add(ckb);
                                db.SaveChanges();
                                // Only error entries whose NombreEventoPrincipal is "Desparacitado"
                                // and whose EventoPrincipalId is this desparacitado are removed.
                                List<LogErroresEvento> errsE = db.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.DesparacitadoId && c.NombreEventoPrincipal == "Desparacitado").ToList();
                                // Removing the error entries first leaves no log rows pointing at
                                // a desparacitado that no longer exists.
                                if (errsE != null)
                                {
                                    db.LogErroresEventos.RemoveRange(errsE);
                                    db.SaveChanges();
                                }
                                db.Desparacitados.Remove(per);
                                db.SaveChanges();

                                //Buscar si el Loteo es el del último movimiento para eliminarlo...
                                if (entidadPrincipal.CambioLoteId != null && entidadPrincipal.CambioLoteId > 0)
                                {
                                    // Uses the in-memory bovino, which still lists the cambio
                                    // being checked, along with the stored date and cambio id.
                                    // Without an animal the cambio de lote is never removed.
                                    bool lot = false;
                                    if (bovino != null)
                                        lot = Negocio.Clases.Validaciones.ValidaLoteosPosteriores(bovino, entidadPrincipal.Fecha, entidadPrincipal.CambioLoteId.Value);
                                    if (lot)
                                    {
                                        // The cambio de lote is looked up again by id in this
                                        // context, so Remove works on a tracked row.
                                        EventoCambioLote o = db.CambiosLote.Where(mr => mr.CambioLoteId == entidadPrincipal.CambioLoteId).FirstOrDefault();
                                        if (o != null)
                                        {
                                            LogBorradoEvento ned = new LogBorradoEvento();
                                            ned.CuerpoCarga = cab;
                                            if (bovino != null)
                                            {
                                                ned.CuerpoEvento = CargaEventos.ArmarStringEventoCambioLote(bovino, entidadPrincipal.CambioLoteId.Value);
                                            }
                                            ned.FechaBorrado = DateTime.Now;
                                            ned.NombreEvento = "Cambio Lote";
                                            ned.AnimalId = entidadPrincipal.AnimalId;
                                            db.LogBorradoEventos.Add(ned);
                                            db.SaveChanges();
                                            db.CambiosLote.Remove(o);
                                            db.SaveChanges();
                                        }

                                    }
                                }
                            }
                            // Committing makes every step above permanent together. The trace line
                            // after it records the animal identifier, event date and current user
                            // login.
                            transaction.Commit();
                            System.Diagnostics.Trace.TraceInformation("Desparacitado Borrado... Animal(" + ccf + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                            // Clearing the entity means the control must be given a new one before
                            // another save.
                            entidadPrincipal = null;

                        }
                        catch (Exception)
                        {
                            // Any failure inside the transaction rolls back every log entry and
                            // removal made so far. The outer catch covers failures in opening the
                            // context or the transaction.
                            transaction.Rollback();
                            result = false;

                        }
                    }

                }
                return result;
            }
            catch (Exception)
            {

                return false;
            }


        }

        /// <summary>
        /// Metodo que recibe Entidad EventoDesparacitado desde BD y guarda desparacitado
        /// </summary>
        /// <returns>bool</returns>
        public bool GuardarEntidad()
        {
            // Saves a new desparacitado. The desparacitado row is written first so its DesparacitadoId
            // exists for the error log entries. The linked cambio de lote, rechazo and acción are
            // added next, and their ids are written back onto the desparacitado by a final update.
            // When a linked record's check only raised a warning, that record is not created. A
            // LogErroresEvento with NivelError 2 is stored in its place, and the desparacitado is
            // still saved.
            try
            {
                bool result = true;
                // The editors are copied onto the entity before validating, so the entity holds
                // the edited values even when validation fails.
                TransferirDatosDeVMAEntidad();
                string ccf = "";
                if (bovino != null) ccf = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;
                // Validar also computes the warning flags that the blocks below read.
                if (Validar())
                {
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        using (var transaction = db.Database.BeginTransaction())
                        {
                            try
                            {
                                // The first save inserts the row and assigns DesparacitadoId,
                                // which the log entries and the final update need.
                                db.Desparacitados.Add(entidadPrincipal);
                                db.SaveChanges();
                                // Later ObtenerVM calls see this id, so a following edit excludes
                                // this record from its collision check.
                                idEntidadPrincipal = entidadPrincipal.DesparacitadoId;
                                // The editor value "-1" is treated as no selection. With nothing
                                // selected and no warning, neither a cambio de lote nor a log
                                // entry is written.
                                if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "-1" && validaLoteo)
                                {
                                    EventoCambioLote lt = new EventoCambioLote();
                                    if (bovino != null) lt.AnimalId = entidadPrincipal.AnimalId;
                                    lt.Fecha = entidadPrincipal.Fecha;
                                    lt.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    lt.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    lt.LoteDestinoId = int.Parse(sleLote.EditValue.ToString());
                                    //Buscar el loteo anterior....
                                    EventoCambioLote cpe = null;
                                    // The origin lote is the destination of the animal's previous
                                    // cambio before this date. For example, a previous cambio into
                                    // lote 3 and a selection of lote 7 give origin 3 and
                                    // destination 7. Without a previous cambio, LoteOrigenId is
                                    // left unset.
                                    if (bovino != null) cpe = Negocio.Clases.Validaciones.BuscarLoteoAnterior(bovino, entidadPrincipal.Fecha);
                                    if (cpe != null) lt.LoteOrigenId = cpe.LoteDestinoId;
                                    lt.Observaciones = "Asociado a carga de Desparacitado " + entidadPrincipal.Fecha.ToShortDateString();
                                    lt.UsuarioId = entidadPrincipal.UsuarioId;
                                    db.CambiosLote.Add(lt);
                                    db.SaveChanges();
                                    entidadPrincipal.CambioLoteId = lt.CambioLoteId;
                                }
                                else if (!validaLoteo)
                                {
                                    // This entry sets no NombreEventoPrincipal, so the error-log
                                    // removal in EliminarEntidad and ModificarEntidad, which
                                    // filters on "Desparacitado", does not match it.
                                    LogErroresEvento ltm = new LogErroresEvento();
                                    ltm.NombreEvento = "Cambio Lote";
                                    ltm.EventoPrincipalId = entidadPrincipal.DesparacitadoId;
                                    // The log entry's CargaId is set to -1.
                                    ltm.CargaId = -1;
                                    ltm.AnimalId = entidadPrincipal.AnimalId;
                                    ltm.CuerpoEvento = "Cambio lote a " + sleLote.Text;
                                    ltm.Fecha = entidadPrincipal.Fecha;
                                    ltm.error = errorLoteo + "/ Evento: Loteo asociado a carga Desparacitado /" + entidadPrincipal.Fecha.ToString();
                                    ltm.NivelError = 2;
                                    db.LogErroresEventos.Add(ltm);
                                    db.SaveChanges();
                                }
                                // The rechazo record takes the desparacitado's date, establishment,
                                // responsable and user. Its id is written back so the final update
                                // links it to the desparacitado.
                                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "-1" && validaRechazo)
                                {
                                    EventoAccionRechazo rz = new EventoAccionRechazo();
                                    if (bovino != null) rz.AnimalId = entidadPrincipal.AnimalId;
                                    rz.Fecha = entidadPrincipal.Fecha;
                                    rz.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    rz.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    rz.ResponsableId = entidadPrincipal.ResponsableId;
                                    // The rechazo row stores the catalogue RechazoId parsed from
                                    // the editor. Its own generated id is what ends up on the
                                    // desparacitado.
                                    rz.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    rz.Observaciones = "Asociado a Carga de Desparacitado " + entidadPrincipal.Fecha.ToShortDateString();
                                    rz.UsuarioId = entidadPrincipal.UsuarioId;
                                    db.AccionesRechazos.Add(rz);
                                    db.SaveChanges();
                                    entidadPrincipal.AccionRechazoId = rz.AccionRechazoId;
                                }
                                else if (!validaRechazo)
                                {
                                    LogErroresEvento rzm = new LogErroresEvento();
                                    rzm.NombreEvento = "Rechazo";
                                    rzm.NombreEventoPrincipal = "Desparacitado";
                                    rzm.EventoPrincipalId = entidadPrincipal.DesparacitadoId;
                                    rzm.AnimalId = entidadPrincipal.AnimalId;
                                    rzm.Fecha = entidadPrincipal.Fecha;
                                    rzm.CuerpoEvento = "Rechazo/CUT " + sleRechazo.Text;
                                    rzm.error = errorRechazo + "/ Evento: Rechazo/CUT asociado a carga Desparacitado /" + entidadPrincipal.Fecha.ToString();
                                    rzm.NivelError = 2;
                                    db.LogErroresEventos.Add(rzm);
                                    db.SaveChanges();
                                }
                                // Same pattern for the acción a seguir: it copies the desparacitado's
                                // data and its id is written back for the final update.
                                if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "-1" && validaAccion)
                                {
                                    EventoAccionASeguir ac = new EventoAccionASeguir();
                                    if (bovino != null) ac.AnimalId = entidadPrincipal.AnimalId;
                                    ac.Fecha = entidadPrincipal.Fecha;
                                    ac.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    ac.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    ac.ResponsableId = entidadPrincipal.ResponsableId;
                                    // Stores the catalogue AccionId chosen in the editor, while
                                    // the desparacitado keeps the id of the new AccionASeguir row.
                                    ac.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    ac.Observaciones = "Asociado a Carga de Desparacitado " + entidadPrincipal.Fecha.ToShortDateString();
                                    ac.UsuarioId = entidadPrincipal.UsuarioId;
                                    db.AccionesASeguir.Add(ac);
                                    db.SaveChanges();
                                    entidadPrincipal.AccionASeguirId = ac.AccionASeguirId;
                                }
                                else if (!validaAccion)
                                {
                                    LogErroresEvento acm = new LogErroresEvento();
                                    acm.NombreEvento = "Accion a Seguir";
                                    acm.NombreEventoPrincipal = "Desparacitado";
                                    acm.EventoPrincipalId = entidadPrincipal.DesparacitadoId;
                                    acm.AnimalId = entidadPrincipal.AnimalId;
                                    acm.Fecha = entidadPrincipal.Fecha;
                                    acm.CuerpoEvento = "Accion " + sleAccion.Text;
                                    acm.error = errorAccion + "/ Evento: Accion asociado a carga Desparacitado /" + entidadPrincipal.Fecha.ToString();
                                    acm.NivelError = 2;
                                    db.LogErroresEventos.Add(acm);
                                    db.SaveChanges();
                                }
                                // The entity is still tracked from the Add above. Marking it
                                // Modified makes the final save write every column, including the
                                // link ids set in the blocks above.
                                var msv = db.Desparacitados.Attach(entidadPrincipal);
                                db.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                                db.SaveChanges();
                                transaction.Commit();
                                // After the commit, all error and warning marks are removed from
                                // the editors.
                                dxErrorProvider.ClearErrors();
                                System.Diagnostics.Trace.TraceInformation("Desparacitado Guardado... Animal(" + ccf + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                                // These calls run after the commit, so whatever
                                // MarcarAccionesAnteriores and MarcarAccionesRechazoAnteriores do
                                // is outside the transaction and is not undone with it.
                                if (entidadPrincipal.AccionASeguirId != null && entidadPrincipal.AccionASeguirId > 0)
                                {
                                    EventoAccionASeguir ev = db.AccionesASeguir.Where(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                                    if (ev != null) Negocio.Clases.Operatoria.MarcarAccionesAnteriores(ev);
                                }
                                if (entidadPrincipal.AccionRechazoId != null && entidadPrincipal.AccionRechazoId > 0)
                                {
                                    EventoAccionRechazo nb = db.AccionesRechazos.Where(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                                    if (nb != null) Negocio.Clases.Operatoria.MarcarAccionesRechazoAnteriores(nb);
                                }
                                if (entidadPrincipal.AnimalId != null && entidadPrincipal.AnimalId > 0)
                                {
                                    db.Desparacitados.Include(s => s.Animal.Establecimiento).Include(s => s.Animal.CambiosLote)
                                        .First(b => b.DesparacitadoId == entidadPrincipal.DesparacitadoId);
                                }
                            }
                            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
                            {
                                // Entity validation failures are caught here. Their messages are
                                // read, the transaction is rolled back and false is returned.
                                foreach (System.Data.Entity.Validation.DbEntityValidationResult validationErrors in dbEx.EntityValidationErrors)
                                {
                                    foreach (System.Data.Entity.Validation.DbValidationError validationError in validationErrors.ValidationErrors)
                                    {
                                        string dfe = validationError.ErrorMessage;
                                    }
                                }

                                transaction.Rollback();
                                return false;
                            }



                        }
                    }
                }
                else
                {
                    // A failed Validar returns false without touching the database. The entity
                    // keeps the values copied from the editors.
                    result = false;
                }
                return result;
            }
            catch (Exception)
            {
                // Any other exception, including ones thrown inside the transaction block, ends
                // here with false. Disposing the uncommitted transaction in the using block rolls
                // it back.
                return false;
            }
        }

        /// <summary>
        /// Metodo que recibe Entidad EventoDesparacitado desde BD y modifica desparacitado
        /// </summary>
        /// <returns>bool</returns>
        public bool ModificarEntidad()
        {
            // ModificarEntidad replaces the record instead of updating it, in one transaction. It
            // first deletes the stored desparacitado and its linked records, logging each deletion,
            // then inserts a fresh entity built from the controls, with new linked records.
            // Validar runs only once, before the deletion. So the validaLoteo, validaAccion and
            // validaRechazo flags used by the insert were computed while the old records still
            // existed, with their own ids excluded from the checks.
            try
            {
                bool result = true;
                string cab = null;
                // The entity still carries the stored CambioLoteId, AccionASeguirId and
                // AccionRechazoId, which Validar uses to exclude the record's own links from its
                // checks.
                TransferirDatosDeVMAEntidad();
                string ccf = "";
                if (bovino != null) ccf = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;
                // The context is opened before Validar, but Validar's database checks open their
                // own contexts and run outside this transaction.
                using (Model db = ConexionActual.CrearDbContext())
                {
                    if (Validar())
                    {
                        // Set when the stored acción has Estado 1. That row is then kept, and the
                        // new entity is linked back to it.
                        int? accionEjecutadaId = null;
                        // The transaction is not wrapped in a using here. The using block further
                        // down disposes it after both the deletion and the insert.
                        var transaction = db.Database.BeginTransaction();
                        {
                            try
                            {
                                // Loads the stored desparacitado. If it is not found, nothing is
                                // deleted, but the insert below still runs.
                                EventoDesparacitado per = db.Desparacitados.Include(e => e.Responsable).Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).
                                Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo).Include(e => e.Medicamento).Include(e => e.Usuario).Include(e => e.Carga).Where(mr => mr.DesparacitadoId == entidadPrincipal.DesparacitadoId).FirstOrDefault();
                                // The stored row is loaded so its carga text can be built for the
                                // deletion log.
                                if (per != null)
                                {
                                    if (per.CargaId != null && per.CargaId > 0) cab = Negocio.Clases.CargaEventos.ArmarStringCarga(per.CargaId.Value);
                                    else cab = null;
                                    LogBorradoEvento ckb = new LogBorradoEvento();
                                    ckb.CuerpoCarga = cab;
                                    if (bovino != null) ckb.CuerpoEvento = CargaEventos.ArmarStringEventoDesparacitado(bovino, entidadPrincipal.DesparacitadoId);
                                    ckb.FechaBorrado = DateTime.Now;
                                    ckb.NombreEvento = "Desparacitado";
                                    ckb.AnimalId = entidadPrincipal.AnimalId;
                                    db.LogBorradoEventos.Add(ckb);
                                    db.SaveChanges();
                                    // Removes the error entries linked to the old record. The new
                                    // record gets its own entries during the insert.
                                    List<LogErroresEvento> errsE = db.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.DesparacitadoId && c.NombreEventoPrincipal == "Desparacitado").ToList();
                                    if (errsE != null)
                                    {
                                        db.LogErroresEventos.RemoveRange(errsE);
                                        db.SaveChanges();
                                    }
                                    db.Desparacitados.Remove(per);
                                    db.SaveChanges();

                                    //Buscar si el Loteo es el del último movimiento para eliminarlo...
                                    if (entidadPrincipal.CambioLoteId != null && entidadPrincipal.CambioLoteId > 0)
                                    {
                                        // The cambio de lote is removed only when
                                        // ValidaLoteosPosteriores, given the record's date and
                                        // cambio id, returns true. Otherwise it stays in the
                                        // database, and a new cambio is still created below if a
                                        // lote is selected.
                                        bool lot = false;
                                        if (bovino != null)
                                            lot = Negocio.Clases.Validaciones.ValidaLoteosPosteriores(bovino, entidadPrincipal.Fecha, entidadPrincipal.CambioLoteId.Value);
                                        if (lot)
                                        {
                                            EventoCambioLote o = db.CambiosLote.Where(mr => mr.CambioLoteId == entidadPrincipal.CambioLoteId).FirstOrDefault();
                                            if (o != null)
                                            {
                                                LogBorradoEvento ned = new LogBorradoEvento();
                                                ned.CuerpoCarga = cab;
                                                if (bovino != null)
                                                {
                                                    ned.CuerpoEvento = CargaEventos.ArmarStringEventoCambioLote(bovino, entidadPrincipal.CambioLoteId.Value);
                                                }
                                                ned.FechaBorrado = DateTime.Now;
                                                ned.NombreEvento = "Cambio Lote";
                                                ned.AnimalId = entidadPrincipal.AnimalId;
                                                db.LogBorradoEventos.Add(ned);
                                                db.SaveChanges();
                                                db.CambiosLote.Remove(o);
                                                db.SaveChanges();
                                            }

                                        }
                                    }
                                    // The linked acción and rechazo are deleted here as well; the
                                    // insert below recreates them from the combos. An executed
                                    // acción is kept and linked again.
                                    if (entidadPrincipal.AccionASeguirId != null && entidadPrincipal.AccionASeguirId > 0)
                                    {
                                        // Reads the link id through the EntidadPrincipal property,
                                        // which returns the same field.
                                        EventoAccionASeguir pers = db.AccionesASeguir.Where(c => c.AccionASeguirId == EntidadPrincipal.AccionASeguirId).FirstOrDefault();
                                        // An executed acción is never deleted. Any other stored
                                        // acción is logged and removed.
                                        if (pers != null && pers.Estado == 1)
                                            accionEjecutadaId = pers.AccionASeguirId;
                                        else if (pers != null)
                                        {
                                            LogBorradoEvento der = new LogBorradoEvento();
                                            der.CuerpoCarga = cab;
                                            if (bovino != null) der.CuerpoEvento = CargaEventos.ArmarStringEventoAccion(bovino, entidadPrincipal.AccionASeguirId.Value);
                                            der.FechaBorrado = DateTime.Now;
                                            der.NombreEvento = "Accion a Seguir";
                                            der.AnimalId = entidadPrincipal.AnimalId;
                                            db.LogBorradoEventos.Add(der);
                                            db.SaveChanges();
                                            db.AccionesASeguir.Remove(pers);
                                            db.SaveChanges();
                                        }

                                    }
                                    if (entidadPrincipal.AccionRechazoId != null && entidadPrincipal.AccionRechazoId > 0)
                                    {
                                        // The rechazo is removed whatever its Estado. The
                                        // executed-rechazo rule is enforced only by the warning in
                                        // EstanTodosLosDatosValidos.
                                        EventoAccionRechazo erf = db.AccionesRechazos.Where(c => c.AccionRechazoId == EntidadPrincipal.AccionRechazoId).FirstOrDefault();
                                        if (erf != null)
                                        {
                                            LogBorradoEvento dfe = new LogBorradoEvento();
                                            dfe.CuerpoCarga = cab;
                                            if (bovino != null)
                                            {
                                                dfe.CuerpoEvento = CargaEventos.ArmarStringEventoRechazo(bovino, entidadPrincipal.AccionRechazoId.Value);
                                            }

                                            dfe.FechaBorrado = DateTime.Now;
                                            dfe.NombreEvento = "Rechazo";
                                            dfe.AnimalId = entidadPrincipal.AnimalId;
                                            db.LogBorradoEventos.Add(dfe);
                                            db.SaveChanges();
                                            db.AccionesRechazos.Remove(erf);
                                            db.SaveChanges();
                                        }
                                    }
                                }
                                // The old entity is dropped here. All the ids needed for the
                                // deletion have already been read from it.
                                entidadPrincipal = null;
                            }
                            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
                            {
                                foreach (System.Data.Entity.Validation.DbEntityValidationResult validationErrors in dbEx.EntityValidationErrors)
                                {
                                    foreach (System.Data.Entity.Validation.DbValidationError validationError in validationErrors.ValidationErrors)
                                    {
                                        string dfe = validationError.ErrorMessage;
                                    }
                                }

                                transaction.Rollback();
                                return false;
                            }
                        }
                        // The insert continues the same transaction as the deletion above, so a
                        // rollback here reverts both the deletion and the newly inserted records.
                        using (transaction)
                        {
                            try
                            {
                                // A new entity is built so that none of the deleted record's
                                // CambioLoteId, AccionASeguirId or AccionRechazoId carries over.
                                // The linked records are created again from the combos below.
                                // TransferirDatosDeVMAEntidad copies IdEntidadPrincipal onto it as
                                // DesparacitadoId.
                                CargarNuevaEntidadEnPropiedad();
                                TransferirDatosDeVMAEntidad();
                                // The new entity carries the old DesparacitadoId copied by
                                // TransferirDatosDeVMAEntidad. The id this save produces is read
                                // back just below.
                                db.Desparacitados.Add(entidadPrincipal);
                                db.SaveChanges();
                                // From here on, IdEntidadPrincipal refers to the replacement row.
                                idEntidadPrincipal = entidadPrincipal.DesparacitadoId;
                                if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "-1" && validaLoteo)
                                {
                                    EventoCambioLote lt = new EventoCambioLote();
                                    if (bovino != null) lt.AnimalId = entidadPrincipal.AnimalId;
                                    lt.Fecha = entidadPrincipal.Fecha;
                                    lt.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    lt.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    lt.LoteDestinoId = int.Parse(sleLote.EditValue.ToString());
                                    //Buscar el loteo anterior....
                                    EventoCambioLote cpe = null;
                                    // Passing the context makes the lookup run against this
                                    // transaction, so it sees the old cambio de lote deleted
                                    // above.
                                    if (bovino != null) cpe = Negocio.Clases.Validaciones.BuscarLoteoAnterior(bovino, entidadPrincipal.Fecha, db);
                                    if (cpe != null) lt.LoteOrigenId = cpe.LoteDestinoId;
                                    lt.Observaciones = "Asociado a carga de Desparacitado " + entidadPrincipal.Fecha.ToShortDateString();
                                    lt.UsuarioId = entidadPrincipal.UsuarioId;
                                    db.CambiosLote.Add(lt);
                                    db.SaveChanges();
                                    entidadPrincipal.CambioLoteId = lt.CambioLoteId;
                                }
                                else if (!validaLoteo)
                                {
                                    LogErroresEvento ltm = new LogErroresEvento();
                                    ltm.NombreEvento = "Cambio Lote";
                                    ltm.EventoPrincipalId = entidadPrincipal.DesparacitadoId;
                                    ltm.CargaId = -1;
                                    ltm.AnimalId = entidadPrincipal.AnimalId;
                                    ltm.CuerpoEvento = "Cambio lote a " + sleLote.Text;
                                    ltm.Fecha = entidadPrincipal.Fecha;
                                    ltm.error = errorLoteo + "/ Evento: Loteo asociado a carga Desparacitado /" + entidadPrincipal.Fecha.ToString();
                                    ltm.NivelError = 2;
                                    db.LogErroresEventos.Add(ltm);
                                    db.SaveChanges();
                                }
                                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "-1" && validaRechazo)
                                {
                                    EventoAccionRechazo rz = new EventoAccionRechazo();
                                    if (bovino != null) rz.AnimalId = entidadPrincipal.AnimalId;
                                    rz.Fecha = entidadPrincipal.Fecha;
                                    rz.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    rz.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    rz.ResponsableId = entidadPrincipal.ResponsableId;
                                    rz.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    rz.Observaciones = "Asociado a Carga de Desparacitado " + entidadPrincipal.Fecha.ToShortDateString();
                                    rz.UsuarioId = entidadPrincipal.UsuarioId;
                                    db.AccionesRechazos.Add(rz);
                                    db.SaveChanges();
                                    entidadPrincipal.AccionRechazoId = rz.AccionRechazoId;
                                }
                                else if (!validaRechazo)
                                {
                                    LogErroresEvento rzm = new LogErroresEvento();
                                    rzm.NombreEvento = "Rechazo";
                                    rzm.NombreEventoPrincipal = "Desparacitado";
                                    rzm.EventoPrincipalId = entidadPrincipal.DesparacitadoId;
                                    rzm.AnimalId = entidadPrincipal.AnimalId;
                                    rzm.Fecha = entidadPrincipal.Fecha;
                                    rzm.CuerpoEvento = "Rechazo/CUT " + sleRechazo.Text;
                                    rzm.error = errorRechazo + "/ Evento: Rechazo/CUT asociado a carga Desparacitado /" + entidadPrincipal.Fecha.ToString();
                                    rzm.NivelError = 2;
                                    db.LogErroresEventos.Add(rzm);
                                    db.SaveChanges();
                                }
                                // When the stored acción was executed, no new acción is created
                                // even if the editor changed. With an executed acción 15 and a
                                // different acción selected, validaAccion is false, so a log entry
                                // is written below and the entity is then relinked to 15.
                                if (accionEjecutadaId == null && sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "-1" && validaAccion)
                                {
                                    EventoAccionASeguir ac = new EventoAccionASeguir();
                                    if (bovino != null) ac.AnimalId = entidadPrincipal.AnimalId;
                                    ac.Fecha = entidadPrincipal.Fecha;
                                    ac.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    ac.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    ac.ResponsableId = entidadPrincipal.ResponsableId;
                                    ac.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    ac.Observaciones = "Asociado a Carga de Desparacitado " + entidadPrincipal.Fecha.ToShortDateString();
                                    ac.UsuarioId = entidadPrincipal.UsuarioId;
                                    db.AccionesASeguir.Add(ac);
                                    db.SaveChanges();
                                    entidadPrincipal.AccionASeguirId = ac.AccionASeguirId;
                                }
                                else if (!validaAccion)
                                {
                                    LogErroresEvento acm = new LogErroresEvento();
                                    acm.NombreEvento = "Accion a Seguir";
                                    acm.NombreEventoPrincipal = "Desparacitado";
                                    acm.EventoPrincipalId = entidadPrincipal.DesparacitadoId;
                                    acm.AnimalId = entidadPrincipal.AnimalId;
                                    acm.Fecha = entidadPrincipal.Fecha;
                                    acm.CuerpoEvento = "Accion " + sleAccion.Text;
                                    acm.error = errorAccion + "/ Evento: Accion asociado a carga Desparacitado /" + entidadPrincipal.Fecha.ToString();
                                    acm.NivelError = 2;
                                    db.LogErroresEventos.Add(acm);
                                    db.SaveChanges();
                                }
                                // As in GuardarEntidad, the entity is already tracked from the
                                // Add, and marking it Modified makes the final save write all of
                                // its columns.
                                var msv = db.Desparacitados.Attach(entidadPrincipal);
                                // The executed acción is relinked before the final save, replacing
                                // any id set by the acción block above.
                                if (accionEjecutadaId != null) entidadPrincipal.AccionASeguirId = accionEjecutadaId;
                                db.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                                db.SaveChanges();
                                // One commit covers both the deletion and the insert.
                                transaction.Commit();
                                System.Diagnostics.Trace.TraceInformation("Desparacitado Modificado... Animal(" + ccf + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                                if (entidadPrincipal.AccionASeguirId != null && entidadPrincipal.AccionASeguirId > 0)
                                {
                                    EventoAccionASeguir ev = db.AccionesASeguir.Where(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                                    if (ev != null) Negocio.Clases.Operatoria.MarcarAccionesAnteriores(ev);
                                }
                                if (entidadPrincipal.AccionRechazoId != null && entidadPrincipal.AccionRechazoId > 0)
                                {
                                    EventoAccionRechazo nb = db.AccionesRechazos.Where(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                                    if (nb != null) Negocio.Clases.Operatoria.MarcarAccionesRechazoAnteriores(nb);
                                }
                                if (entidadPrincipal.AnimalId != null && entidadPrincipal.AnimalId > 0)
                                {
                                    db.Desparacitados.Include(s => s.Animal.Establecimiento).Include(s => s.Animal.CambiosLote)
                                        .First(b => b.DesparacitadoId == entidadPrincipal.DesparacitadoId);
                                }
                            }
                            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
                            {
                                foreach (System.Data.Entity.Validation.DbEntityValidationResult validationErrors in dbEx.EntityValidationErrors)
                                {
                                    foreach (System.Data.Entity.Validation.DbValidationError validationError in validationErrors.ValidationErrors)
                                    {
                                        string dfe = validationError.ErrorMessage;
                                    }
                                }

                                // Rolling back here undoes the deletion as well, so the stored
                                // record is left as it was before the call.
                                transaction.Rollback();
                                return false;
                            }


                        }

                    }
                    else
                    {
                        // Validar failed, so nothing was deleted or inserted.
                        result = false;
                    }

                }
                return result;

            }
            catch (Exception)
            {
                // Exceptions other than entity validation errors end here with false, and the
                // transaction is disposed without a commit.
                return false;
            }
        }
        /// <summary>
        /// Obtiene los datos de los controles en un ViewModel.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            // Builds a fresh snapshot of the editors on every call. Lookups that are empty, or
            // whose value prints as an empty string, leave their id null.
            VMUnico res = new VMUnico();
            // Only the date part is kept, so the time of day never reaches validation or the
            // entity.
            res.Fecha = deFecha.DateTime.Date;
            res.ResponsableId = sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "" ? int.Parse(sleResponsable.EditValue.ToString()) : res.ResponsableId;
            res.Notas = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
            res.MedicamentoId = sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "" ? int.Parse(sleMedicamento.EditValue.ToString()) : res.MedicamentoId;
            // Null only when the editor has no value. A zero in the editor becomes 0.
            res.CondicionCorporal = seCondicionCorporal.EditValue != null ? (double?)seCondicionCorporal.Value : null;
            res.LoteId = sleLote.EditValue != null && sleLote.EditValue.ToString() != "" ? int.Parse(sleLote.EditValue.ToString()) : res.LoteId;
            res.AccionId = sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "" ? int.Parse(sleAccion.EditValue.ToString()) : res.AccionId;
            // Each lookup id is parsed from the text form of EditValue, so a value that does not
            // parse as an integer throws FormatException.
            res.RechazoId = sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "" ? int.Parse(sleRechazo.EditValue.ToString()) : res.RechazoId;

            // IdEntidadPrincipal stays null for a new record, which leaves DesparacitadoId at 0.
            if (IdEntidadPrincipal != null)
                res.DesparacitadoId = idEntidadPrincipal.Value;

            return res;
        }

        /// <summary>
        /// Transfiere datos del ViewModel a la entidad principal.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            // Requires entidadPrincipal to be non-null. GuardarEntidad and ModificarEntidad call
            // this before Validar.
            VMUnico vm = ObtenerVM();

            // FechaActualizacion is set to now on every transfer, including transfers made before
            // a validation that fails.
            entidadPrincipal.Fecha = vm.Fecha.Value;
            entidadPrincipal.FechaActualizacion = DateTime.Now;
            // Responsable and medicamento are written only when chosen. Clearing those editors
            // leaves whatever ids the entity already had.
            if (vm.ResponsableId != null) entidadPrincipal.ResponsableId = vm.ResponsableId.Value;
            entidadPrincipal.Observaciones = vm.Notas;
            if (vm.MedicamentoId != null) entidadPrincipal.MedicamentoId = vm.MedicamentoId.Value;
            entidadPrincipal.CondicionCorporal = vm.CondicionCorporal;
            EventoCambioEstablecimiento cEsta;
            if (bovino != null)
            {
                entidadPrincipal.AnimalId = bovino.AnimalId;
                // The establishment is the destination of the last cambio de establecimiento
                // strictly before the event date, in collection order. For example, moves into
                // establishment 2 on day 1 and 5 on day 10 give 5 for an event on day 12, but 2
                // for an event on day 10.
                cEsta = bovino.CambiosEstablecimiento.LastOrDefault(x => x.Fecha < vm.Fecha);
                // Without an earlier move, the current working establishment is used, which may be
                // null.
                if (cEsta != null) entidadPrincipal.EstablecimientoId = cEsta.EstablecimientoDestinoId; else entidadPrincipal.EstablecimientoId = RepositorioParametros.EstablecimientoActual?.EstablecimientoId;

            }
            entidadPrincipal.LactanciaId = null;
            // The user, origin and lactancia are set on every transfer regardless of the editors.
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            entidadPrincipal.OrigenEntradaEventoId = 1;
            if (IdEntidadPrincipal != null) entidadPrincipal.DesparacitadoId = IdEntidadPrincipal.Value;
            // A null CargaId fails the comparison just as zero does. For example, CargaId 0 or
            // null both leave the entity without a carga.
            if (CargaId > 0)
                entidadPrincipal.CargaId = CargaId;
            else
                entidadPrincipal.CargaId = null;
        }


        /// <summary>
        /// Metodo para limpiar control al borrar combo
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Delete while the lookup has focus closes its popup and empties it. The
            // other four lookups use the same KeyUp logic.
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        /// <summary>
        /// Metodo para limpiar control al borrar combo
        /// </summary>
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            // Same Delete-key clearing as sleResponsable_KeyUp.
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }
        /// <summary>
        /// Metodo para limpiar control al borrar combo
        /// </summary>
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            // Same Delete-key clearing as sleResponsable_KeyUp.
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }
        /// <summary>
        /// Metodo para limpiar control al borrar combo
        /// </summary>
        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            // Same Delete-key clearing as sleResponsable_KeyUp.
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }
        /// <summary>
        /// Metodo para limpiar control al borrar combo
        /// </summary>
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            // Same Delete-key clearing as sleResponsable_KeyUp.
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        /// <summary>
        /// Llama a Formulario responsable en Modo crear..
        /// </summary>
        private void MasResponsable()
        {
            // Opens the responsable form modally. After it closes, the control reloads the active
            // responsables and selects the new one when e is non-null.
            FrmCRUDResponsable frmCRUDResponsable = new FrmCRUDResponsable();
            Responsable e = null;
            frmCRUDResponsable.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref e, null);
            frmCRUDResponsable.ShowDialog();
            using (Model db = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, the cached responsables are plain objects that can
                // still be used after this context is disposed.
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }
            // The shared RepositorioParametros cache is replaced as well, so other screens reading
            // it see the new responsable.
            listaResponsables = RepositorioParametros.Responsables.ToList();
            var bindingList = new BindingSource() { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingList;
            if (e != null)
            {

                sleResponsable.EditValue = e.ResponsableId;
                sleResponsable.Text = e.Nombre;
            }
        }

        /// <summary>
        /// Llama a Formulario medicamento en Modo crear..
        /// </summary>
        private void MasMedicamento()
        {
            // Reloads the medicamentos of the same group as CargarCombos, sorted by description, and
            // also replaces the shared RepositorioParametros.Medicamentos.
            FrmCRUDMedicamento frmCRUDMedicamento = new FrmCRUDMedicamento();
            Medicamento medicamento = null;
            // The form is prepared with 2, while the reload below filters on group 4.
            frmCRUDMedicamento.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref medicamento, 2, null);
            frmCRUDMedicamento.ShowDialog();
            using (Model db = ConexionActual.CrearDbContext())
            {
                // The shared cache is replaced as well, with the new list sorted by description
                // and including TipoMedicamento.
                RepositorioParametros.Medicamentos = db.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 4)).OrderBy(x => x.Descripcion).ToList();
                listaMedicamento = RepositorioParametros.Medicamentos.ToList();
                var bindingList = new BindingSource() { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = bindingList;
            }
        }

        /// <summary>
        /// Llama a Formulario lote en Modo crear..
        /// </summary>
        private void MasLote()
        {
            // Creating a lote needs a working establishment. The reload only includes active lotes
            // of that establishment, and the shared cache is not touched.
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                FrmCRUDLote FrmCRUDLote = new FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote lote = null;
                FrmCRUDLote.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref lote, null);
                FrmCRUDLote.ShowDialog();
                using (Model db = ConexionActual.CrearDbContext())
                {
                    // Includes TipoLote so the lookup can show it after the context is disposed.
                    listaLotes = db.Lotes.Include(tl => tl.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }
                var bindingList = new BindingSource() { DataSource = listaLotes };
                sleLote.Properties.DataSource = bindingList;
            }
            else
            {
                // When no establishment is set, the user is offered the chooser. Choosing one does
                // not reload the lote list here.
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogR = XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (dialogR == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento frmEligeEstablecimiento = new FrmElegirEstablecimiento();
                    frmEligeEstablecimiento.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Llama a Formulario accion en Modo crear..
        /// </summary>
        private void MasAccion()
        {
            // Reloads every active acción into the shared list, without a sex filter.
            FrmCRUDAccion frmCRUDAccion = new FrmCRUDAccion();
            Accion accion = null;
            frmCRUDAccion.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref accion, null);
            frmCRUDAccion.ShowDialog();
            using (Model db = ConexionActual.CrearDbContext())
            {
                // Reloads every active acción sorted by Detalle and replaces the shared
                // RepositorioParametros.Acciones list.
                RepositorioParametros.Acciones = db.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaAccion = RepositorioParametros.Acciones.ToList();
                var bindingList = new BindingSource() { DataSource = listaAccion };
                sleAccion.Properties.DataSource = bindingList;
            }
        }
        /// <summary>
        /// Llama a Formulario rechazo en Modo crear..
        /// </summary>
        private void MasRechazo()
        {
            // Reloads every active rechazo into the shared list, without a sex filter.
            FrmCRUDRechazo frmCRUDRechazo = new FrmCRUDRechazo();
            Rechazo rechazo = null;
            frmCRUDRechazo.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref rechazo, null);
            frmCRUDRechazo.ShowDialog();
            using (Model db = ConexionActual.CrearDbContext())
            {
                // Reloads every active rechazo sorted by Detalle and replaces the shared
                // RepositorioParametros.Rechazos list.
                RepositorioParametros.Rechazos = db.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaRechazos = RepositorioParametros.Rechazos.ToList();
                var bindingList = new BindingSource() { DataSource = listaRechazos };
                sleRechazo.Properties.DataSource = bindingList;
            }
        }

        /// <summary>
        /// Metodo para atender cuando formulario se cargue
        /// </summary>
        private void UCCargaDesparacitado_Load(object sender, EventArgs e)
        {
            // The date editor gets focus first when the control loads.
            ActiveControl = deFecha;
        }

        /// <summary>
        /// Metodo para habilitar o deshabilitar rechazo al hacer clic
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a label toggles its editor's Enabled state. A disabled editor keeps
            // its value through LimpiarControles and is skipped by ObtenerPrimerControlHabilitado.
            if (sleRechazo.Enabled)
                sleRechazo.Enabled = false;
            else
                sleRechazo.Enabled = true;
        }
        /// <summary>
        /// Metodo para habilitar o deshabilitar responsable al hacer clic
        /// </summary>
        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            // Same toggle for the responsable lookup.
            if (sleResponsable.Enabled)
                sleResponsable.Enabled = false;
            else
                sleResponsable.Enabled = true;
        }
        /// <summary>
        /// Metodo para habilitar o deshabilitar medicamento al hacer clic
        /// </summary>
        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            // Same toggle for the medicamento lookup.
            if (sleMedicamento.Enabled)
                sleMedicamento.Enabled = false;
            else
                sleMedicamento.Enabled = true;
        }
        /// <summary>
        /// Metodo para habilitar o deshabilitar lote al hacer clic
        /// </summary>
        private void lciLoteo_DoubleClick(object sender, EventArgs e)
        {
            // Same toggle for the lote lookup.
            if (sleLote.Enabled)
                sleLote.Enabled = false;
            else
                sleLote.Enabled = true;
        }
        /// <summary>
        /// Metodo para habilitar deshabilitar cc al hacer clic
        /// </summary>
        private void lciCC_DoubleClick(object sender, EventArgs e)
        {

            // Same toggle for the condición corporal editor.
            if (seCondicionCorporal.Enabled)
                seCondicionCorporal.Enabled = false;
            else
                seCondicionCorporal.Enabled = true;
        }

        /// <summary>
        /// Metodo para habilitar o deshabilitar accion al hacer clic
        /// </summary>
        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            // Same toggle for the acción lookup.
            if (sleAccion.Enabled)
                sleAccion.Enabled = false;
            else
                sleAccion.Enabled = true;
        }

        /// <summary>
        /// Metodo para habilitar o deshabilitar notas al hacer clic
        /// </summary>
        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {

            // Same toggle for the notes editor.
            if (meNotas.Enabled)
                meNotas.Enabled = false;
            else
                meNotas.Enabled = true;
        }

        /// <summary>
        /// Metodo para habilitar o deshabilitar fecha al hacer clic
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            // The date can only be locked while it has a value. Otherwise the required-date error
            // is shown instead, which needs resxOwn to have been created by the EntidadPrincipal
            // setter.
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled)
                    deFecha.Enabled = false;
                else
                    deFecha.Enabled = true;
            }
            else
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }

        /// <summary>
        /// Acciones a realizar al hacer clic en boton de lote
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            // The pressed button is identified by its Tag text. Buttons without a matching Tag do
            // nothing.
            string s = Convert.ToString(e.Button.Tag);
            // "MAS" opens the create form for a new lote and reloads the list.
            if (s == "MAS")
            {
                MasLote();
            }
            // "DELETE" clears both the value and the displayed text.
            if (s == "DELETE")
            {
                sleLote.EditValue = null;
                sleLote.Text = null;

            }
        }
        /// <summary>
        /// Acciones a realizar al hacer clic en boton de rechazo
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            // Same "MAS" and "DELETE" handling as the lote button, for rechazos.
            string s = Convert.ToString(e.Button.Tag);
            if (s == "MAS")
            {
                MasRechazo();
            }
            if (s == "DELETE")
            {
                sleRechazo.EditValue = null;
                sleRechazo.Text = null;
            }

        }
        /// <summary>
        /// Acciones a realizar al hacer clic en boton de accion
        /// </summary>
        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            // Same "MAS" and "DELETE" handling as the lote button, for acciones.
            string s = Convert.ToString(e.Button.Tag);
            if (s == "MAS")
            {
                MasAccion();
            }
            if (s == "DELETE")
            {
                sleAccion.EditValue = null;
                sleAccion.Text = null;

            }
        }
        /// <summary>
        /// Acciones a realizar al hacer clic en boton de responsable
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            // Same "MAS" and "DELETE" handling as the lote button, for responsables.
            string s = Convert.ToString(e.Button.Tag);
            if (s == "MAS")
            {
                MasResponsable();
            }
            if (s == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;

            }
        }

        /// <summary>
        /// Acciones a realizar al hacer clic en boton de medicamento..
        /// </summary>
        private void sleMedicamento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            // Same "MAS" and "DELETE" handling as the lote button, for medicamentos.
            string s = Convert.ToString(e.Button.Tag);
            if (s == "MAS")
            {
                MasMedicamento();
            }
            if (s == "DELETE")
            {
                sleMedicamento.EditValue = null;
                sleMedicamento.Text = null;

            }

        }
        /// <summary>
        /// Método para establecer el foco en el primer control habilitado en el layoutGroup
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            // Focuses the first enabled, visible editor in layout order. Nothing is focused when
            // none qualifies.
            var primerControl = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
            if (primerControl != null)
            {
                primerControl.Focus();
            }
        }

        /// <summary>
        /// Método para obtener el primer control habilitado en el layoutGroup
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(DevExpress.XtraLayout.LayoutControlGroup layoutGroup)
        {
            // Searches the group's items in order. A nested group is searched at its own position,
            // before the items that follow it, and the first match ends the search.
            foreach (var item in layoutGroup.Items)
            {
                if (item is DevExpress.XtraLayout.LayoutControlItem layoutControlItem)
                {
                    Control control = layoutControlItem.Control;
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is DevExpress.XtraLayout.LayoutControlGroup nestedGroup)
                {
                    // A nested group with no match lets the loop carry on with the next item.
                    Control nestedControl = ObtenerPrimerControlHabilitado(nestedGroup);
                    if (nestedControl != null)
                    {
                        return nestedControl;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Método para determinar si un control es del tipo deseado
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            // In DevExpress the date, spin and lookup editors derive from TextEdit, so any editor
            // based on TextEdit passes the first test.
            return control is DevExpress.XtraEditors.TextEdit ||
                   control is DevExpress.XtraEditors.DateEdit ||
                   control is DevExpress.XtraEditors.SpinEdit ||
                   control is DevExpress.XtraEditors.SearchLookUpEdit;
        }
        /// <summary>
        /// Método para limpiar error al modificar
        /// </summary>
        private void deFecha_TextChanged(object sender, EventArgs e)
        {
            // Any typing in the date editor removes its error mark straight away.
            dxErrorProvider.SetError(deFecha, "");
        }

        /// <summary>
        /// Método para comprobar el tamaño del texto ingresado en deFecha y completar el texto si hace falta
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");
            // Only runs when the value is a parsed DateTime. Typed text that does not yet form a
            // date leaves the editor as it is.
            if (sender is DevExpress.XtraEditors.DateEdit dateEdit && dateEdit.EditValue is DateTime)
            {
                DateTime editValue = (DateTime)dateEdit.EditValue;

                // Verifica si el texto en el editor tiene 2 caracteres
                if (dateEdit.Text.Length == 2)
                {
                    // A day typed alone is expanded to day and month, taking the month from the
                    // parsed value.
                    dateEdit.Text = editValue.ToString("dd/MM");
                }
                // Verifica si el texto en el editor tiene 5 caracteres
                else if (dateEdit.Text.Length == 5)
                {
                    // Day and month are expanded to the full date, adding the year from the parsed
                    // value.
                    dateEdit.Text = editValue.ToString("dd/MM/yyyy");

                }
            }
        }
        #endregion
        #region Definiciones

        /// <summary>
        /// HayCambios handles only Crear and Modificar. With Consultar or Inicial it always reports
        /// no change.
        /// </summary>
        public enum Verbo { Consultar = 0, Crear, Modificar, Inicial };

        #endregion
        #region Clases

        /// <summary>
        /// Snapshot of the editor values, used for validation, change detection and copying onto
        /// the entity. DesparacitadoId is 0 for a new record.
        /// </summary>
        public class VMUnico
        {
            public int DesparacitadoId { get; set; }

            public DateTime? Fecha { get; set; }
            public int? ResponsableId { get; set; }
            public int? AccionId { get; set; }
            public int? MedicamentoId { get; set; }
            public double? CondicionCorporal { get; set; }
            public string Notas { get; set; }
            public int? LoteId { get; set; }
            public int? CambioLoteId { get; set; }
            public int? RechazoId { get; set; }
        }

        #endregion
    }
}
