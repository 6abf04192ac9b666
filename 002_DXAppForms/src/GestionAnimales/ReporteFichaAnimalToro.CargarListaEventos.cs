/*
 * Fills the events section of an XtraReport for the animal held in bovino. It reads a look-back
 * period in months from the application parameters and queries that animal's events dated from the
 * first day of the resulting month onward. Each event is then mapped by its runtime type into a
 * VMEventoReporte with a date, an event name, a reference-values text and a detail text. Events
 * are only queried when the animal's Sexo is 1, from eight Entity Framework sets, and each query
 * eagerly loads the related rows the formatting reads. The merged list is sorted newest first,
 * replaces the report's list member, is bound to bindingSourceEventos, and is also written cell by
 * cell into xrTEventos, one row per event.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using CDatos.Interfaces;
using DevExpress.XtraCharts;
using Negocio.Clases;

namespace DXApp.Forms.GestionAnimales
{
    public partial class ReporteFichaAnimalToro : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Everything runs inside one database context: the queries, the conversion loop and the
        /// table building all finish before the using block disposes it. The method reads bovino
        /// and writes list, labelEventos, bindingSourceEventos and xrTEventos. When bovino is null
        /// only the title label is set and nothing else changes. Rows are added to xrTEventos
        /// without removing existing ones, so each call adds another full set of rows.
        /// </summary>
        private void CargarListaEventos()
        {
            // Events of different entity types are gathered through their shared IEvento
            // interface, so the loop below can read Fecha, Establecimiento and Responsable without
            // knowing the concrete type. It only casts to the concrete class when it needs fields
            // specific to one kind of event.
            List<IEvento> eventos = new List<IEvento>();
            // Local time is read once, so the whole look-back window is measured from a single
            // instant and the title label and every query use the same start date.
            DateTime Hoy = DateTime.Now;
            // The context comes from CrearDbContext and is disposed at the end of the using block.
            // Every query is materialized with ToList while it is still open, so the loop does not
            // depend on the context staying alive.
            using (CDatos.Model ctx = CDatos.ConexionActual.CrearDbContext())
            {
                //Leo los parametros de la Aplicacion
                int MesesAlPasadoParaAtras = 0;
                // Establishment-level parameters take precedence whenever an establishment is
                // selected, and the general parameters are used otherwise. Both lookups take the
                // entry whose Referencia is 21. FirstOrDefault returns null when no such entry
                // exists, and reading Valor on that null throws NullReferenceException, so the
                // entry must be present in whichever list is chosen.
                if (RepositorioParametros.EstablecimientoActual != null)
                    MesesAlPasadoParaAtras = Convert.ToInt32(RepositorioParametros.ParametrosEstablecimiento.FirstOrDefault(x => x.Referencia == 21).Valor);
                else
                    MesesAlPasadoParaAtras = Convert.ToInt32(RepositorioParametros.ParametrosGenerales.FirstOrDefault(x => x.Referencia == 21).Valor);


                // The window always starts at the beginning of a month. AddMonths moves back the
                // configured count, and the next step keeps that year and month but sets the day
                // to 1 at midnight. For example, on the 20th of a month with a value of 3,
                // AddMonths gives the 20th three months earlier, and the start becomes the 1st of
                // that month. A value of 0 keeps the current month. The same start date is shown
                // in labelEventos as dd/MM/yyyy.
                DateTime FechaReferencia = Hoy.AddMonths(-MesesAlPasadoParaAtras);

                // Crear la nueva fecha con el primer día del mes
                DateTime fechaResultado = new DateTime(FechaReferencia.Year, FechaReferencia.Month, 1);

                //Pongo el Titulo del Latweral

                labelEventos.Text = "Eventos Listados desde " + fechaResultado.ToString("dd/MM/yyyy");

                // Tengo que partir los eventos por si es Macho o Hembra.
                if (bovino != null)
                {
                    // Verifica si "bovino" es un macho
                    if (bovino.Sexo == 1) // Ajusta según cómo identificas machos y hembras
                    {
                        // Si es macho podrán cargar Eventos de Profilaxis, Suplementos, Destetes, Descartes, Castraciones, Desparasitantes, Podales y EvSanitarios 
                        var bovinoMacho = bovino; // Asignamos a una variable local para evitar problemas de closure 
                        // Only an animal whose Sexo is 1 gets events loaded. For any other value
                        // eventos stays empty, so an empty list is still created and bound, and no
                        // rows are added. Each of the eight queries filters on the animal id and
                        // on Fecha being on or after the window start, so the first day of the
                        // month is included. Include pulls the named navigation properties in the
                        // same query, so the branches below can read them without loading them one
                        // at a time.
                        eventos.AddRange(ctx.Profilaxis.Include(e => e.Establecimiento).Include(e => e.Responsable).Include(e => e.Medicamento)
                            .Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.Fecha >= fechaResultado).ToList());

                        // Deworming events use the same includes and the same animal and date
                        // filter as the prophylaxis query, and are appended after those results.
                        // The order between sets does not matter, because the combined list is
                        // sorted by date before conversion.
                        eventos.AddRange(ctx.Desparacitados.Include(e => e.Establecimiento).Include(e => e.Responsable).Include(e => e.Medicamento)
                            .Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.Fecha >= fechaResultado).ToList());

                        // Supplement events are loaded with the same includes. The
                        // EventoSuplemento branch below turns their Medicamento into the
                        // reference-values text and their action, rejection and lot into the
                        // detail.
                        eventos.AddRange(ctx.Suplementos.Include(e => e.Establecimiento).Include(e => e.Responsable).Include(e => e.Medicamento)
                            .Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.Fecha >= fechaResultado).ToList());

                        // Sanitary events also include Diagnostico, which the EventoEvSanitario
                        // branch shows in the reference column. Apart from that, the include list
                        // matches the prophylaxis, deworming and supplement queries.
                        eventos.AddRange(ctx.EvSanitarios.Include(e => e.Establecimiento).Include(e => e.Responsable).Include(e => e.Medicamento).Include(e => e.Diagnostico)
                            .Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.Fecha >= fechaResultado).ToList());

                        // Discard events include TipoDescarte, MotivoDescarte and Pesada instead
                        // of the lot, action and rejection chains, because those three are what
                        // the EventoDescarte branch reads to build the type, motive and weight
                        // texts.
                        eventos.AddRange(ctx.Descartes.Include(e => e.Establecimiento).Include(e => e.Responsable).Include(e => e.TipoDescarte).Include(e => e.MotivoDescarte).Include(e => e.Pesada)
                            .Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.Fecha >= fechaResultado).ToList());

                        // Castration events only need establishment, medication, responsible and
                        // animal. The EventoCastracion branch shows the medication, the condición
                        // corporal and the observations.
                        eventos.AddRange(ctx.Castraciones.Include(e => e.Establecimiento).Include(e => e.Medicamento).Include(e => e.Responsable).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.Fecha >= fechaResultado).ToList());

                        // Foot events include Diagnostico and the action and rejection chains. The
                        // EventoPodal branch shows the diagnosis in the reference column and the
                        // medication, action, rejection and CC in the detail.
                        eventos.AddRange(ctx.Podales.Include(e => e.Responsable).Include(e => e.Diagnostico).Include(e => e.Medicamento)
                            .Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.Fecha >= fechaResultado).ToList());

                        // Weaning events include the lot change and Pesada, which feed the lot and
                        // weight parts of the EventoDestete detail. Their Dias value is read
                        // directly for the reference column.
                        eventos.AddRange(ctx.Destetes.Include(e => e.Responsable).Include(e => e.Medicamento).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino)
                            .Include(e => e.Pesada)
                            .Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.Fecha >= fechaResultado).ToList());


                    }

                    // Creo el Reporte
                    // Convierto la lista a un formato adecuado 
                    list = new List<VMEventoReporte>();

                    // Genero algunas Variables que voy a usar en el analisis y creación de la lista de impresión
                    string nombreResponsable = null;
                    // These working strings are declared once, outside the loop, and every event
                    // reuses them. Most branches assign each string in both the found and
                    // not-found cases before reading it. A string that a branch does not assign
                    // keeps whatever an earlier event left in it, so any new branch must set every
                    // variable it reads.
                    string nombreEstablecimiento = null;
                    string nombreDiagnostico = null;
                    string nombreMedicamento = null;
                    string nombreAccion = null;
                    string nombreCutLote = null;
                    string nombreCut = null;
                    string nombreTipo = null;
                    string nombreMotivo = null;
                    string nombrePeso = null;
                    string nombreCC = null;
                    string nombreToro = null;
                    string nombreServicio = null;
                    string nombreAtributo = null;
                    string nombreCalostrado = null;
                    string nombreTamanio = null;
                    string nombreSexo = null;
                    string nombreRaza = null;
                    string nombreCrias = null;
                    string nombreCria1 = null;
                    string nombreCria2 = null;
                    string nombreCria3 = null;
                    string nombreCria4 = null;
                    string nombreCria5 = null;


                    // Cargo Eventos de Impresión en una lista que originalmente usan en la App.
                    // Esta lista la uso para facilitar la impresión en el reporte.
                    // Convierto la lista a un formato apropiado para mostrar en una tabla de tamaño uniforme
                    eventos = eventos.OrderByDescending(x => x.Fecha).ToList();
                    // The loop walks events newest first, because eventos was just sorted by Fecha
                    // in descending order. Items are added to list in that order, and the table
                    // rows follow it. Each pass builds exactly one VMEventoReporte and adds it to
                    // list at the end of the body, whatever the event type.
                    foreach (var item in eventos)
                    {
                        // Each row starts with the common fields. The type-specific branches below
                        // then overwrite ValoresDeReferencia and either extend Detalle or replace
                        // it.
                        var NuevoEventoEnLista = new VMEventoReporte();

                        // Obtengo el Nombre de la clae que lo Origina
                        Type tipo = item.GetType();
                        // The event name comes from the name of the runtime type's base class.
                        // Entity Framework's proxy types derive from the entity class, so for a
                        // proxied event this base type name is the entity's own class name.
                        string tipoDeDatoDeLaEntidadOrigen = tipo.BaseType.Name;

                        // Populo algunos campos comunes a todos los eventos
                        NuevoEventoEnLista.Fecha = item.Fecha;
                        // First throws InvalidOperationException when no entry in
                        // TiposDeEntidadDeDatosEventoBovino has a ClassName equal to that base
                        // type name. Every event class that can reach this loop therefore needs a
                        // matching entry. The entry's Descripción becomes the event text, and the
                        // palpation branch later extends it with " Preñez" or " Vacia".
                        NuevoEventoEnLista.Evento = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.First(t => t.ClassName == tipoDeDatoDeLaEntidadOrigen).Descripción;
                        // The dash is the default reference text. Several branches replace it with
                        // an empty string or with a labelled value. The EventoAborto and
                        // EventoParto branches keep the dash when no service is linked and no
                        // other case sets it.
                        NuevoEventoEnLista.ValoresDeReferencia = "-"; // Lo inicializo por si un evento no tiene
                        // Cargo los comunes

                        if (item.Establecimiento != null)
                            nombreEstablecimiento = item.Establecimiento.Nombre;
                        else
                            nombreEstablecimiento = null;

                        // The establishment and responsible names are both reset to null when
                        // their navigation is missing, so one event's names never carry into the
                        // next row's prefix.
                        if (item.Responsable != null)
                            nombreResponsable = item.Responsable.Nombre;
                        else
                            nombreResponsable = null;

                        // Completo el Detalle
                        NuevoEventoEnLista.Detalle = "Establecimiento: " + nombreEstablecimiento;
                        // The common detail always starts with "Establecimiento: ", even when the
                        // name is null, because C# concatenation treats null as empty. The
                        // responsible part is added only when a name exists. For example, names A
                        // and B give "Establecimiento: A / Responsable: B". Branches that assign
                        // Detalle with a fresh string instead of appending discard this prefix.
                        if (nombreResponsable != null)
                            NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Responsable: " + nombreResponsable;

                        // ABORTO
                        // Trata de un ABORTO
                        if (item is EventoAborto)
                        {
                            // The as cast cannot give null here, because the is test just
                            // succeeded. Every type branch below opens the same way.
                            var abortoEnConsulta = item as EventoAborto;

                            // Tipo, medication, action, rejection, lot and condición corporal are
                            // each turned into a display string or into null, so the assembly
                            // below only needs one null test per part.
                            if (abortoEnConsulta.TipoAborto != null)
                                nombreTipo = abortoEnConsulta.TipoAborto.Descripcion;
                            else
                                nombreTipo = null;

                            // The service date is formatted as dd/MM/yyyy, the same pattern used
                            // for the row date and the title label.
                            if (abortoEnConsulta.Servicio != null)
                                nombreServicio = abortoEnConsulta.Servicio.Fecha.ToString("dd/MM/yyyy");

                            if (abortoEnConsulta.Medicamento != null)
                                nombreMedicamento = abortoEnConsulta.Medicamento.Descripcion;
                            else
                                nombreMedicamento = null;

                            // Action and rejection need two null checks because the text sits one
                            // level further down, at AccionASeguir.Accion.Detalle and
                            // AccionRechazo.Rechazo.Detalle. A missing link at either level gives
                            // null.
                            if (abortoEnConsulta.AccionASeguir != null)
                                if (abortoEnConsulta.AccionASeguir.Accion != null)
                                    nombreAccion = abortoEnConsulta.AccionASeguir.Accion.Detalle;
                                else
                                    nombreAccion = null;
                            else
                                nombreAccion = null;

                            if (abortoEnConsulta.AccionRechazo != null)
                                if (abortoEnConsulta.AccionRechazo.Rechazo != null)
                                    nombreCut = abortoEnConsulta.AccionRechazo.Rechazo.Detalle;
                                else
                                    nombreCut = null;
                            else
                                nombreCut = null;

                            // The lot text comes from CambioLote.LoteDestino.Descripcion and is
                            // null when either the lot change or its destination is missing.
                            if (abortoEnConsulta.CambioLote != null)
                                if (abortoEnConsulta.CambioLote.LoteDestino != null)
                                    nombreCutLote = abortoEnConsulta.CambioLote.LoteDestino.Descripcion;
                                else
                                    nombreCutLote = null;
                            else
                                nombreCutLote = null;

                            // CondicionCorporal is kept as its ToString text. The detail later
                            // leaves it out when that text is exactly "0".
                            if (abortoEnConsulta.CondicionCorporal != null)
                                nombreCC = abortoEnConsulta.CondicionCorporal.ToString();
                            else
                                nombreCC = null;

                            if (abortoEnConsulta.Servicio != null)
                                nombreServicio = abortoEnConsulta.Servicio.Fecha.ToString("dd/MM/yyyy");

                            // A TipoAbortoId of 3 takes the short form: a fixed reference text
                            // and, when there are observations, "Obs: " appended right after the
                            // common prefix. Any other id shows gestation days and the full
                            // ordered list of parts.
                            if (abortoEnConsulta.TipoAbortoId == 3) // es un Descarte
                            {
                                NuevoEventoEnLista.ValoresDeReferencia = "Pérdida Preñez";
                                if (abortoEnConsulta.Observaciones != null && abortoEnConsulta.Observaciones.Length > 0)
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + "Obs: " + abortoEnConsulta.Observaciones;
                            }
                            else
                            {
                                // Gestation days are the abortion date minus the service date,
                                // taken as TotalDays, which is a double. A whole-day gap prints as
                                // an integer, such as 150, and a gap that includes a time-of-day
                                // difference prints with decimals, such as 150.5. Without a linked
                                // service the dash default stays.
                                if (abortoEnConsulta.Servicio != null)
                                    NuevoEventoEnLista.ValoresDeReferencia = string.Format("Días de gestación: {0}", (abortoEnConsulta.Fecha - abortoEnConsulta.Servicio.Fecha).TotalDays);

                                // Parts are appended in a fixed order, each after " / " and each
                                // skipped when its string is null: service date, action,
                                // rejection, lot, medication, CC and observations.
                                if (nombreServicio != null)
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Fecha de servicio: " + nombreServicio;

                                if (nombreAccion != null)
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Acción: " + nombreAccion;

                                if (nombreCut != null)
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Cut: " + nombreCut;

                                if (nombreCutLote != null)
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Lote: " + nombreCutLote;

                                if (nombreMedicamento != null)
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Medicamento: " + nombreMedicamento;

                                // CC is shown only when it is present and its text is not "0", so
                                // a zero condición corporal is treated as not recorded.
                                if (nombreCC != null)
                                    if (nombreCC != "0")
                                        NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / CC: " + nombreCC;

                                // Observations are added only when they are non-null and
                                // non-empty. Every event type uses this same test for its
                                // Observaciones.
                                if (abortoEnConsulta.Observaciones != null && abortoEnConsulta.Observaciones.Length > 0)
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Obs: " + abortoEnConsulta.Observaciones;
                            }

                        }



                        // Branches are separate if statements rather than else-if, so only the
                        // runtime type decides which body runs. An event whose type matches no
                        // branch keeps only the common fields and the dash reference text.
                        if (item is EventoDescarte)
                        {
                            var descarteEnConsulta = item as EventoDescarte;

                            // The reference text starts empty instead of with the dash, so a
                            // discard without a type shows a blank reference cell.
                            NuevoEventoEnLista.ValoresDeReferencia = "";

                            // Motive, type and weight each become text or null. The weight comes
                            // from the linked Pesada record's Peso.
                            if (descarteEnConsulta.MotivoDescarte != null)
                                nombreMotivo = descarteEnConsulta.MotivoDescarte.Descripcion;
                            else
                                nombreMotivo = null;

                            if (descarteEnConsulta.TipoDescarte != null)
                                nombreTipo = descarteEnConsulta.TipoDescarte.Descripcion;
                            else
                                nombreTipo = null;

                            if (descarteEnConsulta.Pesada != null)
                                nombrePeso = descarteEnConsulta.Pesada.Peso.ToString();
                            else
                                nombrePeso = null;

                            // Acumulo la info para enviar
                            if (nombreTipo != null)
                                NuevoEventoEnLista.ValoresDeReferencia = "Tipo : " + nombreTipo;

                            // When a motive exists the detail is replaced rather than extended, so
                            // the establishment and responsible prefix is dropped and the row
                            // begins with the motive. Weight and observations are then appended to
                            // whichever detail remains.
                            if (nombreMotivo != null)
                                NuevoEventoEnLista.Detalle = "Notivo: " + nombreMotivo;

                            if (nombrePeso != null)
                            {
                                // The weight is compared as text against "0", so only a zero that
                                // prints as "0" is left out of the detail.
                                if (nombrePeso != "0")
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Peso: " + nombrePeso;
                            }

                            if (descarteEnConsulta.Observaciones != null && descarteEnConsulta.Observaciones.Length > 0)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Obs: " + descarteEnConsulta.Observaciones;

                        }

                        if (item is EventoCastracion)
                        {
                            var castracionEnConsulta = item as EventoCastracion;

                            // Castration rows start with an empty reference text, which is
                            // replaced by the medication when one is linked.
                            NuevoEventoEnLista.ValoresDeReferencia = "";

                            if (castracionEnConsulta.Medicamento != null)
                                nombreMedicamento = castracionEnConsulta.Medicamento.Descripcion;
                            else
                                nombreMedicamento = null;

                            if (castracionEnConsulta.Responsable != null)
                                nombreResponsable = castracionEnConsulta.Responsable.Nombre;
                            else
                                nombreResponsable = null;

                            // The condición corporal text is stored here and then decides, a few
                            // lines below, whether a new detail is started.
                            if (castracionEnConsulta.CondicionCorporal != null)
                                nombreCC = castracionEnConsulta.CondicionCorporal.ToString();
                            else
                                nombreCC = null;

                            if (nombreMedicamento != null)
                                NuevoEventoEnLista.ValoresDeReferencia = "Medicamento: " + nombreMedicamento;

                            if (nombreCC != null)
                            {
                                // A non-zero CC starts a fresh detail that replaces the common
                                // prefix. Observations are appended to whichever detail is
                                // current, so without a CC they follow the establishment prefix.
                                if (nombreCC != "0")
                                    NuevoEventoEnLista.Detalle = "CC: " + nombreCC;
                            }

                            if (castracionEnConsulta.Observaciones != null && castracionEnConsulta.Observaciones.Length > 0)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Obs: " + castracionEnConsulta.Observaciones;

                        }
                        if (item is EventoUbre)
                        {
                            var ubreEnConsulta = item as EventoUbre;

                            // Udder rows start with an empty reference text, so the cell stays
                            // blank unless a diagnosis is linked.
                            NuevoEventoEnLista.ValoresDeReferencia = "";

                            if (ubreEnConsulta.Medicamento != null)
                                nombreMedicamento = ubreEnConsulta.Medicamento.Descripcion;
                            else
                                nombreMedicamento = null;

                            if (ubreEnConsulta.AccionASeguir != null)
                                if (ubreEnConsulta.AccionASeguir.Accion != null)
                                    nombreAccion = ubreEnConsulta.AccionASeguir.Accion.Detalle;
                                else
                                    nombreAccion = null;
                            else
                                nombreAccion = null;

                            if (ubreEnConsulta.AccionRechazo != null)
                                if (ubreEnConsulta.AccionRechazo.Rechazo != null)
                                    nombreCut = ubreEnConsulta.AccionRechazo.Rechazo.Detalle;
                                else
                                    nombreCut = null;
                            else
                                nombreCut = null;

                            // The diagnosis is resolved separately from the other parts because it
                            // goes into the reference column, not the detail.
                            if (ubreEnConsulta.Diagnostico != null)
                                nombreDiagnostico = ubreEnConsulta.Diagnostico.Descripcion;
                            else
                                nombreDiagnostico = null;

                            if (ubreEnConsulta.CondicionCorporal != null)
                                nombreCC = ubreEnConsulta.CondicionCorporal.ToString();
                            else
                                nombreCC = null;

                            if (nombreDiagnostico != null)
                                NuevoEventoEnLista.ValoresDeReferencia = "Diagnostico: " + nombreDiagnostico;

                            // A linked medication starts a fresh detail that replaces the common
                            // prefix, and action, rejection, CC and observations are appended
                            // after it. Without a medication those parts follow the establishment
                            // prefix instead.
                            if (nombreMedicamento != null)
                                NuevoEventoEnLista.Detalle = "Medicamento: " + nombreMedicamento;

                            if (nombreAccion != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Accion: " + nombreAccion;

                            if (nombreCut != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Cut: " + nombreCut;

                            if (nombreCC != null)
                            {
                                if (nombreCC != "0")
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / CC: " + nombreCC;
                            }

                            if (ubreEnConsulta.Observaciones != null && ubreEnConsulta.Observaciones.Length > 0)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Obs: " + ubreEnConsulta.Observaciones;

                        }


                        // Birth rows describe up to five calves, each from its own set of numbered
                        // properties such as PesoCriaN, SexoCriaN and RPCriaN. Each calf's parts
                        // are assembled into one string, the five strings are joined into a single
                        // crías text, and that text goes into the detail.
                        if (item is EventoParto)
                        {
                            var partoEnConsulta = item as EventoParto;

                            // The birth type is resolved like the other parts but is not part of
                            // the detail assembled below.
                            if (partoEnConsulta.TipoParto != null)
                                nombreTipo = partoEnConsulta.TipoParto.Descripcion;
                            else
                                nombreTipo = null;

                            if (partoEnConsulta.Servicio != null)
                                nombreServicio = partoEnConsulta.Servicio.Fecha.ToString("dd/MM/yyyy");

                            if (partoEnConsulta.Medicamento != null)
                                nombreMedicamento = partoEnConsulta.Medicamento.Descripcion;
                            else
                                nombreMedicamento = null;

                            if (partoEnConsulta.AccionASeguir != null)
                                if (partoEnConsulta.AccionASeguir.Accion != null)
                                    nombreAccion = partoEnConsulta.AccionASeguir.Accion.Detalle;
                                else
                                    nombreAccion = null;
                            else
                                nombreAccion = null;

                            if (partoEnConsulta.AccionRechazo != null)
                                if (partoEnConsulta.AccionRechazo.Rechazo != null)
                                    nombreCut = partoEnConsulta.AccionRechazo.Rechazo.Detalle;
                                else
                                    nombreCut = null;
                            else
                                nombreCut = null;

                            if (partoEnConsulta.CondicionCorporal != null)
                                nombreCC = partoEnConsulta.CondicionCorporal.ToString();
                            else
                                nombreCC = null;


                            if (partoEnConsulta.Servicio != null)
                                nombreServicio = partoEnConsulta.Servicio.Fecha.ToString("dd/MM/yyyy");

                            // As for abortions, gestation days are TotalDays between the birth
                            // date and the service date, shown only when a service is linked.
                            if (partoEnConsulta.Servicio != null)
                                NuevoEventoEnLista.ValoresDeReferencia = string.Format("Días de gestación: {0}", (partoEnConsulta.Fecha - partoEnConsulta.Servicio.Fecha).TotalDays);

                            // Genero los datos de las Crías

                            nombreCrias = "CRIA ";

                            // nombreSexo is cleared before every calf because it is only assigned
                            // for sex codes 1 and 2. Without the reset, a value from the previous
                            // calf or event could remain.
                            nombreSexo = null;
                            nombreRaza = null;


                            //****************
                            //  Cria 1
                            //****************
                            if (partoEnConsulta.PesoCria1 != null)
                                nombrePeso = partoEnConsulta.PesoCria1.ToString();
                            else
                                nombrePeso = null;

                            // Sex code 2 maps to "Hembra" and code 1 to "Macho". Any other value
                            // leaves nombreSexo null, and the sex part is omitted for that calf.
                            if (partoEnConsulta.SexoCria1 != null)
                            {
                                if (partoEnConsulta.SexoCria1 == 2) nombreSexo = "Hembra";
                                else if (partoEnConsulta.SexoCria1 == 1) nombreSexo = "Macho";
                            }


                            // Calostrado, tamaño and raza descriptions each become text or null
                            // for this calf, and each is printed later only when it is non-empty.
                            if (partoEnConsulta.CalostradoCria1 != null)
                                nombreCalostrado = partoEnConsulta.CalostradoCria1.Descripcion.ToString();
                            else
                                nombreCalostrado = null;

                            if (partoEnConsulta.TamanioCria1 != null)
                                nombreTamanio = partoEnConsulta.TamanioCria1.Descripcion.ToString();
                            else
                                nombreTamanio = null;

                            if (partoEnConsulta.RazaCria1 != null)
                                nombreRaza = partoEnConsulta.RazaCria1.Descripcion.ToString();
                            else
                                nombreRaza = null;

                            // The sex part begins the calf text with " - Sexo: ". Each later part
                            // is appended with its own " - " label. C# concatenation treats a null
                            // left operand as empty, so the first part present simply starts the
                            // string.
                            if (nombreSexo != null)
                            {
                                if (nombreSexo.Length > 0)
                                    nombreCria1 = " - Sexo: " + nombreSexo;
                            }

                            // Caravana, trazabilidad and the electronic identifier are each added
                            // only when they are non-null and non-empty, in that order.
                            if (partoEnConsulta.RPCria1 != null)
                            {
                                if (partoEnConsulta.RPCria1.Length > 0)
                                    nombreCria1 = nombreCria1 + " - Caravana: " + partoEnConsulta.RPCria1;
                            }

                            if (partoEnConsulta.TrazabilidadCria1 != null)
                            {
                                if (partoEnConsulta.TrazabilidadCria1.Length > 0)
                                    nombreCria1 = nombreCria1 + " - Trazabilidad: " + partoEnConsulta.TrazabilidadCria1;
                            }

                            if (partoEnConsulta.IdentificadorElectronicoCria1 != null)
                            {
                                if (partoEnConsulta.IdentificadorElectronicoCria1.Length > 0)
                                    nombreCria1 = nombreCria1 + " - ID Electronico: " + partoEnConsulta.IdentificadorElectronicoCria1;
                            }

                            // The weight text is parsed back into a number so that only weights
                            // above zero are printed. Both ToString and the parse use the current
                            // culture. For example, PesoCria1 35 gives "35", which parses to 35
                            // and adds " - Peso: 35", while a weight of 0 adds nothing.
                            if (nombrePeso != null)
                            {
                                float kk = float.Parse(nombrePeso);
                                if (kk > 0)
                                    nombreCria1 = nombreCria1 + " - Peso: " + nombrePeso;
                            }

                            // Tamaño, calostrado and raza follow the weight in that order, each
                            // added only when non-empty.
                            if (nombreTamanio != null)
                            {
                                if (nombreTamanio.Length > 0)
                                    nombreCria1 = nombreCria1 + " - Tamanio: " + nombreTamanio;
                            }

                            if (nombreCalostrado != null)
                            {
                                if (nombreCalostrado.Length > 0)
                                    nombreCria1 = nombreCria1 + " - Calostrado: " + nombreCalostrado;
                            }

                            if (nombreRaza != null)
                            {
                                if (nombreRaza.Length > 0)
                                    nombreCria1 = nombreCria1 + " - Raza: " + nombreRaza;
                            }

                            // Notes for the calf close its text with " - Obs: ".
                            if (partoEnConsulta.NotasCria1 != null)
                            {
                                if (partoEnConsulta.NotasCria1.Length > 0)
                                    nombreCria1 = nombreCria1 + " - Obs: " + partoEnConsulta.NotasCria1;
                            }

                            //****************
                            //  Cria 2
                            //****************
                            nombreSexo = null;
                            nombreRaza = null;

                            // Calves 2 to 5 repeat the calf 1 steps with their own numbered
                            // properties and write into their own nombreCriaN string.
                            if (partoEnConsulta.PesoCria2 != null)
                                nombrePeso = partoEnConsulta.PesoCria2.ToString();
                            else
                                nombrePeso = null;

                            if (partoEnConsulta.SexoCria2 != null)
                            {
                                if (partoEnConsulta.SexoCria2 == 2) nombreSexo = "Hembra";
                                else if (partoEnConsulta.SexoCria2 == 1) nombreSexo = "Macho";
                            }


                            if (partoEnConsulta.CalostradoCria2 != null)
                                nombreCalostrado = partoEnConsulta.CalostradoCria2.Descripcion.ToString();
                            else
                                nombreCalostrado = null;

                            if (partoEnConsulta.TamanioCria2 != null)
                                nombreTamanio = partoEnConsulta.TamanioCria2.Descripcion.ToString();
                            else
                                nombreTamanio = null;

                            if (partoEnConsulta.RazaCria2 != null)
                                nombreRaza = partoEnConsulta.RazaCria2.Descripcion.ToString();
                            else
                                nombreRaza = null;

                            if (nombreSexo != null)
                            {
                                if (nombreSexo.Length > 0)
                                    nombreCria2 = " - Sexo: " + nombreSexo;
                            }

                            if (partoEnConsulta.RPCria2 != null)
                            {
                                if (partoEnConsulta.RPCria2.Length > 0)
                                    nombreCria2 = nombreCria2 + " - Caravana: " + partoEnConsulta.RPCria2;
                            }

                            if (partoEnConsulta.TrazabilidadCria2 != null)
                            {
                                if (partoEnConsulta.TrazabilidadCria2.Length > 0)
                                    nombreCria2 = nombreCria2 + " - Trazabilidad: " + partoEnConsulta.TrazabilidadCria2;
                            }

                            if (partoEnConsulta.IdentificadorElectronicoCria2 != null)
                            {
                                if (partoEnConsulta.IdentificadorElectronicoCria2.Length > 0)
                                    nombreCria2 = nombreCria2 + " - ID Electronico: " + partoEnConsulta.IdentificadorElectronicoCria2;
                            }

                            if (nombrePeso != null)
                            {
                                if (int.Parse(nombrePeso) > 0)
                                    nombreCria2 = nombreCria2 + " - Peso: " + nombrePeso;
                            }

                            if (nombreTamanio != null)
                            {
                                if (nombreTamanio.Length > 0)
                                    nombreCria2 = nombreCria2 + " - Tamanio: " + nombreTamanio;
                            }

                            if (nombreCalostrado != null)
                            {
                                if (nombreCalostrado.Length > 0)
                                    nombreCria2 = nombreCria2 + " - Calostrado: " + nombreCalostrado;
                            }

                            if (nombreRaza != null)
                            {
                                if (nombreRaza.Length > 0)
                                    nombreCria2 = nombreCria2 + " - Raza: " + nombreRaza;
                            }

                            if (partoEnConsulta.NotasCria2 != null)
                            {
                                if (partoEnConsulta.NotasCria2.Length > 0)
                                    nombreCria2 = nombreCria2 + " - Obs: " + partoEnConsulta.NotasCria2;
                            }

                            //****************
                            //  Cria 3
                            //****************
                            nombreSexo = null;
                            nombreRaza = null;

                            if (partoEnConsulta.PesoCria3 != null)
                                nombrePeso = partoEnConsulta.PesoCria3.ToString();
                            else
                                nombrePeso = null;

                            if (partoEnConsulta.SexoCria3 != null)
                            {
                                if (partoEnConsulta.SexoCria3 == 2) nombreSexo = "Hembra";
                                else if (partoEnConsulta.SexoCria3 == 1) nombreSexo = "Macho";
                            }


                            if (partoEnConsulta.CalostradoCria3 != null)
                                nombreCalostrado = partoEnConsulta.CalostradoCria3.Descripcion.ToString();
                            else
                                nombreCalostrado = null;

                            if (partoEnConsulta.TamanioCria3 != null)
                                nombreTamanio = partoEnConsulta.TamanioCria3.Descripcion.ToString();
                            else
                                nombreTamanio = null;

                            if (partoEnConsulta.RazaCria3 != null)
                                nombreRaza = partoEnConsulta.RazaCria3.Descripcion.ToString();
                            else
                                nombreRaza = null;

                            if (nombreSexo != null)
                            {
                                if (nombreSexo.Length > 0)
                                    nombreCria3 = " - Sexo: " + nombreSexo;
                            }

                            if (partoEnConsulta.RPCria3 != null)
                            {
                                if (partoEnConsulta.RPCria3.Length > 0)
                                    nombreCria3 = nombreCria3 + " - Caravana: " + partoEnConsulta.RPCria3;
                            }

                            if (partoEnConsulta.TrazabilidadCria3 != null)
                            {
                                if (partoEnConsulta.TrazabilidadCria3.Length > 0)
                                    nombreCria3 = nombreCria3 + " - Trazabilidad: " + partoEnConsulta.TrazabilidadCria3;
                            }

                            if (partoEnConsulta.IdentificadorElectronicoCria3 != null)
                            {
                                if (partoEnConsulta.IdentificadorElectronicoCria3.Length > 0)
                                    nombreCria3 = nombreCria3 + " - ID Electronico: " + partoEnConsulta.IdentificadorElectronicoCria3;
                            }

                            if (nombrePeso != null)
                            {
                                if (int.Parse(nombrePeso) > 0)
                                    nombreCria3 = nombreCria3 + " - Peso: " + nombrePeso;
                            }

                            if (nombreTamanio != null)
                            {
                                if (nombreTamanio.Length > 0)
                                    nombreCria3 = nombreCria3 + " - Tamanio: " + nombreTamanio;
                            }

                            if (nombreCalostrado != null)
                            {
                                if (nombreCalostrado.Length > 0)
                                    nombreCria3 = nombreCria3 + " - Calostrado: " + nombreCalostrado;
                            }

                            if (nombreRaza != null)
                            {
                                if (nombreRaza.Length > 0)
                                    nombreCria3 = nombreCria3 + " - Raza: " + nombreRaza;
                            }

                            if (partoEnConsulta.NotasCria3 != null)
                            {
                                if (partoEnConsulta.NotasCria3.Length > 0)
                                    nombreCria3 = nombreCria3 + " - Obs: " + partoEnConsulta.NotasCria3;
                            }

                            //****************
                            //  Cria 4
                            //****************
                            nombreSexo = null;
                            nombreRaza = null;

                            if (partoEnConsulta.PesoCria4 != null)
                                nombrePeso = partoEnConsulta.PesoCria4.ToString();
                            else
                                nombrePeso = null;

                            if (partoEnConsulta.SexoCria4 != null)
                            {
                                if (partoEnConsulta.SexoCria4 == 2) nombreSexo = "Hembra";
                                else if (partoEnConsulta.SexoCria4 == 1) nombreSexo = "Macho";
                            }


                            if (partoEnConsulta.CalostradoCria4 != null)
                                nombreCalostrado = partoEnConsulta.CalostradoCria4.Descripcion.ToString();
                            else
                                nombreCalostrado = null;

                            if (partoEnConsulta.TamanioCria4 != null)
                                nombreTamanio = partoEnConsulta.TamanioCria4.Descripcion.ToString();
                            else
                                nombreTamanio = null;

                            if (partoEnConsulta.RazaCria4 != null)
                                nombreRaza = partoEnConsulta.RazaCria4.Descripcion.ToString();
                            else
                                nombreRaza = null;

                            if (nombreSexo != null)
                            {
                                if (nombreSexo.Length > 0)
                                    nombreCria4 = " - Sexo: " + nombreSexo;
                            }

                            if (partoEnConsulta.RPCria4 != null)
                            {
                                if (partoEnConsulta.RPCria4.Length > 0)
                                    nombreCria4 = nombreCria4 + " - Caravana: " + partoEnConsulta.RPCria4;
                            }

                            if (partoEnConsulta.TrazabilidadCria4 != null)
                            {
                                if (partoEnConsulta.TrazabilidadCria4.Length > 0)
                                    nombreCria4 = nombreCria4 + " - Trazabilidad: " + partoEnConsulta.TrazabilidadCria4;
                            }

                            if (partoEnConsulta.IdentificadorElectronicoCria4 != null)
                            {
                                if (partoEnConsulta.IdentificadorElectronicoCria4.Length > 0)
                                    nombreCria4 = nombreCria4 + " - ID Electronico: " + partoEnConsulta.IdentificadorElectronicoCria4;
                            }

                            if (nombrePeso != null)
                            {
                                if (int.Parse(nombrePeso) > 0)
                                    nombreCria4 = nombreCria4 + " - Peso: " + nombrePeso;
                            }

                            if (nombreTamanio != null)
                            {
                                if (nombreTamanio.Length > 0)
                                    nombreCria4 = nombreCria4 + " - Tamanio: " + nombreTamanio;
                            }

                            if (nombreCalostrado != null)
                            {
                                if (nombreCalostrado.Length > 0)
                                    nombreCria4 = nombreCria4 + " - Calostrado: " + nombreCalostrado;
                            }

                            if (nombreRaza != null)
                            {
                                if (nombreRaza.Length > 0)
                                    nombreCria4 = nombreCria4 + " - Raza: " + nombreRaza;
                            }

                            if (partoEnConsulta.NotasCria4 != null)
                            {
                                if (partoEnConsulta.NotasCria4.Length > 0)
                                    nombreCria4 = nombreCria4 + " - Obs: " + partoEnConsulta.NotasCria4;
                            }

                            //****************
                            //  Cria 5
                            //****************
                            nombreSexo = null;
                            nombreRaza = null;

                            if (partoEnConsulta.PesoCria5 != null)
                                nombrePeso = partoEnConsulta.PesoCria5.ToString();
                            else
                                nombrePeso = null;

                            if (partoEnConsulta.SexoCria5 != null)
                            {
                                if (partoEnConsulta.SexoCria5 == 2) nombreSexo = "Hembra";
                                else if (partoEnConsulta.SexoCria5 == 1) nombreSexo = "Macho";
                            }


                            if (partoEnConsulta.CalostradoCria5 != null)
                                nombreCalostrado = partoEnConsulta.CalostradoCria5.Descripcion.ToString();
                            else
                                nombreCalostrado = null;

                            if (partoEnConsulta.TamanioCria5 != null)
                                nombreTamanio = partoEnConsulta.TamanioCria5.Descripcion.ToString();
                            else
                                nombreTamanio = null;

                            if (partoEnConsulta.RazaCria5 != null)
                                nombreRaza = partoEnConsulta.RazaCria5.Descripcion.ToString();
                            else
                                nombreRaza = null;

                            if (nombreSexo != null)
                            {
                                if (nombreSexo.Length > 0)
                                    nombreCria5 = "Sexo: " + nombreSexo;
                            }

                            if (partoEnConsulta.RPCria5 != null)
                            {
                                if (partoEnConsulta.RPCria5.Length > 0)
                                    nombreCria5 = nombreCria5 + " - Caravana: " + partoEnConsulta.RPCria5;
                            }

                            if (partoEnConsulta.TrazabilidadCria5 != null)
                            {
                                if (partoEnConsulta.TrazabilidadCria5.Length > 0)
                                    nombreCria5 = nombreCria5 + " - Trazabilidad: " + partoEnConsulta.TrazabilidadCria5;
                            }

                            if (partoEnConsulta.IdentificadorElectronicoCria5 != null)
                            {
                                if (partoEnConsulta.IdentificadorElectronicoCria5.Length > 0)
                                    nombreCria5 = nombreCria5 + " - ID Electronico: " + partoEnConsulta.IdentificadorElectronicoCria5;
                            }

                            if (nombrePeso != null)
                            {
                                if (int.Parse(nombrePeso) > 0)
                                    nombreCria5 = nombreCria5 + " - Peso: " + nombrePeso;
                            }

                            if (nombreTamanio != null)
                            {
                                if (nombreTamanio.Length > 0)
                                    nombreCria5 = nombreCria5 + " - Tamanio: " + nombreTamanio;
                            }

                            if (nombreCalostrado != null)
                            {
                                if (nombreCalostrado.Length > 0)
                                    nombreCria5 = nombreCria5 + " - Calostrado: " + nombreCalostrado;
                            }

                            if (nombreRaza != null)
                            {
                                if (nombreRaza.Length > 0)
                                    nombreCria5 = nombreCria5 + " - Raza: " + nombreRaza;
                            }

                            if (partoEnConsulta.NotasCria5 != null)
                            {
                                if (partoEnConsulta.NotasCria5.Length > 0)
                                    nombreCria5 = nombreCria5 + " - Obs: " + partoEnConsulta.NotasCria5;
                            }

                            //***********************************
                            // Armo el campo con todas las rias
                            //***********************************
                            if (nombreCria1 != "") nombreCrias = nombreCrias + nombreCria1;
                            // These checks, like the one for the first calf just above, append
                            // each calf string after "CRIA ". A null calf string passes the test
                            // against "" and adds nothing to the concatenation. For example, one
                            // calf with text " - Sexo: Macho - Peso: 35" gives "CRIA  - Sexo:
                            // Macho - Peso: 35".
                            if (nombreCria2 != "") nombreCrias = nombreCrias + nombreCria2;
                            if (nombreCria3 != "") nombreCrias = nombreCrias + nombreCria3;
                            if (nombreCria4 != "") nombreCrias = nombreCrias + nombreCria4;
                            if (nombreCria5 != "") nombreCrias = nombreCrias + nombreCria5;


                            // Termino el Detalle
                            if (nombreServicio != null)
                                NuevoEventoEnLista.Detalle = "Fecha de servicio: " + nombreServicio;

                            // A known service date starts a fresh detail that replaces the common
                            // prefix. After it come action, rejection, the crías text, medication,
                            // CC and observations, in that order. nombreCrias was set to "CRIA "
                            // plus the calf texts, so it is never null here and the crías part is
                            // always present.
                            if (nombreAccion != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Accion: " + nombreAccion;

                            if (nombreCut != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Cut: " + nombreCut;

                            if (nombreCrias != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Crías: " + nombreCrias;

                            if (nombreMedicamento != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Medicamento: " + nombreMedicamento;

                            if (nombreCC != null)
                                if (nombreCC != "0")
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / CC: " + nombreCC;

                            if (partoEnConsulta.Observaciones != null && partoEnConsulta.Observaciones.Length > 0)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Obs: " + partoEnConsulta.Observaciones;


                        }

                        // Foot rows set the reference text back to the dash and show the diagnosis
                        // there when one is linked. A linked medication starts a new detail, and
                        // the other parts follow, with the rejection labelled "Rechazo/Cut".
                        if (item is EventoPodal)
                        {
                            var PodalEnConsulta = item as EventoPodal;

                            NuevoEventoEnLista.ValoresDeReferencia = "-";

                            if (PodalEnConsulta.Medicamento != null)
                                nombreMedicamento = PodalEnConsulta.Medicamento.Descripcion;
                            else
                                nombreMedicamento = null;

                            if (PodalEnConsulta.AccionASeguir != null)
                                if (PodalEnConsulta.AccionASeguir.Accion != null)
                                    nombreAccion = PodalEnConsulta.AccionASeguir.Accion.Detalle;
                                else
                                    nombreAccion = null;
                            else
                                nombreAccion = null;

                            if (PodalEnConsulta.AccionRechazo != null)
                                if (PodalEnConsulta.AccionRechazo.Rechazo != null)
                                    nombreCut = PodalEnConsulta.AccionRechazo.Rechazo.Detalle;
                                else
                                    nombreCut = null;
                            else
                                nombreCut = null;

                            if (PodalEnConsulta.Diagnostico != null)
                                nombreDiagnostico = PodalEnConsulta.Diagnostico.Descripcion;
                            else
                                nombreDiagnostico = null;

                            if (PodalEnConsulta.CondicionCorporal != null)
                                nombreCC = PodalEnConsulta.CondicionCorporal.ToString();
                            else
                                nombreCC = null;

                            // The diagnosis goes to the reference column, and the dash remains
                            // when there is none.
                            if (nombreDiagnostico != null)
                                NuevoEventoEnLista.ValoresDeReferencia = "Diagnostico: " + nombreDiagnostico;

                            if (nombreMedicamento != null)
                                NuevoEventoEnLista.Detalle = "Medicamento: " + nombreMedicamento;

                            if (nombreAccion != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Accion: " + nombreAccion;

                            if (nombreCut != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Rechazo/Cut: " + nombreCut;

                            if (nombreCC != null)
                                if (nombreCC != "0")
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / CC: " + nombreCC;

                            if (PodalEnConsulta.Observaciones != null && PodalEnConsulta.Observaciones.Length > 0)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Obs: " + PodalEnConsulta.Observaciones;
                        }


                        // Palpation rows split on Resultado. The value 2 adds " Preñez" to the
                        // event name and shows gestation days. Any other value adds " Vacia" and
                        // shows a diagnosis instead.
                        if (item is EventoTacto)
                        {
                            var TactoEnConsulta = item as EventoTacto;

                            // The service text is only needed by the Resultado 2 path, which puts
                            // it at the start of the detail.
                            if (TactoEnConsulta.Servicio != null)
                                nombreServicio = TactoEnConsulta.Servicio.Fecha.ToString("dd/MM/yyyy");

                            if (TactoEnConsulta.Medicamento != null)
                                nombreMedicamento = TactoEnConsulta.Medicamento.Descripcion;
                            else
                                nombreMedicamento = null;

                            if (TactoEnConsulta.Diagnostico != null)
                                nombreDiagnostico = TactoEnConsulta.Diagnostico.Descripcion;
                            else
                                nombreDiagnostico = null;

                            if (TactoEnConsulta.AccionASeguir != null)
                                if (TactoEnConsulta.AccionASeguir.Accion != null)
                                    nombreAccion = TactoEnConsulta.AccionASeguir.Accion.Detalle;
                                else
                                    nombreAccion = null;
                            else
                                nombreAccion = null;

                            if (TactoEnConsulta.AccionRechazo != null)
                                if (TactoEnConsulta.AccionRechazo.Rechazo != null)
                                    nombreCut = TactoEnConsulta.AccionRechazo.Rechazo.Detalle;
                                else
                                    nombreCut = null;
                            else
                                nombreCut = null;

                            if (TactoEnConsulta.CambioLote != null)
                                if (TactoEnConsulta.CambioLote.LoteDestino != null)
                                    nombreCutLote = TactoEnConsulta.CambioLote.LoteDestino.Descripcion;
                                else
                                    nombreCutLote = null;
                            else
                                nombreCutLote = null;

                            if (TactoEnConsulta.CondicionCorporal != null)
                                nombreCC = TactoEnConsulta.CondicionCorporal.ToString();
                            else
                                nombreCC = null;


                            // Both paths build the detail from the same resolved strings. They
                            // differ in the label added to the event name, in what fills the
                            // reference column, and in which part starts a fresh detail.
                            if (TactoEnConsulta.Resultado == 2)
                            {
                                NuevoEventoEnLista.Evento = NuevoEventoEnLista.Evento + " Preñez";
                                // This line reads Servicio.Fecha directly, so a palpation with
                                // Resultado 2 must have a linked service, or
                                // NullReferenceException is thrown. The gap is printed as
                                // TotalDays, so a gap of 60 whole days prints as 60.
                                NuevoEventoEnLista.ValoresDeReferencia = string.Format("Días de gestación: {0}", (TactoEnConsulta.Fecha - TactoEnConsulta.Servicio.Fecha).TotalDays);

                                // A known service date replaces the common prefix. Action,
                                // rejection, lot, medication, CC and observations are then
                                // appended in that order.
                                if (nombreServicio != null)
                                    NuevoEventoEnLista.Detalle = "Fecha de servicio: " + nombreServicio;

                                if (nombreAccion != null)
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Accion: " + nombreAccion;

                                if (nombreCut != null)
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Cut: " + nombreCut;

                                if (nombreCutLote != null)
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Lote: " + nombreCutLote;

                                if (nombreMedicamento != null)
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Medicamento: " + nombreMedicamento;

                                if (nombreCC != null)
                                    if (nombreCC != "0")
                                        NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / CC: " + nombreCC;

                                if (TactoEnConsulta.Observaciones != null && TactoEnConsulta.Observaciones.Length > 0)
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Obs: " + TactoEnConsulta.Observaciones;
                            }
                            else
                            {
                                NuevoEventoEnLista.Evento = NuevoEventoEnLista.Evento + " Vacia";
                                // A missing diagnosis defaults to "Vacia", so these rows always
                                // get "Diagnostico: ..." in the reference column and the null test
                                // that follows always passes.
                                if (nombreDiagnostico == null) nombreDiagnostico = "Vacia";

                                if (nombreDiagnostico != null)
                                    NuevoEventoEnLista.ValoresDeReferencia = "Diagnostico: " + nombreDiagnostico;

                                // A linked action replaces the detail. Without one, rejection,
                                // lot, medication, CC and observations are appended to the common
                                // prefix.
                                if (nombreAccion != null)
                                    NuevoEventoEnLista.Detalle = "Accion: " + nombreAccion;

                                if (nombreCut != null)
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Cut: " + nombreCut;

                                if (nombreCutLote != null)
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Lote: " + nombreCutLote;

                                if (nombreMedicamento != null)
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Medicamento: " + nombreMedicamento;

                                if (nombreCC != null)
                                    if (nombreCC != "0")
                                        NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / CC: " + nombreCC;

                                if (TactoEnConsulta.Observaciones != null && TactoEnConsulta.Observaciones.Length > 0)
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Obs: " + TactoEnConsulta.Observaciones;


                            }




                        }



                        // Prophylaxis rows set the reference text to the dash and then show the
                        // medication there when one is linked. An action replaces the detail, and
                        // rejection, lot, CC and observations are appended.
                        if (item is EventoProfilaxis)
                        {
                            var eventoProfilaxisEnConsulta = item as EventoProfilaxis;

                            NuevoEventoEnLista.ValoresDeReferencia = "-";

                            if (eventoProfilaxisEnConsulta.Medicamento != null)
                                nombreMedicamento = eventoProfilaxisEnConsulta.Medicamento.Descripcion;
                            else
                                nombreMedicamento = null;

                            if (eventoProfilaxisEnConsulta.AccionASeguir != null)
                                if (eventoProfilaxisEnConsulta.AccionASeguir.Accion != null)
                                    nombreAccion = eventoProfilaxisEnConsulta.AccionASeguir.Accion.Detalle;
                                else
                                    nombreAccion = null;
                            else
                                nombreAccion = null;

                            if (eventoProfilaxisEnConsulta.AccionRechazo != null)
                                if (eventoProfilaxisEnConsulta.AccionRechazo.Rechazo != null)
                                    nombreCut = eventoProfilaxisEnConsulta.AccionRechazo.Rechazo.Detalle;
                                else
                                    nombreCut = null;
                            else
                                nombreCut = null;

                            if (eventoProfilaxisEnConsulta.CambioLote != null)
                                if (eventoProfilaxisEnConsulta.CambioLote.LoteDestino != null)
                                    nombreCutLote = eventoProfilaxisEnConsulta.CambioLote.LoteDestino.Descripcion;
                                else
                                    nombreCutLote = null;
                            else
                                nombreCutLote = null;

                            if (eventoProfilaxisEnConsulta.CondicionCorporal != null)
                                nombreCC = eventoProfilaxisEnConsulta.CondicionCorporal.ToString();
                            else
                                nombreCC = null;

                            // The medication label here has two spaces after the colon, unlike the
                            // other branches.
                            if (nombreMedicamento != null)
                                NuevoEventoEnLista.ValoresDeReferencia = "Medicamento:  " + nombreMedicamento;


                            if (nombreAccion != null)
                                NuevoEventoEnLista.Detalle = "Accion: " + nombreAccion;

                            if (nombreCut != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Rechazo/Cut: " + nombreCut;

                            if (nombreCutLote != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Lote: " + nombreCutLote;

                            if (nombreCC != null)
                                if (nombreCC != "0")
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / CC: " + nombreCC;


                            if (eventoProfilaxisEnConsulta.Observaciones != null && eventoProfilaxisEnConsulta.Observaciones.Length > 0)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Obs: " + eventoProfilaxisEnConsulta.Observaciones;
                        }

                        // Deworming rows follow the prophylaxis layout, except that the reference
                        // text starts empty rather than as a dash, so an event without medication
                        // shows a blank cell.
                        if (item is EventoDesparacitado)
                        {
                            var eventoDesparasitadoEnConsulta = item as EventoDesparacitado;

                            NuevoEventoEnLista.ValoresDeReferencia = "";

                            if (eventoDesparasitadoEnConsulta.Medicamento != null)
                                nombreMedicamento = eventoDesparasitadoEnConsulta.Medicamento.Descripcion;
                            else
                                nombreMedicamento = null;

                            if (eventoDesparasitadoEnConsulta.AccionASeguir != null)
                                if (eventoDesparasitadoEnConsulta.AccionASeguir.Accion != null)
                                    nombreAccion = eventoDesparasitadoEnConsulta.AccionASeguir.Accion.Detalle;
                                else
                                    nombreAccion = null;
                            else
                                nombreAccion = null;

                            if (eventoDesparasitadoEnConsulta.AccionRechazo != null)
                                if (eventoDesparasitadoEnConsulta.AccionRechazo.Rechazo != null)
                                    nombreCut = eventoDesparasitadoEnConsulta.AccionRechazo.Rechazo.Detalle;
                                else
                                    nombreCut = null;
                            else
                                nombreCut = null;

                            if (eventoDesparasitadoEnConsulta.CambioLote != null)
                                if (eventoDesparasitadoEnConsulta.CambioLote.LoteDestino != null)
                                    nombreCutLote = eventoDesparasitadoEnConsulta.CambioLote.LoteDestino.Descripcion;
                                else
                                    nombreCutLote = null;
                            else
                                nombreCutLote = null;

                            if (eventoDesparasitadoEnConsulta.CondicionCorporal != null)
                                nombreCC = eventoDesparasitadoEnConsulta.CondicionCorporal.ToString();
                            else
                                nombreCC = null;

                            if (nombreMedicamento != null)
                                NuevoEventoEnLista.ValoresDeReferencia = "Medicamento: " + nombreMedicamento;


                            // As in the prophylaxis branch, an action replaces the detail.
                            // Otherwise the later parts follow the establishment prefix.
                            if (nombreAccion != null)
                                NuevoEventoEnLista.Detalle = "Accion: " + nombreAccion;

                            if (nombreCut != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Rechazo/Cut: " + nombreCut;

                            if (nombreCutLote != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Lote: " + nombreCutLote;

                            if (nombreCC != null)
                                if (nombreCC != "0")
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / CC: " + nombreCC;

                            if (eventoDesparasitadoEnConsulta.Observaciones != null && eventoDesparasitadoEnConsulta.Observaciones.Length > 0)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Obs: " + eventoDesparasitadoEnConsulta.Observaciones;
                        }




                        // Supplement rows use the same layout as deworming rows: an empty
                        // reference text replaced by the medication, an action replacing the
                        // detail, and the other parts appended.
                        if (item is EventoSuplemento)
                        {
                            var eventoSuplementoEnConsulta = item as EventoSuplemento;

                            NuevoEventoEnLista.ValoresDeReferencia = "";

                            if (eventoSuplementoEnConsulta.Medicamento != null)
                                nombreMedicamento = eventoSuplementoEnConsulta.Medicamento.Descripcion;
                            else
                                nombreMedicamento = null;

                            if (eventoSuplementoEnConsulta.AccionASeguir != null)
                                if (eventoSuplementoEnConsulta.AccionASeguir.Accion != null)
                                    nombreAccion = eventoSuplementoEnConsulta.AccionASeguir.Accion.Detalle;
                                else
                                    nombreAccion = null;
                            else
                                nombreAccion = null;

                            if (eventoSuplementoEnConsulta.AccionRechazo != null)
                                if (eventoSuplementoEnConsulta.AccionRechazo.Rechazo != null)
                                    nombreCut = eventoSuplementoEnConsulta.AccionRechazo.Rechazo.Detalle;
                                else
                                    nombreCut = null;
                            else
                                nombreCut = null;

                            if (eventoSuplementoEnConsulta.CambioLote != null)
                                if (eventoSuplementoEnConsulta.CambioLote.LoteDestino != null)
                                    nombreCutLote = eventoSuplementoEnConsulta.CambioLote.LoteDestino.Descripcion;
                                else
                                    nombreCutLote = null;
                            else
                                nombreCutLote = null;

                            if (eventoSuplementoEnConsulta.CondicionCorporal != null)
                                nombreCC = eventoSuplementoEnConsulta.CondicionCorporal.ToString();
                            else
                                nombreCC = null;

                            if (nombreMedicamento != null)
                                NuevoEventoEnLista.ValoresDeReferencia = "Medicamento: " + nombreMedicamento;


                            if (nombreAccion != null)
                                NuevoEventoEnLista.Detalle = "Accion: " + nombreAccion;

                            if (nombreCut != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Rechazo/Cut: " + nombreCut;

                            if (nombreCutLote != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Lote: " + nombreCutLote;

                            if (nombreCC != null)
                                if (nombreCC != "0")
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / CC: " + nombreCC;

                            if (eventoSuplementoEnConsulta.Observaciones != null && eventoSuplementoEnConsulta.Observaciones.Length > 0)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Obs: " + eventoSuplementoEnConsulta.Observaciones;
                        }




                        // Sanitary rows show the diagnosis as the reference value. They also
                        // report weight, which is dropped like CC when its text is "0".
                        if (item is EventoEvSanitario)
                        {
                            var eventoEvSanitarioEnConsulta = item as EventoEvSanitario;

                            NuevoEventoEnLista.ValoresDeReferencia = "";

                            if (eventoEvSanitarioEnConsulta.Diagnostico != null)
                                nombreDiagnostico = eventoEvSanitarioEnConsulta.Diagnostico.Descripcion;
                            else
                                nombreDiagnostico = null;

                            if (eventoEvSanitarioEnConsulta.Medicamento != null)
                                nombreMedicamento = eventoEvSanitarioEnConsulta.Medicamento.Descripcion;
                            else
                                nombreMedicamento = null;

                            if (eventoEvSanitarioEnConsulta.AccionASeguir != null)
                                if (eventoEvSanitarioEnConsulta.AccionASeguir.Accion != null)
                                    nombreAccion = eventoEvSanitarioEnConsulta.AccionASeguir.Accion.Detalle;
                                else
                                    nombreAccion = null;
                            else
                                nombreAccion = null;

                            if (eventoEvSanitarioEnConsulta.AccionRechazo != null)
                                if (eventoEvSanitarioEnConsulta.AccionRechazo.Rechazo != null)
                                    nombreCut = eventoEvSanitarioEnConsulta.AccionRechazo.Rechazo.Detalle;
                                else
                                    nombreCut = null;
                            else
                                nombreCut = null;

                            if (eventoEvSanitarioEnConsulta.CambioLote != null)
                                if (eventoEvSanitarioEnConsulta.CambioLote.LoteDestino != null)
                                    nombreCutLote = eventoEvSanitarioEnConsulta.CambioLote.LoteDestino.Descripcion;
                                else
                                    nombreCutLote = null;
                            else
                                nombreCutLote = null;

                            // Peso is read as a value on the event itself, not through a Pesada
                            // record as in the discard and weaning branches.
                            if (eventoEvSanitarioEnConsulta.Peso != null)
                                nombrePeso = eventoEvSanitarioEnConsulta.Peso.ToString();
                            else
                                nombrePeso = null;

                            if (eventoEvSanitarioEnConsulta.CondicionCorporal != null)
                                nombreCC = eventoEvSanitarioEnConsulta.CondicionCorporal.ToString();
                            else
                                nombreCC = null;

                            if (nombreDiagnostico != null)
                                NuevoEventoEnLista.ValoresDeReferencia = "Diagnostico: " + nombreDiagnostico;

                            // The medication label here has no colon. A linked medication starts a
                            // fresh detail that replaces the common prefix.
                            if (nombreMedicamento != null)
                                NuevoEventoEnLista.Detalle = "Medicamento " + nombreMedicamento;

                            // When a medication started the detail, the action is joined after it
                            // with " / ". Otherwise the action alone becomes the detail, which
                            // also replaces the prefix. For example, medication M and action A
                            // give "Medicamento M / Accion: A", while action A alone gives
                            // "Accion: A".
                            if (nombreAccion != null)
                                NuevoEventoEnLista.Detalle = (nombreMedicamento != null ? NuevoEventoEnLista.Detalle + " / " : "") + "Accion: " + nombreAccion;

                            if (nombreCut != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Rechazo/Cut: " + nombreCut;

                            if (nombreCutLote != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Lote: " + nombreCutLote;

                            if (nombreCC != null)
                                if (nombreCC != "0")
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / CC: " + nombreCC;

                            // Weight comes last before observations and is shown only when its
                            // text is not "0".
                            if (nombrePeso != null)
                                if (nombrePeso != "0")
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Peso: " + nombrePeso;

                            if (eventoEvSanitarioEnConsulta.Observaciones != null && eventoEvSanitarioEnConsulta.Observaciones.Length > 0)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Obs: " + eventoEvSanitarioEnConsulta.Observaciones;
                        }

                        // Service rows show the bull in the reference column and the type,
                        // attribute and medication in the detail.
                        if (item is EventoServicio)
                        {
                            var eventoServicioEnConsulta = item as EventoServicio;

                            NuevoEventoEnLista.ValoresDeReferencia = "";

                            if (eventoServicioEnConsulta.Medicamento != null)
                                nombreMedicamento = eventoServicioEnConsulta.Medicamento.Descripcion;
                            else
                                nombreMedicamento = null;

                            if (eventoServicioEnConsulta.AccionASeguir != null)
                                if (eventoServicioEnConsulta.AccionASeguir.Accion != null)
                                    nombreAccion = eventoServicioEnConsulta.AccionASeguir.Accion.Detalle;
                                else
                                    nombreAccion = null;
                            else
                                nombreAccion = null;

                            if (eventoServicioEnConsulta.AccionRechazo != null)
                                if (eventoServicioEnConsulta.AccionRechazo.Rechazo != null)
                                    nombreCut = eventoServicioEnConsulta.AccionRechazo.Rechazo.Detalle;
                                else
                                    nombreCut = null;
                            else
                                nombreCut = null;

                            // Attribute and type are resolved from their navigation descriptions,
                            // or null when the navigation is missing.
                            if (eventoServicioEnConsulta.AtributoServicio != null)
                                nombreAtributo = eventoServicioEnConsulta.AtributoServicio.Descripcion;
                            else
                                nombreAtributo = null;

                            if (eventoServicioEnConsulta.TipoServicio != null)
                                nombreTipo = eventoServicioEnConsulta.TipoServicio.Descripcion;
                            else
                                nombreTipo = null;

                            // The bull is identified by the first non-null of NumeroHerdBook, HBA,
                            // Nombre and Apodo, with "-" used when all are null. An empty string
                            // is not null, so it stops the chain and prints as an empty name.
                            if (eventoServicioEnConsulta.Toro != null)
                                nombreToro = eventoServicioEnConsulta.Toro.NumeroHerdBook ?? eventoServicioEnConsulta.Toro.HBA ?? eventoServicioEnConsulta.Toro.Nombre ?? eventoServicioEnConsulta.Toro.Apodo ?? "-";
                            else
                                nombreToro = null;

                            if (nombreToro != null)
                                NuevoEventoEnLista.ValoresDeReferencia = "Toro: " + nombreToro;

                            // A linked type starts a fresh detail that replaces the common prefix.
                            // The attribute and medication are appended after it.
                            if (nombreTipo != null)
                                NuevoEventoEnLista.Detalle = "Tipo: " + nombreTipo;

                            if (nombreAtributo != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Atributo: " + nombreAtributo;

                            if (nombreMedicamento != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Medicamento: " + nombreMedicamento;

                            // A linked action replaces the detail with "Accion: ...". Rejection
                            // and observations are appended after that.
                            if (nombreAccion != null)
                                NuevoEventoEnLista.Detalle = "Accion: " + nombreAccion;

                            if (nombreCut != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Cut: " + nombreCut;


                            if (eventoServicioEnConsulta.Observaciones != null && eventoServicioEnConsulta.Observaciones.Length > 0)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Obs: " + eventoServicioEnConsulta.Observaciones;
                        }



                        // Weaning rows always show "Días: " followed by the Dias value in the
                        // reference column, with the medication appended when one is linked.
                        if (item is EventoDestete)
                        {
                            var eventoDesteteEnConsulta = item as EventoDestete;

                            NuevoEventoEnLista.ValoresDeReferencia = "";

                            if (eventoDesteteEnConsulta.CambioLote != null)
                                if (eventoDesteteEnConsulta.CambioLote.LoteDestino != null)
                                    nombreCutLote = eventoDesteteEnConsulta.CambioLote.LoteDestino.Descripcion;
                                else
                                    nombreCutLote = null;
                            else
                                nombreCutLote = null;

                            if (eventoDesteteEnConsulta.CondicionCorporal != null)
                                nombreCC = eventoDesteteEnConsulta.CondicionCorporal.ToString();
                            else
                                nombreCC = null;

                            // The weight is taken from the linked Pesada record and is compared as
                            // text further down.
                            if (eventoDesteteEnConsulta.Pesada != null)
                                nombrePeso = eventoDesteteEnConsulta.Pesada.Peso.ToString();
                            else
                                nombrePeso = null;

                            if (eventoDesteteEnConsulta.Medicamento != null)
                                nombreMedicamento = eventoDesteteEnConsulta.Medicamento.Descripcion;
                            else
                                nombreMedicamento = null;

                            NuevoEventoEnLista.ValoresDeReferencia = "Días: " + eventoDesteteEnConsulta.Dias.ToString();

                            if (nombreMedicamento != null)
                                NuevoEventoEnLista.ValoresDeReferencia = NuevoEventoEnLista.ValoresDeReferencia + " / Medicamento: " + nombreMedicamento;

                            // The lot, the weight and the CC are added on top of the common
                            // prefix, with weight and CC only when their text is not "0".
                            if (nombreCutLote != null)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + "Lote: " + nombreCutLote;

                            if (nombrePeso != null)
                                if (nombrePeso != "0")
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Peso: " + nombrePeso;

                            if (nombreCC != null)
                                if (nombreCC != "0")
                                    NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / CC: " + nombreCC;



                            if (eventoDesteteEnConsulta.Observaciones != null && eventoDesteteEnConsulta.Observaciones.Length > 0)
                                NuevoEventoEnLista.Detalle = NuevoEventoEnLista.Detalle + " / Obs: " + eventoDesteteEnConsulta.Observaciones;
                        }

                        // Acumulo el Evento para imprimir un listado
                        list.Add(NuevoEventoEnLista);







                    }

                    list.OrderByDescending(x => x.Fecha);

                    // The bound list is the same object used to build the table below, so both
                    // show the rows in the order they were added.
                    bindingSourceEventos.DataSource = list;

                    //******************************************************************
                    //
                    // Creación de la Tabla a Imprimir
                    //

                    // Definir un estilo para anchos de celdas parciales
                    DevExpress.XtraReports.UI.XRControlStyle rowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
                    // rowStyle is not attached to any control. It only carries the font, borders,
                    // border colour and alignment that each cell copies one by one below.
                    rowStyle.Font = new Font("Segoe UI", 7);
                    rowStyle.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    rowStyle.BorderColor = System.Drawing.Color.Gainsboro;
                    rowStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;


                    // Usar datos para cargar tabla de impresion
                    foreach (var evento in list)
                    {
                        // Crear una nueva fila
                        DevExpress.XtraReports.UI.XRTableRow dynamicRow = new DevExpress.XtraReports.UI.XRTableRow();

                        // Agregar celdas
                        DevExpress.XtraReports.UI.XRTableCell cellFecha = new DevExpress.XtraReports.UI.XRTableCell();
                        // Every row gets four cells in the same order: the date as dd/MM/yyyy, the
                        // event name, the reference values and the detail.
                        cellFecha.Text = $"{evento.Fecha.ToString("dd/MM/yyyy")}";
                        cellFecha.Font = rowStyle.Font;
                        cellFecha.Borders = rowStyle.Borders;
                        cellFecha.BorderColor = rowStyle.BorderColor;
                        cellFecha.TextAlignment = rowStyle.TextAlignment;
                        dynamicRow.Cells.Add(cellFecha);


                        DevExpress.XtraReports.UI.XRTableCell cellEvento = new DevExpress.XtraReports.UI.XRTableCell();
                        // The event name may carry the " Preñez" or " Vacia" suffix added in the
                        // palpation branch.
                        cellEvento.Text = evento.Evento;
                        cellEvento.Font = rowStyle.Font;
                        cellEvento.Borders = rowStyle.Borders;
                        cellEvento.BorderColor = rowStyle.BorderColor;
                        cellEvento.TextAlignment = rowStyle.TextAlignment;
                        dynamicRow.Cells.Add(cellEvento);

                        DevExpress.XtraReports.UI.XRTableCell cellDato2 = new DevExpress.XtraReports.UI.XRTableCell();
                        // This cell shows the reference text, which may be the dash, empty, or a
                        // labelled value, depending on the branch that handled the event.
                        cellDato2.Text = evento.ValoresDeReferencia;
                        cellDato2.Font = rowStyle.Font;
                        cellDato2.Borders = rowStyle.Borders;
                        cellDato2.BorderColor = rowStyle.BorderColor;
                        cellDato2.TextAlignment = rowStyle.TextAlignment;
                        dynamicRow.Cells.Add(cellDato2);

                        DevExpress.XtraReports.UI.XRTableCell cellDato3 = new DevExpress.XtraReports.UI.XRTableCell();
                        // This cell shows the detail text assembled in the loop, with its parts
                        // joined by " / ".
                        cellDato3.Text = evento.Detalle;
                        cellDato3.Font = rowStyle.Font;
                        cellDato3.Borders = rowStyle.Borders;
                        cellDato3.BorderColor = rowStyle.BorderColor;
                        cellDato3.TextAlignment = rowStyle.TextAlignment;
                        dynamicRow.Cells.Add(cellDato3);

                        // Añadir la fila a la tabla
                        xrTEventos.Rows.Add(dynamicRow);

                    }




                }
            }

        }
    }
}
