/*
 * Edits one cambio de establecimiento event of an animal, its linked action and rejection events,
 * and a deletion log. The host sets Bovino, EsCarga, VerboActualDelFormulario and
 * EntidadPrincipal; outside load mode, setting EntidadPrincipal fills the lookups. The host then
 * calls CargarEntidadEnControles or LimpiarControles followed by PrepararParaNuevo. Saving runs
 * Validar, copies the controls into entidadPrincipal with TransferirDatosAEntidad, attaches linked
 * events through AgregarVinculados, and writes everything inside one database transaction.
 * entidadPrincipal and bovino are shared by every step, so both must be set before GuardarEntidad
 * or ModificarEntidad.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    /// <summary>
    /// Carga de un cambio de establecimiento: el formulario del evento la usa para consultar, dar de alta, modificar
    /// y eliminar uno; las cargas de varios animales leen sus controles.
    /// </summary>
    public partial class UCCargaCambioEstablecimiento : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// HayCambios compares controls only in Crear and Modificar; Consultar, Inicial and any
        /// other value always report no changes.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial
        }

        /// <summary>
        /// Created once in the constructor and bound as lookup data sources, then passed to the
        /// LlenarRepositorios calls; BuscarEstablecimientos replaces listaEstablecimientos with a
        /// new list bound through a BindingSource.
        /// </summary>
        private List<Responsable> listaResponsables;
        private List<Establecimiento> listaEstablecimientos;
        private List<Accion> listaAccion;
        private List<Rechazo> listaRechazos;

        /// <summary>
        /// resxOwn supplies this form's messages (required date, date collision); resxOwnD supplies
        /// the shared dialog messages (date checks and the combined warning).
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        private System.ComponentModel.ComponentResourceManager resxOwnD;

        /// <summary>
        /// Key of the stored event; set by GuardarEntidad once the insert succeeds and passed to
        /// the collision check, with -1 sent when it is null.
        /// </summary>
        private int? idEntidadPrincipal;
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// Null after LimpiarControles and a fresh instance after PrepararParaNuevo;
        /// ModificarEntidad replaces it with the tracked copy it loads from the database.
        /// </summary>
        private EventoCambioEstablecimiento entidadPrincipal;
        /// <summary>
        /// TransferirDatosAEntidad and the save trace dereference it, so saving needs it set; the
        /// date checks are skipped when it is null.
        /// </summary>
        private Animal bovino;
        /// <summary>
        /// Stored on the entity only when positive; null, zero or negative values are stored as
        /// null.
        /// </summary>
        private int? cargaId;

        /// <summary>
        /// define si es el modo carga
        /// </summary>
        public bool EsCarga = false;

        /// <summary>
        /// Raised with this user control as sender, whichever child editor had focus when the key
        /// was pressed.
        /// </summary>
        public event EventHandler TeclaMasPresionada;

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
                if (bovino != null)
                {
                    // The event can't be dated before the animal's birth nor in the future.
                    deFecha.Properties.MinValue = bovino.FechaNacimiento;
                    // The upper bound is fixed when the animal is assigned and is not refreshed
                    // afterwards; the save-time checks still compare against the system date.
                    deFecha.Properties.MaxValue = DateTime.Now;
                    // The origin shown is always the current establishment, which is also what
                    // TransferirDatosAEntidad stores as EstablecimientoOrigenId.
                    teEstablecimientoOrigen.Text = RepositorioParametros.EstablecimientoActual.Nombre;
                }
            }
        }

        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
            set { idEntidadPrincipal = value; }
        }

        public EventoCambioEstablecimiento EntidadPrincipal
        {
            get { return entidadPrincipal; }
            set
            {
                // Only stores the entity; the controls are filled separately by
                // CargarEntidadEnControles.
                entidadPrincipal = value;
                // In load mode the caller fills the lookups through the public Buscar methods.
                if (!EsCarga)
                    CargarCombos();
            }
        }

        public UCCargaCambioEstablecimiento()
        {
            // Must run first, because every following step uses the designer-created controls.
            InitializeComponent();
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDCambioEstablecimientoResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            // Binds empty lists so each lookup has a data source before CargarCombos or the Buscar
            // methods fill it.
            InicializarListaDeEntidades();
            // Subscribes only controls that exist at this point; editors added later do not get
            // the '*' handling.
            AsignarEventoKeyDown(this);
            // New events default to the current date and time; only the date part is stored when
            // saving.
            deFecha.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Subscribes every control of the tree to the same KeyDown handler.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            // Recurses through every depth of the control tree; calling it twice on the same tree
            // would subscribe the handler twice and raise TeclaMasPresionada twice per press.
            foreach (Control childControl in control.Controls)
            {
                childControl.KeyDown += Control_KeyDown;
                if (childControl.HasChildren)
                    AsignarEventoKeyDown(childControl);
            }
        }

        /// <summary>
        /// The numeric keypad '*' key raises TeclaMasPresionada instead of being typed.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // A key already marked handled by an earlier handler is left alone; SuppressKeyPress
            // keeps the '*' character from reaching the editor's text.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;
            listaEstablecimientos = new List<Establecimiento>();
            sleEstablecimiento.Properties.DataSource = listaEstablecimientos;
            listaAccion = new List<Accion>();
            sleAccion.Properties.DataSource = listaAccion;
            listaRechazos = new List<Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;
        }

        public void CargarCombos()
        {
            // Fills all four lookups in one call; in load mode the caller invokes
            // BuscarEstablecimientos, BuscarAccionCarga and BuscarRechazoCarga individually
            // instead, and these make the same calls.
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            BuscarEstablecimientos();
            LlenarRepositorios.BuscarAccion(0, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(0, ref sleRechazo, listaRechazos);
        }

        /// <summary>
        /// The destinations offered are the active establishments other than the current one.
        /// </summary>
        public void BuscarEstablecimientos()
        {
            // Columns are cleared first so that repeated calls do not add a second Nombre column.
            sleEstablecimiento.Properties.View.Columns.Clear();
            // Example: with A active and current, B active and C inactive, only B is offered.
            listaEstablecimientos = RepositorioParametros.Establecimientos.Where(x => x.Activo && x.EstablecimientoId != RepositorioParametros.EstablecimientoActual.EstablecimientoId).ToList();
            sleEstablecimiento.Properties.DataSource = new BindingSource { DataSource = listaEstablecimientos };
            sleEstablecimiento.Properties.DisplayMember = "Nombre";
            // EditValue therefore holds the establishment id, which TransferirDatosAEntidad and
            // HayCambios parse as an int.
            sleEstablecimiento.Properties.ValueMember = "EstablecimientoId";
            sleEstablecimiento.Properties.View.Columns.AddVisible("Nombre").Caption = "Establecimiento";
        }

        /// <summary>
        /// Load-mode variant of the action lookup: every active action.
        /// </summary>
        public void BuscarAccionCarga()
        {
            LlenarRepositorios.BuscarAccion(0, ref sleAccion, listaAccion);
        }

        /// <summary>
        /// Load-mode variant of the rejection lookup: every active rejection.
        /// </summary>
        public void BuscarRechazoCarga()
        {
            LlenarRepositorios.BuscarRechazo(0, ref sleRechazo, listaRechazos);
        }

        /// <summary>
        /// Adds the chosen action and rejection as events of the same animal, date, establishment,
        /// responsible person and user, and links them to the entity.
        /// </summary>
        private void AgregarVinculados(Model db, bool accion = true, bool rechazo = true)
        {
            // A null or empty EditValue means nothing was chosen, so no linked event is built; the
            // flags let ModificarEntidad rebuild only the link whose choice changed.
            if (accion && sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "")
            {
                EventoAccionASeguir ac = new EventoAccionASeguir();
                // Animal, dates, establishment, responsible person and user are copied from
                // entidadPrincipal exactly as they stand at the moment of the call.
                ac.AnimalId = entidadPrincipal.AnimalId;
                ac.Fecha = entidadPrincipal.Fecha;
                ac.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                ac.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                ac.ResponsableId = entidadPrincipal.ResponsableId;
                // A non-numeric value would throw FormatException, which the calling save method
                // catches before returning false.
                ac.AccionId = int.Parse(sleAccion.EditValue.ToString());
                // The date is appended with the current culture's short date format.
                ac.Observaciones = "Asociado a Carga de Cambio Establecimiento " + entidadPrincipal.Fecha.ToShortDateString();
                ac.UsuarioId = entidadPrincipal.UsuarioId;
                // Assigning the navigation property lets Entity Framework insert the linked event
                // together with the principal entity when that entity is saved.
                entidadPrincipal.AccionASeguir = ac;
            }
            if (rechazo && sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "")
            {
                EventoAccionRechazo rz = new EventoAccionRechazo();
                rz.AnimalId = entidadPrincipal.AnimalId;
                rz.Fecha = entidadPrincipal.Fecha;
                rz.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                rz.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                rz.ResponsableId = entidadPrincipal.ResponsableId;
                rz.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                rz.Observaciones = "Asociado a Carga de Cambio Establecimiento " + entidadPrincipal.Fecha.ToShortDateString();
                rz.UsuarioId = entidadPrincipal.UsuarioId;
                entidadPrincipal.AccionRechazo = rz;
            }
        }

        public void PrepararParaNuevo()
        {
            // LimpiarControles sets the entity to null, so it has to run before this call and not
            // after, or the next save has no entity to write into.
            entidadPrincipal = new EventoCambioEstablecimiento();
            deFecha.Focus();
        }

        public void CargarEntidadEnControles()
        {
            deFecha.EditValue = entidadPrincipal.Fecha;
            // Ids of zero or less are shown as an empty selection.
            if (entidadPrincipal.ResponsableId > 0) sleResponsable.EditValue = entidadPrincipal.ResponsableId; else sleResponsable.EditValue = null;
            meNotas.Text = entidadPrincipal.Observaciones;
            if (entidadPrincipal.EstablecimientoDestinoId > 0) sleEstablecimiento.EditValue = entidadPrincipal.EstablecimientoDestinoId; else sleEstablecimiento.EditValue = null;
            teNuevoRP.Text = entidadPrincipal.RPNuevo;
            sePeso.EditValue = entidadPrincipal.Peso;
            // Reads the AccionId through the navigation property, so the linked event must be
            // loaded whenever AccionASeguirId is positive; the same applies to AccionRechazo on
            // the next line.
            if (entidadPrincipal.AccionASeguirId > 0) sleAccion.EditValue = entidadPrincipal.AccionASeguir.AccionId; else sleAccion.EditValue = null;
            if (entidadPrincipal.AccionRechazoId > 0) sleRechazo.EditValue = entidadPrincipal.AccionRechazo.RechazoId; else sleRechazo.EditValue = null;
            // In a custom pattern '/' becomes the culture's date separator, so the order is always
            // day, month, year, while the separator can vary.
            sliActualizacion.Text = "F.Ult. Actualización (" + entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy") + ")";
        }

        public void LimpiarControles()
        {
            // The date editor is never cleared here and keeps its previous value.
            sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";
            // Each control is cleared only while enabled, so disabled controls keep their value.
            if (sleResponsable.Enabled) { sleResponsable.Text = ""; sleResponsable.EditValue = null; }
            // Clearing the origin label leaves it empty until Bovino is assigned again.
            if (teEstablecimientoOrigen.Enabled) teEstablecimientoOrigen.Text = "";
            if (sleEstablecimiento.Enabled) { sleEstablecimiento.Text = ""; sleEstablecimiento.EditValue = null; }
            if (teNuevoRP.Enabled) teNuevoRP.Text = "";
            if (sePeso.Enabled) sePeso.EditValue = null;
            if (sleAccion.Enabled) { sleAccion.Text = ""; sleAccion.EditValue = null; }
            if (sleRechazo.Enabled) { sleRechazo.Text = ""; sleRechazo.EditValue = null; }
            if (meNotas.Enabled) meNotas.Text = "";
            // After this, PrepararParaNuevo or the EntidadPrincipal setter must run before any
            // save.
            entidadPrincipal = null;
            // Clearing a record always leaves the editors editable.
            EstablecerControlesEnSoloLectura(false);
            // Focus is moved only when the date can actually be edited.
            if (!deFecha.ReadOnly)
                deFecha.Focus();
        }

        public void EstablecerControlesEnSoloLectura(bool value)
        {
            // The origin label is not included because it is a label item, not an editor.
            deFecha.ReadOnly = value;
            sleResponsable.ReadOnly = value;
            sleEstablecimiento.ReadOnly = value;
            teNuevoRP.ReadOnly = value;
            sePeso.ReadOnly = value;
            sleAccion.ReadOnly = value;
            sleRechazo.ReadOnly = value;
            meNotas.ReadOnly = value;
        }

        public void EstablecerFocoEnPrimerControl()
        {
            // The array order sets the priority; the cast holds because every entry is a BaseEdit.
            // When none qualifies, focus is left unchanged.
            Control primero = new Control[] { deFecha, sleResponsable, sleEstablecimiento, teNuevoRP, sePeso, sleAccion, sleRechazo, meNotas }
                .FirstOrDefault(c => c.Enabled && c.Visible && !((BaseEdit)c).ReadOnly);
            if (primero != null)
                primero.Focus();
        }

        /// <summary>
        /// Marks the missing required fields and returns whether the record can be saved.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            // Old marks are removed first so a corrected field stops showing its error; the later
            // date checks never clear deFecha, so they rely on this method running before them.
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.SetError(sleEstablecimiento, "");
            bool todoBien = true;
            // Only the date and the destination are required; every other field may be left empty.
            if (deFecha.EditValue == null)
            {
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
                todoBien = false;
            }
            if (sleEstablecimiento.EditValue == null || sleEstablecimiento.EditValue.ToString() == "")
            {
                dxErrorProvider.SetError(sleEstablecimiento, "Ingrese establecimiento destino");
                todoBien = false;
            }
            return todoBien;
        }

        /// <summary>
        /// The date can't be in the future nor before the animal's birth.
        /// </summary>
        private bool EstanTodosLosDatosValidos()
        {
            bool valido = true;
            // The time part is dropped so both checks compare whole days.
            DateTime fecha = deFecha.DateTime.Date;
            if (!Validaciones.ValidarFecha(fecha))
            {
                dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechasSistemaSuperior"));
                valido = false;
            }
            // The birth check is skipped when no animal has been set.
            if (bovino != null && !Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, fecha))
            {
                dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechaEventoAnteriorNacimiento"));
                valido = false;
            }
            return valido;
        }

        /// <summary>
        /// A second cambio de establecimiento of the animal on the same date collides.
        /// </summary>
        private bool HayColision()
        {
            // The event's own id is passed, or -1 when none is stored.
            if (bovino != null && !Validaciones.ValidaColisiondeFechaEnMovimiento(bovino, deFecha.DateTime.Date, idEntidadPrincipal ?? -1))
            {
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("ColisionFecha"));
                return true;
            }
            return false;
        }

        public bool HayCambios()
        {
            switch (VerboActualDelFormulario)
            {
                case Verbo.Crear:
                    // In Crear mode, any filled field other than the date and the weight counts as
                    // a change.
                    return sleResponsable.EditValue != null || 
                        !string.IsNullOrEmpty(meNotas.Text) || 
                        sleEstablecimiento.EditValue != null || 
                        !string.IsNullOrWhiteSpace(teNuevoRP.Text) || 
                        sleAccion.EditValue != null || 
                        sleRechazo.EditValue != null;
                case Verbo.Modificar:
                    // Each control is normalised the way TransferirDatosAEntidad stores it (empty
                    // notes as "", RP trimmed, weight zero as null), so an untouched form reports
                    // no change; for example, Peso null with the spin editor at 0 gives false. A
                    // null entity also gives false.
                    return entidadPrincipal != null && (entidadPrincipal.Fecha.Date != deFecha.DateTime.Date || 
                        entidadPrincipal.ResponsableId != ((sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ? (int?)int.Parse(sleResponsable.EditValue.ToString()) : null) || 
                        (entidadPrincipal.Observaciones ?? "") != meNotas.Text || 
                        entidadPrincipal.EstablecimientoDestinoId != ((sleEstablecimiento.EditValue != null && sleEstablecimiento.EditValue.ToString() != "") ? (int?)int.Parse(sleEstablecimiento.EditValue.ToString()) : null) || 
                        (entidadPrincipal.RPNuevo ?? "") != teNuevoRP.Text.Trim() || 
                        entidadPrincipal.Peso != ((sePeso.EditValue != null && sePeso.Value > 0) ? (double?)sePeso.Value : null) || 
                        (entidadPrincipal.AccionASeguir != null ? (int?)entidadPrincipal.AccionASeguir.AccionId : null) != ((sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "") ? (int?)int.Parse(sleAccion.EditValue.ToString()) : null) || 
                        (entidadPrincipal.AccionRechazo != null ? (int?)entidadPrincipal.AccionRechazo.RechazoId : null) != ((sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "") ? (int?)int.Parse(sleRechazo.EditValue.ToString()) : null));
                default:
                    return false;
            }
        }

        public bool Validar()
        {
            // The checks short-circuit, so collisions are looked for only once the required and
            // valid data pass.
            if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                return true;
            // SmartTextWrap is a static setting, so it also applies to every message box shown
            // afterwards.
            XtraMessageBox.SmartTextWrap = true;
            // One combined warning covers every failure; the individual fields are marked by
            // dxErrorProvider.
            XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
            return false;
        }

        private void TransferirDatosAEntidad()
        {
            // FechaActualizacion is stamped on every save, including modifications.
            entidadPrincipal.Fecha = deFecha.DateTime.Date;
            entidadPrincipal.FechaActualizacion = DateTime.Now;
            entidadPrincipal.ResponsableId = (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ? (int?)int.Parse(sleResponsable.EditValue.ToString()) : null;
            // Whitespace-only notes are not treated as empty: "  " is trimmed and stored as "".
            entidadPrincipal.Observaciones = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
            entidadPrincipal.CargaId = (CargaId != null && CargaId > 0) ? CargaId : null;
            // Throws when bovino is null; the calling save method catches the exception and
            // returns false.
            entidadPrincipal.AnimalId = bovino.AnimalId;
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            entidadPrincipal.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            // The origin and the owning establishment are always the current establishment,
            // whatever was chosen in the controls.
            entidadPrincipal.EstablecimientoOrigenId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal.EstablecimientoDestinoId = (sleEstablecimiento.EditValue != null && sleEstablecimiento.EditValue.ToString() != "") ? (int?)int.Parse(sleEstablecimiento.EditValue.ToString()) : null;
            entidadPrincipal.RPNuevo = string.IsNullOrWhiteSpace(teNuevoRP.Text) ? null : teNuevoRP.Text.Trim();
            // A weight of zero or below is stored as null.
            entidadPrincipal.Peso = (sePeso.EditValue != null && sePeso.Value > 0) ? (double?)sePeso.Value : null;
        }

        public bool GuardarEntidad()
        {
            // Validation runs before anything is copied, so a rejected form leaves the entity
            // untouched.
            if (!Validar()) return false;
            try
            {
                TransferirDatosAEntidad();
                using (Model db = ConexionActual.CrearDbContext())
                using (var transaction = db.Database.BeginTransaction())
                {
                            // The action and the rejection chosen are stored as their own events, linked
                            // to this one.
                            AgregarVinculados(db);
                            db.SaveChanges();
                    // Adding the entity also adds the linked events assigned to its navigation
                    // properties, so all of them are inserted together inside this transaction.
                    db.CambiosEstablecimientos.Add(entidadPrincipal);
                    db.SaveChanges();
                    // If an exception occurs before this line, the transaction is disposed without
                    // a commit and the writes are rolled back.
                    transaction.Commit();
                }
                // The key is generated by the database and is only known after SaveChanges; later
                // collision checks pass it.
                idEntidadPrincipal = entidadPrincipal.CambioEstablecimientoId;
                dxErrorProvider.ClearErrors();
                System.Diagnostics.Trace.TraceInformation("Cambio Establecimiento Guardado... Animal(" + bovino.RP + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                return true;
            }
            catch (Exception ex)
            {
                // Every failure, validation aside, is only traced; the caller sees nothing beyond
                // false.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return false;
            }
        }

        public bool ModificarEntidad()
        {
            if (!Validar()) return false;
            try
            {
                using (Model db = ConexionActual.CrearDbContext())
                using (var transaction = db.Database.BeginTransaction())
                {
                    // A fresh tracked copy is loaded with both links; First throws when the record
                    // no longer exists, and that is caught as a failure.
                    EventoCambioEstablecimiento entidad = db.CambiosEstablecimientos.Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).First(e => e.CambioEstablecimientoId == entidadPrincipal.CambioEstablecimientoId);
                            // The linked action and rejection are replaced when their choice changed.
                            int? accionElegida = (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "") ? (int?)int.Parse(sleAccion.EditValue.ToString()) : null;
                            int? accionActual = entidad.AccionASeguir != null ? (int?)entidad.AccionASeguir.AccionId : null;
                            if (accionElegida != accionActual && entidad.AccionASeguir != null)
                            {
                                db.AccionesASeguir.Remove(entidad.AccionASeguir);
                                // Clearing the foreign key stops the entity from referencing the
                                // row being deleted.
                                entidad.AccionASeguirId = null;
                            }
                            int? rechazoElegido = (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "") ? (int?)int.Parse(sleRechazo.EditValue.ToString()) : null;
                            int? rechazoActual = entidad.AccionRechazo != null ? (int?)entidad.AccionRechazo.RechazoId : null;
                            if (rechazoElegido != rechazoActual && entidad.AccionRechazo != null)
                            {
                                db.AccionesRechazos.Remove(entidad.AccionRechazo);
                                entidad.AccionRechazoId = null;
                            }
                            entidadPrincipal = entidad;
                            if (accionElegida != accionActual || rechazoElegido != rechazoActual)
                                AgregarVinculados(db, accionElegida != accionActual, rechazoElegido != rechazoActual);
                    entidadPrincipal = entidad;
                    // The tracked entity's fields are then overwritten from the controls, so the
                    // instance the host passed in is no longer the one held.
                    TransferirDatosAEntidad();
                    db.SaveChanges();
                    transaction.Commit();
                }
                dxErrorProvider.ClearErrors();
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Deletes the event and its linked events, and logs the deletion with the text of the
        /// event and of its load.
        /// </summary>
        public bool EliminarEntidad()
        {
            // No validation runs here; the delete uses only the id of entidadPrincipal.
            try
            {
                using (Model db = ConexionActual.CrearDbContext())
                using (var transaction = db.Database.BeginTransaction())
                {
                    EventoCambioEstablecimiento entidad = db.CambiosEstablecimientos.Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).FirstOrDefault(e => e.CambioEstablecimientoId == entidadPrincipal.CambioEstablecimientoId);
                    // A record that is already gone is not an error: nothing is written and the
                    // method still returns true.
                    if (entidad != null)
                    {
                        LogBorradoEvento log = new LogBorradoEvento();
                        // The load text is built only when the event belongs to a positive
                        // CargaId.
                        log.CuerpoCarga = (entidad.CargaId != null && entidad.CargaId > 0) ? CargaEventos.ArmarStringCarga(entidad.CargaId.Value) : null;
                        // The event text is logged only when an animal is set.
                        if (bovino != null) log.CuerpoEvento = CargaEventos.ArmarStringEventoCambioEstablecimiento(bovino, entidad.CambioEstablecimientoId);
                        log.FechaBorrado = DateTime.Now;
                        log.NombreEvento = "Cambio Establecimiento";
                        log.AnimalId = entidad.AnimalId;
                        db.LogBorradoEventos.Add(log);
                                // The linked events are deleted together with the event and the
                                // log insert in a single SaveChanges.
                                if (entidad.AccionASeguir != null) db.AccionesASeguir.Remove(entidad.AccionASeguir);
                                if (entidad.AccionRechazo != null) db.AccionesRechazos.Remove(entidad.AccionRechazo);
                        db.CambiosEstablecimientos.Remove(entidad);
                        db.SaveChanges();
                    }
                    transaction.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {
                // On any failure nothing is committed and the caller gets false.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return false;
            }
        }
    }
}
