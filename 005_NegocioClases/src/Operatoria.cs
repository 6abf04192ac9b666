using CDatos;
using CDatos.DataModel;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Windows.Forms;

namespace Negocio.Clases
{
    public static partial class Operatoria
    {
        #region Control
        /// <summary>
        /// Sets FechaFin on the animal's last loaded lactation and saves it at once. A null animal,
        /// an id with no row, or an animal with no lactations leaves the database unchanged and
        /// raises nothing.
        /// </summary>
        public static void CargarFechaFinLactanciaActual(Animal bovino, DateTime Fecha)
        {
            try
            {
                using (Model db = ConexionActual.CrearDbContext())
                {
                    if (bovino != null)
                    {
                        // The animal is reloaded by AnimalId in this context so the change does
                        // not depend on the state of the passed instance.
                        Animal a = db.Animales.Include(l => l.Lactancias).Where(x => x.AnimalId == bovino.AnimalId).FirstOrDefault();
                        if (a != null)
                        {
                            if (a.Lactancias.Count > 0)
                            {
                                // Last() goes by the order Lactancias was loaded in, and the query
                                // sets no OrderBy, so "current" means whichever lactation the
                                // provider returned last.
                                Lactancia l = a.Lactancias.Last();
                                l.FechaFin = Fecha;
                                db.Lactancias.Attach(l);
                                db.Entry(l).State = System.Data.Entity.EntityState.Modified;
                                // Attach finds l already tracked from the Include query, and
                                // setting Modified marks every column, so SaveChanges writes the
                                // whole row, not only FechaFin.
                                db.SaveChanges();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only exceptions that carry an InnerException are shown; any other failure,
                // including one with no inner exception, is swallowed and the caller cannot tell
                // the date was not saved.
                if (ex.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.Message);
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.StackTrace);
                }
            }
        }
        /// <summary>
        /// Clears FechaFin on the last loaded lactation, with the same null and empty rules as
        /// CargarFechaFinLactanciaActual.
        /// </summary>
        public static void SacarFechaFinLactanciaActual(Animal bovino)
        {
            try
            {
                using (Model db = ConexionActual.CrearDbContext())
                {
                    if (bovino != null)
                    {
                        Animal a = db.Animales.Include(l => l.Lactancias).Where(x => x.AnimalId == bovino.AnimalId).FirstOrDefault();
                        if (a != null)
                        {
                            if (a.Lactancias.Count > 0)
                            {
                                Lactancia l = a.Lactancias.Last();
                                l.FechaFin = null;
                                db.Lactancias.Attach(l);
                                db.Entry(l).State = System.Data.Entity.EntityState.Modified;
                                db.SaveChanges();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.Message);
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.StackTrace);
                }
            }
        }
        /// <summary>
        /// Sets FechaCierre instead of FechaFin; FechaFin is left as it was.
        /// </summary>
        public static void CargarFechaCierreLactanciaActual(Animal bovino, DateTime Fecha)
        {
            try
            {
                using (Model db = ConexionActual.CrearDbContext())
                {
                    if (bovino != null)
                    {
                        Animal a = db.Animales.Include(l => l.Lactancias).Where(x => x.AnimalId == bovino.AnimalId).FirstOrDefault();
                        if (a != null)
                        {
                            if (a.Lactancias.Count > 0)
                            {
                                Lactancia l = a.Lactancias.Last();
                                l.FechaCierre = Fecha;
                                db.Lactancias.Attach(l);
                                db.Entry(l).State = System.Data.Entity.EntityState.Modified;
                                db.SaveChanges();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.Message);
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.StackTrace);
                }
            }
        }
        /// <summary>
        /// Clears FechaCierre on the last loaded lactation, with the same null and empty rules.
        /// </summary>
        public static void SacarFechaCierreLactanciaActual(Animal bovino)
        {
            try
            {
                using (Model db = ConexionActual.CrearDbContext())
                {
                    if (bovino != null)
                    {
                        Animal a = db.Animales.Include(l => l.Lactancias).Where(x => x.AnimalId == bovino.AnimalId).FirstOrDefault();
                        if (a != null)
                        {
                            if (a.Lactancias.Count > 0)
                            {
                                Lactancia l = a.Lactancias.Last();
                                l.FechaCierre = null;
                                db.Lactancias.Attach(l);
                                db.Entry(l).State = System.Data.Entity.EntityState.Modified;
                                db.SaveChanges();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.Message);
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.StackTrace);
                }
            }
        }
        #endregion

        #region Búsquedas
        /// <summary>
        /// Looks up an animal of the establishment by the first non-empty identifier, in this
        /// order: RP (any case), electronic ID, trazabilidad. A sexo of -1 takes either sex. The
        /// lactations, campaigns, lot, culling and establishment changes come loaded, with the
        /// collections named in incluir (those the caller reads once the context is closed). Null
        /// when nothing matches, every identifier is empty, or the query fails.
        /// </summary>
        public static Animal BuscarAnimalExistente(string rp, string idElectronico, string trazabilidad, int establecimientoId, int sexo = -1, params Expression<Func<Animal, object>>[] incluir)
        {
            return BuscarAnimal(rp, idElectronico, trazabilidad, establecimientoId, sexo, true, incluir);
        }

        /// <summary>
        /// The same lookup as BuscarAnimalExistente, with no related collections loaded.
        /// </summary>
        public static Animal BuscarAnimalExistenteSinDependencias(string rp, string idElectronico, string trazabilidad, int establecimientoId, int sexo = -1)
        {
            return BuscarAnimal(rp, idElectronico, trazabilidad, establecimientoId, sexo, false);
        }

        private static Animal BuscarAnimal(string rp, string idElectronico, string trazabilidad, int establecimientoId, int sexo, bool conDependencias, params Expression<Func<Animal, object>>[] incluir)
        {
            try
            {
                using (Model contexto = ConexionActual.CrearDbContext())
                {
                    IQueryable<Animal> animales = contexto.Animales;
                    if (conDependencias)
                        animales = animales.Include(b => b.Lactancias).Include(b => b.Campanias).Include(b => b.CambiosLote).Include(b => b.Descartes).Include(b => b.CambiosEstablecimiento);
                    foreach (var camino in incluir)
                        animales = animales.Include(camino);
                    animales = animales.Where(x => x.EstablecimientoId == establecimientoId);
                    if (sexo != -1)
                        animales = animales.Where(x => x.Sexo == sexo);
                    if (!string.IsNullOrEmpty(rp))
                        return animales.Where(x => x.RP.ToUpper() == rp.ToUpper()).FirstOrDefault();
                    if (!string.IsNullOrEmpty(idElectronico))
                        return animales.Where(x => x.IdentificadorElectronico == idElectronico).FirstOrDefault();
                    if (!string.IsNullOrEmpty(trazabilidad))
                        return animales.Where(x => x.Trazabilidad == trazabilidad).FirstOrDefault();
                    return null;
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return null;
            }
        }

        /// <summary>
        /// The load of that type and establishment whose date falls on the same day as fecha, any
        /// hour; null when there is none.
        /// </summary>
        public static Carga BuscarCargaExistente(DateTime fecha, int tipoCargaId, int establecimientoId)
        {
            DateTime desde = fecha.Date, hasta = fecha.Date.AddDays(1);
            using (Model contexto = ConexionActual.CrearDbContext())
            {
                return contexto.Cargas.Where(x => x.TipoCargaId == tipoCargaId && x.EstablecimientoId == establecimientoId && x.Fecha >= desde && x.Fecha < hasta).FirstOrDefault();
            }
        }

        public static string ObtenerCadenaDeConexion()
        {
            return ConexionActual.CadenaConexion;
        }
        #endregion

        #region Lectura de consultas
        /// <summary>
        /// A numeric column as a weight or gain: DBNull and 0 both give null.
        /// </summary>
        public static double? ConvertirCeroANull(object valor)
        {
            if (valor == null || valor == DBNull.Value)
                return null;
            double numero = Convert.ToDouble(valor);
            return numero == 0 ? (double?)null : numero;
        }

        /// <summary>
        /// The same rule as ConvertirCeroANull for whole numbers such as days or counts.
        /// </summary>
        public static int? ConvertirCeroANullInt(object valor)
        {
            if (valor == null || valor == DBNull.Value)
                return null;
            int numero = Convert.ToInt32(valor);
            return numero == 0 ? (int?)null : numero;
        }

        /// <summary>
        /// The first of the columns, in the order given, that holds a non-blank value, as text;
        /// null when all are null or blank.
        /// </summary>
        public static string ObtenerValorValido(IDataRecord registro, params string[] columnas)
        {
            foreach (string columna in columnas)
            {
                object valor = registro[columna];
                if (valor != null && valor != DBNull.Value && !string.IsNullOrWhiteSpace(valor.ToString()))
                    return valor.ToString();
            }
            return null;
        }

        /// <summary>
        /// True when the text has only letters and digits; an empty text passes, null does not.
        /// </summary>
        public static bool EsAlfanumerico(string texto)
        {
            return texto != null && texto.All(char.IsLetterOrDigit);
        }
        #endregion

        #region Actualización del animal
        /// <summary>
        /// Recomputes the animal's category (and with it the rest of its indicators) from its
        /// events, through Indicadores.ActualizarIndicadoresAnimal.
        /// </summary>
        public static void ActualizarTipoAnimalBovino(Animal bovino)
        {
            Indicadores.ActualizarIndicadoresAnimal(new List<Animal> { bovino });
        }

        /// <summary>
        /// Recomputes the calf condition (CondicionNN) of a cow, with the rest of its indicators.
        /// </summary>
        public static void ActualizarCondicionNNBovino(Animal bovino)
        {
            Indicadores.ActualizarIndicadoresAnimal(new List<Animal> { bovino });
        }

        /// <summary>
        /// After a calving of that date is deleted, the lactation that calving had closed is
        /// closed again the day before the next lactation, or left open when there is none.
        /// </summary>
        public static void ActualizarFechaFinLactanciaAnterior(Animal bovino, DateTime fecha)
        {
            using (Model db = ConexionActual.CrearDbContext())
            {
                Lactancia anterior = db.Lactancias.Where(x => x.AnimalId == bovino.AnimalId && x.FechaInicio < fecha).OrderByDescending(x => x.FechaInicio).FirstOrDefault();
                if (anterior != null)
                {
                    Lactancia siguiente = db.Lactancias.Where(x => x.AnimalId == bovino.AnimalId && x.FechaInicio > anterior.FechaInicio).OrderBy(x => x.FechaInicio).FirstOrDefault();
                    anterior.FechaFin = siguiente != null ? siguiente.FechaInicio.Value.AddDays(-1) : (DateTime?)null;
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Before an animal is deleted: no animal keeps it as mother or father, no calving as one
        /// of its calves and no service as its bull. The same instance is handed back.
        /// </summary>
        public static Animal SacarReferenciaBovino(Animal bovino)
        {
            int id = bovino.AnimalId;
            using (Model db = ConexionActual.CrearDbContext())
            {
                foreach (var hijo in db.Animales.Where(x => x.MadreId == id || x.PadreId == id).ToList())
                {
                    if (hijo.MadreId == id) hijo.MadreId = null;
                    if (hijo.PadreId == id) hijo.PadreId = null;
                }
                foreach (var parto in db.Partos.Where(x => x.Cria1Id == id || x.Cria2Id == id || x.Cria3Id == id || x.Cria4Id == id || x.Cria5Id == id).ToList())
                {
                    if (parto.Cria1Id == id) parto.Cria1Id = null;
                    if (parto.Cria2Id == id) parto.Cria2Id = null;
                    if (parto.Cria3Id == id) parto.Cria3Id = null;
                    if (parto.Cria4Id == id) parto.Cria4Id = null;
                    if (parto.Cria5Id == id) parto.Cria5Id = null;
                }
                foreach (var servicio in db.Servicios.Where(x => x.ToroId == id).ToList())
                    servicio.ToroId = null;
                db.SaveChanges();
            }
            return bovino;
        }

        /// <summary>
        /// Before a calving is deleted, the calves born of it stop pointing at it.
        /// </summary>
        public static void LimpiarReferenciasParto(EventoParto parto)
        {
            using (Model db = ConexionActual.CrearDbContext())
            {
                foreach (var cria in db.Animales.Where(x => x.PartoId == parto.PartoId).ToList())
                    cria.PartoId = null;
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Before a weaning is deleted, the calvings that name it for one of their calves stop
        /// doing so.
        /// </summary>
        public static void LimpiarReferenciasDestete(EventoDestete destete)
        {
            int id = destete.DesteteId;
            using (Model db = ConexionActual.CrearDbContext())
            {
                foreach (var parto in db.Partos.Where(x => x.DesteteCria1Id == id || x.DesteteCria2Id == id || x.DesteteCria3Id == id || x.DesteteCria4Id == id || x.DesteteCria5Id == id).ToList())
                {
                    if (parto.DesteteCria1Id == id) parto.DesteteCria1Id = null;
                    if (parto.DesteteCria2Id == id) parto.DesteteCria2Id = null;
                    if (parto.DesteteCria3Id == id) parto.DesteteCria3Id = null;
                    if (parto.DesteteCria4Id == id) parto.DesteteCria4Id = null;
                    if (parto.DesteteCria5Id == id) parto.DesteteCria5Id = null;
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Before an action to follow is deleted, every event that carries it lets it go.
        /// </summary>
        public static void LimpiarReferenciasAcciones(EventoAccionASeguir accion)
        {
            int? id = accion.AccionASeguirId;
            using (Model db = ConexionActual.CrearDbContext())
            {
                foreach (var e in db.Abortos.Where(x => x.AccionASeguirId == id).ToList()) e.AccionASeguirId = null;
                foreach (var e in db.CambiosEstablecimientos.Where(x => x.AccionASeguirId == id).ToList()) e.AccionASeguirId = null;
                foreach (var e in db.CambiosLote.Where(x => x.AccionASeguirId == id).ToList()) e.AccionASeguirId = null;
                foreach (var e in db.Desparacitados.Where(x => x.AccionASeguirId == id).ToList()) e.AccionASeguirId = null;
                foreach (var e in db.EvSanitarios.Where(x => x.AccionASeguirId == id).ToList()) e.AccionASeguirId = null;
                foreach (var e in db.Partos.Where(x => x.AccionASeguirId == id).ToList()) e.AccionASeguirId = null;
                foreach (var e in db.Pesadas.Where(x => x.AccionASeguirId == id).ToList()) e.AccionASeguirId = null;
                foreach (var e in db.Podales.Where(x => x.AccionASeguirId == id).ToList()) e.AccionASeguirId = null;
                foreach (var e in db.Profilaxis.Where(x => x.AccionASeguirId == id).ToList()) e.AccionASeguirId = null;
                foreach (var e in db.Servicios.Where(x => x.AccionASeguirId == id).ToList()) e.AccionASeguirId = null;
                foreach (var e in db.Suplementos.Where(x => x.AccionASeguirId == id).ToList()) e.AccionASeguirId = null;
                foreach (var e in db.Tactos.Where(x => x.AccionASeguirId == id).ToList()) e.AccionASeguirId = null;
                foreach (var e in db.Ubres.Where(x => x.AccionASeguirId == id).ToList()) e.AccionASeguirId = null;
                db.SaveChanges();
            }
        }
        #endregion

        #region Acciones y rechazos
        /// <summary>
        /// A new action to follow supersedes the animal's earlier pending ones (Estado other than
        /// 1, dated before it, or the same day and saved before it): they are marked done
        /// (Estado 1) on the new action's date.
        /// </summary>
        public static void MarcarAccionesAnteriores(EventoAccionASeguir accion)
        {
            try
            {
                int? animalId = accion.AnimalId;
                int id = accion.AccionASeguirId;
                DateTime fecha = accion.Fecha;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    var anteriores = db.AccionesASeguir.Where(x => x.AnimalId == animalId && x.AccionASeguirId != id && (x.Estado == null || x.Estado != 1)
                        && (x.Fecha < fecha || (x.Fecha == fecha && x.AccionASeguirId < id))).ToList();
                    foreach (var anterior in anteriores)
                    {
                        anterior.Estado = 1;
                        anterior.FechaRealizacion = fecha;
                        anterior.FechaActualizacion = DateTime.Now;
                    }
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
            }
        }

        /// <summary>
        /// The same rule as MarcarAccionesAnteriores for the animal's rejections (CUT).
        /// </summary>
        public static void MarcarAccionesRechazoAnteriores(EventoAccionRechazo rechazo)
        {
            try
            {
                int? animalId = rechazo.AnimalId;
                int id = rechazo.AccionRechazoId;
                DateTime fecha = rechazo.Fecha;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    var anteriores = db.AccionesRechazos.Where(x => x.AnimalId == animalId && x.AccionRechazoId != id && (x.Estado == null || x.Estado != 1)
                        && (x.Fecha < fecha || (x.Fecha == fecha && x.AccionRechazoId < id))).ToList();
                    foreach (var anterior in anteriores)
                    {
                        anterior.Estado = 1;
                        anterior.FechaRealizacion = fecha;
                        anterior.FechaActualizacion = DateTime.Now;
                    }
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
            }
        }

        /// <summary>
        /// Writes the data of an edited action over the stored row with the same
        /// AccionASeguirId; its state and completion date stay as they were.
        /// </summary>
        public static void ModificarAccion(EventoAccionASeguir accion)
        {
            using (Model db = ConexionActual.CrearDbContext())
            {
                var guardada = db.AccionesASeguir.Find(accion.AccionASeguirId);
                if (guardada == null)
                    return;
                guardada.AnimalId = accion.AnimalId;
                guardada.Fecha = accion.Fecha;
                guardada.FechaActualizacion = accion.FechaActualizacion;
                guardada.EstablecimientoId = accion.EstablecimientoId;
                guardada.ResponsableId = accion.ResponsableId;
                guardada.AccionId = accion.AccionId;
                guardada.Observaciones = accion.Observaciones;
                guardada.UsuarioId = accion.UsuarioId;
                db.SaveChanges();
            }
        }

        /// <summary>
        /// The same as ModificarAccion for a rejection, keyed by AccionRechazoId.
        /// </summary>
        public static void ModificarRechazo(EventoAccionRechazo rechazo)
        {
            using (Model db = ConexionActual.CrearDbContext())
            {
                var guardado = db.AccionesRechazos.Find(rechazo.AccionRechazoId);
                if (guardado == null)
                    return;
                guardado.AnimalId = rechazo.AnimalId;
                guardado.Fecha = rechazo.Fecha;
                guardado.FechaActualizacion = rechazo.FechaActualizacion;
                guardado.EstablecimientoId = rechazo.EstablecimientoId;
                guardado.ResponsableId = rechazo.ResponsableId;
                guardado.RechazoId = rechazo.RechazoId;
                guardado.Observaciones = rechazo.Observaciones;
                guardado.UsuarioId = rechazo.UsuarioId;
                db.SaveChanges();
            }
        }
        #endregion

        #region Reportes y listados
        /// <summary>
        /// The weights and gains of the animal as the indicators table holds them (filled by the
        /// ActualizaIndicadoresAnimal procedure); only AnimalId when it has no row there.
        /// </summary>
        public static VMPesada CalcularGanancias(int animalId)
        {
            var vm = new VMPesada { AnimalId = animalId };
            using (Model db = ConexionActual.CrearDbContext())
            {
                IndicadoresAnimal indicadores = db.IndicadoresAnimal.Where(x => x.AnimalId == animalId).FirstOrDefault();
                if (indicadores != null)
                {
                    vm.PesoNacimiento = indicadores.PesoNacimiento;
                    vm.PesoDestete = indicadores.PesoDestete;
                    vm.DPartoDestete = indicadores.DPartoDestete;
                    vm.GDPartoDestete = indicadores.GDPartoDestete;
                    vm.PesoEngorde = indicadores.PesoEngorde;
                    vm.GDDestete = indicadores.GDDestete;
                    vm.GDNacimiento = indicadores.GDNacimiento;
                    vm.PesoAjustado205 = indicadores.PesoAjustado205;
                }
            }
            return vm;
        }

        /// <summary>
        /// The lot the animal was in on that date: the destination of its last lot change up to
        /// that day. (null, null) when it had none.
        /// </summary>
        public static (string, int?) CalcularLoteAFecha(int animalId, DateTime fecha)
        {
            using (Model db = ConexionActual.CrearDbContext())
            {
                EventoCambioLote cambio = db.CambiosLote.Include(x => x.LoteDestino).Where(x => x.AnimalId == animalId && x.Fecha <= fecha).OrderByDescending(x => x.Fecha).FirstOrDefault();
                if (cambio == null)
                    return (null, null);
                return (cambio.LoteDestino?.Descripcion, cambio.LoteDestinoId);
            }
        }

        /// <summary>
        /// The category a female had on that date, by the rule of
        /// Indicadores.ActualizarIndicadoresAnimal: two or more calvings up to then (historical
        /// ones included) 1, one calving 2, none and as old as parameter 11 3, younger 4.
        /// </summary>
        public static (string, int?) CalcularTipoAnimalHembraAFecha(int animalId, DateTime fecha)
        {
            using (Model db = ConexionActual.CrearDbContext())
            {
                Animal hembra = db.Animales.Include(x => x.Partos).Where(x => x.AnimalId == animalId).FirstOrDefault();
                if (hembra == null)
                    return (null, null);
                int partos = hembra.Partos.Count(x => x.Fecha <= fecha) + (hembra.NroPartosHistoricos ?? 0);
                int tipo;
                if (partos > 1)
                    tipo = 1;
                else if (partos == 1)
                    tipo = 2;
                else if ((fecha - hembra.FechaNacimiento).Days >= (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 11).Valor)
                    tipo = 3;
                else
                    tipo = 4;
                return (RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == tipo)?.Descripcion, tipo);
            }
        }

        /// <summary>
        /// Writes the import template PLANTILLAS\{nombre}.xlsx beside the program: one sheet whose
        /// first row holds the column names in order. An existing file is replaced. Returns its
        /// path.
        /// </summary>
        public static string ExportarListaAExcel(List<string> columnas, string nombre)
        {
            string carpeta = Path.Combine(Application.StartupPath, "PLANTILLAS");
            Directory.CreateDirectory(carpeta);
            string ruta = Path.Combine(carpeta, nombre + ".xlsx");
            SLDocument libro = new SLDocument();
            for (int i = 0; i < columnas.Count; i++)
                libro.SetCellValue(1, i + 1, columnas[i]);
            libro.SaveAs(ruta);
            return ruta;
        }
        #endregion

        #region Pantalla
        /// <summary>
        /// A form larger than the working area of its screen is scaled down, with its controls
        /// and their fonts, to fit; one that fits is left as designed.
        /// </summary>
        public static void AdjustFormSizeAndFont(Form form)
        {
            AjustarAPantalla(form);
        }

        /// <summary>
        /// The same as AdjustFormSizeAndFont for a user control.
        /// </summary>
        public static void AdjustUserControlSizeAndFont(UserControl control)
        {
            AjustarAPantalla(control);
        }

        private static void AjustarAPantalla(Control control)
        {
            Rectangle area = Screen.FromControl(control).WorkingArea;
            float factor = Math.Min((float)area.Width / control.Width, (float)area.Height / control.Height);
            if (factor < 1f)
            {
                control.Scale(new SizeF(factor, factor));
                // Scale works on the client area, so the borders may still stick out a little.
                control.Size = new Size(Math.Min(control.Width, area.Width), Math.Min(control.Height, area.Height));
                InterfaceGrafica.EscalarFuentes(control.Controls, factor);
            }
        }
        #endregion
    }
}
