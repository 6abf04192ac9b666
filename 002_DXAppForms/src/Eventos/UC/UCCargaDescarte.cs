/*
 * A user control for entering one descarte (discard) event for an animal. It has editors for date,
 * responsable, tipo, motivo, peso and notes, and three lookup combos. Those combos are bound to
 * empty lists at construction and filled by CargarCombos. Before saving, Validar runs three checks
 * in turn: required fields, then date limits, then same-date collisions. GuardarEntidad,
 * ModificarEntidad and EliminarEntidad then write through a fresh context inside a transaction.
 * Bovino must be set before saving or modifying, and PrepararParaNuevo must run after
 * LimpiarControles before a new save, because both paths write into entidadPrincipal and read
 * bovino.AnimalId.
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
    /// Carga de un descarte: el formulario del evento la usa para consultar, dar de alta, modificar
    /// y eliminar uno; las cargas de varios animales leen sus controles.
    /// </summary>
    public partial class UCCargaDescarte : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Only Crear and Modificar make HayCambios compare anything; Consultar and Inicial always
        /// report no changes.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial
        }

        /// <summary>
        /// The combos are bound to these exact list instances, and CargarCombos passes the same
        /// instances to LlenarRepositorios.
        /// </summary>
        private List<Responsable> listaResponsables;
        private List<TipoDescarte> listaTipos;
        private List<MotivoDescarte> listaMotivos;

        /// <summary>
        /// resxOwn supplies the descarte form's messages (RequeridoFecha, ColisionFecha), and
        /// resxOwnD supplies the shared dialog messages used by date validation and Validar.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        private System.ComponentModel.ComponentResourceManager resxOwnD;

        /// <summary>
        /// Null while the record is new, which makes HayColision pass -1. GuardarEntidad sets it to
        /// the DescarteId generated by the insert.
        /// </summary>
        private int? idEntidadPrincipal;
        private Verbo verboActualDelFormulario;
        private EventoDescarte entidadPrincipal;
        private Animal bovino;
        /// <summary>
        /// Only a positive value reaches the entity; null, zero or a negative id store no carga.
        /// </summary>
        private int? cargaId;

        /// <summary>
        /// define si es el modo carga
        /// </summary>
        public bool EsCarga = false;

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
                // Assigning null leaves the date limits set for the previous animal in place.
                if (bovino != null)
                {
                    // The event can't be dated before the animal's birth nor in the future.
                    deFecha.Properties.MinValue = bovino.FechaNacimiento;
                    deFecha.Properties.MaxValue = DateTime.Now;
                }
            }
        }

        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
            set { idEntidadPrincipal = value; }
        }

        /// <summary>
        /// Assigning the entity does not fill the editors; CargarEntidadEnControles has to be
        /// called for that.
        /// </summary>
        public EventoDescarte EntidadPrincipal
        {
            get { return entidadPrincipal; }
            set
            {
                entidadPrincipal = value;
                // In load mode the caller fills the lookups through the public Buscar methods.
                if (!EsCarga)
                    CargarCombos();
            }
        }

        /// <summary>
        /// The lists are bound before any lookup is loaded, so every combo has a data source from
        /// the start.
        /// </summary>
        public UCCargaDescarte()
        {
            InitializeComponent();
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDDescarteResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            InicializarListaDeEntidades();
            AsignarEventoKeyDown(this);
            deFecha.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Subscribes every control of the tree to the same KeyDown handler.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            // Only controls present at this point get the handler; controls added to the tree
            // later are not hooked.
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
            // The Handled check lets only the first handler that sees a given key press raise the
            // event.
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
            listaTipos = new List<TipoDescarte>();
            sleTipo.Properties.DataSource = listaTipos;
            listaMotivos = new List<MotivoDescarte>();
            sleMotivo.Properties.DataSource = listaMotivos;
        }

        /// <summary>
        /// In load mode (EsCarga) this is not called from the EntidadPrincipal setter, so the
        /// caller must fill the lookups itself.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarTipoDescarte(ref sleTipo, listaTipos);
            LlenarRepositorios.BuscarMotivoDescarte(ref sleMotivo, listaMotivos);
        }


        /// <summary>
        /// LimpiarControles sets entidadPrincipal to null, so this must run before GuardarEntidad,
        /// whose TransferirDatosAEntidad writes into the entity.
        /// </summary>
        public void PrepararParaNuevo()
        {
            entidadPrincipal = new EventoDescarte();
            deFecha.Focus();
        }

        /// <summary>
        /// Requires a non-null entidadPrincipal. A null or non-positive id shows an empty combo;
        /// for example, a null ResponsableId makes the comparison false, so the combo is cleared.
        /// </summary>
        public void CargarEntidadEnControles()
        {
            deFecha.EditValue = entidadPrincipal.Fecha;
            if (entidadPrincipal.ResponsableId > 0) sleResponsable.EditValue = entidadPrincipal.ResponsableId; else sleResponsable.EditValue = null;
            meNotas.Text = entidadPrincipal.Observaciones;
            if (entidadPrincipal.TipoDescarteId > 0) sleTipo.EditValue = entidadPrincipal.TipoDescarteId; else sleTipo.EditValue = null;
            if (entidadPrincipal.MotivoDescarteId > 0) sleMotivo.EditValue = entidadPrincipal.MotivoDescarteId; else sleMotivo.EditValue = null;
            sePeso.EditValue = entidadPrincipal.Peso;
            // The label shows the stored update date as day/month/year, for example 07/03/2024.
            sliActualizacion.Text = "F.Ult. Actualización (" + entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy") + ")";
        }

        /// <summary>
        /// The date is never cleared, and read-only is lifted so the form can take the next entry.
        /// </summary>
        public void LimpiarControles()
        {
            sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";
            // Each control is cleared only while enabled, so disabled controls keep their value.
            if (sleResponsable.Enabled) { sleResponsable.Text = ""; sleResponsable.EditValue = null; }
            if (sleTipo.Enabled) { sleTipo.Text = ""; sleTipo.EditValue = null; }
            if (sleMotivo.Enabled) { sleMotivo.Text = ""; sleMotivo.EditValue = null; }
            if (sePeso.Enabled) sePeso.EditValue = null;
            if (meNotas.Enabled) meNotas.Text = "";
            entidadPrincipal = null;
            EstablecerControlesEnSoloLectura(false);
            if (!deFecha.ReadOnly)
                deFecha.Focus();
        }

        /// <summary>
        /// This touches only ReadOnly; Enabled, set by other code, is left as it is.
        /// </summary>
        public void EstablecerControlesEnSoloLectura(bool value)
        {
            deFecha.ReadOnly = value;
            sleResponsable.ReadOnly = value;
            sleTipo.ReadOnly = value;
            sleMotivo.ReadOnly = value;
            sePeso.ReadOnly = value;
            meNotas.ReadOnly = value;
        }

        /// <summary>
        /// The array order sets the priority. The cast expects each of the six editors to be a
        /// BaseEdit, and the result is nothing focused when none is enabled, visible and writable.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            Control primero = new Control[] { deFecha, sleResponsable, sleTipo, sleMotivo, sePeso, meNotas }
                .FirstOrDefault(c => c.Enabled && c.Visible && !((BaseEdit)c).ReadOnly);
            if (primero != null)
                primero.Focus();
        }

        /// <summary>
        /// Marks the missing required fields and returns whether the record can be saved.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            // Earlier marks are cleared first, so a field fixed since the last attempt loses its
            // mark. Only the date and the tipo are required.
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.SetError(sleTipo, "");
            bool todoBien = true;
            if (deFecha.EditValue == null)
            {
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
                todoBien = false;
            }
            // An empty-string EditValue counts as missing, the same as null.
            if (sleTipo.EditValue == null || sleTipo.EditValue.ToString() == "")
            {
                dxErrorProvider.SetError(sleTipo, "Ingrese tipo de evento.");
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
            // The time part is dropped, so an editor value of 15:30 is checked as midnight of that
            // day.
            DateTime fecha = deFecha.DateTime.Date;
            if (!Validaciones.ValidarFecha(fecha))
            {
                dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechasSistemaSuperior"));
                valido = false;
            }
            // Both date failures write to the same deFecha mark, so when both fail the birth-date
            // message replaces the future-date one.
            if (bovino != null && !Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, fecha))
            {
                dxErrorProvider.SetError(deFecha, resxOwnD.GetString("FechaEventoAnteriorNacimiento"));
                valido = false;
            }
            return valido;
        }

        /// <summary>
        /// A second descarte of the animal on the same date collides.
        /// </summary>
        private bool HayColision()
        {
            // Passes -1 for a new record, and the record's own id when editing, so an edited
            // descarte does not collide with itself.
            if (bovino != null && !Validaciones.ValidaColisiondeFechaEnDescarte(bovino, deFecha.DateTime.Date, idEntidadPrincipal ?? -1))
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
                    // Compares against a blank form; the date and the peso are not counted,
                    // because the date starts filled.
                    return sleResponsable.EditValue != null || 
                        !string.IsNullOrEmpty(meNotas.Text) || 
                        sleTipo.EditValue != null || 
                        sleMotivo.EditValue != null;
                case Verbo.Modificar:
                    // Each combo is parsed to an int before comparing, and an empty combo counts
                    // as null. So a stored null ResponsableId with an empty combo is no change,
                    // and null notes equal empty text.
                    return entidadPrincipal != null && (entidadPrincipal.Fecha.Date != deFecha.DateTime.Date || 
                        entidadPrincipal.ResponsableId != ((sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ? (int?)int.Parse(sleResponsable.EditValue.ToString()) : null) || 
                        (entidadPrincipal.Observaciones ?? "") != meNotas.Text || 
                        entidadPrincipal.TipoDescarteId != ((sleTipo.EditValue != null && sleTipo.EditValue.ToString() != "") ? (int?)int.Parse(sleTipo.EditValue.ToString()) : null) || 
                        entidadPrincipal.MotivoDescarteId != ((sleMotivo.EditValue != null && sleMotivo.EditValue.ToString() != "") ? (int?)int.Parse(sleMotivo.EditValue.ToString()) : null) || 
                        entidadPrincipal.Peso != ((sePeso.EditValue != null && sePeso.Value > 0) ? (double?)sePeso.Value : null));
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
            // Only one general warning is shown; the specific reasons are on each editor's error
            // mark.
            XtraMessageBox.SmartTextWrap = true;
            XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
            return false;
        }

        /// <summary>
        /// Needs a non-null entidadPrincipal, a set Bovino and a current user. When the catch in
        /// GuardarEntidad or ModificarEntidad handles an exception, the caller gets false.
        /// </summary>
        private void TransferirDatosAEntidad()
        {
            entidadPrincipal.Fecha = deFecha.DateTime.Date;
            entidadPrincipal.FechaActualizacion = DateTime.Now;
            entidadPrincipal.ResponsableId = (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ? (int?)int.Parse(sleResponsable.EditValue.ToString()) : null;
            // Text made only of spaces is not null or empty, so it is trimmed and stored as ""
            // rather than null.
            entidadPrincipal.Observaciones = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
            entidadPrincipal.CargaId = (CargaId != null && CargaId > 0) ? CargaId : null;
            entidadPrincipal.AnimalId = bovino.AnimalId;
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // With no current establishment, EstablecimientoId is stored as null.
            entidadPrincipal.EstablecimientoId = RepositorioParametros.EstablecimientoActual?.EstablecimientoId;
            entidadPrincipal.TipoDescarteId = (sleTipo.EditValue != null && sleTipo.EditValue.ToString() != "") ? (int?)int.Parse(sleTipo.EditValue.ToString()) : null;
            entidadPrincipal.MotivoDescarteId = (sleMotivo.EditValue != null && sleMotivo.EditValue.ToString() != "") ? (int?)int.Parse(sleMotivo.EditValue.ToString()) : null;
            entidadPrincipal.Peso = (sePeso.EditValue != null && sePeso.Value > 0) ? (double?)sePeso.Value : null;
        }

        /// <summary>
        /// Validation runs before anything is copied, so a failed check leaves the entity
        /// untouched. Every call inserts entidadPrincipal as a new row.
        /// </summary>
        public bool GuardarEntidad()
        {
            if (!Validar()) return false;
            try
            {
                // The exception from a missing Bovino or user is raised here, inside the try, so
                // the call returns false.
                TransferirDatosAEntidad();
                using (Model db = ConexionActual.CrearDbContext())
                using (var transaction = db.Database.BeginTransaction())
                {
                    db.Descartes.Add(entidadPrincipal);
                    db.SaveChanges();
                    transaction.Commit();
                }
                // The id is read after the save because the insert is what assigns it.
                idEntidadPrincipal = entidadPrincipal.DescarteId;
                dxErrorProvider.ClearErrors();
                // Traces the saved record with the animal's RP, the event date, the current time
                // and the login of the user.
                System.Diagnostics.Trace.TraceInformation("Descarte Guardado... Animal(" + bovino.RP + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return false;
            }
        }

        public bool ModificarEntidad()
        {
            // Unlike GuardarEntidad, the controls are copied only after the stored row is loaded.
            if (!Validar()) return false;
            try
            {
                using (Model db = ConexionActual.CrearDbContext())
                using (var transaction = db.Database.BeginTransaction())
                {
                    // First throws when the row no longer exists, which ends in the catch and
                    // returns false.
                    EventoDescarte entidad = db.Descartes.First(e => e.DescarteId == entidadPrincipal.DescarteId);
                    // Swapping in the tracked entity before copying the controls makes SaveChanges
                    // update that row instead of inserting a new one. Afterwards entidadPrincipal
                    // belongs to a context that has been disposed.
                    entidadPrincipal = entidad;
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
            // No validation runs, and entidadPrincipal must be non-null. When the row is already
            // gone nothing is deleted, yet the commit still runs and the method returns true.
            try
            {
                using (Model db = ConexionActual.CrearDbContext())
                using (var transaction = db.Database.BeginTransaction())
                {
                    EventoDescarte entidad = db.Descartes.FirstOrDefault(e => e.DescarteId == entidadPrincipal.DescarteId);
                    if (entidad != null)
                    {
                        LogBorradoEvento log = new LogBorradoEvento();
                        // The carga text is built only for a positive CargaId, and left null
                        // otherwise.
                        log.CuerpoCarga = (entidad.CargaId != null && entidad.CargaId > 0) ? CargaEventos.ArmarStringCarga(entidad.CargaId.Value) : null;
                        if (bovino != null) log.CuerpoEvento = CargaEventos.ArmarStringEventoDescarte(bovino, entidad.DescarteId);
                        log.FechaBorrado = DateTime.Now;
                        log.NombreEvento = "Descarte";
                        log.AnimalId = entidad.AnimalId;
                        db.LogBorradoEventos.Add(log);
                        db.Descartes.Remove(entidad);
                        // The log entry and the removal go in a single SaveChanges, so either both
                        // are stored or neither.
                        db.SaveChanges();
                    }
                    transaction.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return false;
            }
        }
    }
}
