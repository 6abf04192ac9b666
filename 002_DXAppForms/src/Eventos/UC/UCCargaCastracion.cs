/*
 * Edits one castration event for one animal: a date, an optional responsible person, a medication,
 * a body-condition score and notes. Callers set EsCarga, then Bovino (which bounds the date
 * picker) and EntidadPrincipal (which creates the resource managers and, outside batch mode, fills
 * the lookups). They then call PrepararParaNuevo or CargarEntidadEnControles, and later
 * GuardarEntidad, ModificarEntidad or EliminarEntidad. Both save methods read the screen through
 * ObtenerVM into a VMUnico, copy it onto the entity with TransferirDatosDeVMAEntidad, and write
 * only if Validar passes; Validar chains the required, validity and collision checks, which leave
 * marks on dxErrorProvider. A modification is a logged delete followed by an insert in one Entity
 * Framework transaction, and pressing the multiply key in any subscribed child raises
 * TeclaMasPresionada.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Helpers;
using DXApp.Properties;
using DXApp.ResxFiles;
using Negocio.Clases;
using Medicamento = CDatos.DataModel.Medicamento;

#endregion

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaCastracion : XtraUserControl
    {
        /// <summary>
        /// Resource manager for the castration form's strings, such as the required-date and
        /// date-collision messages. It is created only in the EntidadPrincipal setter, so that
        /// property must be set before validation or the date caption handler runs.
        /// </summary>
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Resource manager for the shared dialog strings used by the validity checks and by the
        /// failure message in Validar; it is created together with resxOwn.
        /// </summary>
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// Id of the stored event. ObtenerVM copies it into VMUnico.CastracionId and
        /// TransferirDatosDeVMAEntidad copies it onto the entity; both save methods refresh it from
        /// the key the entity holds after SaveChanges.
        /// </summary>
        private int? idEntidadPrincipal;
        /// <summary>
        /// Selects the comparison HayCambios performs. The default Consultar matches no case there,
        /// so HayCambios returns false.
        /// </summary>
        private Verbo verboActualDelFormulario = Verbo.Consultar;
        /// <summary>
        /// Set to null by LimpiarControles, EliminarEntidad and the delete step of
        /// ModificarEntidad. GuardarEntidad needs it to be non-null, which PrepararParaNuevo
        /// provides.
        /// </summary>
        private EventoCastracion entidadPrincipal; //Es el objeto principal este formulario es el principal.
        /// <summary>
        /// Animal the event belongs to. TransferirDatosDeVMAEntidad reads its AnimalId and
        /// establishment changes, so it must be set before saving; the date checks and the
        /// collision check skip their animal-based tests when it is null.
        /// </summary>
        private Animal bovino;
        /// <summary>
        /// Date of the entity as loaded by CargarEntidadEnControles, kept apart from the editor's
        /// current value.
        /// </summary>
        private DateTime fechaEntidad;
        private FocoControles f;
        /// <summary>
        /// Source list for the responsible lookup; reloads replace it with a filtered copy of the
        /// shared repository list.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<Raza> listaRaza { get; set; }
        /// <summary>
        /// Source list for the medication lookup; after a reload it holds only active items of the
        /// group filtered with value 5.
        /// </summary>
        private List<Medicamento> listaMedicamento { get; set; }
        /// <summary>
        /// Load batch id. TransferirDatosDeVMAEntidad stores it on the entity only when it is
        /// greater than zero and otherwise writes null.
        /// </summary>
        private int? cargaId;

        public int? CargaId
        {
            get { return cargaId; }
            set { cargaId = value; }
        }

        public Verbo VerboActualDelFormulario
        {
            get { return verboActualDelFormulario; }
            set { verboActualDelFormulario = value; }
        }

        public Animal Bovino
        {
            get { return bovino; }
            set
            {
                bovino = value;

                // Assigning null leaves the previous date bounds and layout in place.
                if (bovino != null)
                {
                    // The picker accepts dates from the animal's birth up to the moment Bovino is
                    // assigned; MaxValue is not refreshed afterwards.
                    deFecha.Properties.MinValue = bovino.FechaNacimiento;

                    deFecha.Properties.MaxValue = DateTime.Now;

                    // Flow layout and reordering apply only outside batch loading, so EsCarga must
                    // already be set when Bovino is assigned.
                    if (EsCarga != true)
                    {
                        layoutControlGroupÚnico.LayoutMode = LayoutMode.Flow;
                        DXApp.Helpers.LayoutControlItemHelper.HacerOrdenable(layoutControlGroupÚnico);
                    }
                }
            }
        }

        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
            set { idEntidadPrincipal = value; }
        }

        public EventoCastracion EntidadPrincipal
        {
            get { return entidadPrincipal; }
            set
            {
                // Assigning the entity also builds the resource managers that Validar and the
                // validation methods read their messages from.
                entidadPrincipal = value;
                resxOwn = new ComponentResourceManager(typeof(FrmCRUDCastracionResx)); //Se usa Dialogos de FrmCRUDCastracion
                resxOwnD = new ComponentResourceManager(typeof(Dialogos));
                f = new FocoControles();

                // Outside batch mode the body-condition editor is emptied and both lookups are
                // filled; in batch mode the lookups keep the lists they already had.
                if (EsCarga !=true)
                {
                    seCondicionCorporal.EditValue = null;
                    CargarCombos();
                }
            }
        }

        /// <summary>
        /// Batch-loading flag. The Bovino and EntidadPrincipal setters read it when they run, so it
        /// must be set before either of them.
        /// </summary>
        public Boolean EsCarga = false;

        /// <summary>
        /// Raised when the numeric-keypad multiply key is pressed in any subscribed control, with
        /// this control as the sender.
        /// </summary>
        public event EventHandler TeclaMasPresionada;

        /// <summary>
        ///     Constructor
        /// </summary>
        public UCCargaCastracion()
        {
            //Inicializa el diseñador
            InitializeComponent();

            // Empty lists are bound first, so the lookups have a data source before CargarCombos
            // or the reload methods replace it.
            InicializarListaDeEntidades();

            // Flow layout is applied to every instance; the Bovino setter repeats it and adds
            // reordering when not in batch mode.
            this.layoutControlGroupÚnico.LayoutMode = LayoutMode.Flow;

            // Subscribes every child present at this point, recursively. Editors already wired in
            // InitializeComponent get a second subscription, and the e.Handled guard in
            // Control_KeyDown turns that into a single raise per key press. Controls added later
            // are not subscribed.
            AsignarEventoKeyDown(this);

            // New instances start on the current date and time; ObtenerVM later keeps only the
            // date part.
            deFecha.DateTime = DateTime.Now;

            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            // The advancing-caret mask moves the caret to the next part of the dd/MM/yyyy mask set
            // just above as each part is completed.
            deFecha.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret; // Usando máscara para validar
        }

        private void AsignarEventoKeyDown(Control control)
        {
            // Only direct children are walked here; the recursive call reaches nested containers
            // such as the panel and the layout control.
            foreach (Control childControl in control.Controls)
            {
                childControl.KeyDown += Control_KeyDown;

                //Suscribirse a el evento KeyDown recursivamente a los contenedores.
                if (childControl.HasChildren)
                {
                    AsignarEventoKeyDown(childControl);
                }
            }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // The first handler that sees the key marks it handled and suppresses the key press.
            // The character is never typed into the editor, and any further subscription receiving
            // the same event arguments does nothing.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        ///     Carga los recursos necesarios para un nuevo bovino (los relacionados en combos)
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            // The editor is bound to the list object itself; later reloads bind it to a
            // BindingSource over a new list instead.
            sleResponsable.Properties.DataSource = listaResponsables;


            listaRaza = new List<Raza>();


            listaMedicamento = new List<Medicamento>();
            sleMedicamento.Properties.DataSource = listaMedicamento;
        }

        private void BuscarResponsable()
        {
            // Columns are cleared first, so repeated calls do not add duplicate Número and
            // Responsable columns.
            sleResponsable.Properties.View.Columns.Clear();

            // Reads the shared cached responsables rather than the database, keeping only the
            // active ones.
            listaResponsables =
                Negocio.Clases.RepositorioParametros.Responsables.Where(x => x.Activo == true).ToList();

            var bindingSource = new BindingSource { DataSource = listaResponsables };

            sleResponsable.Properties.DataSource = bindingSource;
            sleResponsable.Properties.DisplayMember = "Nombre";
            // A selection stores ResponsableId in EditValue, which ObtenerVM parses back to an
            // int; the editor's text shows Nombre.
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        private void BuscarMedicamento()
        {
            // Columns are cleared first, so repeated calls do not duplicate the four columns added
            // below.
            sleMedicamento.Properties.View.Columns.Clear();

            // The context is disposed at the end of this block, so TipoMedicamento is included
            // eagerly to keep the Tipo column readable after the query.
            using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
            {
                // Lists only active medications that belong to a group whose ValorReferencia is 5,
                // sorted by description.
                listaMedicamento = db.Medicamentos
                    .Include(t => t.TipoMedicamento)
                    .Where(e => e.Activo == true && e.GruposMedicamentos.Any(
                                    x => x.ValorReferencia == 5))
                    .OrderBy(x => x.Descripcion)
                    .ToList();

                var bindingSource = new BindingSource { DataSource = listaMedicamento };

                sleMedicamento.Properties.DataSource = bindingSource;
                sleMedicamento.Properties.DisplayMember = "Descripcion";
                sleMedicamento.Properties.ValueMember = "MedicamentoId";
                sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                // Nested path column bound to the description of the included TipoMedicamento.
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";
            }
        }

        /// <summary>
        ///     Carga los combos inicializados con los valores del repositorio
        /// </summary>
        public void CargarCombos()
        {
            // Both lookups are filled by the shared helper, which receives the editors by
            // reference together with the current lists; the medication call passes the same group
            // value 5 that the local queries use.
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento,
                5, listaMedicamento);
        }

        /// <summary>
        ///     Añade una nueva entidad al objeto principal del formulario, inicializado en blanco
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            // A blank event; its fields are filled only when TransferirDatosDeVMAEntidad runs
            // during a save.
            entidadPrincipal = new EventoCastracion();
        }

        public void PrepararParaNuevo()
        {
            // Must be called before GuardarEntidad whenever entidadPrincipal is null, for example
            // after LimpiarControles, because the transfer writes into it.
            CargarNuevaEntidadEnPropiedad();
        }

        /// <summary>
        ///     Carga los parámetros de la entidad (en la variable de clase) cargada en el momento en los controles en pantalla
        /// </summary>
        public void CargarEntidadEnControles()
        {
            // Requires entidadPrincipal to be set; a null entity throws here.
            deFecha.EditValue = entidadPrincipal.Fecha;
            fechaEntidad = entidadPrincipal.Fecha;

            // A ResponsableId of zero or less counts as no selection and clears the lookup.
            if (entidadPrincipal.ResponsableId > 0) sleResponsable.EditValue = entidadPrincipal.ResponsableId;
            else sleResponsable.EditValue = null;

            meNotas.Text = entidadPrincipal.Observaciones;

            if (entidadPrincipal.MedicamentoId > 0) sleMedicamento.EditValue = entidadPrincipal.MedicamentoId;
            else sleMedicamento.EditValue = null;

            // A null CondicionCorporal empties the spin editor, and ObtenerVM then reads it back
            // as null.
            seCondicionCorporal.EditValue = entidadPrincipal.CondicionCorporal;

            // The caption shows the stored update date as dd/MM/yyyy between parentheses.
            sliActualizacion.Text = "F.Ult. Actualización (" +
                                    (String.IsNullOrEmpty(entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy"))
                                        ? string.Empty
                                        : entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) + ")";
        }

        /// <summary>
        ///     Deja los controles por defecto al entrar al formulario, sin mantener los valores de la última entidad observada
        /// </summary>
        public void LimpiarControles()
        {
            // A new entry shows the current day as its update date.
            sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";

            // Only enabled editors are cleared. A field disabled by clicking its caption keeps its
            // value for the next entry, so the same medication or responsable can be repeated
            // across records.
            if (sleMedicamento.Enabled)
            {
                sleMedicamento.Text = "";
                sleMedicamento.EditValue = null;
            }

            if (sleResponsable.Enabled)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }

            if (seCondicionCorporal.Enabled) seCondicionCorporal.EditValue = null;
            if (meNotas.Enabled) meNotas.Text = "";

            // Dropping the entity means PrepararParaNuevo or an EntidadPrincipal assignment must
            // follow before the next save.
            entidadPrincipal = null;

            // Clearing also makes every editor editable again.
            EstablecerControlesEnSoloLectura(false);
            if (!deFecha.ReadOnly)
            {
                deFecha.Focus();
            }
        }

        /// <summary>
        ///     Modifica la habilitación de los controles en la pantalla de trabajo
        /// </summary>
        /// <param name="value">Si es true, para los controles en solo lectura</param>
        public void EstablecerControlesEnSoloLectura(Boolean value)
        {
            // Any exception while switching is swallowed, so the call does not fail.
            try
            {
                // The five editors change together. Enabled, which the caption click handlers
                // toggle, is left untouched.
                deFecha.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleMedicamento.ReadOnly = value;
                seCondicionCorporal.ReadOnly = value;
                sleResponsable.ReadOnly = value;
            }
            catch (Exception)

            {
            }
        }

        private Boolean EstanTodosLosDatosRequeridos()
        {
            // Earlier date and medication marks are cleared before the check, so a passing call
            // leaves no stale marks.
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.SetError(sleMedicamento, "");

            var correcto = true;

            var vm = ObtenerVM();

            // Only the date is required; responsable, medication, body condition and notes may all
            // stay empty.
            if (!vm.Fecha.HasValue)
            {
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
                correcto = false;
            }

            return correcto;
        }

        private Boolean EstanTodosLosDatosValidos()
        {
            var vm = ObtenerVM();

            var correcto = true;

            // Only the body-condition mark is reset here; a date mark stays until one of the
            // checks below overwrites it.
            dxErrorProvider.SetError(seCondicionCorporal, "");

            // Each failing date check calls SetError on the same editor, so when several fail only
            // the message from the last one stays visible.
            if (!Validaciones.ValidarFecha((DateTime)vm.Fecha))
            {
                dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechasSistemaSuperior"));
                correcto = false;
            }

            if (bovino != null)
            {
                if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, (DateTime)vm.Fecha))
                {
                    dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechaEventoAnteriorNacimiento"));
                    correcto = false;
                }

                // Applies only to animals whose EstadoAnimalId is 2 and that have at least one
                // discard record; the event date is then tested against the discard.
                if (bovino.EstadoAnimalId == 2 && bovino.Descartes.Count() > 0)
                {
                    var evento = bovino.Descartes.First();
                    if (!Negocio.Clases.Validaciones.ValidarFechaEventoDescarte(bovino, (DateTime)vm.Fecha, -1))
                    {
                        dxErrorProvider.SetError(deFecha, resxOwnD.GetString("EventoPosteriorAlDescarte"));
                        correcto = false;
                    }
                }
            }

            // The range checks run only for a positive value, so an empty editor or a zero passes
            // without them.
            if (seCondicionCorporal.EditValue != null && seCondicionCorporal.Value > 0)
            {
                if (!Validaciones.ValidarValorMinimoCC((double)vm.CondicionCorporal))
                {
                    // The message ends with the value of the establishment parameter whose
                    // Referencia is 6, followed by a period. First throws if that parameter is
                    // missing, and GuardarEntidad and ModificarEntidad then return false.
                    dxErrorProvider.SetError(seCondicionCorporal,
                        resxOwnD.GetString("ValidarMinimoCC") + " " + RepositorioParametros.ParametrosEstablecimiento
                            .First(p => p.Referencia == 6).Valor.ToString() + ".");
                    correcto = false;
                }

                // When both range checks fail, this message replaces the minimum one because it is
                // set last.
                if (!Validaciones.ValidarValorMaximoCC((double)vm.CondicionCorporal))
                {
                    dxErrorProvider.SetError(seCondicionCorporal,
                        resxOwnD.GetString("ValidarMaximoCC") + " " + RepositorioParametros.ParametrosEstablecimiento
                            .First(p => p.Referencia == 7).Valor.ToString() + ".");
                    correcto = false;
                }
            }

            return correcto;
        }

        /// <summary>
        ///     Comunicar en ErrorProvider quién es el icono de 'form'.
        /// </summary>
        /// <param name="e"></param>
        private void DXErrorProvider_GetErrorIcon(GetErrorIconEventArgs e)
        {
            // Only warnings get the bundled 16x16 warning icon; other error types keep the
            // provider's default icon.
            var form = Resources.warning_16x16;

            if (e.ErrorType == ErrorType.Warning)
            {
                e.ErrorIcon = form;
            }
        }

      
        /// <summary>
        ///     Verifica la colisión de una Entidad con una ya existente, en la pantalla del formulario.
        /// </summary>
        /// <returns></returns>
        private Boolean HayColision()
        {
            var hayColision = false;
            // Clears the date mark before checking. Validar reaches this method only after the
            // required and validity checks passed, so their messages are not erased.
            dxErrorProvider.SetError(deFecha, "");

            var vm = ObtenerVM();


            // With no animal there is nothing to compare against, and no collision is reported.
            if (bovino != null)
            {
                // The date is passed together with vm.CastracionId, which is 0 for an entry
                // without IdEntidadPrincipal.
                if (!Negocio.Clases.Validaciones.ValidaColisiondeFechaEnCastracion(bovino, (DateTime)vm.Fecha,
                        vm.CastracionId))
                {
                    dxErrorProvider.SetError(deFecha, resxOwn.GetString("ColisionFecha"));
                    hayColision = true;
                }
            }

            return hayColision;
        }


        /// <summary>
        ///     Detecta y avisa si hay cambios en el formulario
        /// </summary>
        /// <returns></returns>
        public Boolean HayCambios()
        {
            var hayCambio = false;

            var vm = ObtenerVM();

            if (vm != null)
                switch (VerboActualDelFormulario)
                {
                    // For a new entry, any filled field counts as a change.
                    case Verbo.Crear:
                        if (vm.Fecha != null || vm.ResponsableId != null || vm.Notas != null ||
                            vm.MedicamentoId != null || vm.CondicionCorporal != null) hayCambio = true;
                        break;
                    // For an edit, each screen value is compared with the loaded entity, which
                    // must not be null. An empty notes box gives null and so matches a stored
                    // null, while changing only the notes from null to "revisar" returns true.
                    case Verbo.Modificar:
                        if (entidadPrincipal.Fecha != vm.Fecha ||
                            entidadPrincipal.ResponsableId != vm.ResponsableId ||
                            entidadPrincipal.Observaciones != vm.Notas ||
                            entidadPrincipal.MedicamentoId != vm.MedicamentoId ||
                            entidadPrincipal.CondicionCorporal != vm.CondicionCorporal)
                            hayCambio = true;
                        break;
                }

            return hayCambio;
        }


        public Boolean Validar()
        {
            // The checks short-circuit in this order, so a missing date stops the validity and
            // collision checks from running and from changing the error marks.
            if (EstanTodosLosDatosRequeridos() &&
                EstanTodosLosDatosValidos() &&
                !HayColision())
                return true;
            // Any failure shows one generic exclamation box with the control's Text as its
            // caption; the specific reasons are the marks left on the editors.
            XtraMessageBox.SmartTextWrap = true;
            XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), Text, MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation, DevExpress.Utils.DefaultBoolean.True);
            return false;
        }


        public Boolean EliminarEntidad()
        {
            try
            {
                var correcto = true;

                String arrCarga = null;

                // Each deletion uses a new context and transaction. An exception inside rolls back
                // and returns false, and a failure to create the context is caught by the outer
                // handler.
                using (var db = CDatos.ConexionActual.CrearDbContext())
                {
                    using (var transaccion = db.Database.BeginTransaction())
                    {
                        try
                        {
                            var id = "";

                            // The animal's label for the trace line is the first non-null of RP,
                            // Trazabilidad and IdentificadorElectronico.
                            if (bovino != null) id = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;

                            // The row is reloaded by the id of entidadPrincipal, together with its
                            // related responsable, medication, user and batch.
                            var castracion = db.Castraciones
                                .Include(e => e.Responsable)
                                .Include(e => e.Medicamento)
                                .Include(e => e.Usuario)
                                .Include(e => e.Carga)
                                .Where(mr => mr.CastracionId == entidadPrincipal.CastracionId)
                                .FirstOrDefault();

                            // When no stored row matches, nothing is written, but the transaction
                            // is still committed and the entity reference is still dropped.
                            if (castracion != null)
                            {
                                // A batch description is captured only for a positive CargaId, so
                                // the deletion log keeps a copy of the batch next to the event.
                                if (castracion.CargaId.HasValue && castracion.CargaId > 0)
                                    arrCarga = Negocio.Clases.CargaEventos.ArmarStringCarga((int)castracion.CargaId);
                                else
                                    arrCarga = null;

                                //Armar Log Borrado Evento
                                var logBorradoEvento = new LogBorradoEvento();
                                logBorradoEvento.CuerpoCarga = arrCarga;
                                if (bovino != null)
                                    logBorradoEvento.CuerpoEvento =
                                        Negocio.Clases.CargaEventos.ArmarStringEventoCastracion(bovino,
                                            entidadPrincipal.CastracionId);
                                logBorradoEvento.FechaBorrado = DateTime.Now;
                                logBorradoEvento.NombreEvento = "Castración";
                                logBorradoEvento.AnimalId = entidadPrincipal.AnimalId;

                                // The deletion log is written inside the same transaction, so a
                                // later failure also discards the log entry.
                                db.LogBorradoEventos.Add(logBorradoEvento);
                                db.SaveChanges();

                                // Error-log rows are matched by event id and by the literal
                                // "Castracion" without an accent, which differs from the
                                // "Castración" stored as NombreEvento; the match is exact.
                                var logErrorEvento = db.LogErroresEventos.Where(c =>
                                    c.EventoPrincipalId == entidadPrincipal.CastracionId &&
                                    c.NombreEventoPrincipal == "Castracion").ToList();
                                if (logErrorEvento != null)
                                {
                                    db.LogErroresEventos.RemoveRange(logErrorEvento);
                                    db.SaveChanges();
                                }

                                db.Castraciones.Remove(castracion);
                                db.SaveChanges();

                                System.Diagnostics.Trace.TraceInformation("Castración Borrado... Animal(" + id +
                                                                          " /Fecha " +
                                                                          entidadPrincipal.Fecha.ToString() + ")" +
                                                                          DateTime.Now.ToString() +
                                                                          " Usuario: " +
                                                                          RepositorioParametros.UsuarioActual.Login);
                            }

                            // Committing makes the log entry, the error-log cleanup and the
                            // removal permanent together.
                            transaccion.Commit();

                            // ActualizarTipoAnimalBovino runs only after the commit.
                            Negocio.Clases.Operatoria.ActualizarTipoAnimalBovino(bovino);
                            // Clearing the entity means the control needs new data before another
                            // save or edit.
                            entidadPrincipal = null;
                        }
                        catch (Exception)
                        {
                            transaccion.Rollback();
                            correcto = false;
                        }
                    }
                }

                return correcto;
            }
            catch (Exception)
            {
                return false;
            }
        }


        public Boolean GuardarEntidad()
        {
            try
            {
                var correcto = true;


                // Screen values are copied onto entidadPrincipal before validation. This throws
                // when entidadPrincipal or bovino is null, and the outer handler then returns
                // false.
                TransferirDatosDeVMAEntidad();

                var id = "";

                if (bovino != null) id = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;


                // Validar shows its own message box on failure, so this method only returns false.
                if (Validar())
                {
                    using (var db = CDatos.ConexionActual.CrearDbContext())
                    {
                        using (var transaccion = db.Database.BeginTransaction())
                        {
                            try
                            {
                                // Add inserts a new row, so entidadPrincipal should be a new
                                // entity such as the one PrepararParaNuevo creates.
                                db.Castraciones.Add(entidadPrincipal);

                                db.SaveChanges();

                                // The key the entity holds after SaveChanges is kept, so a
                                // following ObtenerVM carries it.
                                idEntidadPrincipal = entidadPrincipal.CastracionId;

                                transaccion.Commit();

                                System.Diagnostics.Trace.TraceInformation("Castración Guardada... Animal(" + id +
                                                                          " /Fecha " +
                                                                          entidadPrincipal.Fecha.ToString() + ")" +
                                                                          DateTime.Now.ToString() +
                                                                          " Usuario: " +
                                                                          RepositorioParametros.UsuarioActual.Login);


                                Negocio.Clases.Operatoria.ActualizarTipoAnimalBovino(bovino);

                                var eventoCastracion = db.Castraciones.Include(s => s.Animal.Establecimiento)
                                    .Include(s => s.Animal.CambiosLote).First(b =>
                                        b.CastracionId ==
                                        entidadPrincipal.CastracionId);

                                // After a successful insert every error mark is removed.
                                dxErrorProvider.ClearErrors();
                            }

                            catch (DbEntityValidationException dbEx)
                            {
                                // Only entity-validation failures are caught here. Their messages
                                // are read but not shown, and the transaction is rolled back
                                // before returning false; other exceptions go to the outer
                                // handler.
                                foreach (var validationResult in dbEx.EntityValidationErrors)
                                    foreach (var error in validationResult.ValidationErrors)
                                    {
                                        var mensaje = error.ErrorMessage;
                                    }

                                transaccion.Rollback();
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    correcto = false;
                }

                return correcto;
            }
            catch (Exception)
            {
                return false;
            }
        }


        public Boolean ModificarEntidad()
        {
            try
            {
                var correcto = true;

                String arrCarga = null;


                // As in GuardarEntidad, the entity receives the screen values first; the delete
                // step below then reads its CastracionId and AnimalId.
                TransferirDatosDeVMAEntidad();

                var id = "";

                if (bovino != null) id = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;

                // The context is opened before Validar, so a failed validation still creates and
                // disposes one.
                using (var db = CDatos.ConexionActual.CrearDbContext())
                {
                    if (Validar())
                    {
                        // A modification is a delete followed by an insert. This transaction
                        // writes the deletion log, removes the event's error-log rows and the
                        // stored row; the new row is added below in the same transaction, so a
                        // failure there also restores the deleted row.
                        var fechaOriginal = db.Database.BeginTransaction();
                        {
                            try
                            {
                                // The stored row is found by the id that
                                // TransferirDatosDeVMAEntidad copied from IdEntidadPrincipal.
                                var castracion = db.Castraciones
                               .Include(e => e.Responsable)
                               .Include(e => e.Medicamento)
                               .Include(e => e.Usuario)
                               .Include(e => e.Carga)
                               .Where(mr => mr.CastracionId == entidadPrincipal.CastracionId)
                               .FirstOrDefault();

                                // If no row matches, nothing is deleted and the insert below still
                                // runs.
                                if (castracion != null)
                                {
                                    if (castracion.CargaId.HasValue && castracion.CargaId > 0)
                                        arrCarga = Negocio.Clases.CargaEventos.ArmarStringCarga((int)castracion.CargaId);
                                    else
                                        arrCarga = null;

                                    //Armar Log Borrado Evento
                                    var logBorradoEvento = new LogBorradoEvento();
                                    logBorradoEvento.CuerpoCarga = arrCarga;
                                    if (bovino != null)
                                        logBorradoEvento.CuerpoEvento =
                                            Negocio.Clases.CargaEventos.ArmarStringEventoCastracion(bovino,
                                                entidadPrincipal.CastracionId);
                                    logBorradoEvento.FechaBorrado = DateTime.Now;
                                    logBorradoEvento.NombreEvento = "Castración";
                                    logBorradoEvento.AnimalId = entidadPrincipal.AnimalId;

                                    db.LogBorradoEventos.Add(logBorradoEvento);
                                    db.SaveChanges();

                                    // Uses the same unaccented literal as EliminarEntidad to match
                                    // error-log rows.
                                    var logErrorEvento = db.LogErroresEventos.Where(c =>
                                        c.EventoPrincipalId == entidadPrincipal.CastracionId &&
                                        c.NombreEventoPrincipal == "Castracion").ToList();
                                    if (logErrorEvento != null)
                                    {
                                        db.LogErroresEventos.RemoveRange(logErrorEvento);
                                        db.SaveChanges();
                                    }

                                    db.Castraciones.Remove(castracion);
                                    db.SaveChanges();

                                    // The trace line is written once the old row is removed and
                                    // before the replacement is inserted.
                                    System.Diagnostics.Trace.TraceInformation("Castración Modificada... Animal(" + id +
                                                                              " /Fecha " +
                                                                              entidadPrincipal.Fecha.ToString() + ")" +
                                                                              DateTime.Now.ToString() +
                                                                              " Usuario: " +
                                                                              RepositorioParametros.UsuarioActual
                                                                                  .Login);
                                }

                                entidadPrincipal = null;
                            }

                            catch (DbEntityValidationException dbEx)
                            {
                                foreach (var validationResult in dbEx.EntityValidationErrors)
                                    foreach (var error in validationResult.ValidationErrors)
                                    {
                                        var mensaje = error.ErrorMessage;
                                    }

                                fechaOriginal.Rollback();
                                return false;
                            }
                        }

                        // The using wraps the transaction object begun above, so that transaction
                        // is disposed after the insert step whether or not it committed.
                        using (var fechaModificada = fechaOriginal)
                        {
                            try
                            {
                                // The deletion step left entidadPrincipal null, so a fresh
                                // entity must be created before the screen values are transferred
                                // into it. IdEntidadPrincipal still holds the previous id at this
                                // point, so TransferirDatosDeVMAEntidad copies it into
                                // CastracionId.
                                CargarNuevaEntidadEnPropiedad();
                                TransferirDatosDeVMAEntidad();
                                db.Castraciones.Add(entidadPrincipal);

                                db.SaveChanges();

                                // The id of the inserted row replaces the previous one.
                                idEntidadPrincipal = entidadPrincipal.CastracionId;

                                // Committing here makes the deletion log, the removal and the new
                                // row permanent together.
                                fechaModificada.Commit();


                                Negocio.Clases.Operatoria.ActualizarTipoAnimalBovino(bovino);

                                var eventoCastracion = db.Castraciones.Include(s => s.Animal.Establecimiento)
                                    .Include(s => s.Animal.CambiosLote).First(b =>
                                        b.CastracionId ==
                                        entidadPrincipal.CastracionId);
                            }
                            catch (DbEntityValidationException dbEx)
                            {
                                foreach (var validationResult in dbEx.EntityValidationErrors)
                                    foreach (var error in validationResult.ValidationErrors)
                                    {
                                        var mensaje = error.ErrorMessage;
                                    }

                                fechaModificada.Rollback();
                                return false;
                            }
                        }
                    }
                    else
                    {
                        correcto = false;
                    }
                }

                return correcto;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        ///     Lee desde la vista del formulario y suministra los valores desde los controles en pantalla a los valores
        ///     del ViewModel.
        /// </summary>
        /// <returns>Devuelve el VM ya actualizado</returns>
        private VMUnico ObtenerVM()
        {
            // A new snapshot is built on every call; nothing is cached between calls.
            VMUnico vm = new VMUnico();

            // The time of day is dropped, so an event entered at 14:30 is checked and stored at
            // midnight of that day.
            vm.Fecha = deFecha.DateTime.Date;

            // EditValue holds the ValueMember id. An empty lookup gives null, and a value that is
            // not an integer string makes int.Parse throw.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                vm.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            else
                vm.ResponsableId = null;


            // Empty notes become null and other text is trimmed, so "  ok " is stored as "ok".
            vm.Notas = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();

            if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "")
                vm.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString());
            else
                vm.MedicamentoId = null;
            // The spin value is read as a double only when the editor holds a value, so 3.25 stays
            // 3.25 and an emptied editor gives null.
            vm.CondicionCorporal = seCondicionCorporal.EditValue != null ? (double?)seCondicionCorporal.Value : null;

            // Without a known id, CastracionId keeps its default of 0.
            if (IdEntidadPrincipal != null)
                vm.CastracionId = (int)idEntidadPrincipal;

            return vm;
        }

        /// <summary>
        ///     Transfiere los datos en pantalla hacia la entidad que da de alta
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            //Obtiene los datos de la pantalla hacia el viewmodel
            var vm = ObtenerVM();

            //El viewmodel pasa los datos a la variable de clase Entidad principal
            entidadPrincipal.Fecha = (DateTime)vm.Fecha;
            // Every save stamps the current time as the update date.
            entidadPrincipal.FechaActualizacion = DateTime.Now;

            // An empty lookup leaves the entity's current ResponsableId untouched; on a freshly
            // created entity that is the type's default.
            if (vm.ResponsableId != null) entidadPrincipal.ResponsableId = (int)vm.ResponsableId;

            entidadPrincipal.Observaciones = vm.Notas;

            // As with the responsable, an empty medication lookup leaves the entity's current
            // MedicamentoId in place.
            if (vm.MedicamentoId != null) entidadPrincipal.MedicamentoId = (int)vm.MedicamentoId;

            entidadPrincipal.CondicionCorporal = vm.CondicionCorporal;
            // Throws when bovino is null, and the save methods turn that into false.
            entidadPrincipal.AnimalId = bovino.AnimalId;

            // Takes the last establishment change, in collection order, dated strictly before the
            // event. With changes on day 10 and day 20 and an event on day 15, the day-10 change
            // is picked and its destination is used; a change on the event's own day is not
            // considered.
            var eventoCambioEstablecimiento =
                bovino.CambiosEstablecimiento.LastOrDefault(x => x.Fecha < vm.Fecha);

            // With no earlier change, the event is assigned to the current establishment.
            if (eventoCambioEstablecimiento !=
                null)
                entidadPrincipal.EstablecimientoId =
                    eventoCambioEstablecimiento.EstablecimientoDestinoId;
            else
                entidadPrincipal.EstablecimientoId =
                    RepositorioParametros.EstablecimientoActual.EstablecimientoId;


            // Every transfer clears LactanciaId.
            entidadPrincipal.LactanciaId = null;

            // The event is attributed to the user logged in at save time.
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            

            // Copies the known id. In ModificarEntidad this lets the delete step find the old row,
            // and the replacement entity gets the same CastracionId before it is inserted.
            if (IdEntidadPrincipal != null) entidadPrincipal.CastracionId = (int)IdEntidadPrincipal;
              
            // A null or non-positive CargaId is stored as null, so a CargaId of 0 is saved as no
            // batch.
            if (CargaId > 0) entidadPrincipal.CargaId = CargaId;
            else entidadPrincipal.CargaId = null;
        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            var searchLookUpEdit = sender as SearchLookUpEdit;

            // Delete closes the search popup and clears the selection, so ObtenerVM reports null
            // for this field.
            if (e.KeyCode == Keys.Delete)
            {
                searchLookUpEdit.ClosePopup();
                searchLookUpEdit.EditValue = null;
            }
        }

        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            var searchLookUpEdit = sender as SearchLookUpEdit;

            // Same Delete behavior as the responsable lookup: the popup closes and the medication
            // becomes null.
            if (e.KeyCode == Keys.Delete)
            {
                searchLookUpEdit.ClosePopup();
                searchLookUpEdit.EditValue = null;
            }
        }

        private void sleRaza_KeyUp(object sender, KeyEventArgs e)
        {
            var searchLookUpEdit = sender as SearchLookUpEdit;

            // Applies the same Delete behavior to any SearchLookUpEdit it is attached to.
            if (e.KeyCode == Keys.Delete)
            {
                searchLookUpEdit.ClosePopup();
                searchLookUpEdit.EditValue = null;
            }
        }


        private void MasResponsable()
        {
            // The create dialog is modal; the code below runs after it closes, whether or not
            // anything was saved.
            var frm = new GestionResponsables.FrmCRUDResponsable();

            Responsable entResponsable = null;

            frm.PrepararFormulario(GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref entResponsable);

            frm.ShowDialog();

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                // Proxies are disabled so the cached responsables are plain objects that stay
                // usable after this context is disposed.
                db.Configuration.ProxyCreationEnabled = false;

                // The shared cache is replaced with the active responsables, so other readers of
                // RepositorioParametros see the new entry as well.
                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }

            listaResponsables = RepositorioParametros.Responsables.ToList();

            var bindingSource = new BindingSource { DataSource = listaResponsables };

            sleResponsable.Properties.DataSource = bindingSource;

            // When the ref argument came back set, the lookup selects that entry by id and shows
            // its name.
            if (entResponsable != null)
            {
                sleResponsable.EditValue = entResponsable.ResponsableId;
                sleResponsable.Text = entResponsable.Nombre;
            }
        }

        private void MasMedicamento()
        {
            var frm = new GestionMedicamentos.FrmCRUDMedicamento();

            CDatos.DataModel.Medicamento entMedicamento = null;

            // Opens in create mode with group value 5, the same value the list filter below uses.
            frm.PrepararFormulario(GestionMedicamentos.FrmCRUDMedicamento.Verbo.Crear, ref entMedicamento,
                5);

            frm.ShowDialog();

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                // Refreshes the shared medication cache with the same filter as BuscarMedicamento;
                // unlike MasResponsable, no item is selected afterwards.
                RepositorioParametros.Medicamentos = db.Medicamentos
                    .Include(t => t.TipoMedicamento)
                    .Where(e => e.Activo == true && e.GruposMedicamentos.Any(
                                    x => x.ValorReferencia == 5))
                    .OrderBy(x => x.Descripcion)
                    .ToList();
                listaMedicamento = RepositorioParametros.Medicamentos.ToList();

                var bindingSource = new BindingSource { DataSource = listaMedicamento };

                sleMedicamento.Properties.DataSource = bindingSource;
            }
        }

        private void UCCargaCastraciones_Load(object sender, EventArgs e)
        {
            // The date editor gets focus when the control first loads.
            ActiveControl = deFecha;
        }

        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            // Wired to the caption's Click event; each click flips Enabled, and a disabled editor
            // keeps its value through LimpiarControles.
            if (sleResponsable.Enabled) sleResponsable.Enabled = false;
            else sleResponsable.Enabled = true;
        }

        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            // Each caption click flips the medication editor's Enabled state, with the same effect
            // on LimpiarControles.
            if (sleMedicamento.Enabled) sleMedicamento.Enabled = false;
            else sleMedicamento.Enabled = true;
        }

        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            // Each caption click flips the body-condition editor's Enabled state.
            if (seCondicionCorporal.Enabled) seCondicionCorporal.Enabled = false;
            else seCondicionCorporal.Enabled = true;
        }

        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            // Each caption click flips the notes editor's Enabled state.
            if (meNotas.Enabled) meNotas.Enabled = false;
            else meNotas.Enabled = true;
        }

        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            // The date can be locked only while it holds a value; clicking the caption of an empty
            // date marks it as required instead.
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled) deFecha.Enabled = false;
                else deFecha.Enabled = true;
            }
            else
            {
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var combo = (SearchLookUpEdit)sender;

            // Only the plus button carries the "MAS" tag. The combo button's Tag is null, which
            // Convert.ToString turns into an empty string, so pressing it does nothing here.
            var tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                MasResponsable();
            }
        }

        private void sleMedicamento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var combo = (SearchLookUpEdit)sender;

            // As for the responsable lookup, only the "MAS" button opens the create dialog.
            var tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                MasMedicamento();
            }
        }

        public void EstablecerFocoEnPrimerControl()
        {
            // Focuses the first usable editor in the additional-fields group. In the layout built
            // by InitializeComponent the date editor is outside that group, and nothing happens
            // when no editor qualifies.
            ObtenerPrimerControlHabilitado(layoutControlGroupÚnico)?.Focus();
        }

        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            // Items are searched depth-first in collection order, and nested groups are entered as
            // they are met.
            foreach (var item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutItem)
                {
                    var control = layoutItem.Control;
                    // An item with no control fails the type test before Enabled is read. MemoEdit
                    // qualifies because it derives from TextEdit.
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is LayoutControlGroup subLayoutGroup)
                {
                    var subControl = ObtenerPrimerControlHabilitado(subLayoutGroup);
                    if (subControl != null)
                    {
                        return subControl;
                    }
                }
            }

            return null;
        }

        private bool EsControlDeseado(Control control)
        {
            // DateEdit, SpinEdit and SearchLookUpEdit also derive from TextEdit, so this test
            // accepts any TextEdit.
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }

        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            // Clears the date error mark whenever the value changes.
            dxErrorProvider.SetError(deFecha, "");
        }

        private void deFecha_TextChanged(object sender, EventArgs e)
        {
            // Clears the date error mark on each keystroke.
            dxErrorProvider.SetError(deFecha, "");
        }

        private void deFecha_EditValueChanged_1(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");

            // Runs only when the edit value is a DateTime; a null value skips the rewrite.
            if (sender is DateEdit dateEdit && dateEdit.EditValue is DateTime dateValue)
            {
                // Completes partial input. Two typed characters such as "15" become day and month
                // ("15/03" when the parsed value falls in March), and five characters are expanded
                // to full dd/MM/yyyy with the parsed value's year.
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = dateValue.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = dateValue.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Plain snapshot of the screen that ObtenerVM builds and that the validation,
        /// change-detection and transfer methods compare or copy.
        /// </summary>
        public class VMUnico
        {
            /// <summary>
            /// 0 when IdEntidadPrincipal is null.
            /// </summary>
            public int CastracionId { get; set; }
            public DateTime? Fecha { get; set; }
            public int? ResponsableId { get; set; }
            public int? MedicamentoId { get; set; }
            public double? CondicionCorporal { get; set; }
            public int? RazaId { get; set; }
            public string Notas { get; set; }
        }

        /// <summary>
        /// Mode of the form; HayCambios reacts only to Crear and Modificar.
        /// </summary>
        public enum Verbo
        {
            Consultar = 0,
            Crear = 1,
            Modificar = 2,
            Inicial = 3
        }
    }
}
