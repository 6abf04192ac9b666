/*
 * Turns rows imported into a grid into stored records of an event load, in two steps run in order:
 * the ValidaCarga_ methods and ValidaAnimalCarga check each pending row against the animal it
 * names and turn its text columns into ids, marking it Ok (code 0), warning (code 2) or error
 * (code 1). The GuardarCarga methods then store every pending row not in error under one Carga
 * header inside a database transaction, most of them through GuardarEventosAsync and a per-type
 * builder. Rows are marked Insertado (Estado 1) only after the commit. The lists in
 * RepositorioParametros serve as lookup tables during validation and are reloaded after saves that
 * add handlers, medicines or owners.
 */
using CDatos;
using CDatos.DataModel;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    /// <summary>
    /// Shared state, load headers, linked events and the save and validation routines of the event
    /// types that the other pieces of RutinasCargas call.
    /// </summary>
    public static partial class RutinasCargas
    {
        #region Variables compartidas
        /// <summary>
        /// Static and mutable, so there is one copy for the whole application, shared by every part
        /// of this partial class and kept from one load to the next; none of the methods in this
        /// file reads, writes or resets these fields, so whatever sets them must also clear them
        /// between loads.
        /// </summary>
        public static List<EventoServicio> serviciosDisponibles = new List<EventoServicio>();
        public static TimeSpan diffechas = new TimeSpan();
        public static int dias = 0;
        public static int maxDGAborto = 0;
        public static int DGParto = 0;
        public static int maxDGParto = 0;
        public static int minDGParto = 0;
        public static int maxDGPreniez = 0;
        /// <summary>
        /// Like the counters above, a static value that outlives a single load; the methods in this
        /// file never touch it.
        /// </summary>
        public static bool preniada = false;
        public static DateTime fechaUEvReproductivo;
        public static int servicioIDPreniezPrevia = 0;
        private static string rp = null;
        /// <summary>
        /// Static, so whatever counts with it keeps its count across loads unless something sets it
        /// back to zero.
        /// </summary>
        private static int ContResponsables = 0;
        /// <summary>
        /// These entity fields are static, so any entity left in one of them stays referenced after
        /// its context has been disposed; nothing in this file assigns them.
        /// </summary>
        private static EventoSuplemento entidadPrincipal_Suplemento;
        private static EventoCambioEstablecimiento entidadPrincipal_CambioEstablecimiento;
        private static EventoCambioLote entidadPrincipal_CambioLote;
        private static EventoCambioRP entidadPrincipal_CambioRP;

        /// <summary>Estado de una fila leída: pendiente de guardar o ya insertada.</summary>
        public enum EstadoCarga { Pendiente = 0, Insertado = 1 }

        /// <summary>Estado de la fila (NOACTUALIZADO/ACTUALIZADO), código de celda y estado del animal.</summary>
        private enum ConstantesRegistro { NOACTUALIZADO = 0, ACTUALIZADO = 1, CELDAERROR = 1, CELDAADVERTENCIA = 2, ESTADOANIMAL_DESCARTE = 2 }
        /// <summary>Grupos de diagnóstico por su ValorReferencia.</summary>
        private static class RepositorioDiagnosticos
        {
            /// <summary>
            /// Explicit values, so reordering the members keeps the numbers they stand for.
            /// </summary>
            public enum TipoDiagnosticoGrupo { Tacto = 1, Ubre = 2, Pata = 3, Clinica = 4 }
        }
        #endregion Variables compartidas

        #region Carga
        /// <summary>
        /// Creates and saves the header of a new load, so its CargaId exists before the events
        /// that point to it.
        /// </summary>
        public static Carga CrearCarga(Model db, int tipoCarga, DateTime FechaCarga, int EstablecimientoId, int ResponsableId, string OBS)
        {
            // The header is built from the arguments alone; with ResponsableId 0 or less the
            // handler is left at its default, so a load can be saved without a handler.
            Carga carga = new Carga();
            // Date drops the time of day, so two loads made on the same day carry equal Fecha
            // values even when entered hours apart.
            carga.Fecha = FechaCarga.Date;
            carga.TipoCargaId = tipoCarga;
            carga.EstablecimientoId = EstablecimientoId;
            // Reads the logged-in user, so RepositorioParametros.UsuarioActual must be set before
            // any load is saved; the same holds for every event builder below.
            carga.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            if (ResponsableId > 0) carga.ResponsableId = ResponsableId;
            carga.Observaciones = OBS;
            carga.FechaActualizacion = DateTime.Now.Date;
            db.Cargas.Add(carga);
            // Saved at once, inside the caller's transaction, because the events built next copy
            // carga.CargaId, which the database assigns only on this save; a rollback later on
            // removes this header too.
            db.SaveChanges();
            return carga;
        }

        /// <summary>
        /// The load idCarga with its notes and handler brought up to date. A load left marked
        /// Visible = 1 gets it cleared, as it now holds rows. Null when the load no longer exists.
        /// </summary>
        public static Carga ObtenerCargaExistente(Model db, int idCarga, int tipoCarga, DateTime FechaCarga, int EstablecimientoId, int ResponsableId, string OBS)
        {
            // The lookup goes by id only; the type, date and establishment passed in are not
            // compared against the stored load.
            Carga carga = db.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
            if (carga == null) return null;
            // Only the value 1 is cleared; a load with Visible null or any other value keeps it.
            if (carga.Visible == 1) carga.Visible = null;
            if (ResponsableId > 0) carga.ResponsableId = ResponsableId;
            // An empty note leaves the stored notes as they were instead of wiping them; a
            // non-empty one replaces them whole.
            if (!string.IsNullOrEmpty(OBS)) carga.Observaciones = OBS;
            carga.FechaActualizacion = DateTime.Now.Date;
            // Saved inside the caller's transaction, so these changes are undone with the events
            // if the later save fails.
            db.SaveChanges();
            return carga;
        }
        #endregion Carga

        #region Eventos asociados
        /// <summary>
        /// Returns an entity not added to any context; it is inserted when an event whose
        /// Responsable points at it is saved, because the context adds the whole graph of an added
        /// event.
        /// </summary>
        private static Responsable CrearResponsable(string nombre)
        {
            Responsable responsable = new Responsable();
            responsable.Nombre = nombre;
            responsable.Activo = true;
            return responsable;
        }

        /// <summary>
        /// Unlike the handler, this owner is added to the context by the caller with AddRange and
        /// saved before the animals, so its PropietarioExternoId exists when the animals need it.
        /// </summary>
        private static PropietarioExterno CrearPropietario(string nombre)
        {
            PropietarioExterno propietario = new PropietarioExterno();
            propietario.Nombre = nombre;
            propietario.Activo = true;
            return propietario;
        }

        /// <summary>
        /// A service bull known only by its name: a male of type 10 with the placeholder birth
        /// date that CrearToro uses.
        /// </summary>
        private static Animal CrearToroServicio(string nombre)
        {
            Animal toro = new Animal();
            toro.Apodo = nombre;
            toro.Sexo = 1;
            // Both day-first and month-first cultures read this text as the first of January 1950,
            // so the result does not depend on the machine's regional settings.
            toro.FechaNacimiento = DateTime.Parse("01/01/1950");
            // Entry date equal to the birth date, so the date checks that compare the two pass for
            // this animal.
            toro.FechaIngreso = toro.FechaNacimiento;
            toro.FechaActualizacion = DateTime.Now.Date;
            toro.EstadoAnimalId = 1;
            toro.TipoAnimalId = 10;
            toro.TipoAnimalCRIARId = 10;
            toro.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            return toro;
        }

        /// <summary>
        /// A new lactation has only its animal and start date; DestetarCria later closes a
        /// lactation by setting FechaCierre when the last calf of the birth is weaned.
        /// </summary>
        private static Lactancia CrearLactancia(int animalId, DateTime fechaInicio)
        {
            Lactancia lactancia = new Lactancia();
            lactancia.AnimalId = animalId;
            lactancia.FechaInicio = fechaInicio;
            return lactancia;
        }

        /// <summary>
        /// Needs animal.AnimalId already assigned by the database, which is why
        /// GuardarCargaAnimalesAsync builds these only after the save that inserts the animals.
        /// </summary>
        private static EventoAnimalesCarga CrearEventoAnimalesCarga(Animal animal, Carga carga)
        {
            EventoAnimalesCarga evento = new EventoAnimalesCarga();
            evento.AnimalId = animal.AnimalId;
            evento.CargaId = carga.CargaId;
            evento.EstablecimientoId = carga.EstablecimientoId;
            return evento;
        }

        /// <summary>
        /// Every linked-event builder from here on takes the load for CargaId and
        /// EstablecimientoId, so the load must already be saved; the linked event is then stored
        /// with its parent through the navigation property the caller sets.
        /// </summary>
        private static EventoAccionASeguir CrearEventoAccionAsociado(int animalId, DateTime fecha, int accionId, string observaciones, Carga carga)
        {
            EventoAccionASeguir accion = new EventoAccionASeguir();
            accion.AnimalId = animalId;
            accion.Fecha = fecha;
            accion.AccionId = accionId;
            accion.Observaciones = observaciones;
            accion.CargaId = carga.CargaId;
            accion.EstablecimientoId = carga.EstablecimientoId;
            accion.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            accion.FechaActualizacion = DateTime.Now.Date;
            return accion;
        }

        /// <summary>
        /// Same shape as the follow-up action: linked to the load, the current user and today's
        /// date, with the caller's note text.
        /// </summary>
        private static EventoAccionRechazo CrearEventoRechazoAsociado(int animalId, DateTime fecha, int rechazoId, string observaciones, Carga carga)
        {
            EventoAccionRechazo rechazo = new EventoAccionRechazo();
            rechazo.AnimalId = animalId;
            rechazo.Fecha = fecha;
            rechazo.RechazoId = rechazoId;
            rechazo.Observaciones = observaciones;
            rechazo.CargaId = carga.CargaId;
            rechazo.EstablecimientoId = carga.EstablecimientoId;
            rechazo.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            rechazo.FechaActualizacion = DateTime.Now.Date;
            return rechazo;
        }

        /// <summary>esAlNacimiento is 1 for the birth weighing of a new animal, else 0.</summary>
        private static EventoPesada CrearEventoPesadaAsociado(int animalId, DateTime fecha, double peso, string observaciones, int esAlNacimiento, Carga carga)
        {
            // Peso is stored as given; the callers only build a weighing when the weight is
            // greater than zero.
            EventoPesada pesada = new EventoPesada();
            pesada.AnimalId = animalId;
            pesada.Fecha = fecha;
            pesada.Peso = peso;
            pesada.EsAlNacimiento = esAlNacimiento;
            pesada.Observaciones = observaciones;
            pesada.CargaId = carga.CargaId;
            pesada.EstablecimientoId = carga.EstablecimientoId;
            pesada.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            pesada.FechaActualizacion = DateTime.Now.Date;
            return pesada;
        }

        /// <summary>The source lot is the one the animal was moved to last before fecha.</summary>
        private static EventoCambioLote CrearEventoCambioLoteAsociado(int animalId, DateTime fecha, int loteDestinoId, string observaciones, Carga carga)
        {
            // Destination comes from the caller; the source lot is worked out below from the
            // animal's history as of fecha.
            EventoCambioLote cambioLote = new EventoCambioLote();
            cambioLote.AnimalId = animalId;
            cambioLote.Fecha = fecha;
            cambioLote.LoteDestinoId = loteDestinoId;
            EventoCambioLote anterior = Validaciones.BuscarLoteoAnterior(animalId, fecha);
            // An animal with no earlier lot move leaves LoteOrigenId at its default.
            if (anterior != null) cambioLote.LoteOrigenId = anterior.LoteDestinoId;
            cambioLote.Observaciones = observaciones;
            cambioLote.CargaId = carga.CargaId;
            cambioLote.EstablecimientoId = carga.EstablecimientoId;
            cambioLote.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            cambioLote.FechaActualizacion = DateTime.Now.Date;
            return cambioLote;
        }

        /// <summary>The entry of a new animal into the load's establishment.</summary>
        private static EventoCambioEstablecimiento CrearEventoCambioEstablecimientoAsociado(int animalId, DateTime fecha, string observaciones, Carga carga)
        {
            // No source establishment is set; both the destination and the event's own
            // establishment are the load's, because a new animal enters the establishment it is
            // loaded into.
            EventoCambioEstablecimiento cambio = new EventoCambioEstablecimiento();
            cambio.AnimalId = animalId;
            cambio.Fecha = fecha;
            cambio.EstablecimientoDestinoId = carga.EstablecimientoId;
            cambio.Observaciones = observaciones;
            cambio.CargaId = carga.CargaId;
            cambio.EstablecimientoId = carga.EstablecimientoId;
            cambio.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            cambio.FechaActualizacion = DateTime.Now.Date;
            return cambio;
        }

        /// <summary>
        /// Both the old and the new RP are kept on the event, together with the row's position in
        /// the file (ordenCarga), so the change can be traced back to its row.
        /// </summary>
        private static EventoCambioRP CrearCambioRPAsociado(int animalId, string rpAnterior, string rpNuevo, DateTime fecha, string observaciones, int ordenCarga, Carga carga)
        {
            EventoCambioRP cambioRP = new EventoCambioRP();
            cambioRP.AnimalId = animalId;
            cambioRP.RPAnterior = rpAnterior;
            cambioRP.RPActual = rpNuevo;
            cambioRP.Fecha = fecha;
            cambioRP.Observaciones = observaciones;
            cambioRP.OrdenCarga = ordenCarga;
            cambioRP.CargaId = carga.CargaId;
            cambioRP.EstablecimientoId = carga.EstablecimientoId;
            cambioRP.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            cambioRP.FechaActualizacion = DateTime.Now.Date;
            return cambioRP;
        }

        /// <summary>
        /// Responsible and bull may be null; GuardarCarga_PartoAsync passes the row's values, which
        /// are unset when validation found no match.
        /// </summary>
        private static EventoServicio CrearServicioAsociado(int animalId, DateTime fechaServicio, int? responsableId, int? toroId, string observaciones, Carga carga)
        {
            EventoServicio servicio = new EventoServicio();
            servicio.AnimalId = animalId;
            servicio.Fecha = fechaServicio;
            servicio.ResponsableId = responsableId;
            servicio.ToroId = toroId;
            servicio.Observaciones = observaciones;
            servicio.CargaId = carga.CargaId;
            servicio.EstablecimientoId = carga.EstablecimientoId;
            servicio.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            servicio.FechaActualizacion = DateTime.Now.Date;
            return servicio;
        }

        private static EventoAborto CrearEventoAbortoAsociado(int animalId, DateTime fecha, int? responsableId, int? servicioId, string observaciones, Carga carga, DateTime fechaServicio)
        {
            // Built for the animal and date given; the service it points to may be null.
            EventoAborto aborto = new EventoAborto();
            aborto.AnimalId = animalId;
            aborto.Fecha = fecha;
            aborto.ResponsableId = responsableId;
            aborto.ServicioId = servicioId;
            // A loss found at a pregnancy check is of type 3, "Perdida de Preñez".
            aborto.TipoAbortoId = 3;
            aborto.Observaciones = observaciones;
            aborto.CargaId = carga.CargaId;
            aborto.EstablecimientoId = carga.EstablecimientoId;
            aborto.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            aborto.FechaActualizacion = DateTime.Now.Date;
            return aborto;
        }

        /// <summary>
        /// The handler of a row: a name not yet stored is created once per batch, compared
        /// ignoring case. Null when the row names none or its handler already exists.
        /// </summary>
        private static Responsable ResponsableNuevo(Dictionary<string, Responsable> nuevos, string nombre, int? responsableId)
        {
            // A row that already has an id, or names nobody, returns null, so assigning the result
            // to evento.Responsable adds nothing new; the known id is already on the event through
            // ResponsableId.
            if (string.IsNullOrEmpty(nombre) || responsableId.HasValue) return null;
            // Upper-case invariant key, so "juan perez" and "Juan Perez" in two rows of one batch
            // share a single new entity and the handler is inserted once.
            string clave = nombre.ToUpperInvariant();
            if (!nuevos.TryGetValue(clave, out Responsable responsable))
            {
                // The entity keeps the spelling of the first row that named it; later rows with
                // other casing reuse it.
                responsable = CrearResponsable(nombre);
                nuevos.Add(clave, responsable);
            }
            return responsable;
        }

        /// <summary>
        /// The discard reason of a row: as ResponsableNuevo, a name not yet stored is created once per
        /// batch, active and shown, as a new reason is by default.
        /// </summary>
        private static MotivoDescarte MotivoDescarteNuevo(Dictionary<string, MotivoDescarte> nuevos, string descripcion, int? motivoId)
        {
            // Same de-duplication as ResponsableNuevo: the dictionary lives for one
            // GuardarCarga_DescarteAsync call, so a reason typed in ten rows yields one new
            // MotivoDescarte.
            if (string.IsNullOrEmpty(descripcion) || motivoId.HasValue) return null;
            string clave = descripcion.ToUpperInvariant();
            if (!nuevos.TryGetValue(clave, out MotivoDescarte motivo))
            {
                motivo = new MotivoDescarte { Descripcion = descripcion, Activo = true, Visualizar = 1 };
                nuevos.Add(clave, motivo);
            }
            return motivo;
        }

        /// <summary>
        /// As the single weaning does: the calf's slot of its birth points at the weaning, which
        /// takes the calf's age in days; once every calf of the birth is weaned, the birth is
        /// marked weaned on that date and the mother's lactation is closed then. True when it is.
        /// </summary>
        private static bool DestetarCria(EventoParto parto, int criaId, EventoDestete destete)
        {
            // Age in whole days from birth to weaning: a birth on 1 March weaned on 29 May gives
            // 89.
            destete.Dias = (destete.Fecha - parto.Fecha).Days;
            // Each slot is compared against the calf, so only the slot holding this calf gets the
            // weaning; a calf id that matches no slot changes nothing here but the age.
            if (parto.Cria1Id == criaId) parto.DesteteCria1 = destete;
            if (parto.Cria2Id == criaId) parto.DesteteCria2 = destete;
            if (parto.Cria3Id == criaId) parto.DesteteCria3 = destete;
            if (parto.Cria4Id == criaId) parto.DesteteCria4 = destete;
            if (parto.Cria5Id == criaId) parto.DesteteCria5 = destete;
            // The birth counts as fully weaned only when no occupied slot is still open; with
            // twins, the first calf's row leaves slot 2 open and this returns false, and the
            // second calf's row, which gets the same tracked birth from the context, closes it.
            if (SinDestete(parto.Cria1Id, parto.DesteteCria1Id, parto.DesteteCria1) || SinDestete(parto.Cria2Id, parto.DesteteCria2Id, parto.DesteteCria2)
                || SinDestete(parto.Cria3Id, parto.DesteteCria3Id, parto.DesteteCria3) || SinDestete(parto.Cria4Id, parto.DesteteCria4Id, parto.DesteteCria4)
                || SinDestete(parto.Cria5Id, parto.DesteteCria5Id, parto.DesteteCria5))
                return false;
            // Reached only when every calf of the birth has a weaning, either already stored (its
            // id) or set in this batch (the entity).
            parto.Destetado = true;
            parto.FechaDestetado = destete.Fecha;
            // The lactation is loaded by the caller with Include; with no lactation linked, only
            // the birth is updated.
            if (parto.Lactancia != null) parto.Lactancia.FechaCierre = destete.Fecha;
            return true;
        }

        private static bool SinDestete(int? criaId, int? desteteId, EventoDestete destete)
        {
            // A slot is open when it holds a calf (id greater than zero; a null id compares false)
            // and has neither a stored weaning id nor a weaning set in this batch.
            return criaId > 0 && desteteId == null && destete == null;
        }

        #endregion Eventos asociados

        #region Eventos por tipo
        private static EventoAborto CrearAborto(Model model, VM_CargasAborto vm, Carga carga)
        {
            // Each of the builders in this region copies a validated row into a new event field by
            // field, taking establishment, load, user and date stamp from the load rather than the
            // row; the row's code and message are stored with the event, so a row saved with a
            // warning keeps it.
            EventoAborto evento = new EventoAborto();
            evento.Fecha = vm.Fecha;
            evento.AnimalId = vm.AnimalId;
            evento.Observaciones = vm.Observaciones;
            evento.ResponsableId = vm.ResponsableId;
            evento.CodigoValidacion = vm.CodigoValidacion;
            evento.ErrorValidacion = vm.ErrorValidacion;
            evento.OrigenEntradaEventoId = vm.OrigenCargaId;
            evento.OrdenCarga = vm.Orden;
            // The row's generic TipoId becomes the abortion type; elsewhere it feeds the birth or
            // discard type or the service type.
            evento.TipoAbortoId = vm.TipoId;
            evento.ServicioId = vm.ServicioId;
            evento.MedicamentoId = vm.MedicamentoId;
            evento.CondicionCorporal = vm.CC;
            evento.CargaId = carga.CargaId;
            evento.EstablecimientoId = carga.EstablecimientoId;
            evento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            evento.FechaActualizacion = DateTime.Now.Date;
            return evento;
        }
        private static EventoParto CrearParto(Model model, VM_CargasParto vm, Carga carga)
        {
            EventoParto evento = new EventoParto();
            evento.Fecha = vm.Fecha;
            evento.AnimalId = vm.AnimalId;
            evento.Observaciones = vm.Observaciones;
            evento.ResponsableId = vm.ResponsableId;
            evento.CodigoValidacion = vm.CodigoValidacion;
            evento.ErrorValidacion = vm.ErrorValidacion;
            evento.OrigenEntradaEventoId = vm.OrigenCargaId;
            evento.OrdenCarga = vm.Orden;
            // Copies the resolved ids only; the calves are filled in afterwards by AgregarCria,
            // one slot per valid calf.
            evento.TipoPartoId = vm.TipoId;
            evento.ServicioId = vm.ServicioId;
            evento.DG = vm.DG;
            evento.CondicionCorporal = vm.CC;
            evento.CargaId = carga.CargaId;
            evento.EstablecimientoId = carga.EstablecimientoId;
            evento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            evento.FechaActualizacion = DateTime.Now.Date;
            return evento;
        }
        private static EventoDescarte CrearDescarte(Model model, VM_CargasDescarte vm, Carga carga)
        {
            EventoDescarte evento = new EventoDescarte();
            evento.Fecha = vm.Fecha;
            evento.AnimalId = vm.AnimalId;
            evento.Observaciones = vm.Observaciones;
            evento.ResponsableId = vm.ResponsableId;
            evento.CodigoValidacion = vm.CodigoValidacion;
            evento.ErrorValidacion = vm.ErrorValidacion;
            evento.OrigenEntradaEventoId = vm.OrigenCargaId;
            evento.OrdenCarga = vm.Orden;
            // Both the type and the reason id come from the row; a reason typed but not found is
            // attached later as a new entity by MotivoDescarteNuevo.
            evento.TipoDescarteId = vm.TipoId;
            evento.MotivoDescarteId = vm.MotivoId;
            // The weight is stored on the discard itself as well as, when above zero, on the
            // linked weighing built by the caller.
            evento.Peso = vm.Peso;
            evento.CargaId = carga.CargaId;
            evento.EstablecimientoId = carga.EstablecimientoId;
            evento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            evento.FechaActualizacion = DateTime.Now.Date;
            return evento;
        }
        private static EventoDestete CrearDestete(Model model, VM_CargasDestete vm, Carga carga)
        {
            EventoDestete evento = new EventoDestete();
            evento.Fecha = vm.Fecha;
            evento.AnimalId = vm.AnimalId;
            evento.Observaciones = vm.Observaciones;
            evento.ResponsableId = vm.ResponsableId;
            evento.CodigoValidacion = vm.CodigoValidacion;
            evento.ErrorValidacion = vm.ErrorValidacion;
            evento.OrigenEntradaEventoId = vm.OrigenCargaId;
            evento.OrdenCarga = vm.Orden;
            // As with the discard, the weight is kept on the weaning and also, when above zero, in
            // a linked weighing.
            evento.Peso = vm.Peso;
            evento.CondicionCorporal = vm.CC;
            evento.MedicamentoId = vm.MedicamentoId;
            evento.CargaId = carga.CargaId;
            evento.EstablecimientoId = carga.EstablecimientoId;
            evento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            evento.FechaActualizacion = DateTime.Now.Date;
            return evento;
        }
        private static EventoDesparacitado CrearDesparacitado(Model model, VM_CargasDesparacitado vm, Carga carga)
        {
            EventoDesparacitado evento = new EventoDesparacitado();
            evento.Fecha = vm.Fecha;
            evento.AnimalId = vm.AnimalId;
            evento.Observaciones = vm.Observaciones;
            evento.ResponsableId = vm.ResponsableId;
            evento.CodigoValidacion = vm.CodigoValidacion;
            evento.ErrorValidacion = vm.ErrorValidacion;
            evento.OrigenEntradaEventoId = vm.OrigenCargaId;
            evento.OrdenCarga = vm.Orden;
            evento.CondicionCorporal = vm.CC;
            evento.MedicamentoId = vm.MedicamentoId;
            evento.CargaId = carga.CargaId;
            evento.EstablecimientoId = carga.EstablecimientoId;
            evento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            evento.FechaActualizacion = DateTime.Now.Date;
            return evento;
        }
        private static EventoPodal CrearPodal(Model model, VM_CargasPodal vm, Carga carga)
        {
            EventoPodal evento = new EventoPodal();
            evento.Fecha = vm.Fecha;
            evento.AnimalId = vm.AnimalId;
            evento.Observaciones = vm.Observaciones;
            evento.ResponsableId = vm.ResponsableId;
            evento.CodigoValidacion = vm.CodigoValidacion;
            evento.ErrorValidacion = vm.ErrorValidacion;
            evento.OrigenEntradaEventoId = vm.OrigenCargaId;
            evento.OrdenCarga = vm.Orden;
            // Diagnosis id as resolved by ValidaCarga_Podal; a diagnosis not found leaves it null.
            evento.DiagnosticoId = vm.DiagnosticoId;
            evento.CondicionCorporal = vm.CC;
            evento.MedicamentoId = vm.MedicamentoId;
            evento.CargaId = carga.CargaId;
            evento.EstablecimientoId = carga.EstablecimientoId;
            evento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            evento.FechaActualizacion = DateTime.Now.Date;
            return evento;
        }
        private static EventoProfilaxis CrearProfilaxis(Model model, VM_CargasProfilaxis vm, Carga carga)
        {
            EventoProfilaxis evento = new EventoProfilaxis();
            evento.Fecha = vm.Fecha;
            evento.AnimalId = vm.AnimalId;
            evento.Observaciones = vm.Observaciones;
            evento.ResponsableId = vm.ResponsableId;
            evento.CodigoValidacion = vm.CodigoValidacion;
            evento.ErrorValidacion = vm.ErrorValidacion;
            evento.OrigenEntradaEventoId = vm.OrigenCargaId;
            evento.OrdenCarga = vm.Orden;
            evento.CondicionCorporal = vm.CC;
            evento.MedicamentoId = vm.MedicamentoId;
            evento.CargaId = carga.CargaId;
            evento.EstablecimientoId = carga.EstablecimientoId;
            evento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            evento.FechaActualizacion = DateTime.Now.Date;
            return evento;
        }
        private static EventoUbre CrearUbre(Model model, VM_CargasUbre vm, Carga carga)
        {
            EventoUbre evento = new EventoUbre();
            evento.Fecha = vm.Fecha;
            evento.AnimalId = vm.AnimalId;
            evento.Observaciones = vm.Observaciones;
            evento.ResponsableId = vm.ResponsableId;
            evento.CodigoValidacion = vm.CodigoValidacion;
            evento.ErrorValidacion = vm.ErrorValidacion;
            evento.OrigenEntradaEventoId = vm.OrigenCargaId;
            evento.OrdenCarga = vm.Orden;
            evento.DiagnosticoId = vm.DiagnosticoId;
            evento.CondicionCorporal = vm.CC;
            evento.MedicamentoId = vm.MedicamentoId;
            evento.CargaId = carga.CargaId;
            evento.EstablecimientoId = carga.EstablecimientoId;
            evento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            evento.FechaActualizacion = DateTime.Now.Date;
            return evento;
        }
        private static EventoCastracion CrearCastracion(Model model, VM_CargasCastracion vm, Carga carga)
        {
            EventoCastracion evento = new EventoCastracion();
            evento.Fecha = vm.Fecha;
            evento.AnimalId = vm.AnimalId;
            evento.Observaciones = vm.Observaciones;
            evento.ResponsableId = vm.ResponsableId;
            evento.CodigoValidacion = vm.CodigoValidacion;
            evento.ErrorValidacion = vm.ErrorValidacion;
            evento.OrigenEntradaEventoId = vm.OrigenCargaId;
            evento.OrdenCarga = vm.Orden;
            evento.CondicionCorporal = vm.CC;
            evento.MedicamentoId = vm.MedicamentoId;
            evento.CargaId = carga.CargaId;
            evento.EstablecimientoId = carga.EstablecimientoId;
            evento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            evento.FechaActualizacion = DateTime.Now.Date;
            return evento;
        }
        private static EventoEvSanitario CrearClinica(Model model, VM_CargasClinica vm, Carga carga)
        {
            EventoEvSanitario evento = new EventoEvSanitario();
            evento.Fecha = vm.Fecha;
            evento.AnimalId = vm.AnimalId;
            evento.Observaciones = vm.Observaciones;
            evento.ResponsableId = vm.ResponsableId;
            evento.CodigoValidacion = vm.CodigoValidacion;
            evento.ErrorValidacion = vm.ErrorValidacion;
            evento.OrigenEntradaEventoId = vm.OrigenCargaId;
            evento.OrdenCarga = vm.Orden;
            evento.DiagnosticoId = vm.DiagnosticoId;
            evento.CondicionCorporal = vm.CC;
            evento.MedicamentoId = vm.MedicamentoId;
            evento.CargaId = carga.CargaId;
            evento.EstablecimientoId = carga.EstablecimientoId;
            evento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            evento.FechaActualizacion = DateTime.Now.Date;
            return evento;
        }
        private static EventoPesada CrearPesada(Model model, VM_CargasPesada vm, Carga carga)
        {
            EventoPesada evento = new EventoPesada();
            evento.Fecha = vm.Fecha;
            evento.AnimalId = vm.AnimalId;
            evento.Observaciones = vm.Observaciones;
            evento.ResponsableId = vm.ResponsableId;
            evento.CodigoValidacion = vm.CodigoValidacion;
            evento.ErrorValidacion = vm.ErrorValidacion;
            evento.OrigenEntradaEventoId = vm.OrigenCargaId;
            evento.OrdenCarga = vm.Orden;
            evento.Peso = vm.Peso;
            // An ordinary weighing loaded from a file is never a birth weighing; only the
            // new-animal load stores 1.
            evento.EsAlNacimiento = 0;
            evento.CargaId = carga.CargaId;
            evento.EstablecimientoId = carga.EstablecimientoId;
            evento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            evento.FechaActualizacion = DateTime.Now.Date;
            return evento;
        }
        private static EventoServicio CrearServicio(Model model, VM_CargasServicio vm, Carga carga)
        {
            EventoServicio evento = new EventoServicio();
            evento.Fecha = vm.Fecha;
            evento.AnimalId = vm.AnimalId;
            evento.Observaciones = vm.Observaciones;
            evento.ResponsableId = vm.ResponsableId;
            evento.CodigoValidacion = vm.CodigoValidacion;
            evento.ErrorValidacion = vm.ErrorValidacion;
            evento.OrigenEntradaEventoId = vm.OrigenCargaId;
            evento.OrdenCarga = vm.Orden;
            evento.TipoServicioId = vm.TipoId;
            evento.ToroId = vm.ToroId;
            evento.TipoSemenId = vm.TipoSemenId;
            evento.AtributoId = vm.AtributoId;
            evento.MedicamentoId = vm.MedicamentoId;
            // Prefers CC; when the row left it empty, the other condition column is used instead,
            // and when both are null the event gets null.
            evento.CondicionCorporal = vm.CC ?? vm.CondicionCorporal;
            evento.CargaId = carga.CargaId;
            evento.EstablecimientoId = carga.EstablecimientoId;
            evento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            evento.FechaActualizacion = DateTime.Now.Date;
            return evento;
        }
        private static EventoTacto CrearTacto(Model model, VM_CargasTacto vm, Carga carga)
        {
            EventoTacto evento = new EventoTacto();
            evento.Fecha = vm.Fecha;
            evento.AnimalId = vm.AnimalId;
            evento.Observaciones = vm.Observaciones;
            evento.ResponsableId = vm.ResponsableId;
            evento.CodigoValidacion = vm.CodigoValidacion;
            evento.ErrorValidacion = vm.ErrorValidacion;
            evento.OrigenEntradaEventoId = vm.OrigenCargaId;
            evento.OrdenCarga = vm.Orden;
            // A result starting with "P" is a pregnancy (1), anything else an empty check (0).
            evento.Resultado = !string.IsNullOrEmpty(vm.Resultado) && vm.Resultado.Substring(0, 1).ToUpper() == "P" ? 1 : 0;
            evento.ServicioId = vm.ServicioId;
            evento.DG = vm.DG;
            evento.FechaServicio = vm.FechaServicio;
            evento.FechaProbableParto = vm.FechaProbableParto;
            evento.DiagnosticoId = vm.DiagnosticoId;
            evento.MedicamentoId = vm.MedicamentoId;
            evento.CondicionCorporal = vm.CC;
            evento.ScoreUbre = vm.ScoreUbre;
            evento.ScorePeson = vm.ScorePeson;
            evento.Diente = vm.Diente;
            evento.CargaId = carga.CargaId;
            evento.EstablecimientoId = carga.EstablecimientoId;
            evento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            evento.FechaActualizacion = DateTime.Now.Date;
            return evento;
        }
        #endregion Eventos por tipo

        #region Guardar
        /// <summary>
        /// Saves the rows still pending (Estado 0, CodigoValidacion not 1) under one load header in a
        /// single transaction: each row becomes the event that crear builds, with the linked events
        /// it attaches. Returns true only after the commit; the saved rows are then marked inserted.
        /// </summary>
        private static async Task<bool> GuardarEventosAsync<TVm, TEv>(string nombre, int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId,
            int ResponsableId, string OBS, List<TVm> filas, Func<Model, TVm, Carga, Dictionary<string, Responsable>, TEv> crear, Action<TVm> marcarInsertado)
            where TEv : class
        {
            // The outer handler covers what happens before the transaction starts, such as
            // BuscarCarga or opening the connection failing; the inner one covers the writes and
            // rolls them back.
            try
            {
                // An id of zero or less after this lookup means no load to reuse, so a new header
                // is created below.
                idCarga = BuscarCarga(FechaCarga, tipoCarga, idCarga, EstablecimientoId);
                // WaitCursor is set here and put back to Default on success and in both error
                // handlers.
                Cursor.Current = Cursors.WaitCursor;
                Trace.TraceInformation("Iniciando GuardarCarga" + nombre + "..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                using (var db = ConexionActual.CrearDbContext())
                {
                    using (var transaction = db.Database.BeginTransaction())
                    {
                        try
                        {
                            // Header first: creating or updating it saves inside the transaction,
                            // so the load exists and has its CargaId before any event refers to
                            // it.
                            Carga carga = idCarga <= 0
                                ? CrearCarga(db, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS)
                                : ObtenerCargaExistente(db, idCarga, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS);
                            if (carga == null)
                            {
                                transaction.Rollback();
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            // One dictionary for the whole batch, so every row that names the same
                            // new handler shares one entity and the handler is inserted once.
                            var nuevosResponsables = new Dictionary<string, Responsable>();
                            // ToList runs the builder for every row before anything is added;
                            // builders that add entities of their own, such as calves or lots, add
                            // them to this same context, so one save below stores them together.
                            var eventos = filas.Select(fila => crear(db, fila, carga, nuevosResponsables)).ToList();
                            db.Set<TEv>().AddRange(eventos);
                            // A single save inserts the events with all the linked records and new
                            // handlers reached through their navigation properties; if any insert
                            // fails, nothing of this batch is committed.
                            await db.SaveChangesAsync();
                            transaction.Commit();

                            // Rows are marked only after the commit, so a failed save leaves them
                            // at Estado 0 and they are picked up again on the next attempt.
                            filas.ForEach(marcarInsertado);
                            Cursor.Current = Cursors.Default;
                            Trace.TraceInformation("GuardarCarga" + nombre + " completado con éxito.");
                            return true;
                        }
                        catch (Exception e)
                        {
                            transaction.Rollback();
                            // Walks the inner exception chain from the outermost down, since
                            // database errors often carry the useful message only in an inner
                            // exception.
                            for (Exception inner = e.InnerException; inner != null; inner = inner.InnerException)
                            {
                                Trace.TraceError("Error en GuardarCarga" + nombre + ": " + inner.Message);
                            }
                            Trace.TraceError("Error en GuardarCarga" + nombre + ": " + e.Message);
                            Cursor.Current = Cursors.Default;
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                Trace.TraceError("Error en GuardarCarga" + nombre + ": " + e.Message);
                return false;
            }
        }

        public static Task<bool> GuardarCarga_AbortoAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId, int ResponsableId, string OBS, BindingList<VM_CargasAborto> listaEntidades)
        {
            // Only rows still pending and not in error are saved; warning rows (code 2) go in with
            // their warning text.
            var filas = listaEntidades.Where(x => x.CodigoValidacion != 1 && x.Estado == 0).ToList();
            return GuardarEventosAsync<VM_CargasAborto, EventoAborto>("Aborto", idCarga, FechaCarga, tipoCarga, EstablecimientoId, ResponsableId, OBS, filas,
                (db, vm, carga, nuevos) =>
                {
                    EventoAborto evento = CrearAborto(db, vm, carga);
                    string obs = "Asociado a Aborto " + vm.Fecha.ToString();
                    // The linked records below are built only when validation resolved their ids;
                    // a value of zero or null skips them, since a null compares false against
                    // zero.
                    if (vm.AccionId > 0) evento.AccionASeguir = CrearEventoAccionAsociado(vm.AnimalId.Value, vm.Fecha, vm.AccionId.Value, obs, carga);
                    if (vm.RechazoId > 0) evento.AccionRechazo = CrearEventoRechazoAsociado(vm.AnimalId.Value, vm.Fecha, vm.RechazoId.Value, obs, carga);
                    if (vm.LoteDestinoId > 0) evento.CambioLote = CrearEventoCambioLoteAsociado(vm.AnimalId.Value, vm.Fecha, vm.LoteDestinoId.Value, obs, carga);
                    // Null for a known or missing handler, a shared new entity for a name not yet
                    // stored.
                    evento.Responsable = ResponsableNuevo(nuevos, vm.Responsable, vm.ResponsableId);
                    return evento;
                },
                vm => { vm.ErrorValidacion = "Insertado"; vm.Validacion = "Insertado"; vm.Estado = 1; });
        }

        /// <summary>
        /// altaServiciosNoEncontrados: a birth whose service was not found gets one created on the
        /// service date of the row, with its bull. altaFichas: each calf marked valid is registered
        /// as a new animal of the load, daughter of the cow.
        /// </summary>
        public static Task<bool> GuardarCarga_PartoAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId, int ResponsableId,
            bool altaServiciosNoEncontrados, bool altaFichas, string OBS, BindingList<VM_CargasParto> listaEntidades)
        {
            var filas = listaEntidades.Where(x => x.CodigoValidacion != 1 && x.Estado == 0).ToList();
            return GuardarEventosAsync<VM_CargasParto, EventoParto>("Parto", idCarga, FechaCarga, tipoCarga, EstablecimientoId, ResponsableId, OBS, filas,
                (db, vm, carga, nuevos) =>
                {
                    EventoParto evento = CrearParto(db, vm, carga);
                    string obs = "Asociado a Parto " + vm.Fecha.ToString();
                    if (vm.AccionId > 0) evento.AccionASeguir = CrearEventoAccionAsociado(vm.AnimalId.Value, vm.Fecha, vm.AccionId.Value, obs, carga);
                    if (vm.RechazoId > 0) evento.AccionRechazo = CrearEventoRechazoAsociado(vm.AnimalId.Value, vm.Fecha, vm.RechazoId.Value, obs, carga);
                    // FechaServicio greater than DateTime.MinValue excludes an empty date, since
                    // an unset DateTime is MinValue; the service is created only when no stored
                    // one was matched.
                    if (altaServiciosNoEncontrados && vm.ServicioId == null && vm.FechaServicio > DateTime.MinValue)
                        evento.Servicio = CrearServicioAsociado(vm.AnimalId.Value, vm.FechaServicio, vm.ResponsableId, vm.ToroId, obs, carga);
                    evento.Responsable = ResponsableNuevo(nuevos, vm.Responsable, vm.ResponsableId);
                    // Starts at zero so that each AgregarCria call below for a valid calf adds
                    // one; a birth with calves 1 and 3 valid ends with CantCrias 2.
                    evento.CantCrias = 0;
                    // The five calls fill the slots in fixed order; slot n of the event always
                    // gets calf n of the row, even when an earlier calf was not valid.
                    AgregarCria(db, evento, vm, carga, altaFichas, 1, vm.ValidaCria1, vm.RPC1, vm.IdentificadorElectronicoC1, vm.TrazabilidadC1, vm.SexoC1Id, vm.RazaC1Id, vm.PesoC1, vm.EstadoC1Id, vm.CalostradoC1Id, vm.TamañoC1Id, vm.BalanzaC1, vm.CintaC1, vm.ObservacionesC1);
                    AgregarCria(db, evento, vm, carga, altaFichas, 2, vm.ValidaCria2, vm.RPC2, vm.IdentificadorElectronicoC2, vm.TrazabilidadC2, vm.SexoC2Id, vm.RazaC2Id, vm.PesoC2, vm.EstadoC2Id, vm.CalostradoC2Id, vm.TamañoC2Id, vm.BalanzaC2, vm.CintaC2, vm.ObservacionesC2);
                    AgregarCria(db, evento, vm, carga, altaFichas, 3, vm.ValidaCria3, vm.RPC3, vm.IdentificadorElectronicoC3, vm.TrazabilidadC3, vm.SexoC3Id, vm.RazaC3Id, vm.PesoC3, vm.EstadoC3Id, vm.CalostradoC3Id, vm.TamañoC3Id, vm.BalanzaC3, vm.CintaC3, vm.ObservacionesC3);
                    AgregarCria(db, evento, vm, carga, altaFichas, 4, vm.ValidaCria4, vm.RPC4, vm.IdentificadorElectronicoC4, vm.TrazabilidadC4, vm.SexoC4Id, vm.RazaC4Id, vm.PesoC4, vm.EstadoC4Id, vm.CalostradoC4Id, vm.TamañoC4Id, vm.BalanzaC4, vm.CintaC4, vm.ObservacionesC4);
                    AgregarCria(db, evento, vm, carga, altaFichas, 5, vm.ValidaCria5, vm.RPC5, vm.IdentificadorElectronicoC5, vm.TrazabilidadC5, vm.SexoC5Id, vm.RazaC5Id, vm.PesoC5, vm.EstadoC5Id, vm.CalostradoC5Id, vm.TamañoC5Id, vm.BalanzaC5, vm.CintaC5, vm.ObservacionesC5);
                    return evento;
                },
                vm => { vm.ErrorValidacion = "Insertado"; vm.Validacion = "Insertado"; vm.Estado = 1; });
        }

        /// <summary>
        /// Copies calf n of the row into the birth event; with altaFichas the calf is also added
        /// as an animal, born on the date of the birth, of the cow and the bull of the row.
        /// </summary>
        private static void AgregarCria(Model db, EventoParto evento, VM_CargasParto vm, Carga carga, bool altaFichas, int n, bool valida, string rpCria,
            string identificador, string trazabilidad, int? sexo, int? razaId, double? peso, int? estado, int? calostrado, int? tamanio, bool balanza, bool cinta, string notas)
        {
            // An invalid calf leaves its slot empty and the count untouched.
            if (!valida) return;
            evento.CantCrias++;
            // The five calf slots are separate properties, so they are reached by building the
            // property name from n: n = 2 gives "RazaCria2Id", "CalostradoCria2Id" and so on.
            var tipo = typeof(EventoParto);
            // A name that matches no property makes GetProperty return null and SetValue throw;
            // GuardarEventosAsync then rolls back the whole load, so renaming a slot property
            // breaks every birth save.
            tipo.GetProperty("RPCria" + n).SetValue(evento, rpCria);
            tipo.GetProperty("IdentificadorElectronicoCria" + n).SetValue(evento, identificador);
            tipo.GetProperty("TrazabilidadCria" + n).SetValue(evento, trazabilidad);
            tipo.GetProperty("SexoCria" + n).SetValue(evento, sexo);
            tipo.GetProperty("RazaCria" + n + "Id").SetValue(evento, razaId);
            tipo.GetProperty("PesoCria" + n).SetValue(evento, peso);
            tipo.GetProperty("EstadoCriaCria" + n).SetValue(evento, estado);
            tipo.GetProperty("CalostradoCria" + n + "Id").SetValue(evento, calostrado);
            tipo.GetProperty("TamanioCria" + n + "Id").SetValue(evento, tamanio);
            tipo.GetProperty("BalanzaCria" + n).SetValue(evento, balanza);
            tipo.GetProperty("CintaCria" + n).SetValue(evento, cinta);
            tipo.GetProperty("NotasCria" + n).SetValue(evento, notas);
            // Without altaFichas the calf exists only as data on the birth; no animal record is
            // made.
            if (!altaFichas) return;

            Animal cria = new Animal();
            cria.RP = rpCria;
            cria.IdentificadorElectronico = identificador;
            cria.Trazabilidad = trazabilidad;
            cria.Sexo = sexo;
            cria.Raza1Id = razaId;
            cria.Peso = peso;
            // Born and entered on the date of the birth, not the date of the load.
            cria.FechaNacimiento = vm.Fecha;
            cria.FechaIngreso = vm.Fecha;
            cria.FechaActualizacion = DateTime.Now.Date;
            // Mother and father ids come from the validated row; a bull not found leaves PadreId
            // null.
            cria.MadreId = vm.AnimalId;
            cria.PadreId = vm.ToroId;
            cria.Observaciones = notas;
            cria.TipoAnimalId = 9;
            cria.TipoAnimalCRIARId = 9;
            cria.EstadoAnimalId = 1;
            cria.EstadoReproductivoId = 1;
            cria.EstablecimientoId = carga.EstablecimientoId;
            cria.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            cria.CargaId = carga.CargaId;
            // Added straight to the context rather than through the event, so it is stored by the
            // same save in GuardarEventosAsync and undone with it on rollback.
            db.Animales.Add(cria);
        }

        public static Task<bool> GuardarCarga_CambioLoteAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId, int ResponsableId, string OBS,
            BindingList<VM_CargasCambioLote> listaEntidades, bool darAltaLotes)
        {
            var filas = listaEntidades.Where(x => x.CodigoValidacion != 1 && x.Estado == 0).ToList();
            return GuardarEventosAsync<VM_CargasCambioLote, EventoCambioLote>("CambioLote", idCarga, FechaCarga, tipoCarga, EstablecimientoId, ResponsableId, OBS, filas,
                (db, vm, carga, nuevos) =>
                {
                    bovino = vm.AnimalId.HasValue ? db.Animales.FirstOrDefault(x => x.AnimalId == vm.AnimalId) : null;
                    // The event is built by CrearCambioLote from the row; the block below may then
                    // replace its destination with a new lot.
                    EventoCambioLote evento = CrearCambioLote(db, vm, carga);
                    // A lot named in the row that does not exist yet is created, once, when asked
                    // for: a normal, active lot numbered after the establishment's last one.
                    if (vm.LoteDestinoId == null && darAltaLotes && !string.IsNullOrEmpty(vm.LoteNuevo))
                    {
                        // Local holds the lots this context already tracks, so a name repeated in
                        // later rows of the same save reuses the lot created for the first one;
                        // the name is compared ignoring case.
                        Lote lote = db.Lotes.Local.FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId && vm.LoteNuevo.Equals(x.Descripcion, StringComparison.OrdinalIgnoreCase));
                        if (lote == null)
                        {
                            // Next number after the highest stored one, plus one for each lot
                            // already added in this batch and not yet saved (LoteId still 0): with
                            // a stored maximum of 7 and two new lots pending, this lot gets 10.
                            int numero = (db.Lotes.Where(x => x.EstablecimientoId == EstablecimientoId).Max(x => (int?)x.Numero) ?? 0) + 1 + db.Lotes.Local.Count(x => x.LoteId == 0);
                            lote = new Lote { Descripcion = vm.LoteNuevo, Numero = numero, EstablecimientoId = EstablecimientoId, TipoLoteId = 1, Activo = true };
                            db.Lotes.Add(lote);
                        }
                        // Set through the navigation property, because the new lot has no id until
                        // the save; the context inserts the lot before the event.
                        evento.LoteDestino = lote;
                    }
                    string obs = "Asociado a Cambio de Lote " + vm.Fecha.ToString();
                    if (vm.AccionId > 0) evento.AccionASeguir = CrearEventoAccionAsociado(vm.AnimalId.Value, vm.Fecha, vm.AccionId.Value, obs, carga);
                    if (vm.RechazoId > 0) evento.AccionRechazo = CrearEventoRechazoAsociado(vm.AnimalId.Value, vm.Fecha, vm.RechazoId.Value, obs, carga);
                    evento.Responsable = ResponsableNuevo(nuevos, vm.Responsable, vm.ResponsableId);
                    return evento;
                },
                vm => { vm.ErrorValidacion = "Insertado"; vm.Validacion = "Insertado"; vm.Estado = 1; });
        }

        /// <summary>
        /// A reason not yet stored is created once per load; the discarded animals are then marked
        /// so (state 2), which deleting the load reverses.
        /// </summary>
        public static async Task<bool> GuardarCarga_DescarteAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId, int ResponsableId, string OBS, BindingList<VM_CargasDescarte> listaEntidades)
        {
            var filas = listaEntidades.Where(x => x.CodigoValidacion != 1 && x.Estado == 0).ToList();
            // Created outside the builder so that every row of this save shares it; a dictionary
            // made per row would insert a reason once per row.
            var nuevosMotivos = new Dictionary<string, MotivoDescarte>();
            bool guardo = await GuardarEventosAsync<VM_CargasDescarte, EventoDescarte>("Descarte", idCarga, FechaCarga, tipoCarga, EstablecimientoId, ResponsableId, OBS, filas,
                (db, vm, carga, nuevos) =>
                {
                    EventoDescarte evento = CrearDescarte(db, vm, carga);
                    // Every pending row must carry AnimalId by now, which validation sets; Value
                    // throws otherwise and the batch rolls back.
                    if (vm.Peso > 0) evento.Pesada = CrearEventoPesadaAsociado(vm.AnimalId.Value, vm.Fecha, vm.Peso.Value, "Asociado a Descarte " + vm.Fecha.ToString(), 0, carga);
                    evento.Responsable = ResponsableNuevo(nuevos, vm.Responsable, vm.ResponsableId);
                    evento.MotivoDescarte = MotivoDescarteNuevo(nuevosMotivos, vm.Motivo, vm.MotivoId);
                    return evento;
                },
                vm => { vm.ErrorValidacion = "Insertado"; vm.Validacion = "Insertado"; vm.Estado = 1; });
            // Runs only after a successful commit, with stub animals that carry just their ids;
            // filas still holds the saved rows, now marked inserted.
            if (guardo) Indicadores.ActualizarIDElectronico(filas.Select(x => new Animal { AnimalId = x.AnimalId.Value }).ToList(), 0);
            return guardo;
        }

        /// <summary>
        /// Each calf is marked weaned on its mother's birth (DestetarCria); her indicators are then
        /// recomputed, as deleting the load does.
        /// </summary>
        public static async Task<bool> GuardarCarga_DesteteAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId, int ResponsableId, string OBS, BindingList<VM_CargasDestete> listaEntidades)
        {
            var filas = listaEntidades.Where(x => x.CodigoValidacion != 1 && x.Estado == 0).ToList();
            // Filled while building the rows, but used only after the save succeeds; a failed save
            // discards it.
            var madres = new List<Animal>();
            bool guardo = await GuardarEventosAsync<VM_CargasDestete, EventoDestete>("Destete", idCarga, FechaCarga, tipoCarga, EstablecimientoId, ResponsableId, OBS, filas,
                (db, vm, carga, nuevos) =>
                {
                    EventoDestete evento = CrearDestete(db, vm, carga);
                    string obs = "Asociado a Destete " + vm.Fecha.ToString();
                    if (vm.Peso > 0) evento.Pesada = CrearEventoPesadaAsociado(vm.AnimalId.Value, vm.Fecha, vm.Peso.Value, obs, 0, carga);
                    if (vm.LoteDestinoId > 0) evento.CambioLote = CrearEventoCambioLoteAsociado(vm.AnimalId.Value, vm.Fecha, vm.LoteDestinoId.Value, obs, carga);
                    evento.Responsable = ResponsableNuevo(nuevos, vm.Responsable, vm.ResponsableId);
                    // Gets the calf's own birth record (PartoNacimiento) with its lactation,
                    // tracked by this context, so the changes DestetarCria makes to it are saved
                    // with the weaning.
                    EventoParto parto = db.Animales.Where(x => x.AnimalId == vm.AnimalId).Select(x => x.PartoNacimiento).Include(x => x.Lactancia).FirstOrDefault();
                    // The mother is queued only when this weaning closes the birth; a calf with no
                    // birth record is weaned without touching any mother.
                    if (parto != null && DestetarCria(parto, vm.AnimalId.Value, evento)) madres.Add(new Animal { AnimalId = parto.AnimalId ?? 0 });
                    return evento;
                },
                vm => { vm.ErrorValidacion = "Insertado"; vm.Validacion = "Insertado"; vm.Estado = 1; });
            // Recomputed after the commit and only for mothers whose birth closed in this batch.
            if (guardo && madres.Count > 0) Indicadores.ActualizarIndicadoresAnimal(madres);
            return guardo;
        }

        public static Task<bool> GuardarCarga_DesparacitadoAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId, int ResponsableId, string OBS, BindingList<VM_CargasDesparacitado> listaEntidades)
        {
            var filas = listaEntidades.Where(x => x.CodigoValidacion != 1 && x.Estado == 0).ToList();
            return GuardarEventosAsync<VM_CargasDesparacitado, EventoDesparacitado>("Desparacitado", idCarga, FechaCarga, tipoCarga, EstablecimientoId, ResponsableId, OBS, filas,
                (db, vm, carga, nuevos) =>
                {
                    EventoDesparacitado evento = CrearDesparacitado(db, vm, carga);
                    string obs = "Asociado a Desparacitado " + vm.Fecha.ToString();
                    if (vm.AccionId > 0) evento.AccionASeguir = CrearEventoAccionAsociado(vm.AnimalId.Value, vm.Fecha, vm.AccionId.Value, obs, carga);
                    if (vm.RechazoId > 0) evento.AccionRechazo = CrearEventoRechazoAsociado(vm.AnimalId.Value, vm.Fecha, vm.RechazoId.Value, obs, carga);
                    if (vm.LoteDestinoId > 0) evento.CambioLote = CrearEventoCambioLoteAsociado(vm.AnimalId.Value, vm.Fecha, vm.LoteDestinoId.Value, obs, carga);
                    evento.Responsable = ResponsableNuevo(nuevos, vm.Responsable, vm.ResponsableId);
                    return evento;
                },
                vm => { vm.ErrorValidacion = "Insertado"; vm.Validacion = "Insertado"; vm.Estado = 1; });
        }

        public static Task<bool> GuardarCarga_PodalAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId, int ResponsableId, string OBS, BindingList<VM_CargasPodal> listaEntidades)
        {
            var filas = listaEntidades.Where(x => x.CodigoValidacion != 1 && x.Estado == 0).ToList();
            return GuardarEventosAsync<VM_CargasPodal, EventoPodal>("Podal", idCarga, FechaCarga, tipoCarga, EstablecimientoId, ResponsableId, OBS, filas,
                (db, vm, carga, nuevos) =>
                {
                    EventoPodal evento = CrearPodal(db, vm, carga);
                    string obs = "Asociado a Podal " + vm.Fecha.ToString();
                    if (vm.AccionId > 0) evento.AccionASeguir = CrearEventoAccionAsociado(vm.AnimalId.Value, vm.Fecha, vm.AccionId.Value, obs, carga);
                    if (vm.RechazoId > 0) evento.AccionRechazo = CrearEventoRechazoAsociado(vm.AnimalId.Value, vm.Fecha, vm.RechazoId.Value, obs, carga);
                    evento.Responsable = ResponsableNuevo(nuevos, vm.Responsable, vm.ResponsableId);
                    return evento;
                },
                vm => { vm.ErrorValidacion = "Insertado"; vm.Validacion = "Insertado"; vm.Estado = 1; });
        }

        public static Task<bool> GuardarCarga_ProfilaxisAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId, int ResponsableId, string OBS, BindingList<VM_CargasProfilaxis> listaEntidades)
        {
            var filas = listaEntidades.Where(x => x.CodigoValidacion != 1 && x.Estado == 0).ToList();
            return GuardarEventosAsync<VM_CargasProfilaxis, EventoProfilaxis>("Profilaxis", idCarga, FechaCarga, tipoCarga, EstablecimientoId, ResponsableId, OBS, filas,
                (db, vm, carga, nuevos) =>
                {
                    EventoProfilaxis evento = CrearProfilaxis(db, vm, carga);
                    string obs = "Asociado a Profilaxis " + vm.Fecha.ToString();
                    if (vm.AccionId > 0) evento.AccionASeguir = CrearEventoAccionAsociado(vm.AnimalId.Value, vm.Fecha, vm.AccionId.Value, obs, carga);
                    if (vm.RechazoId > 0) evento.AccionRechazo = CrearEventoRechazoAsociado(vm.AnimalId.Value, vm.Fecha, vm.RechazoId.Value, obs, carga);
                    if (vm.LoteDestinoId > 0) evento.CambioLote = CrearEventoCambioLoteAsociado(vm.AnimalId.Value, vm.Fecha, vm.LoteDestinoId.Value, obs, carga);
                    evento.Responsable = ResponsableNuevo(nuevos, vm.Responsable, vm.ResponsableId);
                    return evento;
                },
                vm => { vm.ErrorValidacion = "Insertado"; vm.Validacion = "Insertado"; vm.Estado = 1; });
        }

        public static Task<bool> GuardarCarga_SuplementoAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId, int ResponsableId, string OBS, BindingList<VM_CargasSuplemento> listaEntidades)
        {
            var filas = listaEntidades.Where(x => x.CodigoValidacion != 1 && x.Estado == 0).ToList();
            return GuardarEventosAsync<VM_CargasSuplemento, EventoSuplemento>("Suplemento", idCarga, FechaCarga, tipoCarga, EstablecimientoId, ResponsableId, OBS, filas,
                (db, vm, carga, nuevos) =>
                {
                    EventoSuplemento evento = CrearSuplemento(db, vm, carga);
                    string obs = "Asociado a Suplemento " + vm.Fecha.ToString();
                    if (vm.AccionId > 0) evento.AccionASeguir = CrearEventoAccionAsociado(vm.AnimalId.Value, vm.Fecha, vm.AccionId.Value, obs, carga);
                    if (vm.RechazoId > 0) evento.AccionRechazo = CrearEventoRechazoAsociado(vm.AnimalId.Value, vm.Fecha, vm.RechazoId.Value, obs, carga);
                    if (vm.LoteDestinoId > 0) evento.CambioLote = CrearEventoCambioLoteAsociado(vm.AnimalId.Value, vm.Fecha, vm.LoteDestinoId.Value, obs, carga);
                    evento.Responsable = ResponsableNuevo(nuevos, vm.Responsable, vm.ResponsableId);
                    return evento;
                },
                vm => { vm.ErrorValidacion = "Insertado"; vm.Validacion = "Insertado"; vm.Estado = 1; });
        }

        public static Task<bool> GuardarCarga_UbreAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId, int ResponsableId, string OBS, BindingList<VM_CargasUbre> listaEntidades)
        {
            var filas = listaEntidades.Where(x => x.CodigoValidacion != 1 && x.Estado == 0).ToList();
            return GuardarEventosAsync<VM_CargasUbre, EventoUbre>("Ubre", idCarga, FechaCarga, tipoCarga, EstablecimientoId, ResponsableId, OBS, filas,
                (db, vm, carga, nuevos) =>
                {
                    EventoUbre evento = CrearUbre(db, vm, carga);
                    string obs = "Asociado a Ubre " + vm.Fecha.ToString();
                    // AnimalId is passed straight through here, with no Value, unlike the other
                    // event types.
                    if (vm.AccionId > 0) evento.AccionASeguir = CrearEventoAccionAsociado(vm.AnimalId, vm.Fecha, vm.AccionId.Value, obs, carga);
                    if (vm.RechazoId > 0) evento.AccionRechazo = CrearEventoRechazoAsociado(vm.AnimalId, vm.Fecha, vm.RechazoId.Value, obs, carga);
                    evento.Responsable = ResponsableNuevo(nuevos, vm.Responsable, vm.ResponsableId);
                    return evento;
                },
                vm => { vm.ErrorValidacion = "Insertado"; vm.Validacion = "Insertado"; vm.Estado = 1; });
        }

        /// <summary>
        /// Gives each animal of the rows its new electronic id and traceability tag. An animal that
        /// already has one keeps it unless the matching "replace" option is set; the value it had
        /// stays in the history field, so removing the load can put it back.
        /// </summary>
        public static async Task<bool> GuardarCarga_IdentificadoresAsync(int idCarga, DateTime FechaCarga, bool reemplazarID, bool reemplazarTrazabilidad, int tipoCarga,
            int EstablecimientoId, int ResponsableId, string OBS, BindingList<VM_CargasIdentificador> listaEntidades)
        {
            // Besides the usual filter, rows without an animal are dropped, since the animal is
            // fetched by id below.
            var filas = listaEntidades.Where(x => x.CodigoValidacion != 1 && x.Estado == 0 && x.AnimalId.HasValue).ToList();
            try
            {
                idCarga = BuscarCarga(FechaCarga, tipoCarga, idCarga, EstablecimientoId);
                using (var db = ConexionActual.CrearDbContext())
                {
                    using (var transaction = db.Database.BeginTransaction())
                    {
                        try
                        {
                            // Same header handling as GuardarEventosAsync: created or reused
                            // inside the transaction before any animal points to it.
                            Carga carga = idCarga <= 0
                                ? CrearCarga(db, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS)
                                : ObtenerCargaExistente(db, idCarga, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS);
                            if (carga == null)
                            {
                                transaction.Rollback();
                                return false;
                            }
                            foreach (var vm in filas)
                            {
                                // First throws when the animal no longer exists; the catch then
                                // rolls back every change of this load.
                                Animal animal = db.Animales.First(x => x.AnimalId == vm.AnimalId);
                                // Example: an animal holding "A1" and a row with "B2" keeps "A1"
                                // unless reemplazarID is set; when set, "A1" moves to the history
                                // field and "B2" becomes current. An empty row value never clears
                                // an existing one.
                                if (!string.IsNullOrEmpty(vm.Identificador) && (string.IsNullOrEmpty(animal.IdentificadorElectronico) || reemplazarID))
                                {
                                    // Only the single previous value is kept, which is what
                                    // EliminarCargaIdentificadores puts back.
                                    animal.IdentificadorHistorico = animal.IdentificadorElectronico;
                                    animal.IdentificadorElectronico = vm.Identificador;
                                    // The load id on the animal is what lets
                                    // EliminarCargaIdentificadores find it later.
                                    animal.CargaIdentificadorId = carga.CargaId;
                                    animal.OrdenCargaIdentificador = vm.Orden;
                                    animal.CodigoValidacionIdentificador = vm.CodigoValidacion;
                                    animal.ErrorValidacionIdentificador = vm.ErrorValidacion;
                                }
                                // Traceability follows the same rule as the electronic id, driven
                                // by its own option, so one row can replace one value and keep the
                                // other.
                                if (!string.IsNullOrEmpty(vm.Trazabilidad) && (string.IsNullOrEmpty(animal.Trazabilidad) || reemplazarTrazabilidad))
                                {
                                    animal.TrazabilidadHistorico = animal.Trazabilidad;
                                    animal.Trazabilidad = vm.Trazabilidad;
                                    animal.CargaTrazabilidadId = carga.CargaId;
                                    animal.CodigoValidacionTrazabilidad = vm.CodigoValidacion;
                                    animal.ErrorValidacionTrazabilidad = vm.ErrorValidacion;
                                }
                                // Stamped for every animal of the rows, even when neither value
                                // changed.
                                animal.FechaActualizacion = DateTime.Now.Date;
                            }
                            // One save for all animals, then the commit; the rows are marked
                            // inserted only after both.
                            await db.SaveChangesAsync();
                            transaction.Commit();
                            foreach (var vm in filas)
                            {
                                vm.ErrorValidacion = "Insertado";
                                vm.Validacion = "Insertado";
                                vm.Estado = 1;
                            }
                            return true;
                        }
                        catch (Exception e)
                        {
                            transaction.Rollback();
                            Trace.TraceError("Error en GuardarCargaIdentificadores: " + e.Message);
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("Error en GuardarCargaIdentificadores: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Undoes an identifier load: every animal it changed gets back the values kept in its
        /// history fields, and the load is removed.
        /// </summary>
        public static async Task<bool> EliminarCargaIdentificadores(int idCarga)
        {
            try
            {
                using (var db = ConexionActual.CrearDbContext())
                {
                    // An animal may have been changed by this load in only one of the two values;
                    // each is restored only when its own load id matches.
                    foreach (Animal animal in db.Animales.Where(x => x.CargaIdentificadorId == idCarga || x.CargaTrazabilidadId == idCarga))
                    {
                        if (animal.CargaIdentificadorId == idCarga)
                        {
                            // Puts back the value kept before the load, which is null when the
                            // animal had none.
                            animal.IdentificadorElectronico = animal.IdentificadorHistorico;
                            animal.IdentificadorHistorico = null;
                            animal.CargaIdentificadorId = null;
                        }
                        if (animal.CargaTrazabilidadId == idCarga)
                        {
                            animal.Trazabilidad = animal.TrazabilidadHistorico;
                            animal.TrazabilidadHistorico = null;
                            animal.CargaTrazabilidadId = null;
                        }
                    }
                    Carga carga = db.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                    // A missing load is not an error: the animals are still restored and the
                    // method still returns true.
                    if (carga != null) db.Cargas.Remove(carga);
                    // One save with no explicit transaction; the context's own save applies the
                    // restores and the removal together.
                    await db.SaveChangesAsync();
                    return true;
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("Error en EliminarCargaIdentificadores: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Registers the new animals of the rows, each with its load entry, lactation, entry into
        /// the establishment, birth weighing and lot, as GuardarCargaToroAsync does for bulls.
        /// </summary>
        public static async Task<bool> GuardarCargaAnimalesAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId, int ResponsableId, string OBS,
            BindingList<VM_AltaMasiva> listaEntidades)
        {
            try
            {
                idCarga = BuscarCarga(FechaCarga, tipoCarga, idCarga, EstablecimientoId);
                Cursor.Current = Cursors.WaitCursor;
                Trace.TraceInformation("Iniciando GuardarCargaAnimales..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                using (var dbContext = ConexionActual.CrearDbContext())
                {
                    using (var transaction = dbContext.Database.BeginTransaction())
                    {
                        try
                        {
                            var carga = idCarga <= 0
                                ? CrearCarga(dbContext, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS)
                                : ObtenerCargaExistente(dbContext, idCarga, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS);
                            if (carga == null)
                            {
                                transaction.Rollback();
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }
                            // Chosen inside the transaction, after the header exists.
                            var animalesACargar = listaEntidades.Where(x => x.CodigoValidacion != 1 && x.Estado == 0).ToList();
                            var nuevosPropietarios = new List<PropietarioExterno>();
                            // Owners typed but not found during validation, compared ignoring case
                            // so each new name is added once even when rows differ in casing.
                            foreach (var entidad in animalesACargar.Where(x => !string.IsNullOrWhiteSpace(x.Capitalizacion) && !x.CapitalizacionId.HasValue))
                            {
                                if (!nuevosPropietarios.Any(x => x.Nombre.Equals(entidad.Capitalizacion, StringComparison.OrdinalIgnoreCase)))
                                    nuevosPropietarios.Add(CrearPropietario(entidad.Capitalizacion));
                            }
                            dbContext.PropietariosExternos.AddRange(nuevosPropietarios);
                            // First of three saves in one transaction: owners now get their ids,
                            // which the animals below need.
                            await dbContext.SaveChangesAsync();

                            var nuevosAnimales = new List<Animal>();
                            foreach (var entidad in animalesACargar)
                            {
                                // Matched only among the owners just created; an owner found
                                // during validation already has its id on the row.
                                var propietario = nuevosPropietarios.FirstOrDefault(x => entidad.Capitalizacion != null && x.Nombre.Equals(entidad.Capitalizacion, StringComparison.OrdinalIgnoreCase));
                                // Set on the row itself before CrearAnimal builds the animal from
                                // it.
                                if (propietario != null && !entidad.CapitalizacionId.HasValue) entidad.CapitalizacionId = propietario.PropietarioExternoId;
                                nuevosAnimales.Add(CrearAnimal(entidad, carga));
                            }
                            dbContext.Animales.AddRange(nuevosAnimales);
                            // Second save: the animals get their AnimalId, which every linked
                            // record built next requires.
                            await dbContext.SaveChangesAsync();

                            foreach (var animal in nuevosAnimales)
                            {
                                dbContext.AnimalesCarga.Add(CrearEventoAnimalesCarga(animal, carga));
                                // Every new animal gets a lactation starting at its birth date,
                                // whatever its sex.
                                dbContext.Lactancias.Add(CrearLactancia(animal.AnimalId, animal.FechaNacimiento));
                                // The entry into the establishment, the birth weighing and the lot
                                // move are all dated at the birth date, not the load date.
                                dbContext.CambiosEstablecimientos.Add(CrearEventoCambioEstablecimientoAsociado(animal.AnimalId, animal.FechaNacimiento, "Alta de Animal", carga));
                                // Weight 0 or null skips the birth weighing; a null weight
                                // compares false.
                                if (animal.Peso > 0)
                                    dbContext.Pesadas.Add(CrearEventoPesadaAsociado(animal.AnimalId, animal.FechaNacimiento, (double)animal.Peso, "Pesada Nacimiento", 1, carga));
                                if (animal.LoteActualId > 0)
                                    dbContext.CambiosLote.Add(CrearEventoCambioLoteAsociado(animal.AnimalId, animal.FechaNacimiento, animal.LoteActualId.Value, "Lote Nacimiento", carga));
                            }
                            // Third save, then the commit; any failure in the three steps rolls
                            // back the owners and animals as well.
                            await dbContext.SaveChangesAsync();
                            transaction.Commit();

                            foreach (var entidad in animalesACargar)
                            {
                                entidad.ErrorValidacion = "Insertado";
                                entidad.Validacion = "Insertado";
                                entidad.Estado = 1;
                            }
                            // Reloaded after the commit so that validating a later file finds the
                            // owners created here instead of warning again.
                            RepositorioParametros.PropietariosExternos = dbContext.PropietariosExternos.ToList();
                            Cursor.Current = Cursors.Default;
                            Trace.TraceInformation("GuardarCargaAnimales completado con éxito.");
                            return true;
                        }
                        catch (Exception e)
                        {
                            transaction.Rollback();
                            for (Exception inner = e.InnerException; inner != null; inner = inner.InnerException)
                            {
                                Trace.TraceError("Error en GuardarCargaAnimales: " + inner.Message);
                            }
                            Trace.TraceError("Error en GuardarCargaAnimales " + e.Message);
                            Cursor.Current = Cursors.Default;
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                Trace.TraceError("Error en GuardarCargaAnimales " + e.Message);
                return false;
            }
        }

        /// <summary>Stores the imported handlers still pending and refreshes the handler list.</summary>
        public static bool GuardarCargaResponsable(BindingList<VM_Responsables> listaEntidades)
        {
            try
            {
                using (var db = ConexionActual.CrearDbContext())
                {
                    // No explicit transaction: the single save below stores all handlers together
                    // or fails as a whole.
                    var filas = listaEntidades.Where(x => x.CodigoValidacion != 1 && x.Estado == 0).ToList();
                    foreach (var vm in filas)
                    {
                        db.Responsables.Add(CrearResponsables(db, vm));
                    }
                    db.SaveChanges();
                    foreach (var vm in filas)
                    {
                        vm.ErrorValidacion = "Insertado";
                        vm.Validacion = "Insertado";
                        vm.Estado = 1;
                    }
                    // Reloaded sorted by name so BuscarResponsableId finds the new handlers on the
                    // next validation.
                    RepositorioParametros.Responsables = db.Responsables.OrderBy(x => x.Nombre).ToList();
                    return true;
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("Error en GuardarCargaResponsable: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Stores the imported medicines still pending, each linked to the groups (General 1,
        /// Suplemento 2, Profilaxis 3, Desparacitado 4, Castración 5, Pata 6, Ubre 7, Reproductivo 8)
        /// whose list holds it.
        /// </summary>
        public static bool GuardarCargaMedicamentos(BindingList<VM_Medicamentos> listaEntidades, BindingList<VM_Medicamentos> listaGeneral, BindingList<VM_Medicamentos> listaSuplemento,
            BindingList<VM_Medicamentos> listaProfilaxis, BindingList<VM_Medicamentos> listaDesparacitado, BindingList<VM_Medicamentos> listaCastracion,
            BindingList<VM_Medicamentos> listaUbre, BindingList<VM_Medicamentos> listaPata, BindingList<VM_Medicamentos> listaReproductivo)
        {
            // The array order sets the group value: index 0 is 1, so the Pata list (index 5) maps
            // to 6 and Ubre (index 6) to 7, even though the parameters list Ubre before Pata.
            var grupos = new[] { listaGeneral, listaSuplemento, listaProfilaxis, listaDesparacitado, listaCastracion, listaPata, listaUbre, listaReproductivo };
            try
            {
                using (var db = ConexionActual.CrearDbContext())
                {
                    using (var transaction = db.Database.BeginTransaction())
                    {
                        try
                        {
                            // Medicines use EstadoCarga where the other rows use Estado.
                            var filas = listaEntidades.Where(x => x.CodigoValidacion != 1 && x.EstadoCarga == 0).ToList();
                            var nuevos = filas.Select(vm => CrearMedicamento(db, vm)).ToList();
                            db.Medicamentos.AddRange(nuevos);
                            // Saved first so each medicine has its MedicamentoId before the group
                            // links are made.
                            db.SaveChanges();
                            // nuevos was built from filas in the same order, so index i pairs each
                            // row with its new medicine.
                            for (int i = 0; i < nuevos.Count; i++)
                            {
                                for (int g = 0; g < grupos.Length; g++)
                                {
                                    // A group list counts only when it holds an item with the same
                                    // description and type, compared exactly; a null list is
                                    // skipped, and a medicine in no list gets no group.
                                    if (grupos[g] == null || !grupos[g].Any(x => x.Descripcion == filas[i].Descripcion && x.TipoMedicamento == filas[i].TipoMedicamento)) continue;
                                    // Example: a medicine found in listaProfilaxis, index 2, is
                                    // linked to the group whose ValorReferencia is 3.
                                    int valor = g + 1;
                                    // First throws when no group has this value, which rolls back
                                    // the medicines too.
                                    GrupoMedicamento grupo = db.GruposMedicamentos.First(x => x.ValorReferencia == valor);
                                    db.MedicamentosGrupo.Add(new MedicamentoGrupo { MedicamentoId = nuevos[i].MedicamentoId, GrupoMedicamentoId = grupo.GrupoMedicamentoId, ValorReferencia = grupo.ValorReferencia });
                                }
                            }
                            db.SaveChanges();
                            transaction.Commit();
                            foreach (var vm in filas)
                            {
                                vm.ErrorValidacion = "Insertado";
                                vm.Validacion = "Insertado";
                                vm.EstadoCarga = 1;
                            }
                            // Reloaded sorted by description so BuscarMedicamentoId sees the new
                            // medicines.
                            RepositorioParametros.Medicamentos = db.Medicamentos.OrderBy(x => x.Descripcion).ToList();
                            return true;
                        }
                        catch (Exception e)
                        {
                            transaction.Rollback();
                            Trace.TraceError("Error en GuardarCargaMedicamentos: " + e.Message);
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("Error en GuardarCargaMedicamentos: " + e.Message);
                return false;
            }
        }
        #endregion Guardar

        #region Validar
        /// <summary>
        /// The date checks every event of an animal shares: not after today, not before its birth
        /// and not after its cull. Null when the date passes.
        /// </summary>
        private static string ErrorFechaEvento(Animal bovino, DateTime fecha)
        {
            // Checks run in order and the first failure is the one reported, so a future date is
            // reported before a date before birth.
            if (!Validaciones.ValidarFecha(fecha)) return "La fecha del evento no puede ser superior a hoy.";
            if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, fecha)) return "La fecha del evento no puede ser anterior al nacimieto.";
            // Applies only to an animal in state 2 with at least one discard; the first discard in
            // the collection is the one compared, and a same-day event passes since the test is
            // strictly earlier.
            if (bovino.EstadoAnimalId == 2 && bovino.Descartes != null && bovino.Descartes.Count() > 0 && bovino.Descartes.First().Fecha < fecha)
                return "La fecha del evento no puede ser posterior al descarte.";
            return null;
        }

        /// <summary>
        /// The id of the item whose text matches, ignoring case; when none does, advertencia
        /// takes the warning text and the id is null.
        /// </summary>
        private static int? BuscarId<T>(IEnumerable<T> lista, string texto, Func<T, string> descripcion, Func<T, int> id, string advertenciaSiFalta, ref string advertencia)
        {
            // Items with an empty description are skipped; when several match, the first in list
            // order wins. A null list behaves as no match and gives the warning.
            T item = lista == null ? default(T) : lista.FirstOrDefault(x => !string.IsNullOrEmpty(descripcion(x)) && descripcion(x).Equals(texto, StringComparison.OrdinalIgnoreCase));
            if (item == null)
            {
                // Overwrites any earlier warning, so when a row lacks both its handler and its
                // medicine only the last warning set is shown.
                advertencia = advertenciaSiFalta;
                return null;
            }
            // The callers assign the result to the row's id, so a text that is not found also
            // clears any id the row had.
            return id(item);
        }

        private static int? BuscarResponsableId(string nombre, ref string advertencia)
        {
            return BuscarId(RepositorioParametros.Responsables, nombre, x => x.Nombre, x => x.ResponsableId, "Advertencia-Responsable No Encontrado, se dara de alta", ref advertencia);
        }

        private static int? BuscarMedicamentoId(string nombre, ref string advertencia)
        {
            return BuscarId(RepositorioParametros.Medicamentos, nombre, x => x.Descripcion, x => x.MedicamentoId, "Advertencia-Medicamento No Encontrado", ref advertencia);
        }

        private static int? BuscarAccionId(string nombre, ref string advertencia)
        {
            return BuscarId(RepositorioParametros.Acciones, nombre, x => x.Detalle, x => x.AccionId, "Advertencia-Accion No Encontrada", ref advertencia);
        }

        private static int? BuscarRechazoId(string nombre, ref string advertencia)
        {
            return BuscarId(RepositorioParametros.Rechazos, nombre, x => x.Detalle, x => x.RechazoId, "Advertencia-Rechazo No Encontrado", ref advertencia);
        }

        private static int? BuscarDiagnosticoId(string nombre, ref string advertencia)
        {
            return BuscarId(RepositorioParametros.Diagnosticos, nombre, x => x.Descripcion, x => x.DiagnosticoId, "Advertencia-Diagnostico No Encontrado", ref advertencia);
        }

        /// <summary>The lot of the establishment named by number, or else by description.</summary>
        private static int? BuscarLoteId(string lote, int EstablecimientoId, ref string advertencia)
        {
            // A new context is opened on every call, so one query per row that names a lot.
            using (Model ctx = ConexionActual.CrearDbContext())
            {
                // Text that parses as a whole number is matched against the lot number only: "5"
                // finds lot number 5, never a lot described "5".
                Lote lot = int.TryParse(lote, out int numeroLote)
                    ? ctx.Lotes.FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId && x.Numero == numeroLote)
                    : ctx.Lotes.FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId && x.Descripcion.Equals(lote, StringComparison.OrdinalIgnoreCase));
                if (lot == null)
                {
                    advertencia = "Advertencia-Lote No Encontrado";
                    return null;
                }
                return lot.LoteId;
            }
        }

        /// <summary>A body condition outside the allowed range is dropped with a warning.</summary>
        private static double? ValidarCC(double? cc, ref string advertencia)
        {
            // Null, zero and negatives pass through untouched and with no warning; only positive
            // values are checked against the range.
            if (cc == null || cc <= 0) return cc;
            if (!Validaciones.ValidarValorMinimoCC((double)cc) || !Validaciones.ValidarValorMaximoCC((double)cc))
            {
                advertencia = "Advertencia-CC fuera de rango";
                // The value is cleared rather than kept, so an out-of-range value is not stored.
                return null;
            }
            return cc;
        }

        /// <summary>
        /// Rules of the treatments given to an animal (deworming, prophylaxis, supplement): the
        /// animal exists, the dates pass and it has no other such treatment that day; the names of
        /// the row are resolved to their ids, with a warning for each one not found.
        /// </summary>
        private static string ValidarTratamiento(Animal bovino, DateTime fecha, IEnumerable<DateTime> fechasPrevias, string evento)
        {
            // A null animal is the only case that returns the resource text instead of a fixed
            // message.
            if (bovino == null) return resxOwn.GetString("AnimalInexistente");
            string error = ErrorFechaEvento(bovino, fecha);
            if (error != null) return error;
            // Compared by date only: a treatment stored at 10:00 on 5 May blocks a row dated 5 May
            // at any time.
            if (fechasPrevias != null && fechasPrevias.Any(x => x.Date == fecha.Date)) return "Hay " + evento + " en la fecha indicada.";
            return null;
        }

        public static bool ValidaCarga_Desparacitado(VM_CargasDesparacitado entidad, Animal bovino, int EstablecimientoId)
        {
            // Inserted rows and rows already in error are passed over with true and keep their
            // status and message.
            if (entidad.Estado != (int)EstadoCarga.Pendiente || entidad.CodigoValidacion == 1) return true;
            // Reset to Ok first so that a row validated again loses the warning of an earlier
            // pass.
            entidad.ErrorValidacion = "Ok"; entidad.CodigoValidacion = 0; entidad.Validacion = "Ok";
            string error = ValidarTratamiento(bovino, entidad.Fecha, bovino?.Desparacitados?.Select(x => x.Fecha), "Desparacitado");
            if (error != null)
            {
                entidad.ErrorValidacion = error; entidad.CodigoValidacion = 1; entidad.Validacion = "Error";
                return false;
            }
            // Set only once the row passes, so a row in error keeps whatever AnimalId it had.
            entidad.AnimalId = bovino.AnimalId;
            string advertencia = null;
            if (!string.IsNullOrEmpty(entidad.Responsable)) entidad.ResponsableId = BuscarResponsableId(entidad.Responsable, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Medicamento)) entidad.MedicamentoId = BuscarMedicamentoId(entidad.Medicamento, ref advertencia);
            // "0" counts as no action, as an empty cell does; the same holds for the rejection
            // below.
            if (!string.IsNullOrEmpty(entidad.Accion) && entidad.Accion != "0") entidad.AccionId = BuscarAccionId(entidad.Accion, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Rechazo) && entidad.Rechazo != "0") entidad.RechazoId = BuscarRechazoId(entidad.Rechazo, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.LoteNuevo)) entidad.LoteDestinoId = BuscarLoteId(entidad.LoteNuevo, EstablecimientoId, ref advertencia);
            entidad.CC = ValidarCC(entidad.CC, ref advertencia);
            // Code 2 lets the row through: the save keeps every code except 1.
            if (advertencia != null) { entidad.ErrorValidacion = advertencia; entidad.CodigoValidacion = 2; entidad.Validacion = "Advertencia"; }
            return true;
        }

        public static bool ValidaCarga_Profilaxis(VM_CargasProfilaxis entidad, Animal bovino, int EstablecimientoId)
        {
            // Same flow as ValidaCarga_Desparacitado, with the animal's stored prophylaxis dates
            // as the one-a-day check.
            if (entidad.Estado != (int)EstadoCarga.Pendiente || entidad.CodigoValidacion == 1) return true;
            entidad.ErrorValidacion = "Ok"; entidad.CodigoValidacion = 0; entidad.Validacion = "Ok";
            string error = ValidarTratamiento(bovino, entidad.Fecha, bovino?.Profilaxis?.Select(x => x.Fecha), "Profilaxis");
            if (error != null)
            {
                entidad.ErrorValidacion = error; entidad.CodigoValidacion = 1; entidad.Validacion = "Error";
                return false;
            }
            entidad.AnimalId = bovino.AnimalId;
            string advertencia = null;
            if (!string.IsNullOrEmpty(entidad.Responsable)) entidad.ResponsableId = BuscarResponsableId(entidad.Responsable, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Medicamento)) entidad.MedicamentoId = BuscarMedicamentoId(entidad.Medicamento, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Accion) && entidad.Accion != "0") entidad.AccionId = BuscarAccionId(entidad.Accion, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Rechazo) && entidad.Rechazo != "0") entidad.RechazoId = BuscarRechazoId(entidad.Rechazo, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.LoteNuevo)) entidad.LoteDestinoId = BuscarLoteId(entidad.LoteNuevo, EstablecimientoId, ref advertencia);
            entidad.CC = ValidarCC(entidad.CC, ref advertencia);
            if (advertencia != null) { entidad.ErrorValidacion = advertencia; entidad.CodigoValidacion = 2; entidad.Validacion = "Advertencia"; }
            return true;
        }

        public static bool ValidaCarga_Suplemento(VM_CargasSuplemento entidad, Animal bovino, int EstablecimientoId)
        {
            // Same flow again, checked against the animal's stored supplements.
            if (entidad.Estado != (int)EstadoCarga.Pendiente || entidad.CodigoValidacion == 1) return true;
            entidad.ErrorValidacion = "Ok"; entidad.CodigoValidacion = 0; entidad.Validacion = "Ok";
            string error = ValidarTratamiento(bovino, entidad.Fecha, bovino?.Suplementos?.Select(x => x.Fecha), "Suplemento");
            if (error != null)
            {
                entidad.ErrorValidacion = error; entidad.CodigoValidacion = 1; entidad.Validacion = "Error";
                return false;
            }
            entidad.AnimalId = bovino.AnimalId;
            string advertencia = null;
            if (!string.IsNullOrEmpty(entidad.Responsable)) entidad.ResponsableId = BuscarResponsableId(entidad.Responsable, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Medicamento)) entidad.MedicamentoId = BuscarMedicamentoId(entidad.Medicamento, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Accion) && entidad.Accion != "0") entidad.AccionId = BuscarAccionId(entidad.Accion, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Rechazo) && entidad.Rechazo != "0") entidad.RechazoId = BuscarRechazoId(entidad.Rechazo, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.LoteNuevo)) entidad.LoteDestinoId = BuscarLoteId(entidad.LoteNuevo, EstablecimientoId, ref advertencia);
            entidad.CC = ValidarCC(entidad.CC, ref advertencia);
            if (advertencia != null) { entidad.ErrorValidacion = advertencia; entidad.CodigoValidacion = 2; entidad.Validacion = "Advertencia"; }
            return true;
        }

        /// <summary>Hoof pathology: as the udder rule, one a day, with its diagnosis.</summary>
        public static bool ValidaCarga_Podal(VM_CargasPodal entidad, Animal bovino)
        {
            // Unlike the treatments, there is no lot column here and the diagnosis is looked up
            // instead.
            if (entidad.Estado != (int)EstadoCarga.Pendiente || entidad.CodigoValidacion == 1) return true;
            entidad.ErrorValidacion = "Ok"; entidad.CodigoValidacion = 0; entidad.Validacion = "Ok";
            string error = ValidarTratamiento(bovino, entidad.Fecha, bovino?.Podales?.Select(x => x.Fecha), "Podal");
            if (error != null)
            {
                entidad.ErrorValidacion = error; entidad.CodigoValidacion = 1; entidad.Validacion = "Error";
                return false;
            }
            entidad.AnimalId = bovino.AnimalId;
            string advertencia = null;
            if (!string.IsNullOrEmpty(entidad.Responsable)) entidad.ResponsableId = BuscarResponsableId(entidad.Responsable, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Medicamento)) entidad.MedicamentoId = BuscarMedicamentoId(entidad.Medicamento, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Accion) && entidad.Accion != "0") entidad.AccionId = BuscarAccionId(entidad.Accion, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Rechazo) && entidad.Rechazo != "0") entidad.RechazoId = BuscarRechazoId(entidad.Rechazo, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Diagnostico)) entidad.DiagnosticoId = BuscarDiagnosticoId(entidad.Diagnostico, ref advertencia);
            entidad.CC = ValidarCC(entidad.CC, ref advertencia);
            if (advertencia != null) { entidad.ErrorValidacion = advertencia; entidad.CodigoValidacion = 2; entidad.Validacion = "Advertencia"; }
            return true;
        }

        /// <summary>Weaning: once in an animal's life, with its weight, lot and treatment.</summary>
        public static bool ValidaCarga_Destete(VM_CargasDestete entidad, Animal bovino, int EstablecimientoId)
        {
            if (entidad.Estado != (int)EstadoCarga.Pendiente || entidad.CodigoValidacion == 1) return true;
            entidad.ErrorValidacion = "Ok"; entidad.CodigoValidacion = 0; entidad.Validacion = "Ok";
            // No same-day list is passed, because the check below is stricter: any stored weaning
            // at all makes the row an error.
            string error = ValidarTratamiento(bovino, entidad.Fecha, null, "Destete");
            if (error == null && bovino.Destetes != null && bovino.Destetes.Count > 0) error = "Ya tiene un evento Destete.";
            // Only a positive weight is range-checked; here an out-of-range weight is an error,
            // while ValidarCC only warns.
            if (error == null && entidad.Peso != null && entidad.Peso > 0
                && (!Validaciones.ValidarPesoMinimoEnPesada((double)entidad.Peso) || !Validaciones.ValidarPesoMaximoEnPesada((double)entidad.Peso)))
                error = "El peso está fuera del rango permitido.";
            if (error != null)
            {
                entidad.ErrorValidacion = error; entidad.CodigoValidacion = 1; entidad.Validacion = "Error";
                return false;
            }
            entidad.AnimalId = bovino.AnimalId;
            string advertencia = null;
            if (!string.IsNullOrEmpty(entidad.Responsable)) entidad.ResponsableId = BuscarResponsableId(entidad.Responsable, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Medicamento)) entidad.MedicamentoId = BuscarMedicamentoId(entidad.Medicamento, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.LoteNuevo)) entidad.LoteDestinoId = BuscarLoteId(entidad.LoteNuevo, EstablecimientoId, ref advertencia);
            entidad.CC = ValidarCC(entidad.CC, ref advertencia);
            if (advertencia != null) { entidad.ErrorValidacion = advertencia; entidad.CodigoValidacion = 2; entidad.Validacion = "Advertencia"; }
            return true;
        }

        /// <summary>
        /// Service: only for females, one a day, after the minimum service age of the
        /// establishment (parameter 2); the bull is looked up among the bulls by nickname, RP or
        /// name, the service type, semen type and attribute by their descriptions.
        /// </summary>
        public static bool ValidaCarga_Servicio(VM_CargasServicio entidad, Animal bovino, int EstablecimientoId)
        {
            if (entidad.Estado != (int)EstadoCarga.Pendiente || entidad.CodigoValidacion == 1) return true;
            entidad.ErrorValidacion = "Ok"; entidad.CodigoValidacion = 0; entidad.Validacion = "Ok";
            // The animal's existence and dates are checked before its sex, so a missing animal
            // reports that and not the sex.
            string error = ValidarTratamiento(bovino, entidad.Fecha, bovino?.Servicios?.Select(x => x.Fecha), "Servicio");
            // Sex 2 is the female value, the same one ValidaAnimalCarga uses when looking up a
            // mother.
            if (error == null && bovino.Sexo != 2) error = "Servicio se Aplica solo a Hembras. Sexo Incorrecto.";
            if (error != null)
            {
                entidad.ErrorValidacion = error; entidad.CodigoValidacion = 1; entidad.Validacion = "Error";
                return false;
            }
            entidad.AnimalId = bovino.AnimalId;
            string advertencia = null;
            // A bull id already on the row is kept; the lookup runs only when the row names a bull
            // and has no id.
            if (!string.IsNullOrEmpty(entidad.Toro) && entidad.ToroId == null)
            {
                // One pass over the bull list, matching nickname, RP or name ignoring case, and
                // the first bull that matches any of them wins; a null list behaves as no match.
                Animal toro = RepositorioParametros.ListaToros?.FirstOrDefault(x =>
                    (x.Apodo != null && x.Apodo.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)) ||
                    (x.RP != null && x.RP.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)) ||
                    (x.Nombre != null && x.Nombre.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)));
                if (toro != null) entidad.ToroId = toro.AnimalId;
                else advertencia = "Advertencia-Toro No Encontrado";
            }
            // Type, semen and attribute use the shared lookup, so a missing one clears its id and
            // sets the warning.
            if (!string.IsNullOrEmpty(entidad.Tipo)) entidad.TipoId = BuscarId(RepositorioParametros.TiposServicio, entidad.Tipo, x => x.Descripcion, x => x.TipoServicioId, "Advertencia-Tipo de Servicio No Encontrado", ref advertencia);
            if (!string.IsNullOrEmpty(entidad.TipoSemen)) entidad.TipoSemenId = BuscarId(RepositorioParametros.TiposSemen, entidad.TipoSemen, x => x.Descripcion, x => x.TipoSemenId, "Advertencia-Tipo de Semen No Encontrado", ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Atributo)) entidad.AtributoId = BuscarId(RepositorioParametros.AtributosServicio, entidad.Atributo, x => x.Descripcion, x => x.AtributoId, "Advertencia-Atributo No Encontrado", ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Responsable)) entidad.ResponsableId = BuscarResponsableId(entidad.Responsable, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Medicamento)) entidad.MedicamentoId = BuscarMedicamentoId(entidad.Medicamento, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Accion) && entidad.Accion != "0") entidad.AccionId = BuscarAccionId(entidad.Accion, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Rechazo) && entidad.Rechazo != "0") entidad.RechazoId = BuscarRechazoId(entidad.Rechazo, ref advertencia);
            entidad.CC = ValidarCC(entidad.CC, ref advertencia);
            if (advertencia != null) { entidad.ErrorValidacion = advertencia; entidad.CodigoValidacion = 2; entidad.Validacion = "Advertencia"; }
            return true;
        }

        /// <summary>
        /// A new animal: RP and sex (M or H) are required, the dates pass, its tags are not
        /// already in use, and the names of breeds, lot, mother, father and owner are resolved.
        /// </summary>
        public static bool ValidaAnimalCarga(VM_AltaMasiva entidad, int EstablecimientoId)
        {
            // A tag repeated inside the file was already marked as an error (code 1) by the import.
            if (entidad.CodigoValidacion == 1) return false;
            // Unlike the event rows, an inserted row is not passed over here; only the error code
            // stops validation.
            entidad.ErrorValidacion = "Ok";
            entidad.CodigoValidacion = 0;
            entidad.Validacion = "Ok";
            string error = null;
            // A row needs at least one of RP, traceability or electronic id; the later checks run
            // only while no error has been found, so just the first failure is reported.
            if (string.IsNullOrWhiteSpace(entidad.RP) && string.IsNullOrWhiteSpace(entidad.Trazabilidad) && string.IsNullOrWhiteSpace(entidad.IdentificadorElectronico))
                error = "El animal no tiene RP ni caravana.";
            else if (string.IsNullOrEmpty(entidad.Sexo) || "MH".IndexOf(char.ToUpper(entidad.Sexo[0])) < 0)
                error = "Sexo Incorrecto (M/H).";
            else if (!Validaciones.ValidarFecha(entidad.FechaNacimiento))
                error = "La fecha de nacimiento no puede ser superior a hoy.";
            else if (!Validaciones.ValidarFechaNacimiento(entidad.FechaNacimiento, entidad.FechaIngreso))
                error = "La fecha de ingreso no puede ser anterior al nacimiento.";
            else if (!Validaciones.ValidarFecha(entidad.FechaIngreso))
                error = "La fecha de ingreso no puede ser superior a hoy.";
            else if (!string.IsNullOrEmpty(entidad.RP) && NAnimal.ColisionCaravana(entidad.RP, -1, EstablecimientoId))
                error = "Ya existe una animal con el RP en el establecimiento";
            else if (!string.IsNullOrEmpty(entidad.Trazabilidad) && NAnimal.ColisionTrazabilidad(entidad.Trazabilidad, -1))
                error = "Ya existe una animal con la caravana de trazabilidad en la base";
            else if (!string.IsNullOrEmpty(entidad.IdentificadorElectronico) && NAnimal.ColisionIdentificadorElectronico(entidad.IdentificadorElectronico, -1))
                error = "Ya existe un animal con el identificador electronico en la base";
            if (error != null)
            {
                entidad.ErrorValidacion = error;
                entidad.CodigoValidacion = 1;
                entidad.Validacion = "Error";
                return false;
            }

            string advertencia = null;
            // Each lookup runs only when the row has the text and no id yet, so an id set by an
            // earlier pass is kept.
            if (!string.IsNullOrEmpty(entidad.Raza1) && entidad.Raza1Id == null) entidad.Raza1Id = BuscarId(RepositorioParametros.Razas, entidad.Raza1, x => x.Descripcion, x => x.RazaId, "Advertencia-Raza1 No Encontrada", ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Raza2) && entidad.Raza2Id == null) entidad.Raza2Id = BuscarId(RepositorioParametros.Razas, entidad.Raza2, x => x.Descripcion, x => x.RazaId, "Advertencia-Raza2 No Encontrada", ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Raza3) && entidad.Raza3Id == null) entidad.Raza3Id = BuscarId(RepositorioParametros.Razas, entidad.Raza3, x => x.Descripcion, x => x.RazaId, "Advertencia-Raza3 No Encontrada", ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Lote) && entidad.LoteId == null) entidad.LoteId = BuscarLoteId(entidad.Lote, EstablecimientoId, ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Origen) && entidad.OrigenId == null) entidad.OrigenId = BuscarId(RepositorioParametros.Origenes, entidad.Origen, x => x.Descripcion, x => x.OrigenId, "Advertencia-Origen No Encontrado", ref advertencia);
            if (!string.IsNullOrEmpty(entidad.OrigenBiologico) && entidad.OrigenBiologicoId == null) entidad.OrigenBiologicoId = BuscarId(RepositorioParametros.OrigenesBiologicos, entidad.OrigenBiologico, x => x.Descripcion, x => x.OrigenBiologicoId, "Advertencia-Origen Biologico No Encontrado", ref advertencia);
            if (!string.IsNullOrEmpty(entidad.Capitalizacion) && entidad.CapitalizacionId == null)
            {
                // Looked up in the cached owners, which GuardarCargaAnimalesAsync reloads after
                // saving; an owner not found is created by that save.
                var propietario = RepositorioParametros.PropietariosExternos?.FirstOrDefault(x => x.Nombre != null && x.Nombre.Equals(entidad.Capitalizacion, StringComparison.OrdinalIgnoreCase));
                if (propietario != null) entidad.CapitalizacionId = propietario.PropietarioExternoId;
                else advertencia = "Advertencia-Propietario Externo No Encontrado, Se dará de Alta";
            }
            if (!string.IsNullOrEmpty(entidad.Madre) && entidad.MadreId == null)
            {
                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    // Only females are considered, matched exactly against RP, electronic id or
                    // traceability; a mother not found sets no warning.
                    Animal madre = dbContext.Animales.FirstOrDefault(x => x.Sexo == 2 && (x.RP == entidad.Madre || x.IdentificadorElectronico == entidad.Madre || x.Trazabilidad == entidad.Madre));
                    if (madre != null) entidad.MadreId = madre.AnimalId;
                }
            }
            if (!string.IsNullOrEmpty(entidad.Padre) && entidad.PadreId == null)
            {
                // Same bull lookup as ValidaCarga_Servicio, but a father not found leaves PadreId
                // null with no warning.
                Animal padre = RepositorioParametros.ListaToros?.FirstOrDefault(x =>
                    (x.Apodo != null && x.Apodo.Equals(entidad.Padre, StringComparison.OrdinalIgnoreCase)) ||
                    (x.RP != null && x.RP.Equals(entidad.Padre, StringComparison.OrdinalIgnoreCase)) ||
                    (x.Nombre != null && x.Nombre.Equals(entidad.Padre, StringComparison.OrdinalIgnoreCase)));
                if (padre != null) entidad.PadreId = padre.AnimalId;
            }
            // The warning kept is the last one set by the lookups above, and the row stays valid.
            if (advertencia != null)
            {
                entidad.ErrorValidacion = advertencia;
                entidad.CodigoValidacion = 2;
                entidad.Validacion = "Advertencia";
            }
            return true;
        }
        #endregion Validar
    }
}
