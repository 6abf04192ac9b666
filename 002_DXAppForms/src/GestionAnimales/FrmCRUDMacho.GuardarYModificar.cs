/*
 * Saves an animal record entered in the form, either by inserting it with its starting events or
 * by updating it and the events tied to its birth, each inside one database transaction. The
 * button logic checks the view model, tests for changes and calls GuardarEntidad or
 * ModificarEntidad according to the form's current verb, then moves the form to its next state.
 * Both save methods first copy the view model into entidadPrincipal, which the form's parts share,
 * and after the commit they update AnimalCache and recalculate the age. The close logic asks
 * before discarding unsaved edits and reloads indicators and the main animal list when the form
 * closes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmCRUDMacho : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Handles the create-or-modify button. The three checks use &amp;&amp; and short-circuit,
        /// so HayColision runs only when the required and validity checks both pass. If nothing
        /// changed, the database is not touched and the form just becomes read-only in Consultar.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            // The view model is read once, so every check and HayCambios sees the same snapshot of
            // the controls.
            var vm = ObtenerVM();
            try
            {
                if (EstanTodosLosDatosRequeridos(vm) && EstanTodosLosDatosValidos(vm) && !HayColision(vm))
                {
                    // A false result here skips both save methods and goes to the read-only branch
                    // below.
                    if (HayCambios(vm))
                    {
                        switch (verboActualDelFormulario)
                        {
                            case FrmCRUDMacho.Verbo.Crear:
                                // On failure GuardarEntidad has already rolled back and put the
                                // form back in Crear, so returning here keeps that state and skips
                                // the state changes below.
                                if (!GuardarEntidad())
                                {
                                    // SmartTextWrap is a static XtraMessageBox setting, so it is
                                    // set again before each message box.
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                                    return;
                                }
                                break;

                            case FrmCRUDMacho.Verbo.Modificar:
                                // ModificarEntidad returns false when the modify fails, including
                                // when its inner transaction is rolled back.
                                if (!ModificarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                                    return;
                                }
                                break;
                        }

                        // Reached only after a successful save. After a create, entidadPrincipal
                        // holds the AnimalId from the insert, so the form releases every
                        // registration it holds in GestorDeEntidadesEnUso before registering
                        // again.
                        if (verboActualDelFormulario == FrmCRUDMacho.Verbo.Crear)    //Se está Creando
                        {
                            GestorDeEntidadesEnUso.LiberarRecursosDeFormulario(this);
                            RegistrarEntidadesEnUso();
                            // After a create the form stays editable, in Modificar, on the record
                            // that was just saved.
                            CambiarEstado(FrmCRUDMacho.Verbo.Modificar);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                        else /*Modificando*/
                        {
                            // After a modification the form switches to view mode.
                            // PrepararFormulario gets entidadPrincipal by ref, so that call may
                            // replace the reference the form holds.
                            CambiarEstado(FrmCRUDMacho.Verbo.Consultar);                            
                            PrepararFormulario(FrmCRUDMacho.Verbo.Consultar, ref entidadPrincipal, null);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                    }
                    else
                    {
                        // No changes: the controls are locked and the verb becomes Consultar, with
                        // no save.
                        EstablecerControlesEnSoloLectura(true);
                        CambiarEstado(FrmCRUDMacho.Verbo.Consultar);
                    }
                }
                else
                {
                    // A single message covers missing required data, invalid data and a collision.
                    // Nothing is saved and the verb is left unchanged.
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
                }
            }
            catch (Exception e)
            {
                // Any exception that escapes the checks, the save methods or the state changes
                // ends here. It shows the save-error text with a warning icon, in Modificar as
                // well.
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Inserts the animal and its starting events in one transaction. The animal is saved first
        /// because every later row needs the AnimalId the database assigns. Returns true after the
        /// commit, and false after logging, rolling back and resetting the form to Crear.
        /// </summary>
        private bool GuardarEntidad()
        {
            try
            {
                // Holds the success value that is returned; it is never set to false, because
                // failures return from the catch blocks.
                bool Error = true;


                // Must run before RP is computed, because RP reads the values copied from the view
                // model.
                TransferirDatosDeVMAEntidad();
                // RP is only a label for the trace log: the first non-null of RP, Trazabilidad and
                // IdentificadorElectronico. For example, a null RP and a Trazabilidad of "X" give
                // "X".
                string RP = entidadPrincipal.RP != null ? entidadPrincipal.RP : entidadPrincipal.Trazabilidad != null ? entidadPrincipal.Trazabilidad : entidadPrincipal.IdentificadorElectronico;

                using (var modelo = new CDatos.Model())
                {
                    // Every SaveChanges on this context runs inside this transaction, so none of
                    // the inserted rows stay unless Commit is reached.
                    using (var transaccion = modelo.Database.BeginTransaction())
                    {
                        try
                        {
                            // A new animal always starts with EstadoAnimalId 1.
                            entidadPrincipal.EstadoAnimalId = 1;

                            modelo.Animales.Add(entidadPrincipal);

                            // This SaveChanges fills entidadPrincipal.AnimalId, which the next
                            // step copies and every event below uses.
                            modelo.SaveChanges();

                            idEntidadPrincipal = entidadPrincipal.AnimalId;

                            // Each new animal gets a Lactancia row that starts on its birth date.
                            var Lacten = new CDatos.DataModel.Lactancia()
                            {
                                AnimalId = entidadPrincipal.AnimalId,
                                FechaInicio = entidadPrincipal.FechaNacimiento
                            };

                            modelo.Lactancias.Add(Lacten);
                            modelo.SaveChanges();

                            // The entry event records the animal arriving at its establishment,
                            // dated on the birth date.
                            var eventoAlta = new CDatos.DataModel.EventoCambioEstablecimiento()
                            {
                                AnimalId = entidadPrincipal.AnimalId,
                                Fecha = entidadPrincipal.FechaNacimiento,
                                FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                EstablecimientoDestinoId = entidadPrincipal.EstablecimientoId,
                                UsuarioId = entidadPrincipal.UsuarioId
                            };
                            modelo.CambiosEstablecimientos.Add(eventoAlta);
                            modelo.SaveChanges();
                            
                            // A birth weighing is written only when Peso is above zero. Talla is
                            // copied only when it is above zero, so a zero height leaves Talla
                            // unset.
                            if (entidadPrincipal.Peso > 0)
                            {
                                // EsAlNacimiento = 1 marks this as the birth weighing;
                                // ModificarEntidad later finds it by this flag.
                                var eventoPesada = new CDatos.DataModel.EventoPesada()
                                {
                                    AnimalId = entidadPrincipal.AnimalId,
                                    Fecha = entidadPrincipal.FechaNacimiento,
                                    FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                    EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                    EsAlNacimiento = 1,
                                    Peso = (double)entidadPrincipal.Peso

                                };
                                if (entidadPrincipal.Talla > 0) eventoPesada.Talla = (double)entidadPrincipal.Talla;

                                eventoPesada.Observaciones = "Carga Peso al Nacimiento";
                                eventoPesada.UsuarioId = entidadPrincipal.UsuarioId;

                                modelo.Pesadas.Add(eventoPesada);
                                modelo.SaveChanges();
                            }

                            // A starting lot event is written only when the lot editor has a
                            // non-empty value. int.Parse throws on non-numeric text, and the inner
                            // catch then rolls back the whole insert.
                            if(sleLotes.EditValue!=null && sleLotes.EditValue.ToString() != "")
                            {
                                var eventoCambioLote = new CDatos.DataModel.EventoCambioLote()
                                {
                                    AnimalId = entidadPrincipal.AnimalId,
                                    Fecha = entidadPrincipal.FechaNacimiento,
                                    FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                    EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                    LoteDestinoId = int.Parse(sleLotes.EditValue.ToString()),                                    
                                    Observaciones = "Carga Lote Inicial",
                                    UsuarioId = entidadPrincipal.UsuarioId,
                                    EsAlNacimiento = 1
                                };
                                modelo.CambiosLote.Add(eventoCambioLote);
                                modelo.SaveChanges();
                                // Copying the lot id onto the animal means the final update below
                                // stores it as the current lot.
                                entidadPrincipal.LoteActualId = eventoCambioLote.LoteDestinoId;
                            }

                            // The last update writes LoteActualId and any other changes made since
                            // the first insert, with the whole animal row marked Modified.
                            modelo.Animales.Attach(entidadPrincipal);
                            modelo.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                            modelo.SaveChanges();


                            // Everything inserted above becomes permanent here. The cache,
                            // animal-type and age steps that follow run after the commit.
                            transaccion.Commit();

                            // RP and the timestamp are joined with no separator between them.
                            System.Diagnostics.Trace.TraceInformation("Animal Guardado... " + RP + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                            Operatoria.ActualizarTipoAnimalBovino(entidadPrincipal);
                                

                            modelo.Animales.Include(e => e.Establecimiento).Include(b => b.Lactancias).Include(b => b.Partos).Include(b => b.Abortos).Include(b => b.Tactos).Include(b => b.Servicios).Include(b => b.Descartes).Include(b => b.Destetes).Include(b => b.Castraciones).Where(b => b.AnimalId == entidadPrincipal.AnimalId).First();
                            // The cache receives the same entidadPrincipal object the form keeps
                            // using.
                            AnimalCache.AgregarAnimal(entidadPrincipal);
                            
                            this.CalcularEdad();

                        }
                        catch (Exception e) 
                        {
                            // On any failure inside the transaction, the error is traced with the
                            // RP label, every row inserted so far is rolled back, and the form
                            // returns to Crear so the user can try again.
                            System.Diagnostics.Trace.TraceError("Error al Guardar Animal: " + RP + " / Error: " + e.Message);
                            transaccion.Rollback();
                            CambiarEstado(FrmCRUDMacho.Verbo.Crear);
                            return false;
                        }
                        
                    }


                }
                return Error;
            }
            catch (Exception e) 
            { 
                // The outer catch handles failures outside the inner try, such as in
                // TransferirDatosDeVMAEntidad or when opening the context or the transaction. RP
                // is computed again because the earlier variable is out of scope here.
                string RP = entidadPrincipal.RP != null ? entidadPrincipal.RP : entidadPrincipal.Trazabilidad != null ? entidadPrincipal.Trazabilidad : entidadPrincipal.IdentificadorElectronico;

                System.Diagnostics.Trace.TraceError("Error al Guardar Animal: " + RP + " / Error: " + e.Message);
                CambiarEstado(FrmCRUDMacho.Verbo.Crear);
                return false; 
            }

        }
        /// <summary>
        /// Updates the animal and brings its birth events into line with the form. Depending on the
        /// weight editor, the birth weighing is deleted, updated or created, and the birth lot
        /// event and the establishment event are re-dated. The RP-change event and the lactation
        /// update are saved after Commit, so the rollback does not cover them.
        /// </summary>
        private bool ModificarEntidad()
        {
            try
            {
                bool Error = true;

                // obs is never assigned, so the deletion log is saved with a null CuerpoCarga.
                string obs = null;
                TransferirDatosDeVMAEntidad();

                // Zero means the animal has no birth weighing; the branches below test for that.
                int pesadaNacimientoId = 0;
                CDatos.DataModel.EventoPesada pesadaNacimiento = null;

                int cambioLoteNacimientoId = 0;
                CDatos.DataModel.EventoCambioLote cambioLoteNacimiento = null;

                string RP = entidadPrincipal.RP != null ? entidadPrincipal.RP : entidadPrincipal.Trazabilidad != null ? entidadPrincipal.Trazabilidad : entidadPrincipal.IdentificadorElectronico;

                using (var modelo = new CDatos.Model())
                {
                    using (var transaccion = modelo.Database.BeginTransaction())
                    {
                        try
                        {
                            #region Borrar un EventoPesada
                            // Si la pesada tenia valores y ahora no
                            // Borro la pesada
                            pesadaNacimiento = modelo.Pesadas.FirstOrDefault(x => x.AnimalId == entidadPrincipal.AnimalId && x.EsAlNacimiento == 1);
                            if(pesadaNacimiento != null) pesadaNacimientoId = pesadaNacimiento.PesadaId;


                            // Delete branch: a birth weighing exists and the weight editor is
                            // empty. The log row is saved first, while the weighing still exists,
                            // and the weighing is removed after that.
                            if (pesadaNacimientoId > 0 && sePeso.EditValue == null)
                            {
                                // The weighing is loaded again with Responsable and Usuario
                                // included before it is removed.
                                var borrarPesada = modelo.Pesadas.Include(e => e.Responsable).Include(e => e.Usuario).Where(c => c.PesadaId == pesadaNacimientoId).FirstOrDefault();
                                if (borrarPesada != null)
                                {
                                    var eventoLog = new CDatos.DataModel.LogBorradoEvento();
                                    eventoLog.CuerpoCarga = obs;
                                    // ArmarStringEventoPesada receives pesadaNacimientoId and runs
                                    // before Remove, so the weighing is still in the database when
                                    // the text is built.
                                    eventoLog.CuerpoEvento = CargaEventos.ArmarStringEventoPesada(entidadPrincipal, pesadaNacimientoId);
                                    eventoLog.FechaBorrado = DateTime.Now;
                                    eventoLog.NombreEvento = "Pesada";
                                    eventoLog.AnimalId = entidadPrincipal.AnimalId;
                                    modelo.LogBorradoEventos.Add(eventoLog);
                                    modelo.SaveChanges();

                                    modelo.Pesadas.Remove(borrarPesada);
                                    modelo.SaveChanges();
                                }
                            }
                            #endregion

                            #region Modificar EventoPesada
                            // Si la fecha es distinta o hay peso, la modifico; si la pesada no existia, la creo
                            else if (entidadPrincipal.FechaNacimiento != fechaEntidad && pesadaNacimientoId > 0 || ((pesadaNacimientoId > 0 && sePeso.Value > 0)))
                            {
                                // Update branch. && binds tighter than ||, so it needs an existing
                                // birth weighing and either a birth date other than fechaEntidad
                                // or a weight above zero. For example, with an existing weighing,
                                // weight 0 and the same date, no branch changes it.
                                var modEvento = modelo.Pesadas.Where(s => s.AnimalId == entidadPrincipal.AnimalId && s.PesadaId == pesadaNacimientoId).FirstOrDefault();

                                if (modEvento != null)
                                {
                                    modEvento.Fecha = entidadPrincipal.FechaNacimiento;
                                    modEvento.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    modEvento.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    modEvento.Peso = entidadPrincipal.Peso;
                                    modEvento.Talla = entidadPrincipal.Talla;
                                    modEvento.EsAlNacimiento = 1;
                                    // PesadaId is set to the id the event already has, so the key
                                    // is unchanged.
                                    modEvento.PesadaId = pesadaNacimientoId;

                                    // Observaciones is replaced with a fixed text followed by the
                                    // short date of FechaActualizacion.
                                    modEvento.Observaciones = "Asociado a Carga de Animal Hembra " + entidadPrincipal.FechaActualizacion.ToShortDateString();
                                    modEvento.UsuarioId = entidadPrincipal.UsuarioId;
                                    // modEvento was queried from this same context, so it is
                                    // already tracked; setting the state to Modified makes every
                                    // column get written.
                                    modelo.Pesadas.Attach(modEvento);
                                    modelo.Entry(modEvento).State = System.Data.Entity.EntityState.Modified;
                                    modelo.SaveChanges();
                                }
                            }
                            else if (pesadaNacimientoId == 0 && sePeso.Value > 0)
                            {
                                // Create branch: there is no birth weighing and the weight is
                                // above zero. The new row mirrors the one GuardarEntidad writes,
                                // with the same Talla rule.
                                var eventoPesada = new CDatos.DataModel.EventoPesada()
                                {
                                    AnimalId = entidadPrincipal.AnimalId,
                                    Fecha = entidadPrincipal.FechaNacimiento,
                                    EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                    FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                    Peso = (double)entidadPrincipal.Peso

                                };
                                if (entidadPrincipal.Talla > 0) eventoPesada.Talla = (double)entidadPrincipal.Talla;

                                eventoPesada.Observaciones = "Carga Peso al Nacimiento";
                                eventoPesada.UsuarioId = entidadPrincipal.UsuarioId;
                                eventoPesada.EsAlNacimiento = 1;

                                modelo.Pesadas.Add(eventoPesada);
                                modelo.SaveChanges();

                                // Limpio para no romper al guardar despues.
                                entidadPrincipal.Pesadas = null;
                            }
                            #endregion Modificar EventoPesada

                            #region Modificar CambiosLote
                            // The birth lot event is taken from the animal's loaded CambiosLote
                            // collection, not from a query, so nothing is updated when that
                            // collection is null. Only the date, update time and user change;
                            // LoteDestinoId is left as it was.
                            if(entidadPrincipal.CambiosLote!=null) cambioLoteNacimiento = entidadPrincipal.CambiosLote.Where(x => x.EsAlNacimiento == 1).FirstOrDefault();
                            if (cambioLoteNacimiento != null) cambioLoteNacimientoId = cambioLoteNacimiento.CambioLoteId;

                            if(cambioLoteNacimientoId > 0)
                            {
                                var modEvento = modelo.CambiosLote.Where(s => s.CambioLoteId == cambioLoteNacimientoId).FirstOrDefault();
                                if(modEvento != null)
                                {
                                    modEvento.Fecha = entidadPrincipal.FechaNacimiento;
                                    // This event and the establishment event get the current time,
                                    // while the weighing uses the animal's FechaActualizacion.
                                    modEvento.FechaActualizacion = DateTime.Now;
                                    modEvento.EsAlNacimiento = 1;
                                    modEvento.UsuarioId = entidadPrincipal.UsuarioId;

                                    modelo.CambiosLote.Attach(modEvento);
                                    modelo.Entry(modEvento).State = System.Data.Entity.EntityState.Modified;
                                    modelo.SaveChanges();
                                }
                            }


                            #endregion Modificar CambiosLote

                            #region Modificar Evento Establecimiento
                            // The first establishment event for the animal, whatever its kind, is
                            // re-dated to the birth date. When none exists, one is created just as
                            // on insert.
                            var eventoEstablecimiento = modelo.CambiosEstablecimientos.Where(x => x.AnimalId == entidadPrincipal.AnimalId).FirstOrDefault();
                            if(eventoEstablecimiento != null)
                            {
                                eventoEstablecimiento.Fecha = entidadPrincipal.FechaNacimiento;
                                eventoEstablecimiento.FechaActualizacion = DateTime.Now;
                                eventoEstablecimiento.UsuarioId = entidadPrincipal.UsuarioId;

                                modelo.CambiosEstablecimientos.Attach(eventoEstablecimiento);
                                modelo.Entry(eventoEstablecimiento).State = System.Data.Entity.EntityState.Modified;
                                modelo.SaveChanges();
                            }
                            else
                            {
                                var eventoAlta = new CDatos.DataModel.EventoCambioEstablecimiento()
                                {
                                    AnimalId = entidadPrincipal.AnimalId,
                                    Fecha = entidadPrincipal.FechaNacimiento,
                                    FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                    EstablecimientoDestinoId = entidadPrincipal.EstablecimientoId,
                                    UsuarioId = entidadPrincipal.UsuarioId
                                };
                                modelo.CambiosEstablecimientos.Add(eventoAlta);
                                modelo.SaveChanges();
                            }
                            #endregion Modificar Evento Establecimiento

                            // Navigation properties and collections are nulled so that Attach
                            // marks only the animal row as modified and does not try to insert or
                            // attach related graphs. Scalar fields such as PorcentajeRaza1..3 are
                            // kept and saved with their current values.
                            entidadPrincipal.EstadoAnimal = null;
                            entidadPrincipal.OrigenBiologico = null;
                            entidadPrincipal.Origen = null;
                            entidadPrincipal.TipoAnimal = null;
                            entidadPrincipal.TipoAnimalCRIAR = null;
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

                            // The stripped animal is attached and its row is written with every
                            // scalar column.
                            modelo.Animales.Attach(entidadPrincipal);
                            modelo.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                            modelo.SaveChanges();

                            // The weighing, lot, establishment and animal writes above become
                            // permanent here.
                            transaccion.Commit();
                            System.Diagnostics.Trace.TraceInformation("Modificar Animal... " + RP + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                            // Caravana is stored as the previous RP. An RP-change event is written
                            // only when both values are non-empty and differ; for example,
                            // Caravana "A1" and RP "A2" give RPAnterior "A1" and RPActual "A2".
                            if (entidadPrincipal.RP != Caravana && entidadPrincipal.RP != null && Caravana != null && entidadPrincipal.RP.Length > 0 && Caravana.Length > 0)
                            {
                                var eventoCambRP = new CDatos.DataModel.EventoCambioRP()
                                {
                                    Fecha = DateTime.Now,
                                    FechaActualizacion = DateTime.Now,
                                    AnimalId = entidadPrincipal.AnimalId,
                                    UsuarioId = entidadPrincipal.UsuarioId,
                                    CargaId = entidadPrincipal.CargaId,
                                    RPAnterior = Caravana,
                                    RPActual = entidadPrincipal.RP,
                                    EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                    Observaciones = "Modifico Caravana al Modificar Animal"
                                };
                                modelo.CambiosRP.Add(eventoCambRP);
                                modelo.SaveChanges();
                            }

                            // Modifico la Lactacion
                            var lact = modelo.Lactancias.Where(x => x.AnimalId == entidadPrincipal.AnimalId).FirstOrDefault();
                            // Only the first Lactancia found for the animal has its FechaInicio
                            // moved to the birth date.
                            if(lact != null)
                            {
                                lact.FechaInicio = entidadPrincipal.FechaNacimiento;
                                modelo.Lactancias.Attach(lact);
                                modelo.Entry(lact).State = System.Data.Entity.EntityState.Modified;
                                modelo.SaveChanges();
                            }

                            Operatoria.ActualizarTipoAnimalBovino(entidadPrincipal);

                            modelo.Animales.Include(e => e.Establecimiento).Include(e => e.CambiosLote).Where(b => b.AnimalId == entidadPrincipal.AnimalId).First();
                            // The animal is removed from the cache and added again, so the cache
                            // holds the updated object.
                            AnimalCache.BorrarAnimal(entidadPrincipal);
                            AnimalCache.AgregarAnimal(entidadPrincipal);
                            
                            this.CalcularEdad();



                        }
                        catch (Exception e) 
                        {

                            System.Diagnostics.Trace.TraceError("Error al Modificar Animal: " + RP + " / Error: " + e.Message);
                            // The error is logged, the transaction is rolled back and the
                            // method reports failure to the caller.
                            transaccion.Rollback();
                            // On failure the form returns to Modificar with the user's edits, so
                            // the save can be tried again.
                            CambiarEstado(FrmCRUDMacho.Verbo.Modificar);
                            return false;
                        }
                    }

                    
                }
                return Error;
            }
            catch (Exception e)
            {
                // Handles failures outside the inner try; RP is computed again because the earlier
                // one is out of scope.
                string RP = entidadPrincipal.RP != null ? entidadPrincipal.RP : entidadPrincipal.Trazabilidad != null ? entidadPrincipal.Trazabilidad : entidadPrincipal.IdentificadorElectronico;

                System.Diagnostics.Trace.TraceError("Error al Modificar Animal: " + RP + " / Error: " + e.Message);
                CambiarEstado(FrmCRUDMacho.Verbo.Modificar);
                return false;
            }
        }
        /// <summary>
        /// When the form has an entity, its indicators are recalculated and the main form's animal
        /// list is reloaded before the form is disposed through base.Dispose.
        /// </summary>
        private void CerrarFormulario()
        {
            if (entidadPrincipal != null)
            {
                DataBases.CargarIndicadoresAnimalIndividual(entidadPrincipal.AnimalId);
                CPrimario.MainForm.RecargarListaAnimales();
            }
            base.Dispose();
        }
        /// <summary>
        /// Registers the animal in GestorDeEntidadesEnUso according to the verb: read access in
        /// Consultar, write access in Modificar, and nothing in Crear. Consultar and Modificar read
        /// entidadPrincipal.AnimalId, so they need a loaded entity.
        /// </summary>
        private void RegistrarEntidadesEnUso()
        {
            switch (VerboActualDelFormulario)
            {
                case FrmCRUDMacho.Verbo.Consultar:
                    bool a = GestorDeEntidadesEnUso.RegistrarEntidad(typeof(CDatos.DataModel.Animal),
                        GestorDeEntidadesEnUso.TipoDePermiso.Lectura, this.entidadPrincipal.AnimalId, this);
                    break;

                case FrmCRUDMacho.Verbo.Crear:
                    break;

                case FrmCRUDMacho.Verbo.Modificar:
                    bool b = GestorDeEntidadesEnUso.RegistrarEntidad(typeof(CDatos.DataModel.Animal),
                        GestorDeEntidadesEnUso.TipoDePermiso.Escritura, this.entidadPrincipal.AnimalId, this);
                    break;
            }
        }
        /// <summary>
        /// Aplica las diferencias de lógica entre el botón cerrar de un Formulario hijo y el botón cerrar de un Formulario MDI-Primario.
        /// </summary>
        /// <returns>Verdadero si el formulario puede cerrarse o falso si no se cerró</returns>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            // Closing is allowed by default; it is set to false only when the user declines to
            // discard changes.
            puedeCerrarFormulario = true;

            // Only Crear and Modificar with pending changes ask the user; Consultar closes without
            // a prompt.
            if (verboActualDelFormulario == FrmCRUDMacho.Verbo.Crear || verboActualDelFormulario == FrmCRUDMacho.Verbo.Modificar)
            {
                VMUnico vm = ObtenerVM();
                if (HayCambios(vm))
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult r = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                    if (r == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }
            }
            // Indicators are reloaded whenever an entity exists, even when closing is refused or
            // CerrarFrm is false; CerrarFormulario loads them again if the form closes.
            if (entidadPrincipal != null)
            {
                DataBases.CargarIndicadoresAnimalIndividual(entidadPrincipal.AnimalId);
            }

            // With CerrarFrm false, the method only reports whether closing is allowed and leaves
            // the form open.
            if (puedeCerrarFormulario && CerrarFrm)
            {
                CerrarFormulario();
            }

            return puedeCerrarFormulario;
        }
        /// <summary>
        /// The exit button runs the full close logic and lets it close the form.
        /// </summary>
        private void bbNuevoSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LogicaBotonCerrar(true);
        }
    }
}
