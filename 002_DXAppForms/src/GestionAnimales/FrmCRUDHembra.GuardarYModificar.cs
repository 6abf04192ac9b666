/*
 * Ribbon form logic for saving a new female animal or modifying an existing one, and for closing
 * the form. The save button goes through a shared routine that validates the input and then calls
 * either the insert path or the update path, depending on the form's current verb. It then moves
 * the form to its next state. Each persist method copies the view-model data into entidadPrincipal
 * and opens its own context and transaction. It writes the animal together with the birth-linked
 * event rows, commits, and then refreshes the animal cache and the computed age. Closing asks
 * about unsaved changes, refreshes the animal's indicators and the main list, and disposes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using Negocio;
using Negocio.Clases;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmCRUDHembra : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Handles the "save new" ribbon button. Saving only starts while the form is in Crear
        /// state; in any other state the user gets a not-allowed message and nothing is written.
        /// </summary>
        void bbiGuardarNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Crear)
                LogicaBotonCrearYModificarEntidad();
            else
            {
                // SmartTextWrap is a static XtraMessageBox setting, so setting it here also
                // affects every later message box; it is repeated before each message in this
                // file.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                // The text and caption both come from the resxOwnD resource manager by key. This
                // message uses a system-title caption, while the other messages in this file use
                // the form's own text.
                DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAccionNoPermitida"), this.resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Shared save routine. It runs the validation checks, dispatches to GuardarEntidad or
        /// ModificarEntidad by the current verb, and then changes the form state. Any exception
        /// that escapes is reported with the generic save-error text, even on the modify path.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                // The checks short-circuit in order, so HayColision runs only after the required
                // and validity checks pass. Any failing check leads to the single combined message
                // in the else branch.
                if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                {
                    // When nothing was edited, no database call is made; the form only returns to
                    // read-only Consultar state.
                    if (HayCambios())
                    {
                        switch (verboActualDelFormulario)
                        {
                            case Verbo.Crear:
                                // On failure GuardarEntidad has already reset the state to Crear.
                                // Returning here skips the state transitions and the mothers
                                // reload below.
                                if (!GuardarEntidad())
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
                                    return;
                                }
                                break;
                            case Verbo.Modificar:
                                // When ModificarEntidad's transaction fails, its inner catch
                                // leaves the form state unchanged, so the user stays in Modificar
                                // and can retry.
                                if (!ModificarEntidad())
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
                                    return;
                                }
                                break;
                            default:
                                break;
                        }
                        // After a create, the form's in-use registrations are released and
                        // registered again before the switch to Modificar. RegistrarEntidadesEnUso
                        // reads the verb that is current at that call, so moving CambiarEstado
                        // above it would change which permission is registered.
                        if (verboActualDelFormulario == Verbo.Crear)
                        {
                            GestorDeEntidadesEnUso.LiberarRecursosDeFormulario(this);
                            this.RegistrarEntidadesEnUso();
                            CambiarEstado(Verbo.Modificar);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                        else
                        {
                            // After a modify, the form returns to Consultar. entidadPrincipal is
                            // passed by ref, so PrepararFormulario can replace the instance held
                            // in the field.
                            CambiarEstado(Verbo.Consultar);
                            this.PrepararFormulario(Verbo.Consultar, ref this.entidadPrincipal, null);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                    }
                    else
                    {
                        // The no-changes path only locks the controls and changes the state; it
                        // does not reload the entity or refresh the title.
                        EstablecerControlesEnSoloLectura(true);
                        CambiarEstado(Verbo.Consultar);
                    }
                    // The mothers list is reloaded after every successful pass, whether or not
                    // anything was saved, except when TipoAnimalId equals 4.
                    if (entidadPrincipal.TipoAnimalId != 4)
                        CargarMadres();
                }
                else
                {
                    // One exclamation message covers all three failures: missing required data,
                    // invalid data and a collision.
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, DefaultBoolean.True);
                }
            }
            catch (Exception ex)
            {
                // The exception is not logged here; the user sees only the save-error text.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Inserts the new animal and its initial history in one transaction: a lactation, a
        /// location, an optional birth weighing, an optional birth lot change, and a final update
        /// of the animal. It returns false and puts the form back in Crear on any exception.
        /// </summary>
        private bool GuardarEntidad()
        {
            try
            {
                bool ok = true;
                // Must run first, because the animal and every event row built below read their
                // values from entidadPrincipal.
                TransferirDatosDeVMAEntidad();
                // A new context is created per call and disposed at the end, so nothing tracked
                // here outlives the method.
                using (CDatos.Model entities = new Model())
                {
                    using (var transaction = entities.Database.BeginTransaction())
                    {
                        try
                        {
                            // New animals always start with EstadoAnimalId and
                            // EstadoReproductivoId set to 1, whatever the form shows.
                            entidadPrincipal.EstadoAnimalId = 1;
                            entidadPrincipal.EstadoReproductivoId = 1;
                            entities.Animales.Add(entidadPrincipal);
                            // This first SaveChanges is needed so the database-generated AnimalId
                            // is filled in; every child row below uses it as its foreign key.
                            entities.SaveChanges();
                            // The new id is also kept in idEntidadPrincipal for the rest of the
                            // form.
                            idEntidadPrincipal = entidadPrincipal.AnimalId;
                            //Guardar lactancia inicial de la hembra
                            CDatos.DataModel.Lactancia lactancia = new Lactancia();
                            // The initial lactation starts on the birth date. ModificarEntidad
                            // later moves its FechaInicio when the birth date is edited.
                            lactancia.AnimalId=entidadPrincipal.AnimalId;
                            lactancia.FechaInicio = entidadPrincipal.FechaNacimiento;
                            entities.Lactancias.Add(lactancia);
                            entities.SaveChanges();
                            //Guardar ubicacion inicial de la hembra
                            CDatos.DataModel.EventoCambioEstablecimiento cambioEstablecimiento = new EventoCambioEstablecimiento();
                            // Records the animal's establishment as the destination of a change
                            // dated at birth, so its location history has a starting point.
                            cambioEstablecimiento.AnimalId = entidadPrincipal.AnimalId;
                            cambioEstablecimiento.Fecha = entidadPrincipal.FechaNacimiento;
                            cambioEstablecimiento.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                            cambioEstablecimiento.EstablecimientoDestinoId = entidadPrincipal.EstablecimientoId;
                            cambioEstablecimiento.UsuarioId = entidadPrincipal.UsuarioId;
                            entities.CambiosEstablecimientos.Add(cambioEstablecimiento);
                            entities.SaveChanges();
                            //Guarda Carga de Pesada Inicial P.Nacimiento
                            if (entidadPrincipal.Peso > 0)
                            {
                                // Created only when Peso is above zero. The row is flagged
                                // EsAlNacimiento = 1, and ModificarEntidad uses that flag to find
                                // it again.
                                CDatos.DataModel.EventoPesada pesada = new EventoPesada();
                                pesada.AnimalId = entidadPrincipal.AnimalId;
                                pesada.Fecha = entidadPrincipal.FechaNacimiento;
                                pesada.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                pesada.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                pesada.EsAlNacimiento = 1;
                                pesada.Peso = (double)entidadPrincipal.Peso;
                                // Talla is copied only when it is positive; otherwise it keeps the
                                // property's default.
                                if (entidadPrincipal.Talla > 0)
                                    pesada.Talla = (double)entidadPrincipal.Talla;
                                pesada.Observaciones = "Carga Peso al Nacimiento";
                                pesada.UsuarioId = entidadPrincipal.UsuarioId;
                                entities.Pesadas.Add(pesada);
                                entities.SaveChanges();
                            }
                            //Guarda Carga de Lote en P.Nacimiento
                            if (this.sleLotes.EditValue != null && this.sleLotes.EditValue.ToString() != "")
                            {
                                // Written only when the lot editor holds a non-empty value. It is
                                // also flagged EsAlNacimiento = 1 so it can be found as the birth
                                // lot change.
                                CDatos.DataModel.EventoCambioLote cambioLote = new EventoCambioLote();
                                cambioLote.AnimalId = entidadPrincipal.AnimalId;
                                cambioLote.Fecha = entidadPrincipal.FechaNacimiento;
                                cambioLote.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                cambioLote.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                // The edit value is parsed from its string form; a non-numeric
                                // value throws, which lands in the catch below and rolls back
                                // everything saved so far.
                                cambioLote.LoteDestinoId = int.Parse(this.sleLotes.EditValue.ToString());
                                cambioLote.Observaciones = "Carga Lote Inicial";
                                cambioLote.UsuarioId = entidadPrincipal.UsuarioId;
                                cambioLote.EsAlNacimiento = 1;
                                entities.CambiosLote.Add(cambioLote);
                                entities.SaveChanges();
                                // The animal's current lot is set from the event, so the final
                                // update below stores it.
                                entidadPrincipal.LoteActualId = cambioLote.LoteDestinoId;

                            }
                            //Guarda datos del lote en el animal
                            entities.Animales.Attach(entidadPrincipal);
                            // Marking the entry Modified makes the next SaveChanges write all of
                            // the animal's columns, including the LoteActualId set just above.
                            entities.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                            entities.SaveChanges();
                            // Everything up to here is atomic. The trace, bovine-type update,
                            // query, cache and age steps below run after the commit.
                            transaction.Commit();
                            // The animal is identified by RP, falling back to Trazabilidad and
                            // then IdentificadorElectronico; the same chain is used in every log
                            // line of this file.
                            Trace.TraceInformation("Animal Guardado " + (this.entidadPrincipal.RP ?? this.entidadPrincipal.Trazabilidad ?? this.entidadPrincipal.IdentificadorElectronico) + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                            Operatoria.ActualizarTipoAnimalBovino(entidadPrincipal);
                            // Reloads the saved animal by id with its event collections; First
                            // throws if no row matches.
                            var animal = entities.Animales.Include(b => b.Lactancias).Include(b => b.Partos).Include(b => b.Abortos).Include(b => b.Tactos).Include(b => b.Servicios).Include(b => b.Descartes).Include(b => b.Destetes).Include(b => b.Castraciones).Where(b => b.AnimalId == this.entidadPrincipal.AnimalId).First();
                            // The cache receives the form's own entidadPrincipal instance, not the
                            // reloaded one.
                            AnimalCache.AgregarAnimal(entidadPrincipal);
                            CalcularEdad();
                        }
                        catch (Exception ex)
                        {
                            //Capturamos el error y lo registramos 
                            Trace.TraceError("Error al Guardar Animal: " + (entidadPrincipal.RP ?? this.entidadPrincipal.Trazabilidad ?? this.entidadPrincipal.IdentificadorElectronico) + " / Error: " + ex.Message);
                            // Undoes every insert made in this transaction, so no partial animal
                            // or event rows remain.
                            transaction.Rollback();
                            // Returning the form to Crear lets the user correct the data and press
                            // save again.
                            CambiarEstado(Verbo.Crear);
                            return false;
                        }
                    }
                }
                return ok;
            }
            catch (Exception ex)
            {
                //Capturamos el error y lo registramos 
                Trace.TraceError("Error al Guardar Animal: " + (this.entidadPrincipal.RP ?? this.entidadPrincipal.Trazabilidad ?? this.entidadPrincipal.IdentificadorElectronico) + " / Error: " + ex.Message);
                // Covers failures outside the transaction block, such as the data transfer or
                // opening the context.
                CambiarEstado(Verbo.Crear);
                return false;
            }
        }

        /// <summary>
        /// Updates an existing animal and keeps its birth-linked rows in step with the edits. These
        /// are the birth weighing (deleted, updated or created according to the weight editor), the
        /// birth lot change, the establishment change, the lactation start and an RP-change log.
        /// Returns false when the inner transaction fails.
        /// </summary>
        private bool ModificarEntidad()
        {
            try
            {
                bool ok = true;
                string resultado = null;
                int pesadaNacimientoId = 0;
                CDatos.DataModel.EventoPesada Pesada = null;
                int cambioLoteNacimientoId = 0;
                CDatos.DataModel.EventoCambioLote CambioLote = null;
                TransferirDatosDeVMAEntidad();
                using (CDatos.Model entities = new Model())
                {
                    using (var transaction = entities.Database.BeginTransaction())
                    {
                        try
                        {
                            // The birth weighing is found by the EsAlNacimiento = 1 flag that
                            // GuardarEntidad sets. pesadaNacimientoId stays 0 when there is none.
                            Pesada = entities.Pesadas.Where(x => x.AnimalId == this.entidadPrincipal.AnimalId && x.EsAlNacimiento == 1).FirstOrDefault();
                            if (Pesada != null)
                                pesadaNacimientoId = Pesada.PesadaId;

                            // The first matching branch wins. With an existing weighing (say id
                            // 57) and an empty weight editor, it is deleted. With id 57 and a
                            // weight of 320, it is updated, whether or not the date changed. With
                            // no weighing and a weight of 30, one is created. With neither,
                            // nothing happens.
                            if (pesadaNacimientoId > 0 && sePeso.EditValue == null)
                            {
                                //Se modifico a peso = 0
                                //lo actualizamos en el Animal
                                entities.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                                entities.SaveChanges();
                                entities.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Detached;

                                //Y borramos la pesada del animal
                                var Pe1 = entities.Pesadas.Where(c => c.PesadaId == pesadaNacimientoId).FirstOrDefault();
                                if (Pe1 != null)
                                {
                                    // The deleted weighing is recorded in LogBorradoEvento, with
                                    // its body built by CargaEventos from the animal and the
                                    // weighing id.
                                    LogBorradoEvento log1 = new LogBorradoEvento();
                                    log1.CuerpoCarga = resultado;
                                    log1.CuerpoEvento = CargaEventos.ArmarStringEventoPesada(entidadPrincipal, pesadaNacimientoId);
                                    log1.FechaBorrado = DateTime.Now;
                                    log1.NombreEvento = "Pesada";
                                    log1.AnimalId = entidadPrincipal.AnimalId;
                                    entities.LogBorradoEventos.Add(log1);
                                    entities.SaveChanges();

                                    // The log row is saved before the removal, and both are inside
                                    // the same transaction, so a failure undoes both.
                                    entities.Pesadas.Remove(Pe1);
                                    entities.SaveChanges();
                                }
                            }
                            else if ((entidadPrincipal.FechaNacimiento != this.fechaEntidad && pesadaNacimientoId > 0) || 
                                ((pesadaNacimientoId > 0 && sePeso.Value > 0)))
                            {
                                //Se modifico la fecha de nacimiento del animal
                                //Y tiene una pesada asociada con la fecha original
                                //La actualizamos con la fecha modificada en el Animal

                                var Pe = entities.Pesadas.Where(s => s.AnimalId == entidadPrincipal.AnimalId && s.PesadaId == pesadaNacimientoId).FirstOrDefault();
                                // Fetches the same row again by animal and id. Date,
                                // establishment, weight and size are all overwritten from the
                                // animal, so the weighing follows the edited form.
                                if (Pe != null)
                                {
                                    Pe.Fecha = entidadPrincipal.FechaNacimiento;
                                    Pe.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    Pe.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    Pe.Peso = entidadPrincipal.Peso;
                                    Pe.Talla = entidadPrincipal.Talla;
                                    Pe.EsAlNacimiento = 1;
                                    Pe.PesadaId = pesadaNacimientoId;
                                    // Observaciones is replaced with a fixed text plus
                                    // FechaActualizacion in culture-dependent short-date format.
                                    Pe.Observaciones = "" + "Asociado a Carga de Animal Hembra " + entidadPrincipal.FechaActualizacion.ToShortDateString();
                                    Pe.UsuarioId = entidadPrincipal.UsuarioId;

                                    entities.Pesadas.Attach(Pe);
                                    // Pe is already tracked from the query; marking it Modified
                                    // makes SaveChanges write all of its columns.
                                    entities.Entry(Pe).State = System.Data.Entity.EntityState.Modified;
                                    entities.SaveChanges();
                                }

                            }
                            else if (pesadaNacimientoId == 0 && sePeso.Value > 0)
                            {
                                //No se modifico la fecha de nacimiento pero no exite pesada asociada.
                                //guardamos la pesada en la fecha de nacimiento del animal

                                CDatos.DataModel.EventoPesada pesada = new EventoPesada();
                                // Builds the birth weighing exactly as GuardarEntidad does, for an
                                // animal that had none.
                                pesada.AnimalId = entidadPrincipal.AnimalId;
                                pesada.Fecha = entidadPrincipal.FechaNacimiento;
                                pesada.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                pesada.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                pesada.EsAlNacimiento = 1;
                                pesada.Peso = (double)entidadPrincipal.Peso;
                                
                                // As on insert, Talla is copied only when positive.
                                if (entidadPrincipal.Talla > 0)
                                    pesada.Talla = (double)entidadPrincipal.Talla;
                                pesada.Observaciones = "Carga Peso al Nacimiento";
                                pesada.UsuarioId = entidadPrincipal.UsuarioId;
                                entities.Pesadas.Add(pesada);
                                entities.SaveChanges();
                            }

                            //Buscamos si hay cambio de lote asociado al nacimiento y guardamos el ID
                            if (entidadPrincipal.CambiosLote != null)
                                CambioLote = entidadPrincipal.CambiosLote.Where(x => x.EsAlNacimiento == 1).FirstOrDefault();
                            // The birth lot change is looked up in the animal's CambiosLote
                            // collection, not by query. When that collection is null or holds no
                            // flagged row, the id stays 0 and no lot update runs.
                            if (CambioLote != null)
                                cambioLoteNacimientoId = CambioLote.CambioLoteId;
                            //Si tiene asociado uno actualizamos con la nueva fecha
                            if (cambioLoteNacimientoId > 0)
                            {
                                // Re-read through this context by id. Only the date,
                                // FechaActualizacion (set to now), user and flag change; the
                                // destination lot keeps its stored value.
                                var CambioLote1 = entities.CambiosLote.Where(s => s.CambioLoteId == cambioLoteNacimientoId).FirstOrDefault();
                                if (CambioLote1 != null)
                                {
                                    CambioLote1.Fecha = entidadPrincipal.FechaNacimiento;
                                    CambioLote1.FechaActualizacion = DateTime.Now;
                                    CambioLote1.UsuarioId = entidadPrincipal.UsuarioId;
                                    CambioLote1.EsAlNacimiento = 1;

                                    entities.CambiosLote.Attach(CambioLote1);
                                    entities.Entry(CambioLote1).State = System.Data.Entity.EntityState.Modified;
                                    entities.SaveChanges();
                                }
                            }

                            //Buscamos si hay un cambio de establecimiento asociado al nacimiento y guardamos el ID
                            var CambioEstablecimiento = entities.CambiosEstablecimientos.Where(x => x.AnimalId == entidadPrincipal.AnimalId).FirstOrDefault();
                            // The query takes whichever establishment change for the animal it
                            // returns first, with no flag or ordering. If one exists, its date
                            // moves to the birth date; otherwise an initial one is created as in
                            // GuardarEntidad.
                            if (CambioEstablecimiento != null)
                            {
                                //Si tiene asociado uno actualizamos con la nueva fecha
                                CambioEstablecimiento.Fecha = entidadPrincipal.FechaNacimiento;
                                CambioEstablecimiento.FechaActualizacion = DateTime.Now;
                                CambioEstablecimiento.UsuarioId = entidadPrincipal.UsuarioId;

                                entities.CambiosEstablecimientos.Attach(CambioEstablecimiento);
                                entities.Entry(CambioEstablecimiento).State = System.Data.Entity.EntityState.Modified;
                                entities.SaveChanges();
                            }
                            else
                            {
                                //Ajustamos cambio de establecimiento
                                //Guardar ubicacion inicial de la hembra
                                CDatos.DataModel.EventoCambioEstablecimiento cambioEstablecimiento = new EventoCambioEstablecimiento();
                                // Same fields as the initial location written on insert:
                                // destination is the animal's establishment, dated at birth.
                                cambioEstablecimiento.AnimalId = entidadPrincipal.AnimalId;
                                cambioEstablecimiento.Fecha = entidadPrincipal.FechaNacimiento;
                                cambioEstablecimiento.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                cambioEstablecimiento.EstablecimientoDestinoId = entidadPrincipal.EstablecimientoId;
                                cambioEstablecimiento.UsuarioId = entidadPrincipal.UsuarioId;
                                entities.CambiosEstablecimientos.Add(cambioEstablecimiento);
                                entities.SaveChanges();
                            }

                            //Eliminamos los objetos virtuales asociados para que no
                            //considere las FK asociadas y no les haga actualizaciones
                            entidadPrincipal.EstadoAnimal = null;
                            // After this list the in-memory animal keeps only its foreign-key ids,
                            // and that stripped instance is what goes into AnimalCache below.
                            entidadPrincipal.OrigenBiologico = null;
                            entidadPrincipal.Origen = null;
                            entidadPrincipal.TipoAnimal = null;
                            entidadPrincipal.TipoAnimalCRIAR = null;
                            entidadPrincipal.EstadoReproductivo = null;
                            entidadPrincipal.Usuario = null;
                            entidadPrincipal.Raza1 = null;
                            entidadPrincipal.Raza2 = null;
                            entidadPrincipal.Raza3 = null;
                            entidadPrincipal.Propietario = null;
                            entidadPrincipal.Madre = null;
                            entidadPrincipal.Padre = null;
                            entidadPrincipal.CambiosLote = null;
                            entidadPrincipal.CambiosEstablecimiento = null;
                            entidadPrincipal.Pesadas = null;

                            //Aca recien actualizamos el animal en la bd
                            entities.Animales.Attach(entidadPrincipal);
                            // Attach brings in the whole graph reachable from the animal, which is
                            // why the navigation properties were cleared first. The Modified state
                            // makes SaveChanges write every scalar column, foreign-key ids
                            // included.
                            entities.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                            entities.SaveChanges();

                            // The commit covers everything above; the RP log and lactation update
                            // below are saved after it by their own SaveChanges calls.
                            transaction.Commit();
                            Trace.TraceInformation("Modificar Animal... " + (this.entidadPrincipal.RP ?? this.entidadPrincipal.Trazabilidad ?? this.entidadPrincipal.IdentificadorElectronico) + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                            // A change is logged only when both Caravana (stored as RPAnterior)
                            // and the new RP are non-empty and differ. For example, "A1" to "A2"
                            // is logged; a change from null or to "" is not.
                            if (entidadPrincipal.RP != Caravana && entidadPrincipal.RP != null && Caravana != null && entidadPrincipal.RP.Length > 0 && Caravana.Length > 0)
                            {
                                CDatos.DataModel.EventoCambioRP log = new CDatos.DataModel.EventoCambioRP();
                                log.Fecha = DateTime.Now;
                                log.AnimalId = entidadPrincipal.AnimalId;
                                log.FechaActualizacion = DateTime.Now;
                                log.UsuarioId = entidadPrincipal.UsuarioId;
                                log.CargaId = entidadPrincipal.CargaId;
                                log.RPAnterior = Caravana;
                                log.RPActual = entidadPrincipal.RP;
                                log.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                log.Observaciones = "Modifico Caravana al Modificar Animal";
                                entities.CambiosRP.Add(log);
                                entities.SaveChanges();
                            }

                            //Recargamos la tabla de Lactancia por si es hembra nacida en el campo y le cambian la fecha de nacimiento
                            var lac = entities.Lactancias.Where(x => x.AnimalId == entidadPrincipal.AnimalId).FirstOrDefault();
                            // Only the first lactation row returned is adjusted: its FechaInicio
                            // is moved to the possibly edited birth date.
                            if (lac != null)
                            {
                                lac.FechaInicio = entidadPrincipal.FechaNacimiento;
                                entities.Lactancias.Attach(lac);
                                entities.Entry(lac).State = System.Data.Entity.EntityState.Modified;
                                entities.SaveChanges();
                            }

                            Operatoria.ActualizarTipoAnimalBovino(entidadPrincipal);
                            var animal = entities.Animales.Include(e => e.Establecimiento).Include(e => e.CambiosLote).Where(b => b.AnimalId == this.entidadPrincipal.AnimalId).First();
                            // Removing and re-adding the entry makes the cache hold the updated
                            // instance.
                            AnimalCache.BorrarAnimal(entidadPrincipal);
                            AnimalCache.AgregarAnimal(entidadPrincipal);
                            CalcularEdad();
                        }
                        catch (Exception ex)
                        {
                            //Capturamos el error y lo registramos 
                            Trace.TraceError("Error al Modificar Animal: " + (this.entidadPrincipal.RP ?? this.entidadPrincipal.Trazabilidad ?? this.entidadPrincipal.IdentificadorElectronico) + " / Error: " + ex.Message);
                            // Rolls back every write made before the commit. ok becomes false and
                            // the form state is left as it was.
                            transaction.Rollback();
                            ok = false;
                        }
                    }
                }
                return ok;
            }
            catch (Exception ex)
            {
                //Capturamos el error y lo registramos 
                Trace.TraceError("Error al Modificar Animal: " + (this.entidadPrincipal.RP ?? this.entidadPrincipal.Trazabilidad ?? this.entidadPrincipal.IdentificadorElectronico) + " / Error: " + ex.Message);
                // Failures outside the transaction block put the form back in Modificar.
                CambiarEstado(Verbo.Modificar);
                return false;
            }
        }

        /// <summary>
        /// Refreshes the animal's individual indicators and the main form's animal list, then
        /// disposes the form directly.
        /// </summary>
        private void CerrarFormulario()
        {
            // Skipped when no entity is loaded; in that case only the dispose runs.
            if (this.entidadPrincipal != null)
            {
                DataBases.CargarIndicadoresAnimalIndividual(this.entidadPrincipal.AnimalId);
                CPrimario.MainForm.RecargarListaAnimales();
            }
            this.Dispose();
        }

        /// <summary>
        /// Registers the animal with GestorDeEntidadesEnUso by the current verb: read permission in
        /// Consultar, write permission in Modificar, and nothing while creating.
        /// </summary>
        private void RegistrarEntidadesEnUso()
        {
            bool r;
            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    r = GestorDeEntidadesEnUso.RegistrarEntidad(typeof(CDatos.DataModel.Animal), GestorDeEntidadesEnUso.TipoDePermiso.Lectura, this.entidadPrincipal.AnimalId, this);
                    break;
                case Verbo.Crear:
                    break;
                case Verbo.Modificar:
                    r = GestorDeEntidadesEnUso.RegistrarEntidad(typeof(CDatos.DataModel.Animal), GestorDeEntidadesEnUso.TipoDePermiso.Escritura, this.entidadPrincipal.AnimalId, this);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns whether the form may close and closes it only when CerrarFrm is true. With false
        /// it only answers, leaving the closing to the caller.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            // The puedeCerrarFormulario field is reset on each call, so an earlier "No" does not
            // block a later close.
            puedeCerrarFormulario = true;
            // The discard prompt only matters while editing; Consultar closes without asking.
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (HayCambios())
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                    // Only an explicit No keeps the form open; Yes discards the pending edits.
                    if (dr == DialogResult.No)
                        puedeCerrarFormulario = false;
                    else
                        puedeCerrarFormulario = true;
                }
            }

            if (puedeCerrarFormulario && CerrarFrm)
                CerrarFormulario();

            return puedeCerrarFormulario;
        }

        /// <summary>
        /// The exit button runs the same check and closes the form when it is allowed.
        /// </summary>
        void bbNuevoSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            LogicaBotonCerrar(true);
        }
    }
}
