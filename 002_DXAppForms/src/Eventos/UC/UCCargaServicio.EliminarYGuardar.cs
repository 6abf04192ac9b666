using System;
using System.Data.Entity;
using System.Linq;

namespace DXApp.Forms.Eventos.UC
{
    partial class UCCargaServicio
    {
        /// <summary>
        /// Eliminar entidad actual y sus descendientes en la jerarquía
        /// </summary>
        public bool EliminarEntidad()
        {
            try
            {
                bool resultado = true;
                string cuerpoCarga = null;

                using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
                using (System.Data.Entity.DbContextTransaction dbContextTransaction = db.Database.BeginTransaction())
                {
                    try
                    {
                        string animalIDTemp = "";
                        if (bovino != null)
                            animalIDTemp = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;

                        var servicio = db.Servicios
                            .Include(e => e.Responsable)
                            .Include(e => e.AccionASeguir)
                            .Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo)
                            .Include(e => e.AccionRechazo.Rechazo)
                            .Include(e => e.Medicamento)
                            .Include(e => e.Usuario)
                            .Include(e => e.Carga)
                            .Where(mr => mr.ServicioId == entidadPrincipal.ServicioId)
                            .FirstOrDefault();
                        if (servicio != null)
                        {
                            if (servicio.CargaId.HasValue && servicio.CargaId > 0)
                                cuerpoCarga = Negocio.Clases.CargaEventos.ArmarStringCarga(servicio.CargaId.Value);

                            else
                                cuerpoCarga = null;
                            

                            CDatos.DataModel.LogBorradoEvento log = new CDatos.DataModel.LogBorradoEvento();
                            log.CuerpoCarga = cuerpoCarga;
                            if (bovino != null) log.CuerpoEvento=  Negocio.Clases.CargaEventos.ArmarStringEventoServicio(bovino, entidadPrincipal.ServicioId);
                            log.FechaBorrado = DateTime.Now;
                            log.NombreEvento = "Servicio";
                            log.AnimalId = entidadPrincipal.AnimalId;
                            db.LogBorradoEventos.Add(log);
                            db.SaveChanges();

                            var erroresCarga = db.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.ServicioId && c.NombreEventoPrincipal== "Servicio").ToList();
                            if (erroresCarga != null)
                            {
                                db.LogErroresEventos.RemoveRange(erroresCarga);
                                db.SaveChanges();
                            }
                            db.Servicios.Remove(servicio);
                            db.SaveChanges();
                        }
                        dbContextTransaction.Commit();

                        System.Diagnostics.Trace.TraceInformation("Servicio Borrado... Animal(" + animalIDTemp + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login);
                        entidadPrincipal = null;
                    }
                    catch (Exception)
                    {
                        dbContextTransaction.Rollback();
                        resultado = false;
                    }

                    return resultado;

                }
            }
            catch (Exception)
            {

                return false;
            }
        }
        /// <summary>
        /// Guardar entidad actual y sus descendientes en la jerarquía
        /// </summary>
        public bool GuardarEntidad()
        {
            try
            {
                bool resultado = true;
                
                TransferirDatosDeVMAEntidad();
                string animalIDTemp = "";
                if (bovino != null)
                    animalIDTemp = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;

                if (Validar())
                {



                    using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
                    using (System.Data.Entity.DbContextTransaction dbContextTransaction = db.Database.BeginTransaction())
                    {
                        try
                        {
                            db.Servicios.Add(entidadPrincipal);
                            db.SaveChanges();
                            idEntidadPrincipal = entidadPrincipal.ServicioId;

                            if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "-1" && validaRechazo)
                            {
                                CDatos.DataModel.EventoAccionRechazo EAR = new CDatos.DataModel.EventoAccionRechazo();
                                if (bovino != null)
                                    EAR.AnimalId = entidadPrincipal.AnimalId;
                                EAR.Fecha = entidadPrincipal.Fecha;
                                EAR.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                EAR.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                EAR.ResponsableId = entidadPrincipal.ResponsableId;
                                EAR.RechazoId = Int32.Parse(sleRechazo.EditValue.ToString());
                                EAR.Observaciones = "Asociado a Carga de Servicio " + entidadPrincipal.Fecha.ToShortDateString();
                                EAR.UsuarioId = entidadPrincipal.UsuarioId;
                                db.AccionesRechazos.Add(EAR);
                                db.SaveChanges();

                                entidadPrincipal.AccionRechazoId = EAR.AccionRechazoId;
                            }

                            else if (!validaRechazo)
                            {
                                CDatos.DataModel.LogErroresEvento ev = new CDatos.DataModel.LogErroresEvento();
                                ev.NombreEvento = "Rechazo";

                                ev.NombreEventoPrincipal = "Servicio";
                                ev.EventoPrincipalId = entidadPrincipal.ServicioId;
                                ev.AnimalId = entidadPrincipal.AnimalId;
                                ev.Fecha = entidadPrincipal.Fecha;
                                ev.CuerpoEvento = "CUT " + (sleRechazo.Text);
                                ev.error = errorRechazo + "/ Evento: CUT asociado a carga Servicio /" + entidadPrincipal.Fecha.ToString();
                                ev.NivelError = 2;
                                db.LogErroresEventos.Add(ev);
                                db.SaveChanges();
                            }
                            if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "-1" && validaAccion)
                            {
                                CDatos.DataModel.EventoAccionASeguir EAS = new CDatos.DataModel.EventoAccionASeguir();
                                if (bovino != null)
                                    EAS.AnimalId = entidadPrincipal.AnimalId;
                                EAS.Fecha = entidadPrincipal.Fecha;
                                EAS.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                EAS.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                EAS.ResponsableId = entidadPrincipal.ResponsableId;
                                EAS.AccionId = Int32.Parse(sleAccion.EditValue.ToString());
                                EAS.Observaciones = "Asociado a Carga de Servicio " + entidadPrincipal.Fecha.ToShortDateString();
                                EAS.UsuarioId = entidadPrincipal.UsuarioId;
                                db.AccionesASeguir.Add(EAS);
                                db.SaveChanges();

                                entidadPrincipal.AccionASeguirId = EAS.AccionASeguirId;
                            }

                            else if(!validaAccion)
                            {
                                CDatos.DataModel.LogErroresEvento ev = new CDatos.DataModel.LogErroresEvento();
                                ev.NombreEvento = "Accion a Seguir";

                                ev.NombreEventoPrincipal = "Servicio";
                                ev.EventoPrincipalId = entidadPrincipal.ServicioId;
                                ev.AnimalId = entidadPrincipal.AnimalId;
                                ev.Fecha = entidadPrincipal.Fecha;
                                ev.CuerpoEvento = "Accion " + (sleAccion.Text);
                                ev.error = errorAccion + "/ Evento: Accion asociado a carga Servicio /" + entidadPrincipal.Fecha.ToString();
                                ev.NivelError = 2;
                                db.LogErroresEventos.Add(ev);
                                db.SaveChanges();
                            }
                            db.Servicios.Attach(entidadPrincipal);
                            db.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                            db.SaveChanges();
                            dbContextTransaction.Commit();
                            dxErrorProvider.ClearErrors();

                            System.Diagnostics.Trace.TraceInformation("Servicio Guardado... Animal(" + animalIDTemp + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login);

                            #region Actualizar Accion
                            if (entidadPrincipal.AccionASeguirId > 0)
                            {
                                var ultimaAcc = db.AccionesASeguir.Where(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                                if (ultimaAcc != null)
                                    Negocio.Clases.Operatoria.MarcarAccionesAnteriores(ultimaAcc);
                            }

                            if (entidadPrincipal.AccionRechazoId > 0)
                            {
                                var ultimoRechazo = db.AccionesRechazos.Where(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                                if (ultimoRechazo != null)
                                    Negocio.Clases.Operatoria.MarcarAccionesRechazoAnteriores(ultimoRechazo);
                            }

                            if (entidadPrincipal.AnimalId > 0)
                            {
                                var animalDestacada = db.Servicios
.Include(s => s.Animal.Establecimiento)
.Include(b => b.Animal.CambiosLote)
.First(b => b.ServicioId == entidadPrincipal.ServicioId);
                            }
                            #endregion

                        }
                        catch (System.Data.Entity.Validation.DbEntityValidationException e)
                        {
                            foreach (var eve in e.EntityValidationErrors)
                            {
                                foreach (var ve in eve.ValidationErrors)
                                {

                                    var temp = ve.ErrorMessage;
                                };
                            }
                            dbContextTransaction.Rollback();
                            return false;
                        }
                    }
                }
                else
                {
                    resultado = false;
                }

                return resultado;
            }
            catch (Exception)
            {

                return false;
            }
        }
    }
}
