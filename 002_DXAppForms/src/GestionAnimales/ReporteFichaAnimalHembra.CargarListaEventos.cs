/*
 * Builds the events section of a female animal's report from the event tables of the data context.
 * It picks a start date from two per-establishment parameters and queries twelve event tables for
 * the animal. It then merges and sorts the results and turns each event into a VMEventoReporte
 * with Fecha, Evento, ValoresDeReferencia and Detalle texts through a chain of type checks. The
 * finished list is bound to bindingSourceEventos and also turned into rows that are added to
 * xrTEventos. The method reads the bovino field and the Bovino property, and writes the list
 * field, labelEventos and xrTEventos.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using CDatos;
using CDatos.DataModel;
using CDatos.Interfaces;
using Negocio.Clases;
using System.Data.Entity;

namespace DXApp.Forms.GestionAnimales
{
    public partial class ReporteFichaAnimalHembra : XtraReport
    {
        /// <summary>
        /// Builds the event list for the current female animal and fills both the bound list and
        /// the printed table. The start date comes from two per-establishment parameters. Rows are
        /// ordered newest first.
        /// </summary>
        private void CargarListaEventos()
        {
            // Events are collected through the IEvento interface so that rows from different
            // tables can be merged, sorted by Fecha and walked in one loop. Each query below adds
            // its matches to the end, so before sorting the list is grouped by table.
            List<IEvento> eventos = new List<IEvento>();

            // fecha is the reference point for the period mode. When the last-calving mode is on
            // but no calving exists, fechaResultado keeps this run-time value, so only events
            // dated at or after the moment of running are listed.
            DateTime fecha = DateTime.Now;
            // fechaResultado is the single cutoff that every query below filters on. The branches
            // that follow either keep it, replace it with the latest calving date, or replace it
            // with the first day of a past month.
            DateTime fechaResultado = DateTime.Now;

            // The context lives only for this method, so every navigation property read later must
            // already be loaded by the Include calls below, or be reachable while the context is
            // still open.
            using (var db = ConexionActual.CrearDbContext())
            {
                // The establishment id is nullable so the parameter lookup compares with whatever
                // EstablecimientoId the animal has, including null.
                int? est = null;
                {
                    // The animal's establishment decides which parameter rows apply, so animals in
                    // different establishments can list events from different start dates.
                    est = bovino.EstablecimientoId;
                }

                // Parameter reference 21 is read as a number of months back from today. A matching
                // row must exist for the establishment, because FirstOrDefault yields null and
                // .Valor is read at once.
                int referenciaperiodo = Convert.ToInt32(db.Parametros.FirstOrDefault(x => x.Referencia == 21 && x.EstablecimientoId == est).Valor);
                // Parameter reference 22 is a flag: value 1 starts the list at the most recent
                // calving, and any other value uses the month-based period from reference 21.
                int referenciapartoulti = Convert.ToInt32(db.Parametros.FirstOrDefault(x => x.Referencia == 22 && x.EstablecimientoId == est).Valor);

                // The label, the queries, the list and the table are all inside this test. For a
                // null bovino the method ends after reading the parameters and changes none of
                // them.
                if (bovino != null)
                {
                    // The calving mode depends on Bovino.Partos, which is read through the Bovino
                    // property rather than the bovino field used elsewhere.
                    if (referenciapartoulti == 1)
                    {
                        // The Count() test guards the ordering below. With an empty Partos the
                        // block is skipped and the cutoff keeps the value it had before the using
                        // block.
                        if (Bovino.Partos.Count() > 0)
                        {
                            // The latest calving by Fecha becomes the cutoff. Events dated on that
                            // same instant are kept, because every filter uses >=.
                            EventoParto eventoUltimoServ = Bovino.Partos.OrderByDescending(x => x.Fecha).FirstOrDefault();
                            if (eventoUltimoServ != null)
                            {
                                // Only the date of the latest calving is kept here. That calving
                                // is listed later through the Partos query, because its own Fecha
                                // equals the cutoff and passes the >= test.
                                fechaResultado = eventoUltimoServ.Fecha;
                            }
                        }
                    } else
                    {
                        // Example: with referenciaperiodo 3 and today in month 8, fechaCalculada
                        // falls in month 5. The next line snaps it to day 1 of that month, so the
                        // whole starting month is included.
                        DateTime fechaCalculada = fecha.AddMonths(-referenciaperiodo);
                        // The time part is dropped, so every event from midnight of the first day
                        // of that month onward passes the >= filters.
                        fechaResultado = new DateTime(fechaCalculada.Year, fechaCalculada.Month, 1);
                    }

                    // The label uses ToShortDateString, which follows the current culture. The
                    // table cells use a fixed dd/MM/yyyy format instead.
                    labelEventos.Text = "Eventos Listados desde " + fechaResultado.ToShortDateString();

                    // Events are loaded only when Sexo is 2. For any other value the list stays
                    // empty, but the label, the list and the table are still built, with no rows.
                    if (bovino.Sexo == 2)
                    {
                        // This local is captured by every query lambda below. EF translates its
                        // AnimalId into a query parameter.
                        var bovinoHembra = bovino;

                        //Profilaxis
                        eventos.AddRange(
                            db.Profilaxis
                            .Include(e => e.Establecimiento)
                            .Include(e => e.Responsable)
                            .Include(e => e.Medicamento)
                            .Include(e => e.CambioLote)
                            .Include(e => e.CambioLote.LoteDestino)
                            .Include(e => e.AccionASeguir)
                            .Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo)
                            .Include(e => e.AccionRechazo.Rechazo)
                            .Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado)
                            .ToList()
                       );

                        //Desparasitaciones
                        eventos.AddRange(
                            db.Desparacitados
                            .Include(e => e.Establecimiento)
                            .Include(e => e.Responsable)
                            .Include(e => e.Medicamento)
                            .Include(e => e.CambioLote)
                            .Include(e => e.CambioLote.LoteDestino)
                            .Include(e => e.AccionASeguir)
                            .Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo)
                            .Include(e => e.AccionRechazo.Rechazo)
                            .Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado)
                            .ToList()
                       );

                        //Suplementos
                        eventos.AddRange(
                            db.Suplementos
                            .Include(e => e.Establecimiento)
                            .Include(e => e.Responsable)
                            .Include(e => e.Medicamento)
                            .Include(e => e.CambioLote)
                            .Include(e => e.CambioLote.LoteDestino)
                            .Include(e => e.AccionASeguir)
                            .Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo)
                            .Include(e => e.AccionRechazo.Rechazo)
                            .Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado)
                            .ToList()
                        );


                        //Eventos Sanitarios
                        eventos.AddRange(
                            db.EvSanitarios
                            .Include(e => e.Establecimiento)
                            .Include(e => e.Responsable)
                            .Include(e => e.Medicamento)
                            .Include(e => e.Diagnostico)
                            .Include(e => e.CambioLote)
                            .Include(e => e.CambioLote.LoteDestino)
                            .Include(e => e.AccionASeguir)
                            .Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo)
                            .Include(e => e.AccionRechazo.Rechazo)
                            .Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado)
                            .ToList()
                        );

                        //Tactos
                        eventos.AddRange(
                            db.Tactos.Include(e => e.Establecimiento)
                                     .Include(e => e.Responsable)
                                     .Include(e => e.Medicamento)
                                     .Include(e => e.Diagnostico)
                                     .Include(e => e.Servicio)
                                     .Include(e => e.CambioLote)
                                     .Include(e => e.CambioLote.LoteDestino)
                                     .Include(e => e.AccionASeguir)
                                     .Include(e => e.AccionASeguir.Accion)
                                     .Include(e => e.AccionRechazo)
                                     .Include(e => e.AccionRechazo.Rechazo)
                                     .Include(e => e.Animal)
                                     .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado)
                                     .ToList()
                       );

                        //Descartes
                        eventos.AddRange(
                            db.Descartes.Include(e => e.Establecimiento)
                                        .Include(e => e.Responsable)
                                        .Include(e => e.Animal)
                                        .Include(e => e.TipoDescarte)
                                        .Include(e => e.MotivoDescarte)
                                        .Include(e => e.Pesada)
                                        .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado)
                                        .ToList()
                       );

                        //Servicios
                        eventos.AddRange(
                            db.Servicios.Include(e => e.Responsable)
                                        .Include(e => e.Medicamento)
                                        .Include(e => e.AtributoServicio)
                                        .Include(e => e.AccionASeguir)
                                        .Include(e => e.AccionASeguir.Accion)
                                        .Include(e => e.AccionRechazo)
                                        .Include(e => e.AccionRechazo.Rechazo)
                                        .Include(e => e.Toro)
                                        .Include(e => e.Animal)
                                        .Include(e => e.Abortos)
                                        .Include(e => e.Prenieces)
                                        .Include(e => e.Partos)
                                        .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado)
                                        .ToList()
                     );

                        //Abortos
                        eventos.AddRange(
                            db.Abortos.Include(e => e.Responsable)
                                      .Include(e => e.TipoAborto)
                                      .Include(e => e.Medicamento)
                                      .Include(e => e.AccionASeguir)
                                      .Include(e => e.AccionASeguir.Accion)
                                      .Include(e => e.AccionRechazo)
                                      .Include(e => e.AccionRechazo.Rechazo)
                                      .Include(e => e.Animal)
                                      .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado)
                                      .ToList()
                     );

                        //Partos
                        eventos.AddRange(
                db.Partos.Include(e => e.Responsable)
                                        .Include(e => e.TipoParto)
                                        .Include(e => e.Medicamento)
                                        .Include(e => e.AccionASeguir)
                                        .Include(e => e.AccionASeguir.Accion)
                                        .Include(e => e.AccionRechazo)
                                        .Include(e => e.AccionRechazo.Rechazo)
                                        .Include(b => b.Cria1)
                                        .Include(b => b.Cria2)
                                        .Include(b => b.Cria3)
                                        .Include(b => b.Cria4)
                                        .Include(b => b.Cria5)
                                        .Include(e => e.Animal)
                                        .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado)
                                        .ToList()
                                     );

                        //Podales
                        eventos.AddRange(
                            db.Podales.Include(e => e.Responsable)
                                    .Include(e => e.Diagnostico)
                                    .Include(e => e.Medicamento)
                                    .Include(e => e.AccionASeguir)
                                    .Include(e => e.AccionASeguir.Accion)
                                    .Include(e => e.AccionRechazo)
                                    .Include(e => e.AccionRechazo.Rechazo)
                                    .Include(e => e.Animal)
                                    .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado)
                                    .ToList()
                        );

                        //Ubres
                        eventos.AddRange(
                            db.Ubres.Include(e => e.Responsable)
                                    .Include(e => e.Diagnostico)
                                    .Include(e => e.Medicamento)
                                    .Include(e => e.AccionASeguir)
                                    .Include(e => e.AccionASeguir.Accion)
                                    .Include(e => e.AccionRechazo)
                                    .Include(e => e.AccionRechazo.Rechazo)
                                    .Include(e => e.Animal)
                                    .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado)
                                    .ToList()
                        );

                        //Destetes
                        eventos.AddRange(
                            db.Destetes.Include(e => e.Responsable)
                                    .Include(e => e.Medicamento)
                                    .Include(e => e.CambioLote)
                                    .Include(e => e.CambioLote.LoteDestino)
                                    .Include(e => e.Pesada)
                                    .Include(e => e.Animal)
                                       .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado)
                                       .ToList()
                        );


                    }


                    // The list field is replaced on each call, so the binding source never sees
                    // rows from a previous run.
                    list = new List<VMEventoReporte>();

                    // These holders are declared once outside the loop and shared by all rows.
                    // Every branch sets the ones it prints, to a value or to null, before using
                    // them, so a value from an earlier row does not leak into the next one.
                    string referenciaMotivo = null;
                    // referenciaLote holds the destination lot of a lot change. It is read in the
                    // abortion, tacto, prophylaxis, deworming, supplement, sanitary and weaning
                    // branches.
                    string referenciaLote = null;
                    // referenciaResponsable is filled for every row from ab.Responsable before any
                    // branch runs, and the castration branch reads it again.
                    string referenciaResponsable = null;
                    // referenciaMedicamento is set by almost every branch from the event's
                    // Medicamento description. Depending on the branch it is printed in the
                    // reference cell or in the detail.
                    string referenciaMedicamento = null;
                    // servicioServicio holds a linked service date that is already formatted as a
                    // short date string, not a DateTime, so it is only ever concatenated.
                    string servicioServicio = null;
                    // accion comes from the two-level lookup AccionASeguir.Accion and is null when
                    // either level is missing. Most branches print it as "Accion:" or "Acción:".
                    string accion = null;
                    // rechazo comes from AccionRechazo.Rechazo. Some branches print it under the
                    // label "Cut" and others under "Rechazo/Cut".
                    string rechazo = null;
                    // pesoEventoPesada is reused for several weights. It holds a linked weighing
                    // in cull and weaning rows, the Peso field in sanitary rows, and each calf
                    // weight in turn in calving rows.
                    string pesoEventoPesada = null;
                    // tipoDescarte is printed in the reference cell of cull rows as "Tipo : "
                    // followed by the description.
                    string tipoDescarte = null;
                    string tipoAborto = null;
                    string tipoParto = null;
                    // detalleNombreEstablecimiento becomes the start of every row's detail. When
                    // the event has no establishment it is null, and the detail begins with
                    // "Establecimiento: " with nothing after it.
                    string detalleNombreEstablecimiento = null;
                    // referenciaDiagnostico is filled in the udder, hoof, tacto and sanitary
                    // branches and is shown in the reference cell as "Diagnostico: " followed by
                    // the text.
                    string referenciaDiagnostico = null;
                    // referenciaAtributoServicio and tipoServicio are assigned and printed only in
                    // the service branch.
                    string referenciaAtributoServicio = null;
                    string tipoServicio = null;
                    // toro holds the bull label chosen in the service branch, or null when the
                    // service has no bull.
                    string toro = null;
                    // crias collects the text of up to five calves in a calving row. It is rebuilt
                    // from "CRIA " at the start of every calving.
                    string crias = null;
                    // DateTime.MinValue serves as "no probable calving date" in the tacto branch,
                    // which prints the date only when it differs from this value.
                    DateTime fechaProbablePartoTacto = DateTime.MinValue;

                    // Each calf slot has its own set of holders, and the suffixes 1 to 5 match the
                    // Cria1 to Cria5 fields of a calving event.
                    string razaCria1 = null;
                    string estadoCria1 = null;
                    string sexoCria1 = null;
                    string pesoCria1 = null;
                    string calostradoCria1 = null;
                    string tamanioCria1 = null;
                    // criayaExistente1 holds the finished text for calf slot 1. A slot with no
                    // printable data stays null.
                    string criayaExistente1 = null;
                    // cintaBalancria1 holds the weighing method label, "Balanza" or "Cinta", that
                    // follows the calf's weight.
                    string cintaBalancria1 = null;

                    string razaCria2 = null;
                    string estadoCria2 = null;
                    string sexoCria2 = null;
                    string pesoCria2 = null;
                    string calostradoCria2 = null;
                    string tamanioCria2 = null;
                    string criayaExistente2 = null;
                    string cintaBalancria2 = null;

                    string razaCria3 = null;
                    string estadoCria3 = null;
                    string sexoCria3 = null;
                    string pesoCria3 = null;
                    string calostradoCria3 = null;
                    string tamanioCria3 = null;
                    string criayaExistente3 = null;
                    string cintaBalancria3 = null;

                    string razaCria4 = null;
                    string estadoCria4 = null;
                    string sexoCria4 = null;
                    string pesoCria4 = null;
                    string calostradoCria4 = null;
                    string tamanioCria4 = null;
                    string criayaExistente4 = null;
                    string cintaBalancria4 = null;

                    string razaCria5 = null;
                    string estadoCria5 = null;
                    string sexoCria5 = null;
                    string pesoCria5 = null;
                    string calostradoCria5 = null;
                    string tamanioCria5 = null;
                    string criayaExistente5 = null;
                    string cintaBalancria5 = null;

                    // condicionCorporal is reset in every branch that prints it, and a value of
                    // "0" is never printed.
                    string condicionCorporal = null;

                    // Events from all tables are merged and sorted newest first. This order
                    // carries through to both the bound list and the table rows.
                    eventos = eventos.OrderByDescending(x => x.Fecha).ToList();
                    // Through IEvento the loop reads Fecha, Establecimiento and Responsable the
                    // same way for every event. Fields that belong to one event type need the
                    // casts inside the branches.
                    foreach (IEvento ab in eventos)
                    {
                        // A new row object is made for each event, so nothing on r carries over
                        // between events. Only the local holders declared above are shared.
                        VMEventoReporte r = new VMEventoReporte();
                        // Entities loaded with lazy-loading proxies are runtime subclasses, so
                        // BaseType.Name gives the entity class name. The lookup on the next line
                        // depends on that name.
                        string tipoDeDatoDeLaEntidadOrigen = ab.GetType().BaseType.Name;
                        // The row keeps the full DateTime. Only the table cell later formats it as
                        // dd/MM/yyyy.
                        r.Fecha = ab.Fecha;

                        // First throws when no entry in TiposDeEntidadDeDatosEventoBovino has a
                        // matching ClassName, so every event type added to the queries needs an
                        // entry there.
                        r.Evento = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.First(t => t.ClassName == tipoDeDatoDeLaEntidadOrigen).Descripción;
                        // "-" is the default reference value. Most branches overwrite it with ""
                        // or with a labelled value.
                        r.ValoresDeReferencia = "-";

                        // The establishment and the responsible person are read through the
                        // interface, so this prefix logic is the same for every event type.
                        if (ab.Establecimiento != null)
                            detalleNombreEstablecimiento = ab.Establecimiento.Nombre;
                        else
                            detalleNombreEstablecimiento = null;
                        // Without a responsible person the detail keeps only the establishment
                        // part until a branch adds to it or replaces it.
                        if (ab.Responsable != null)
                            referenciaResponsable = ab.Responsable.Nombre;
                        else
                            referenciaResponsable = null;
                        // Every row's detail starts with the establishment. Branches that assign
                        // r.Detalle with "=" instead of "+=" replace this prefix entirely.
                        r.Detalle = "Establecimiento: " + detalleNombreEstablecimiento;
                        // The responsible person is added only when present, and the text keeps
                        // the " / " separator style used by the branches.
                        if (referenciaResponsable != null)
                            r.Detalle += " / Responsable: " + referenciaResponsable;

                        /*---------------------------------- ABORTOS -------------------------------*/
                        if (ab is EventoAborto)
                        {
                            // The as-cast cannot give null here, because the is-check above
                            // already matched the type.
                            EventoAborto a = ab as EventoAborto;
                            // Each lookup has its own null test, so a missing relation gives a
                            // null holder instead of an exception and later checks skip that part.
                            if (a.TipoAborto != null)
                                tipoAborto = a.TipoAborto.Descripcion;
                            else
                                tipoAborto = null;
                            // The service date is shown as a short date string. The same
                            // assignment is repeated below without an else, which leaves the value
                            // unchanged.
                            if (a.Servicio != null)
                                servicioServicio = a.Servicio.Fecha.ToShortDateString();
                            else
                                servicioServicio = null;
                            // In this branch the medication is printed only in the layout for type
                            // ids other than 3.
                            if (a.Medicamento != null)
                                referenciaMedicamento = a.Medicamento.Descripcion;
                            else
                                referenciaMedicamento = null;
                            // The nested if/else sets accion to null when either AccionASeguir or
                            // its Accion is missing, so both else parts are needed to clear a
                            // value from an earlier row.
                            if (a.AccionASeguir != null)
                                if (a.AccionASeguir.Accion != null)
                                    accion = a.AccionASeguir.Accion.Detalle;
                                else
                                    accion = null;
                            else
                                accion = null;
                            // The rejection uses the same two-level pattern. Without the outer
                            // else, an event with no AccionRechazo would keep the previous row's
                            // text.
                            if (a.AccionRechazo != null)
                                if (a.AccionRechazo.Rechazo != null)
                                    rechazo = a.AccionRechazo.Rechazo.Detalle;
                                else
                                    rechazo = null;
                            else
                                rechazo = null;
                            // The destination lot appears in the detail only for abortions whose
                            // type id is not 3.
                            if (a.CambioLote != null)
                                if (a.CambioLote.LoteDestino != null)
                                    referenciaLote = a.CambioLote.LoteDestino.Descripcion;
                                else
                                    referenciaLote = null;
                            else
                                referenciaLote = null;
                            // Body condition is turned into a string so that a stored zero can be
                            // skipped by comparing with "0".
                            if (a.CondicionCorporal != null)
                                condicionCorporal = a.CondicionCorporal.ToString();
                            else
                                condicionCorporal = null;

                            if (a.Servicio != null)
                                servicioServicio = a.Servicio.Fecha.ToShortDateString();

                            // Type id 3 shows a fixed label. Its detail gets only the
                            // observations, appended without the " / " separator.
                            if (a.TipoAbortoId == 3) //perdia preñez
                            {
                                // r.Evento keeps the looked-up description, and only the reference
                                // cell changes for this type.
                                r.ValoresDeReferencia = "Pérdida Preñez";

                                // The observation follows the prefix directly. Example:
                                // establishment "A" with observation "B" and no responsible person
                                // gives "Establecimiento: AObs: B".
                                if (a.Observaciones != null && a.Observaciones.Length > 0)
                                    r.Detalle = r.Detalle + "Obs: " + a.Observaciones;

                            }
                            else
                            {
                                // Gestation length is the raw TotalDays between the abortion and
                                // the service. Example: service on day 1 and abortion 120 days
                                // later at the same hour gives 120. Different times of day give a
                                // fractional value.
                                if (a.Servicio != null)
                                    r.ValoresDeReferencia = $"Días de gestación: {((a.Fecha - a.Servicio.Fecha).TotalDays)}";


                                // In this layout the parts come in a fixed order: service date,
                                // action, rejection, lot, medication, body condition,
                                // observations. Each part is added only when present.
                                if (servicioServicio != null) r.Detalle += " / Fecha de servicio: " + servicioServicio;

                                if (accion != null) r.Detalle += " / Acción: " + accion;
                                // The rejection detail is labelled "Cut" in this branch.
                                if (rechazo != null) r.Detalle += " / Cut: " + rechazo;
                                if (referenciaLote != null) r.Detalle += " / Lote: " + referenciaLote;
                                if (referenciaMedicamento != null) r.Detalle += " / Medicamento: " + referenciaMedicamento;
                                // A condition of "0" counts as not recorded and is left out.
                                if (condicionCorporal != null && condicionCorporal != "0")
                                    r.Detalle += " / CC: " + condicionCorporal;
                                // Observations are appended last, so they always end the detail
                                // for this layout.
                                if (a.Observaciones != null && a.Observaciones.Length > 0)
                                    r.Detalle        = r.Detalle + " / Obs: " + a.Observaciones;
                            }
                        }
                        else if (ab is EventoDescarte)
                        {
                            // Cull rows do not read the action, rejection, lot or medication
                            // holders. Only the motive, type, weight and observations are printed.
                            EventoDescarte d = ab as EventoDescarte;
                            // Cull rows clear the default "-", so the reference cell stays blank
                            // when there is no cull type.
                            r.ValoresDeReferencia = "";
                            if (d.MotivoDescarte != null)
                                referenciaMotivo = d.MotivoDescarte.Descripcion;
                            else
                                referenciaMotivo = null;
                            if (d.TipoDescarte != null)
                                tipoDescarte = d.TipoDescarte.Descripcion;
                            else
                                tipoDescarte = null;
                            // The weight comes from the weighing linked to the cull, and its text
                            // is compared with "0" below.
                            if (d.Pesada != null)
                                pesoEventoPesada = d.Pesada.Peso.ToString();
                            else
                                pesoEventoPesada = null;

                            // With a type the cell reads "Tipo : " followed by the description.
                            // Without one it stays blank from the assignment above.
                            if (tipoDescarte != null) r.ValoresDeReferencia = "Tipo : " + tipoDescarte;
                            // The motive replaces the detail text, which drops the establishment
                            // and responsible prefix for cull rows that have a motive.
                            if (referenciaMotivo != null) r.Detalle = "Notivo: " + referenciaMotivo;
                            // A weight of "0" counts as no weighing and is left out.
                            if (pesoEventoPesada != null && pesoEventoPesada != "0")
                                r.Detalle += " / Peso: " + pesoEventoPesada;
                            // Observations are appended even when there is no motive, and then
                            // they follow the establishment and responsible prefix.
                            if (d.Observaciones != null && d.Observaciones.Length > 0)
                                r.Detalle = r.Detalle + " / Obs: " + d.Observaciones;

                        }
                        else if (ab is EventoCastracion)
                        {
                            // Castration rows put the medication in the reference cell and only
                            // the body condition and observations in the detail.
                            EventoCastracion c = ab as EventoCastracion;
                            // Castration rows clear the default "-" for the reference cell.
                            r.ValoresDeReferencia = "";
                            // The medication is reset to null when missing, so a previous row's
                            // medication never shows here.
                            if (c.Medicamento != null)
                                referenciaMedicamento = c.Medicamento.Descripcion;
                            else
                                referenciaMedicamento = null;

                            // This re-reads the responsible person, but the detail was already
                            // built from the shared value above, so it only affects the holder.
                            if (c.Responsable != null)
                                referenciaResponsable = c.Responsable.Nombre;
                            else
                                referenciaResponsable = null;

                            // The body condition is read here but printed only when it is not "0".
                            if (c.CondicionCorporal != null)
                                condicionCorporal = c.CondicionCorporal.ToString();
                            else
                                condicionCorporal = null;

                            // With no medication the reference cell stays blank from the
                            // assignment above.
                            if (referenciaMedicamento != null)
                                r.ValoresDeReferencia = "Medicamento: " + referenciaMedicamento;
                            // The condition replaces the detail, dropping the establishment
                            // prefix.
                            if (condicionCorporal != null && condicionCorporal != "0")
                                r.Detalle = "CC: " + condicionCorporal;
                            // When the condition was not printed, the observations follow the
                            // establishment prefix instead of the CC text.
                            if (c.Observaciones != null && c.Observaciones.Length > 0)
                                r.Detalle = r.Detalle + " / Obs: " + c.Observaciones;
                        }
                        else if (ab is EventoUbre)
                        {
                            // Udder rows print the diagnosis in the reference cell and medication,
                            // action, rejection, condition and observations in the detail.
                            EventoUbre ubre = ab as EventoUbre;
                            // Udder rows show the diagnosis in the reference cell when present,
                            // and otherwise leave it blank.
                            r.ValoresDeReferencia = "";
                            // The medication read here decides whether the detail keeps the
                            // establishment prefix or starts with "Medicamento:".
                            if (ubre.Medicamento != null)
                                referenciaMedicamento = ubre.Medicamento.Descripcion;
                            else
                                referenciaMedicamento = null;
                            // Same two-level action lookup as in the abortion branch, reset to
                            // null when either level is missing.
                            if (ubre.AccionASeguir != null)
                                if (ubre.AccionASeguir.Accion != null)
                                    accion = ubre.AccionASeguir.Accion.Detalle;
                                else
                                    accion = null;
                            else
                                accion = null;
                            if (ubre.AccionRechazo != null)
                                if (ubre.AccionRechazo.Rechazo != null)
                                    rechazo = ubre.AccionRechazo.Rechazo.Detalle;
                                else
                                    rechazo = null;
                            else
                                rechazo = null;

                            // The diagnosis text is only used for the reference cell in this
                            // branch.
                            if (ubre.Diagnostico != null)
                                referenciaDiagnostico = ubre.Diagnostico.Descripcion;
                            else
                                referenciaDiagnostico = null;
                            // The condition text is compared with "0" below before it is printed.
                            if (ubre.CondicionCorporal != null)
                                condicionCorporal = ubre.CondicionCorporal.ToString();
                            else
                                condicionCorporal = null;
                            if (referenciaDiagnostico != null)
                                r.ValoresDeReferencia = "Diagnostico: " + referenciaDiagnostico;
                            // The medication replaces the establishment prefix. Later parts are
                            // appended with " / ".
                            if (referenciaMedicamento != null)
                                r.Detalle = "Medicamento: " + referenciaMedicamento;
                            // These parts attach either to the medication text or, when there is
                            // no medication, to the establishment prefix.
                            if (accion != null) r.Detalle += " / Accion: " + accion;
                            if (rechazo != null) r.Detalle += " / Cut: " + rechazo;
                            // A condition stored as zero produces "0" and is left out.
                            if (condicionCorporal != null && condicionCorporal != "0")
                                r.Detalle += " / CC: " + condicionCorporal;
                            // Observations always come last in the udder detail.
                            if (ubre.Observaciones != null && ubre.Observaciones.Length > 0)
                                r.Detalle = r.Detalle + " / Obs: " + ubre.Observaciones;
                        }
                        else if (ab is EventoParto)
                        {
                            // The calving branch fills the shared lookups, then builds a text for
                            // each of the five calf slots, and finally assembles the detail in a
                            // fixed order.
                            EventoParto p = ab as EventoParto;

                            // The calving branch reads the same lookups as the abortion branch,
                            // one per line, with each value reset to null when its source is
                            // missing.
                            if (p.TipoParto != null) tipoParto = p.TipoParto.Descripcion; else tipoParto = null;
                            // The service date is used twice: as the detail prefix and, as a
                            // DateTime, for the gestation days below.
                            if (p.Servicio != null) servicioServicio = p.Servicio.Fecha.ToShortDateString(); else servicioServicio = null;
                            if (p.Medicamento != null) referenciaMedicamento = p.Medicamento.Descripcion; else referenciaMedicamento = null;
                            if (p.AccionASeguir != null) if (p.AccionASeguir.Accion != null) accion = p.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (p.AccionRechazo != null) if (p.AccionRechazo.Rechazo != null) rechazo = p.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            // The condition is kept as text so it can be compared with "0" when
                            // the detail is assembled.
                            if (p.CondicionCorporal != null) condicionCorporal = p.CondicionCorporal.ToString(); else condicionCorporal = null;
                            if (p.Servicio != null) servicioServicio = p.Servicio.Fecha.ToShortDateString();

                            // Gestation days are the raw TotalDays between the calving and the
                            // linked service, fractional when the times of day differ.
                            if (p.Servicio != null)
                                r.ValoresDeReferencia = $"Días de gestación: {((p.Fecha - p.Servicio.Fecha).TotalDays)}";

                          

                            // crias always starts with "CRIA ", so it is never null and the
                            // "Crías" part is always appended to the detail below.
                            crias = "CRIA ";

                            // Each calf slot is reset before it is filled, so data from a previous
                            // calving row does not carry into this one.
                            razaCria1 = null;
                            estadoCria1 = null;
                            sexoCria1 = null;
                            pesoCria1 = null;
                            calostradoCria1 = null;
                            tamanioCria1 = null;
                            criayaExistente1 = null;
                            // cintaBalancria1 is not set to null here because the Balanza/Cinta
                            // choice below always assigns it.
                            cintaBalancria1 = null;
                            // pesoEventoPesada is shared with other branches. Here it holds the
                            // calf weight as text, which is parsed again below to test whether it
                            // is positive.
                            if (p.PesoCria1 != null)
                                pesoEventoPesada = p.PesoCria1.ToString();
                            else
                                pesoEventoPesada = null;

                            // Calf sex code 2 shows "Hembra" and code 1 shows "Macho". Any other
                            // code leaves the text null, so the sex is omitted.
                            if (p.SexoCria1 != null)
                            {
                                // No else sets the text when the code is neither 1 nor 2. It stays
                                // null from the reset block above, so the sex part is skipped.
                                if (p.SexoCria1 == 2)
                                    sexoCria1 = "Hembra";
                                else if (p.SexoCria1 == 1)
                                    sexoCria1 = "Macho";
                            }


                            // Calf state code 2 shows "Muerta" and code 1 shows "Viva". Other
                            // codes omit the state.
                            if (p.EstadoCriaCria1 != null)
                            {
                                // As with the sex, an unknown state code leaves estadoCria1 null
                                // from the reset.
                                if (p.EstadoCriaCria1 == 2)
                                    estadoCria1 = "Muerta";
                                else if (p.EstadoCriaCria1 == 1)
                                    estadoCria1 = "Viva";
                            }

                            if (p.CalostradoCria1 != null)
                                calostradoCria1 = p.CalostradoCria1.Descripcion.ToString();
                            else
                                calostradoCria1 = null;

                            // Size, colostrum and breed texts come from lookups on the calving
                            // record for this calf slot.
                            if (p.TamanioCria1 != null)
                                tamanioCria1 = p.TamanioCria1.Descripcion.ToString();
                            else
                                tamanioCria1 = null;

                            // When both flags are set, Balanza takes precedence over Cinta. The
                            // chosen label follows the weight text.
                            if (p.BalanzaCria1)
                                cintaBalancria1 = "Balanza";
                            else if (p.CintaCria1)
                                cintaBalancria1 = "Cinta";
                            else cintaBalancria1 = null;


                            // For slot 1 the breed is read after the Balanza/Cinta choice. The
                            // order of these reads does not change the text.
                            if (p.RazaCria1 != null)
                                razaCria1 = p.RazaCria1.Descripcion.ToString();
                            else
                                razaCria1 = null;

                            // The first calf's text starts with " Sexo:" right after "CRIA ",
                            // while calves 2 to 5 start with " - Sexo:" so they read as separate
                            // parts. When the sex is missing, the text starts at whichever later
                            // part is present.
                            if (sexoCria1 != null && sexoCria1.Length > 0) criayaExistente1 = " Sexo: " + sexoCria1;
                            // Each later part starts with " - ". Example: sex 2, state 1 and
                            // RPCria1 "123" give " Sexo: Hembra - Estado: Viva - Caravana: 123".
                            if (estadoCria1 != null && estadoCria1.Length > 0)
                                criayaExistente1 = criayaExistente1 + " - Estado: " + estadoCria1;
                            // RPCria1 is printed under the label "Caravana".
                            if (p.RPCria1 != null && p.RPCria1.Length > 0)
                                criayaExistente1 = criayaExistente1 + " - Caravana: " + p.RPCria1;
                            // Traceability and electronic id follow the RP, each only when
                            // non-empty.
                            if (p.TrazabilidadCria1 != null && p.TrazabilidadCria1.Length > 0)
                                criayaExistente1 = criayaExistente1 + " - Trazabilidad: " + p.TrazabilidadCria1;
                            if (p.IdentificadorElectronicoCria1 != null && p.IdentificadorElectronicoCria1.Length > 0)
                                criayaExistente1 = criayaExistente1 +
                                                   " - ID Electronico: " + p.IdentificadorElectronicoCria1;
                            // The weight is shown only when it parses to more than zero, so a
                            // stored zero weight is omitted.
                            if (pesoEventoPesada != null)
                            {
                                // Double.Parse uses the current culture, matching the culture that
                                // ToString used to produce the text.
                                if (Double.Parse(pesoEventoPesada) > 0)
                                    criayaExistente1 = criayaExistente1 + " - Peso: " + pesoEventoPesada + " -" +
                                                       cintaBalancria1;
                            }

                            // The remaining parts follow the weight in the order size, colostrum,
                            // breed, then notes.
                            if (tamanioCria1 != null && tamanioCria1.Length > 0)
                                criayaExistente1 = criayaExistente1 + " - Tamanio: " + tamanioCria1;
                            if (calostradoCria1 != null && calostradoCria1.Length > 0)
                                criayaExistente1 = criayaExistente1 + " - Calostrado: " + calostradoCria1;
                            if (razaCria1 != null && razaCria1.Length > 0)
                                criayaExistente1 = criayaExistente1 + " - Raza: " + razaCria1;

                            // Calf notes use the label "Obs", the same as the event observations
                            // appended to the detail later, so one row can hold two "Obs:" parts.
                            if (p.NotasCria1 != null && p.NotasCria1.Length > 0)
                                criayaExistente1 = criayaExistente1 + " - Obs: " + p.NotasCria1;

                            // Calf slots 2 to 5 repeat the slot 1 logic with their own fields.
                            // Empty slots give a null text.
                            razaCria2 = null;
                            estadoCria2 = null;
                            sexoCria2 = null;
                            pesoCria2 = null;
                            calostradoCria2 = null;
                            tamanioCria2 = null;
                            criayaExistente2 = null;
                            // The weight holder still holds calf 1's value, so it is set again for
                            // calf 2 before any test reads it.
                            if (p.PesoCria2 != null)
                                pesoEventoPesada = p.PesoCria2.ToString();
                            else
                                pesoEventoPesada = null;

                            // Sex codes for slot 2 follow the same mapping as slot 1: 2 is
                            // "Hembra", 1 is "Macho".
                            if (p.SexoCria2 != null)
                            {
                                if (p.SexoCria2 == 2)
                                    sexoCria2 = "Hembra";
                                else if (p.SexoCria2 == 1)
                                    sexoCria2 = "Macho";
                            }


                            // State codes for slot 2: 2 is "Muerta", 1 is "Viva", and any other
                            // code leaves the text null.
                            if (p.EstadoCriaCria2 != null)
                            {
                                if (p.EstadoCriaCria2 == 2)
                                    estadoCria2 = "Muerta";
                                else if (p.EstadoCriaCria2 == 1)
                                    estadoCria2 = "Viva";
                            }

                            if (p.CalostradoCria2 != null)
                                calostradoCria2 = p.CalostradoCria2.Descripcion.ToString();
                            else
                                calostradoCria2 = null;

                            if (p.TamanioCria2 != null)
                                tamanioCria2 = p.TamanioCria2.Descripcion.ToString();
                            else
                                tamanioCria2 = null;

                            // For slots 2 to 5 the breed lookup is read before the Balanza/Cinta
                            // choice.
                            if (p.RazaCria2 != null)
                                razaCria2 = p.RazaCria2.Descripcion.ToString();
                            else
                                razaCria2 = null;

                            // The method label is chosen even when no weight is printed, and then
                            // it does not appear.
                            if (p.BalanzaCria2)
                                cintaBalancria2 = "Balanza";
                            else if (p.CintaCria2)
                                cintaBalancria2 = "Cinta";
                            else cintaBalancria2 = null;

                            // The leading " - " separates this calf's parts from the previous calf
                            // in the combined crias text.
                            if (sexoCria2 != null && sexoCria2.Length > 0) criayaExistente2 = " - Sexo: " + sexoCria2;
                            // From here the slot 2 parts are built in the same order as slot 1.
                            if (estadoCria2 != null && estadoCria2.Length > 0)
                                criayaExistente2 = criayaExistente2 + " - Estado: " + estadoCria2;
                            if (p.RPCria2 != null && p.RPCria2.Length > 0)
                                criayaExistente2 = criayaExistente2 + " - Caravana: " + p.RPCria2;
                            if (p.TrazabilidadCria2 != null && p.TrazabilidadCria2.Length > 0)
                                criayaExistente2 = criayaExistente2 + " - Trazabilidad: " + p.TrazabilidadCria2;
                            if (p.IdentificadorElectronicoCria2 != null && p.IdentificadorElectronicoCria2.Length > 0)
                                criayaExistente2 = criayaExistente2 +
                                                   " - ID Electronico: " + p.IdentificadorElectronicoCria2;
                            if (pesoEventoPesada != null)
                            {
                                // The weight appears only when its text parses to a value above
                                // zero. Example: weight 35 weighed with Balanza gives " - Peso: 35
                                // - Balanza".
                                if (int.Parse(pesoEventoPesada) > 0)
                                    criayaExistente2 = criayaExistente2 + " - Peso: " + pesoEventoPesada + " - " +
                                                       cintaBalancria2;
                            }

                            // Size, colostrum, breed and notes follow in the same order as slot 1.
                            if (tamanioCria2 != null && tamanioCria2.Length > 0)
                                criayaExistente2 = criayaExistente2 + " - Tamanio: " + tamanioCria2;
                            if (calostradoCria2 != null && calostradoCria2.Length > 0)
                                criayaExistente2 = criayaExistente2 + " - Calostrado: " + calostradoCria2;
                            if (razaCria2 != null && razaCria2.Length > 0)
                                criayaExistente2 = criayaExistente2 + " - Raza: " + razaCria2;

                            // The slot 2 notes end this calf's text.
                            if (p.NotasCria2 != null && p.NotasCria2.Length > 0)
                                criayaExistente2 = criayaExistente2 + " - Obs: " + p.NotasCria2;

                            razaCria3 = null;
                            estadoCria3 = null;
                            sexoCria3 = null;
                            pesoCria3 = null;
                            calostradoCria3 = null;
                            tamanioCria3 = null;
                            // Slot 3 repeats the same reset, read and build steps with its own
                            // fields.
                            criayaExistente3 = null;
                            if (p.PesoCria3 != null)
                                pesoEventoPesada = p.PesoCria3.ToString();
                            else
                                pesoEventoPesada = null;

                            if (p.SexoCria3 != null)
                            {
                                if (p.SexoCria3 == 2)
                                    sexoCria3 = "Hembra";
                                else if (p.SexoCria3 == 1)
                                    sexoCria3 = "Macho";
                            }


                            if (p.EstadoCriaCria3 != null)
                            {
                                if (p.EstadoCriaCria3 == 2)
                                    estadoCria3 = "Muerta";
                                else if (p.EstadoCriaCria3 == 1)
                                    estadoCria3 = "Viva";
                            }

                            if (p.CalostradoCria3 != null)
                                calostradoCria3 = p.CalostradoCria3.Descripcion.ToString();
                            else
                                calostradoCria3 = null;

                            if (p.TamanioCria3 != null)
                                tamanioCria3 = p.TamanioCria3.Descripcion.ToString();
                            else
                                tamanioCria3 = null;

                            if (p.RazaCria3 != null)
                                razaCria3 = p.RazaCria3.Descripcion.ToString();
                            else
                                razaCria3 = null;

                            if (p.BalanzaCria3)
                                cintaBalancria3 = "Balanza";
                            else if (p.CintaCria3)
                                cintaBalancria3 = "Cinta";
                            else cintaBalancria3 = null;

                            // Like slot 2, the slot 3 text begins with " - Sexo: " when a sex is
                            // known.
                            if (sexoCria3 != null && sexoCria3.Length > 0) criayaExistente3 = " - Sexo: " + sexoCria3;
                            if (estadoCria3 != null && estadoCria3.Length > 0)
                                criayaExistente3 = criayaExistente3 + " - Estado: " + estadoCria3;
                            if (p.RPCria3 != null && p.RPCria3.Length > 0)
                                criayaExistente3 = criayaExistente3 + " - Caravana: " + p.RPCria3;
                            if (p.TrazabilidadCria3 != null && p.TrazabilidadCria3.Length > 0)
                                criayaExistente3 = criayaExistente3 + " - Trazabilidad: " + p.TrazabilidadCria3;
                            if (p.IdentificadorElectronicoCria3 != null && p.IdentificadorElectronicoCria3.Length > 0)
                                criayaExistente3 = criayaExistente3 +
                                                   " - ID Electronico: " + p.IdentificadorElectronicoCria3;
                            if (pesoEventoPesada != null)
                            {
                                // The weight for slot 3 is shown only when its text parses to more
                                // than zero.
                                if (int.Parse(pesoEventoPesada) > 0)
                                    criayaExistente3 = criayaExistente3 + " - Peso: " + pesoEventoPesada + " - " +
                                                       cintaBalancria3;
                            }

                            if (tamanioCria3 != null && tamanioCria3.Length > 0)
                                criayaExistente3 = criayaExistente3 + " - Tamanio: " + tamanioCria3;
                            if (calostradoCria3 != null && calostradoCria3.Length > 0)
                                criayaExistente3 = criayaExistente3 + " - Calostrado: " + calostradoCria3;
                            if (razaCria3 != null && razaCria3.Length > 0)
                                criayaExistente3 = criayaExistente3 + " - Raza: " + razaCria3;

                            // The slot 3 notes end this calf's text.
                            if (p.NotasCria3 != null && p.NotasCria3.Length > 0)
                                criayaExistente3 = criayaExistente3 + " - Obs: " + p.NotasCria3;

                            razaCria4 = null;
                            estadoCria4 = null;
                            sexoCria4 = null;
                            pesoCria4 = null;
                            calostradoCria4 = null;
                            tamanioCria4 = null;
                            // Slot 4 repeats the same steps with its own fields.
                            criayaExistente4 = null;
                            if (p.PesoCria4 != null)
                                pesoEventoPesada = p.PesoCria4.ToString();
                            else
                                pesoEventoPesada = null;

                            if (p.SexoCria4 != null)
                            {
                                if (p.SexoCria4 == 2)
                                    sexoCria4 = "Hembra";
                                else if (p.SexoCria4 == 1)
                                    sexoCria4 = "Macho";
                            }


                            if (p.EstadoCriaCria4 != null)
                            {
                                if (p.EstadoCriaCria4 == 2)
                                    estadoCria4 = "Muerta";
                                else if (p.EstadoCriaCria4 == 1)
                                    estadoCria4 = "Viva";
                            }

                            if (p.CalostradoCria4 != null)
                                calostradoCria4 = p.CalostradoCria4.Descripcion.ToString();
                            else
                                calostradoCria4 = null;

                            if (p.TamanioCria4 != null)
                                tamanioCria4 = p.TamanioCria4.Descripcion.ToString();
                            else
                                tamanioCria4 = null;

                            if (p.RazaCria4 != null)
                                razaCria4 = p.RazaCria4.Descripcion.ToString();
                            else
                                razaCria4 = null;

                            if (p.BalanzaCria4)
                                cintaBalancria4 = "Balanza";
                            else if (p.CintaCria4)
                                cintaBalancria4 = "Cinta";
                            else cintaBalancria4 = null;

                            // The slot 4 text also begins with " - Sexo: " when a sex is known, so
                            // it reads as a separate calf in crias.
                            if (sexoCria4 != null && sexoCria4.Length > 0) criayaExistente4 = " - Sexo: " + sexoCria4;
                            if (estadoCria4 != null && estadoCria4.Length > 0)
                                criayaExistente4 = criayaExistente4 + " - Estado: " + estadoCria4;
                            if (p.RPCria4 != null && p.RPCria4.Length > 0)
                                criayaExistente4 = criayaExistente4 + " - Caravana: " + p.RPCria4;
                            if (p.TrazabilidadCria4 != null && p.TrazabilidadCria4.Length > 0)
                                criayaExistente4 = criayaExistente4 + " - Trazabilidad: " + p.TrazabilidadCria4;
                            if (p.IdentificadorElectronicoCria4 != null && p.IdentificadorElectronicoCria4.Length > 0)
                                criayaExistente4 = criayaExistente4 +
                                                   " - ID Electronico: " + p.IdentificadorElectronicoCria4;
                            if (pesoEventoPesada != null)
                            {
                                // The weight for slot 4 is shown only when its text parses to more
                                // than zero.
                                if (int.Parse(pesoEventoPesada) > 0)
                                    criayaExistente4 = criayaExistente4 + " - Peso: " + pesoEventoPesada + " - " +
                                                       cintaBalancria4;
                            }

                            if (tamanioCria4 != null && tamanioCria4.Length > 0)
                                criayaExistente4 = criayaExistente4 + " - Tamanio: " + tamanioCria4;
                            if (calostradoCria4 != null && calostradoCria4.Length > 0)
                                criayaExistente4 = criayaExistente4 + " - Calostrado: " + calostradoCria4;
                            if (razaCria4 != null && razaCria4.Length > 0)
                                criayaExistente4 = criayaExistente4 + " - Raza: " + razaCria4;

                            if (p.NotasCria4 != null && p.NotasCria4.Length > 0)
                                criayaExistente4 = criayaExistente4 + " - Obs: " + p.NotasCria4;

                            razaCria5 = null;
                            estadoCria5 = null;
                            sexoCria5 = null;
                            pesoCria5 = null;
                            calostradoCria5 = null;
                            tamanioCria5 = null;
                            // Slot 5 repeats the same steps with its own fields.
                            criayaExistente5 = null;
                            if (p.PesoCria5 != null)
                                pesoEventoPesada = p.PesoCria5.ToString();
                            else
                                pesoEventoPesada = null;

                            if (p.SexoCria5 != null)
                            {
                                if (p.SexoCria5 == 2)
                                    sexoCria5 = "Hembra";
                                else if (p.SexoCria5 == 1)
                                    sexoCria5 = "Macho";
                            }


                            if (p.EstadoCriaCria5 != null)
                            {
                                if (p.EstadoCriaCria5 == 2)
                                    estadoCria5 = "Muerta";
                                else if (p.EstadoCriaCria5 == 1)
                                    estadoCria5 = "Viva";
                            }

                            if (p.CalostradoCria5 != null)
                                calostradoCria5 = p.CalostradoCria5.Descripcion.ToString();
                            else
                                calostradoCria5 = null;

                            if (p.TamanioCria5 != null)
                                tamanioCria5 = p.TamanioCria5.Descripcion.ToString();
                            else
                                tamanioCria5 = null;

                            if (p.RazaCria5 != null)
                                razaCria5 = p.RazaCria5.Descripcion.ToString();
                            else
                                razaCria5 = null;

                            if (p.BalanzaCria5)
                                cintaBalancria5 = "Balanza";
                            else if (p.CintaCria5)
                                cintaBalancria5 = "Cinta";
                            else cintaBalancria5 = null;

                            // The slot 5 text begins with " - Sexo: " when a sex is known.
                            if (sexoCria5 != null && sexoCria5.Length > 0) criayaExistente5 = " - Sexo: " + sexoCria5;
                            if (estadoCria5 != null && estadoCria5.Length > 0)
                                criayaExistente5 = criayaExistente5 + " - Estado: " + estadoCria5;
                            if (p.RPCria5 != null && p.RPCria5.Length > 0)
                                criayaExistente5 = criayaExistente5 + " - Caravana: " + p.RPCria5;
                            if (p.TrazabilidadCria5 != null && p.TrazabilidadCria5.Length > 0)
                                criayaExistente5 = criayaExistente5 + " - Trazabilidad: " + p.TrazabilidadCria5;
                            if (p.IdentificadorElectronicoCria5 != null && p.IdentificadorElectronicoCria5.Length > 0)
                                criayaExistente5 = criayaExistente5 +
                                                   " - ID Electronico: " + p.IdentificadorElectronicoCria5;

                            // After slot 5, pesoEventoPesada keeps calf 5's weight text or null.
                            // Later branches set it again before they read it.
                            if (pesoEventoPesada != null)
                            {
                                if (int.Parse(pesoEventoPesada) > 0)
                                    criayaExistente5 = criayaExistente5 + " - Peso: " + pesoEventoPesada + " - " +
                                                       cintaBalancria5;
                            }

                            if (tamanioCria5 != null && tamanioCria5.Length > 0)
                                criayaExistente5 = criayaExistente5 + " - Tamanio: " + tamanioCria5;
                            if (calostradoCria5 != null && calostradoCria5.Length > 0)
                                criayaExistente5 = criayaExistente5 + " - Calostrado: " + calostradoCria5;
                            if (razaCria5 != null && razaCria5.Length > 0)
                                criayaExistente5 = criayaExistente5 + " - Raza: " + razaCria5;

                            // The slot 5 notes end the last calf's text.
                            if (p.NotasCria5 != null && p.NotasCria5.Length > 0)
                                criayaExistente5 = criayaExistente5 + " - Obs: " + p.NotasCria5;

                            // A null slot text adds nothing when concatenated, so calving rows
                            // with fewer than five calves list only the calves that have data.
                            if (criayaExistente1 != "") crias += criayaExistente1;
                            // Example: calf 1 with sex code 2 and calf 2 with sex code 1, and no
                            // other data, give crias "CRIA  Sexo: Hembra - Sexo: Macho".
                            if (criayaExistente2 != "") crias += criayaExistente2;
                            if (criayaExistente3 != "") crias += criayaExistente3;
                            if (criayaExistente4 != "") crias += criayaExistente4;
                            // Slots are appended in order 1 to 5, so the calves appear in slot
                            // order and not by any field value.
                            if (criayaExistente5 != "") crias += criayaExistente5;

                            // The service date replaces the establishment prefix. When there is no
                            // service, the detail keeps the prefix and the parts below are
                            // appended to it.
                            if (servicioServicio != null) r.Detalle = "Fecha de servicio: " + servicioServicio;
                            // Parts after the first use " / " separators. They are appended
                            // whether the detail starts with the service date or with the
                            // establishment prefix.
                            if (accion != null) r.Detalle += " / Accion: " + accion;
                            // The calving layout labels the rejection "Cut".
                            if (rechazo != null) r.Detalle += " / Cut: " + rechazo;
                            // crias is never null at this point, so the calves part is always
                            // present, even if it is only "CRIA ".
                            if (crias != null) r.Detalle += " / Crías: " + crias;
                            // In this layout the medication comes after the calves part.
                            if (referenciaMedicamento != null) r.Detalle += " / Medicamento: " + referenciaMedicamento;
                            // The calving condition is skipped when its text is "0", as in the
                            // other branches.
                            if (condicionCorporal != null && condicionCorporal != "0")
                                r.Detalle    += " / CC: " + condicionCorporal;
                            // The event observations end the detail, after any calf notes inside
                            // crias.
                            if (p.Observaciones != null && p.Observaciones.Length > 0)
                                r.Detalle    = r.Detalle + " / Obs: " + p.Observaciones;
                         }
                        else if (ab is EventoPodal)
                        {
                            // Hoof rows print the diagnosis in the reference cell and medication,
                            // action, rejection, condition and observations in the detail.
                            EventoPodal p = ab as EventoPodal;
                            // Hoof events keep the "-" default unless a diagnosis exists.
                            r.ValoresDeReferencia = "-";
                            // The medication read here decides whether the detail keeps the
                            // establishment prefix.
                            if (p.Medicamento != null)
                                referenciaMedicamento = p.Medicamento.Descripcion;
                            else
                                referenciaMedicamento = null;
                            if (p.AccionASeguir != null)
                                if (p.AccionASeguir.Accion != null)
                                    accion = p.AccionASeguir.Accion.Detalle;
                                else
                                    accion = null;
                            else
                                accion = null;
                            if (p.AccionRechazo != null)
                                if (p.AccionRechazo.Rechazo != null)
                                    rechazo = p.AccionRechazo.Rechazo.Detalle;
                                else
                                    rechazo = null;
                            else
                                rechazo = null;

                            // The diagnosis is the only text that can replace the "-" in this
                            // branch's reference cell.
                            if (p.Diagnostico != null)
                                referenciaDiagnostico = p.Diagnostico.Descripcion;
                            else
                                referenciaDiagnostico = null;
                            if (p.CondicionCorporal != null)
                                condicionCorporal = p.CondicionCorporal.ToString();
                            else
                                condicionCorporal = null;
                            if (referenciaDiagnostico != null)
                                r.ValoresDeReferencia = "Diagnostico: " + referenciaDiagnostico;
                            // The medication replaces the establishment prefix. Without it, action
                            // and the later parts are appended after that prefix.
                            if (referenciaMedicamento != null)
                                r.Detalle = "Medicamento: " + referenciaMedicamento;
                            if (accion != null) r.Detalle += " / Accion: " + accion;
                            // The hoof layout labels the rejection "Rechazo/Cut".
                            if (rechazo != null) r.Detalle += " / Rechazo/Cut: " + rechazo;
                            if (condicionCorporal != null && condicionCorporal != "0")
                                r.Detalle += " / CC: " + condicionCorporal;
                            // Observations end the hoof detail.
                            if (p.Observaciones != null && p.Observaciones.Length > 0)
                                r.Detalle = r.Detalle + " / Obs: " + p.Observaciones;
                        }
                        else if (ab is EventoTacto)
                        {
                            // Tacto rows choose between a pregnant and an empty layout from
                            // Resultado, and both layouts share the lookups read first.
                            EventoTacto p = ab as EventoTacto;

                            // The tacto branch reads every lookup it may print before choosing the
                            // pregnant or empty layout.
                            if (p.Servicio != null) servicioServicio = p.Servicio.Fecha.ToShortDateString();
                            else servicioServicio = null;
                            // The probable calving date is copied only when present. Otherwise the
                            // holder is reset to DateTime.MinValue.
                            if (p.FechaProbableParto != null)
                                fechaProbablePartoTacto = p.FechaProbableParto.Value;
                            else
                                fechaProbablePartoTacto = DateTime.MinValue;
                            // The diagnosis read here is used only by the empty layout, which
                            // fills in "Vacia" when it is missing.
                            if (p.Medicamento != null) referenciaMedicamento = p.Medicamento.Descripcion; else referenciaMedicamento = null;
                            if (p.Diagnostico != null) referenciaDiagnostico = p.Diagnostico.Descripcion; else referenciaDiagnostico = null;
                            if (p.AccionASeguir != null) if (p.AccionASeguir.Accion != null) accion = p.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (p.AccionRechazo != null) if (p.AccionRechazo.Rechazo != null) rechazo = p.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            // The destination lot is printed in both layouts after the rejection.
                            if (p.CambioLote != null) if (p.CambioLote.LoteDestino != null) referenciaLote = p.CambioLote.LoteDestino.Descripcion; else referenciaLote = null; else referenciaLote = null;
                            if (p.CondicionCorporal != null) condicionCorporal = p.CondicionCorporal.ToString();
                            else condicionCorporal = null;

                            // Result code 2 is shown as a pregnancy, and every other result as
                            // empty. The suffix is appended to the event name taken from the type
                            // lookup.
                            if (p.Resultado == 2)
                            {
                                // r.Evento already holds the lookup description, so the suffix is
                                // appended to it rather than replacing it.
                                r.Evento        = r.Evento + " Preñez";

                                // Gestation days at the time of the check are measured from the
                                // linked service, fractional when the times of day differ.
                                if (p.Servicio != null)
                                    r.ValoresDeReferencia = $"Días de gestación: {((p.Fecha - p.Servicio.Fecha).TotalDays)}";

                                // Without a service the pregnant layout keeps the establishment
                                // prefix, and the probable calving date is appended to it.
                                if (servicioServicio != null)
                                    r.Detalle         = "Fecha de servicio: " + servicioServicio;
                                // The probable calving date uses ToShortDateString, so it follows
                                // the current culture like the label above the table.
                                if (fechaProbablePartoTacto != DateTime.MinValue)
                                    r.Detalle         += " / Fecha P. Parto: " + fechaProbablePartoTacto.ToShortDateString();
                                // Action, rejection, lot, medication, condition and observations
                                // follow in this order.
                                if (accion != null) r.Detalle += " / Accion: " + accion;
                                if (rechazo != null) r.Detalle += " / Cut: " + rechazo;
                                if (referenciaLote != null) r.Detalle += " / Lote: " + referenciaLote;
                                if (referenciaMedicamento != null)
                                    r.Detalle += " / Medicamento: " + referenciaMedicamento;
                                if (condicionCorporal != null && condicionCorporal != "0")
                                    r.Detalle += " / CC: " + condicionCorporal;
                                if (p.Observaciones != null && p.Observaciones.Length > 0)
                                    r.Detalle = r.Detalle + " / Obs: " + p.Observaciones;
                            }
                            else
                            {
                                // Every result other than 2, including a null result, takes this
                                // layout.
                                r.Evento        = r.Evento + " Vacia";
                                // An empty check without a diagnosis still shows "Diagnostico:
                                // Vacia", so the check below is always true.
                                if (referenciaDiagnostico == null)
                                    referenciaDiagnostico = "Vacia";
                                // The reference cell always shows a diagnosis for empty checks,
                                // either the recorded one or "Vacia".
                                if (referenciaDiagnostico != null)
                                    r.ValoresDeReferencia = "Diagnostico: " + referenciaDiagnostico;
                                // For empty checks the action replaces the establishment prefix
                                // only when an action exists.
                                if (accion != null) r.Detalle = "Accion: " + accion;
                                // Without an action these parts attach to the establishment
                                // prefix.
                                if (rechazo != null) r.Detalle += " / Cut: " + rechazo;
                                // The lot follows the rejection, as in the pregnant layout.
                                if (referenciaLote != null) r.Detalle += " / Lote: " + referenciaLote;
                                if (referenciaMedicamento != null)
                                    r.Detalle += " / Medicamento: " + referenciaMedicamento;
                                if (condicionCorporal != null && condicionCorporal != "0")
                                    r.Detalle += " / CC: " + condicionCorporal;
                                // Observations end the tacto detail in both layouts.
                                if (p.Observaciones != null && p.Observaciones.Length > 0)
                                    r.Detalle = r.Detalle + " / Obs: " + p.Observaciones;
                            }
                        }
                        else if (ab is EventoProfilaxis)
                        {
                            // Prophylaxis rows print the medication in the reference cell and
                            // action, rejection, lot, condition and observations in the detail.
                            EventoProfilaxis p = ab as EventoProfilaxis;
                            // Prophylaxis rows keep "-" unless a medication exists. The label
                            // after the colon has a double space.
                            r.ValoresDeReferencia = "-";
                            // Each lookup is reset when missing so values from earlier rows do not
                            // appear here.
                            if (p.Medicamento != null) referenciaMedicamento = p.Medicamento.Descripcion; else referenciaMedicamento = null;
                            if (p.AccionASeguir != null) if (p.AccionASeguir.Accion != null) accion = p.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (p.AccionRechazo != null) if (p.AccionRechazo.Rechazo != null) rechazo = p.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            if (p.CambioLote != null) if (p.CambioLote.LoteDestino != null) referenciaLote = p.CambioLote.LoteDestino.Descripcion; else referenciaLote = null; else referenciaLote = null;
                            if (p.CondicionCorporal != null) condicionCorporal = p.CondicionCorporal.ToString(); else condicionCorporal = null;

                            if (referenciaMedicamento != null)
                                r.ValoresDeReferencia = "Medicamento:  " + referenciaMedicamento;
                            // The action replaces the prefix. A row with no action keeps the
                            // establishment text, and the later parts follow it.
                            if (accion != null) r.Detalle = "Accion: " + accion;
                            // The prophylaxis layout labels the rejection "Rechazo/Cut".
                            if (rechazo != null) r.Detalle += " / Rechazo/Cut: " + rechazo;
                            // The destination lot follows the rejection when present.
                            if (referenciaLote != null) r.Detalle += " / Lote: " + referenciaLote;
                            if (condicionCorporal != null && condicionCorporal != "0")
                                r.Detalle += " / CC: " + condicionCorporal;
                            // Observations end the prophylaxis detail.
                            if (p.Observaciones != null && p.Observaciones.Length > 0)
                                r.Detalle = r.Detalle + " / Obs: " + p.Observaciones;
                        }
                        else if (ab is EventoDesparacitado)
                        {
                            // Deworming rows use the same layout as prophylaxis, except that the
                            // reference cell starts blank.
                            EventoDesparacitado p = ab as EventoDesparacitado;
                            // Deworming and supplement rows start with a blank reference cell
                            // instead of "-".
                            r.ValoresDeReferencia = "";
                            // The medication read here is printed only in the reference cell.
                            if (p.Medicamento != null) referenciaMedicamento = p.Medicamento.Descripcion; else referenciaMedicamento = null;
                            if (p.AccionASeguir != null) if (p.AccionASeguir.Accion != null) accion = p.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (p.AccionRechazo != null) if (p.AccionRechazo.Rechazo != null) rechazo = p.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            if (p.CambioLote != null) if (p.CambioLote.LoteDestino != null) referenciaLote = p.CambioLote.LoteDestino.Descripcion; else referenciaLote = null; else referenciaLote = null;
                            if (p.CondicionCorporal != null) condicionCorporal = p.CondicionCorporal.ToString(); else condicionCorporal = null;
                            if (referenciaMedicamento != null)
                                r.ValoresDeReferencia = "Medicamento: " + referenciaMedicamento;
                            // The action replaces the establishment prefix when present.
                            if (accion != null) r.Detalle = "Accion: " + accion;
                            if (rechazo != null) r.Detalle += " / Rechazo/Cut: " + rechazo;
                            if (referenciaLote != null) r.Detalle += " / Lote: " + referenciaLote;
                            if (condicionCorporal != null && condicionCorporal != "0")
                                r.Detalle += " / CC: " + condicionCorporal;
                            // Observations end the deworming detail.
                            if (p.Observaciones != null && p.Observaciones.Length > 0)
                                r.Detalle = r.Detalle + " / Obs: " + p.Observaciones;

                        }
                        else if (ab is EventoSuplemento)
                        {
                            // Supplement rows use the same layout as deworming rows: the
                            // medication goes in the reference cell, the rest in the detail.
                            EventoSuplemento p = ab as EventoSuplemento;
                            r.ValoresDeReferencia = "";
                            if (p.Medicamento != null) referenciaMedicamento = p.Medicamento.Descripcion; else referenciaMedicamento = null;
                            if (p.AccionASeguir != null) if (p.AccionASeguir.Accion != null) accion = p.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (p.AccionRechazo != null) if (p.AccionRechazo.Rechazo != null) rechazo = p.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            if (p.CambioLote != null) if (p.CambioLote.LoteDestino != null) referenciaLote = p.CambioLote.LoteDestino.Descripcion; else referenciaLote = null; else referenciaLote = null;
                            if (p.CondicionCorporal != null) condicionCorporal = p.CondicionCorporal.ToString(); else condicionCorporal = null;
                            // Without a medication the reference cell stays blank.
                            if (referenciaMedicamento != null)
                                r.ValoresDeReferencia = "Medicamento: " + referenciaMedicamento;
                            // The action replaces the establishment prefix when present.
                            if (accion != null) r.Detalle = "Accion: " + accion;
                            if (rechazo != null) r.Detalle += " / Rechazo/Cut: " + rechazo;
                            if (referenciaLote != null) r.Detalle += " / Lote: " + referenciaLote;
                            if (condicionCorporal != null && condicionCorporal != "0")
                                r.Detalle += " / CC: " + condicionCorporal;
                            // Observations end the supplement detail.
                            if (p.Observaciones != null && p.Observaciones.Length > 0)
                                r.Detalle = r.Detalle + " / Obs: " + p.Observaciones;
                        }
                        else if (ab is EventoEvSanitario)
                        {
                            // Sanitary rows print the diagnosis in the reference cell, and
                            // medication, action, rejection, lot, condition, weight and
                            // observations in the detail.
                            EventoEvSanitario p = ab as EventoEvSanitario;

                            r.ValoresDeReferencia = "";
                            // The diagnosis is reset when missing so an earlier row's diagnosis
                            // does not carry over.
                            if (p.Diagnostico != null) referenciaDiagnostico = p.Diagnostico.Descripcion; else referenciaDiagnostico = null;
                            if (p.Medicamento != null) referenciaMedicamento = p.Medicamento.Descripcion; else referenciaMedicamento = null;
                            if (p.AccionASeguir != null) if (p.AccionASeguir.Accion != null) accion = p.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (p.AccionRechazo != null) if (p.AccionRechazo.Rechazo != null) rechazo = p.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            if (p.CambioLote != null) if (p.CambioLote.LoteDestino != null) referenciaLote = p.CambioLote.LoteDestino.Descripcion; else referenciaLote = null; else referenciaLote = null;
                            // The sanitary event weight comes from its own Peso field, not from a
                            // linked weighing. A value of "0" is skipped below.
                            if (p.Peso != null) pesoEventoPesada = p.Peso.ToString(); else pesoEventoPesada = null;
                            if (p.CondicionCorporal != null) condicionCorporal = p.CondicionCorporal.ToString(); else condicionCorporal = null;

                            // Without a diagnosis the reference cell stays blank from the
                            // assignment above.
                            if (referenciaDiagnostico != null)
                                r.ValoresDeReferencia = "Diagnostico: " + referenciaDiagnostico;
                            // The medication label here has no colon: "Medicamento " followed by
                            // the description. It replaces the establishment prefix.
                            if (referenciaMedicamento != null)
                                r.Detalle = "Medicamento " + referenciaMedicamento;
                            if (accion != null) r.Detalle += " / Accion: " + accion;
                            if (rechazo != null) r.Detalle += " / Rechazo/Cut: " + rechazo;
                            // The destination lot follows the rejection when present.
                            if (referenciaLote != null) r.Detalle += " / Lote: " + referenciaLote;
                            if (condicionCorporal != null && condicionCorporal != "0")
                                r.Detalle += " / CC: " + condicionCorporal;
                            // The weight comes after the body condition and before the
                            // observations.
                            if (pesoEventoPesada != null && pesoEventoPesada != "0")
                                r.Detalle += " / Peso: " + pesoEventoPesada;
                            // Observations end the sanitary detail.
                            if (p.Observaciones != null && p.Observaciones.Length > 0)
                                r.Detalle = r.Detalle + " / Obs: " + p.Observaciones;
                        }
                        else if (ab is EventoServicio)
                        {

                            // Service rows put the bull in the reference cell and type, attribute,
                            // medication, action, rejection and observations in the detail.
                            EventoServicio p = ab as EventoServicio;

                            // Service rows start with a blank reference cell, which is filled with
                            // the bull when one is linked.
                            r.ValoresDeReferencia = "";
                            // The medication is printed only when no action exists, because an
                            // action replaces the detail built before it.
                            if (p.Medicamento != null) referenciaMedicamento = p.Medicamento.Descripcion; else referenciaMedicamento = null;
                            if (p.AccionASeguir != null) if (p.AccionASeguir.Accion != null) accion = p.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (p.AccionRechazo != null) if (p.AccionRechazo.Rechazo != null) rechazo = p.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            // The service attribute is read from its lookup and printed after the
                            // type.
                            if (p.AtributoServicio != null) referenciaAtributoServicio = p.AtributoServicio.Descripcion;
                            else referenciaAtributoServicio = null;
                            // The service type is read from TipoServicio, which is not among the
                            // Include calls of the service query.
                            if (p.TipoServicio != null) tipoServicio = p.TipoServicio.Descripcion;
                            else tipoServicio = null;
                            // The bull is identified by the first non-null of herd book number,
                            // HBA, name and nickname, and "-" when all four are null.
                            if (p.Toro != null) toro = p.Toro.NumeroHerdBook ?? p.Toro.HBA ?? p.Toro.Nombre ?? p.Toro.Apodo ?? "-";
                            else toro = null;

                            // Without a bull the reference cell stays blank.
                            if (toro != null)
                                r.ValoresDeReferencia = "Toro: " + toro;
                            // The service type replaces the establishment prefix when present.
                            if (tipoServicio != null)
                                r.Detalle = "Tipo: " + tipoServicio;
                            // Without a type, the attribute is appended to the establishment
                            // prefix.
                            if (referenciaAtributoServicio != null) r.Detalle += " / Atributo: " + referenciaAtributoServicio;
                            if (referenciaMedicamento != null)
                                r.Detalle += " / Medicamento: " + referenciaMedicamento;
                            // The action assignment uses "=", so when an action exists it replaces
                            // the type, attribute and medication parts built above.
                            if (accion != null) r.Detalle = "Accion: " + accion;
                            // The service layout labels the rejection "Cut".
                            if (rechazo != null) r.Detalle += " / Cut: " + rechazo;
                            // Observations end the service detail.
                            if (p.Observaciones != null && p.Observaciones.Length > 0)
                                r.Detalle = r.Detalle + " / Obs: " + p.Observaciones;
                        }
                        else if (ab is EventoDestete)
                        {
                            // Weaning rows put the days and the medication in the reference cell,
                            // and the lot, weight, condition and observations in the detail.
                            EventoDestete p = ab as EventoDestete;

                            // This blank value is overwritten a few lines below by the days text,
                            // so weaning rows always show their days.
                            r.ValoresDeReferencia = "";
                            // The destination lot is the only part that touches the prefix
                            // directly.
                            if (p.CambioLote != null)
                                if (p.CambioLote.LoteDestino != null)
                                    referenciaLote = p.CambioLote.LoteDestino.Descripcion;
                                else
                                    referenciaLote = null;
                            else
                                referenciaLote = null;
                            if (p.CondicionCorporal != null)
                                condicionCorporal = p.CondicionCorporal.ToString();
                            else
                                condicionCorporal = null;
                            // The weight comes from the weighing linked to the weaning.
                            if (p.Pesada != null)
                                pesoEventoPesada = p.Pesada.Peso.ToString();
                            else
                                pesoEventoPesada = null;
                            if (p.Medicamento != null)
                                referenciaMedicamento = p.Medicamento.Descripcion;
                            else
                                referenciaMedicamento = null;
                            // Dias is always printed, so a zero value shows as "Días: 0".
                            r.ValoresDeReferencia = "Días: " + p.Dias.ToString();
                            // Example: Dias 180 with a medication gives "Días: 180 / Medicamento:
                            // " followed by its description.
                            if (referenciaMedicamento != null)
                                r.ValoresDeReferencia = r.ValoresDeReferencia + " / Medicamento: " + referenciaMedicamento;

                            // Weaning rows append to the establishment prefix with no separator
                            // before "Lote:".
                            if (referenciaLote != null)
                                r.Detalle = r.Detalle + "Lote: " + referenciaLote;

                            // The weight is skipped when its text is "0".
                            if (pesoEventoPesada != null && pesoEventoPesada != "0")
                                r.Detalle = r.Detalle + " / Peso: " + pesoEventoPesada;
                            // The condition is skipped when its text is "0".
                            if (condicionCorporal != null && condicionCorporal != "0")
                                r.Detalle = r.Detalle + " / CC: " + condicionCorporal;

                            // Observations end the weaning detail.
                            if (p.Observaciones != null && p.Observaciones.Length > 0)
                                r.Detalle = r.Detalle + " / Obs: " + p.Observaciones;

                        }

                        // Every event adds exactly one row. A type that matches no branch still
                        // gets a row with the establishment detail and "-".
                        list.Add(r);

                    }

                    // The binding source gets the same list that the loop below turns into table
                    // rows.
                    bindingSourceEventos.DataSource = list;


                    // A single style object holds the shared font, border and alignment. Its
                    // values are assigned to each cell, so the cells do not reference the style.
                    DevExpress.XtraReports.UI.XRControlStyle style = new DevExpress.XtraReports.UI.XRControlStyle();
                    // Segoe UI at size 7 is applied to every cell of every row.
                    style.Font = new System.Drawing.Font("Segoe UI", 7);
                    // Borders on all sides, in Gainsboro, draw a grid around each cell.
                    style.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    style.BorderColor = System.Drawing.Color.Gainsboro;
                    // Middle-left alignment applies to all four cells.
                    style.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

                    // Rows are built from the list in its sorted order, so the printed table is
                    // newest first like the bound data.
                    foreach (VMEventoReporte eventoRegistro in list)
                    {
                        // One new table row is made for each list entry.
                        DevExpress.XtraReports.UI.XRTableRow row = new DevExpress.XtraReports.UI.XRTableRow();

                        DevExpress.XtraReports.UI.XRTableCell cellFecha = new DevExpress.XtraReports.UI.XRTableCell();
                        // The date cell uses the fixed dd/MM/yyyy format, whatever the current
                        // culture.
                        cellFecha.Text = eventoRegistro.Fecha.ToString("dd/MM/yyyy");
                        // Each property is copied from the style one by one, so changing the style
                        // later does not change cells already added.
                        cellFecha.Font = style.Font;
                        cellFecha.Borders = style.Borders;
                        cellFecha.BorderColor = style.BorderColor;
                        cellFecha.TextAlignment = style.TextAlignment;
                        // The date cell is always the first cell of the row.
                        row.Cells.Add(cellFecha);


                        // The cell order (date, event, reference values, detail) has to match the
                        // header columns of xrTEventos.
                        DevExpress.XtraReports.UI.XRTableCell cellReferencia = new DevExpress.XtraReports.UI.XRTableCell();
                        // cellReferencia holds the event name, and cellOpcional below holds the
                        // reference values.
                        cellReferencia.Text = eventoRegistro.Evento;
                        cellReferencia.Font = style.Font;
                        cellReferencia.Borders = style.Borders;
                        cellReferencia.BorderColor = style.BorderColor;
                        cellReferencia.TextAlignment = style.TextAlignment;
                        row.Cells.Add(cellReferencia);

                        // The reference values cell shows "-", a blank, or a labelled value,
                        // depending on the branch that built the row.
                        DevExpress.XtraReports.UI.XRTableCell cellOpcional = new DevExpress.XtraReports.UI.XRTableCell();
                        cellOpcional.Text = eventoRegistro.ValoresDeReferencia;
                        cellOpcional.Font = style.Font;
                        cellOpcional.Borders = style.Borders;
                        cellOpcional.BorderColor = style.BorderColor;
                        cellOpcional.TextAlignment = style.TextAlignment;
                        row.Cells.Add(cellOpcional);

                        // The detail cell is the last one and holds the longest text.
                        DevExpress.XtraReports.UI.XRTableCell cellDetalle = new DevExpress.XtraReports.UI.XRTableCell();
                        cellDetalle.Text = eventoRegistro.Detalle;
                        cellDetalle.Font = style.Font;
                        cellDetalle.Borders = style.Borders;
                        cellDetalle.BorderColor = style.BorderColor;
                        cellDetalle.TextAlignment = style.TextAlignment;
                        // The row has exactly four cells when it is added to the table.
                        row.Cells.Add(cellDetalle);

                        // Rows are added to whatever xrTEventos already holds, so calling this
                        // method again adds the events a second time.
                        xrTEventos.Rows.Add(row);
                    }
                }
            }
        }
    }
}
