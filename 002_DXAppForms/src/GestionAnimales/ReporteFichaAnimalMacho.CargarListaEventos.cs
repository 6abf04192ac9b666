/*
 * Loads the events of one animal dated on or after the first day of a month chosen from the
 * report's dias field, and turns them into rows of the report's events table. Control runs in one
 * pass: work out the start date and heading, open a DbContext, run one query per event type for
 * the animal in bovino, merge the results into one IEvento list and sort it newest first. A chain
 * of type tests then maps each event onto a VMEventoReporte. Each branch fills a reference text
 * and a detail text from that event's related rows, using string locals that are shared across
 * iterations. The resulting list becomes the list field and the binding source's data, and each
 * item is written as a four-cell XRTableRow in xrTEventos. bovino and dias must be set before the
 * call.
 */
using CDatos;
using CDatos.DataModel;
using CDatos.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraReports.UI;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;

namespace DXApp.Forms.GestionAnimales
{
    /// <summary>
    /// Reporte de Ficha para animal macho
    /// </summary>
    public partial class ReporteFichaAnimalMacho : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Carga los eventos del animal y crea las filas de la tabla de eventos
        /// </summary>
        private void CargarListaEventos()
        {
            // DateTime.Now gives local time and is read only here. The month window and the
            // heading both come from this one value, so they cannot disagree even if the call runs
            // across midnight at the end of a month. Only its year and month reach fechaResultado,
            // so the time of day does not change which events are listed.
            DateTime fechaHoy = DateTime.Now;
            // The list is typed by the IEvento interface so that entities of eight unrelated
            // classes can be merged, sorted by Fecha, and read through the same Establecimiento
            // and Responsable members in the mapping loop. When the animal is not male it stays
            // empty, and the loop then builds no rows.
            List<IEvento> eventos = new List<IEvento>();
            // The establishment is used only to scope the parameter lookup; the event queries
            // below filter on the animal alone.
            int? est = bovino != null ? (int?)bovino.EstablecimientoId : null;

            // The window is a count of whole months: dias is passed to AddMonths, not AddDays. For
            // example, on 17/03 with dias = 2 this gives 17/01, and the next line moves it back to
            // 01/01. When dias is 0 the window starts on the first day of the current month; a
            // negative value moves the start into the future.
            DateTime fechaAux = fechaHoy.AddMonths(-dias);
            // Snapping to day 1 also removes AddMonths' end-of-month clamping. From 31/05 going
            // back 3 months gives 28/02 or 29/02, and the result here is still 01/02. The time is
            // midnight, so the ">=" filters below include every event dated on that first day.
            DateTime fechaResultado = new DateTime(fechaAux.Year, fechaAux.Month, 1);

            // Shows the same fechaResultado that the queries filter on, so the date in the heading
            // always matches the first date the rows can have.
            labelEventos.Text = "Eventos Listados desde " + fechaResultado.ToString("dd/MM/yyyy");

            // One context is opened per call and covers both the queries and the mapping loop. The
            // Include chains load, in the same query, the related rows each branch reads
            // (Medicamento, CambioLote.LoteDestino, AccionASeguir.Accion and so on).
            using (Model vmd = ConexionActual.CrearDbContext())
            {

                // When bovino is null the context is still opened and disposed, but no query runs.
                // The list field is not replaced, and neither the binding source nor the table is
                // touched, so they keep whatever an earlier call left in them. Only the heading
                // set above changes.
                if (bovino != null)
                {

                    // Events are loaded only when Sexo is 1. For any other value eventos stays
                    // empty, so no rows are built. The label above has already been set, so it
                    // still shows the start date.
                    if (bovino.Sexo == 1) // Sólo mostramos los eventos de los machos
                    {
                        // .Valor is read from the matching Parametros row. If no row has
                        // Referencia 21 for this establishment, the default value is converted
                        // instead and the events are still loaded.
                        int valorParametro = Convert.ToInt32(vmd.Parametros.Where(x => x.Referencia == 21 && x.EstablecimientoId == est).Select(x => x.Valor).FirstOrDefault());

                        // Each of the queries below applies the same animal and date filter. The
                        // list it returns is merged into eventos through IEnumerable covariance,
                        // since every entity implements IEvento.
                        var PROFILAXIS = vmd.Profilaxis.Include(e => e.Establecimiento).Include(e => e.Responsable)
                            .Include(e => e.Medicamento).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino)
                            .Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovino.AnimalId && e.Fecha >= fechaResultado).ToList();
                        // Events enter the list grouped by type. Their order only becomes
                        // chronological after the sort at 147.
                        eventos.AddRange(PROFILAXIS);

                        // Deworming uses the same Include chain as prophylaxis, because its branch
                        // reads the same medication, action, rejection and lot data. Each ToList
                        // runs its own query at once. With Sexo equal to 1, a call makes one round
                        // trip per event type plus the parameter lookup, all on the same open
                        // context.
                        var DESPARACITADO = vmd.Desparacitados.Include(e => e.Establecimiento).Include(e => e.Responsable)
                            .Include(e => e.Medicamento).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino)
                            .Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovino.AnimalId && e.Fecha >= fechaResultado).ToList();
                        eventos.AddRange(DESPARACITADO);

                        // Supplements load the same related rows as deworming. The filter reads
                        // bovino.AnimalId inside the expression, so the value used is the one
                        // bovino holds when ToList runs, which is the same for every query in this
                        // block.
                        var SUPLEMENTO = vmd.Suplementos.Include(e => e.Establecimiento).Include(e => e.Responsable)
                            .Include(e => e.Medicamento).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino)
                            .Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovino.AnimalId && e.Fecha >= fechaResultado).ToList();
                        eventos.AddRange(SUPLEMENTO);

                        // Of the first four queries, only health events also Include Diagnostico,
                        // since their branch puts the diagnosis in the reference column. That
                        // branch also reads a weight stored on the event itself.
                        var EVSANITARIO = vmd.EvSanitarios.Include(e => e.Establecimiento).Include(e => e.Responsable)
                            .Include(e => e.Medicamento).Include(e => e.Diagnostico).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino)
                            .Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovino.AnimalId && e.Fecha >= fechaResultado).ToList();
                        eventos.AddRange(EVSANITARIO);

                        // Culling events include TipoDescarte, MotivoDescarte and Pesada because
                        // the EventoDescarte branch builds its reference and detail text from
                        // them.
                        var DESCARTE = vmd.Descartes.Include(e => e.Establecimiento).Include(e => e.Responsable)
                            .Include(e => e.TipoDescarte).Include(e => e.MotivoDescarte)
                            .Include(e => e.Pesada).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovino.AnimalId && e.Fecha >= fechaResultado).ToList();
                        eventos.AddRange(DESCARTE);

                        // Castration loads only establishment, medication, responsible and animal.
                        // Its branch reads medication, responsible, body condition and notes, and
                        // body condition and notes are plain properties of the event, so no other
                        // related row is read.
                        var CASTRACION = vmd.Castraciones.Include(e => e.Establecimiento).Include(e => e.Medicamento)
                            .Include(e => e.Responsable)
                            .Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovino.AnimalId && e.Fecha >= fechaResultado).ToList();
                        eventos.AddRange(CASTRACION);

                        // Unlike most queries above, the hoof-care query does not Include
                        // Establecimiento, and weaning does the same. The shared prefix at 157
                        // reads e.Establecimiento for every event.
                        var PODAL = vmd.Podales.Include(e => e.Responsable)
                            .Include(e => e.Diagnostico).Include(e => e.Medicamento)
                            .Include(e => e.AccionASeguir).Include(e => e.AccionASeguir.Accion)
                            .Include(e => e.AccionRechazo).Include(e => e.AccionRechazo.Rechazo).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovino.AnimalId && e.Fecha >= fechaResultado).ToList();
                        eventos.AddRange(PODAL);

                        // Weaning includes Pesada for the weight and CambioLote.LoteDestino for
                        // the lot shown in the EventoDestete branch.
                        var DESTETE = vmd.Destetes.Include(e => e.Responsable)
                            .Include(e => e.Medicamento).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino)
                            .Include(e => e.Pesada).Include(e => e.Animal)

                            .Where(e => e.AnimalId == bovino.AnimalId && e.Fecha >= fechaResultado).ToList();
                        // At this point eventos holds every loaded event of these eight types for
                        // the animal dated on or after fechaResultado. There is no upper bound on
                        // Fecha, so an event dated later than fechaHoy is listed as well and sorts
                        // to the top.
                        eventos.AddRange(DESTETE);
                    }

                    // The list is rebuilt from scratch on each call, so the binding source never
                    // mixes rows from earlier calls.
                    list = new List<VMEventoReporte>();

                    // These variables are shared by every iteration of the loop below. A branch
                    // has to assign each one it later reads, including the null case, or the value
                    // from the previous event carries over into this row.
                    string accion, rechazo, peso, tipo, motivo, fechaServicio, condicionCorporal, toro, atributo, cria1, cria5, cria3, cria4, cria2, calostrado, tamanio, raza, sexo;
                    string crias;
                    string responsable;
                    string lote;
                    string diagnostico;
                    string establecimiento;
                    string medicamento;

                    // C# requires a local to be definitely assigned before it is read, and several
                    // branches read these variables on paths that never write them. This single
                    // null start is what lets those reads compile. It runs once before the loop,
                    // not once per event.
                    crias = null;
                    establecimiento = null;
                    diagnostico = null;
                    medicamento = null;
                    lote = null;
                    responsable = null;
                    accion = null;
                    rechazo = null;
                    peso = null;
                    tipo = null;
                    motivo = null;
                    fechaServicio = null;
                    condicionCorporal = null;
                    toro = null;
                    atributo = null;
                    cria1 = null;
                    cria5 = null;
                    cria3 = null;
                    cria4 = null;
                    cria2 = null;
                    calostrado = null;
                    tamanio = null;
                    raza = null;
                    sexo = null;
                    // Newest events come first. OrderByDescending is a stable sort, so events with
                    // the same Fecha keep the order in which they were added: prophylaxis,
                    // deworming, supplement, health, culling, castration, hoof care, weaning.
                    eventos = eventos.OrderByDescending(x => x.Fecha).ToList();

                    // Each pass turns one event into exactly one VMEventoReporte. The loop runs
                    // inside the using block, so the entities are still attached to the open
                    // context while their navigation properties are read.
                    foreach (IEvento e in eventos)
                    {
                        // A new view-model is created for every event, so no two rows share one
                        // object; only the string locals are shared across passes.
                        VMEventoReporte vm = new VMEventoReporte();
                        // EF creates change-tracking proxies as subclasses of the entity, so
                        // GetType() returns the proxy and BaseType returns the entity class whose
                        // name is matched below. An entity loaded without a proxy would report its
                        // own parent class here instead, and the lookup on the next line would
                        // then find nothing.
                        string tipoDeDatoDeLaEntidadOrigen = e.GetType().BaseType.Name; //Obtenemos el tipo de dato original de la entidad e.Ej: Si el evento es Profilaxis, obtenemos EventoProfilaxis
                        // Fecha is copied with its time of day. The table cell shows only the date
                        // part, but the sorts use the full value, so two events on the same day
                        // are ordered by their times.
                        vm.Fecha = e.Fecha;
                        // First() throws InvalidOperationException when no entry in
                        // TiposDeEntidadDeDatosEventoBovino has this ClassName. Any new event type
                        // added to the queries above needs a matching entry there.
                        vm.Evento = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino// Obtenemos la descripción del evento (Ej: Profilaxis)
                            .Where(t => t.ClassName == tipoDeDatoDeLaEntidadOrigen).First().Descripción;
                        // "-" is the default reference text. Every branch that handles a loaded
                        // type sets its own starting value ("" or "-") before it adds anything.
                        vm.ValoresDeReferencia = "-";
                        // Establishment and responsible are read through IEvento for every event,
                        // and both are reset to null when missing. These two therefore never carry
                        // a value over from the previous row.
                        if (e.Establecimiento != null) establecimiento = e.Establecimiento.Nombre; else establecimiento = null;
                        if (e.Responsable != null) responsable = e.Responsable.Nombre; else responsable = null;

                        // The prefix is always written, even when the establishment is null, in
                        // which case it is followed by empty text. Branches that use "=" instead
                        // of "+=" for their first part replace this whole prefix; branches that
                        // only append keep it.
                        vm.Detalle = "Establecimiento: " + establecimiento;
                        // Without a responsible, the detail stays as just the establishment
                        // prefix. With both present it reads, for example, "Establecimiento: A /
                        // Responsable: B", and any branch segment added with += follows this text.
                        if (responsable != null) vm.Detalle += " / Responsable: " + responsable;

                        // The type tests run in this order and the first one that matches wins, so
                        // each event reaches at most one branch. An event whose class matches none
                        // of them keeps the shared prefix as its detail and "-" as its reference.
                        if (e is EventoAborto)
                        {
                            // The as cast cannot give null here because the is test above has just
                            // matched. Every other branch relies on the same pairing.
                            EventoAborto aborto = e as EventoAborto;
                            if (aborto.TipoAborto != null) tipo = aborto.TipoAborto.Descripcion; else tipo = null;
                            if (aborto.Servicio != null) fechaServicio = aborto.Servicio.Fecha.ToString("dd/MM/yyyy");
                            if (aborto.Medicamento != null) medicamento = aborto.Medicamento.Descripcion; else medicamento = null;
                            // In this nested form each else binds to the nearest if that has none.
                            // The inner else covers an AccionASeguir whose Accion is null, and the
                            // outer else covers a missing AccionASeguir, so accion ends up null
                            // whenever either link is absent. The rejection and lot lines use the
                            // same pattern.
                            if (aborto.AccionASeguir != null) if (aborto.AccionASeguir.Accion != null) accion = aborto.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (aborto.AccionRechazo != null) if (aborto.AccionRechazo.Rechazo != null) rechazo = aborto.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            if (aborto.CambioLote != null) if (aborto.CambioLote.LoteDestino != null) lote = aborto.CambioLote.LoteDestino.Descripcion; else lote = null; else lote = null;
                            // When HasValue is true, Nullable ToString gives the number's text, so
                            // the body condition is kept as a string. The later "0" test compares
                            // that text, not the number.
                            if (aborto.CondicionCorporal.HasValue) condicionCorporal = aborto.CondicionCorporal.ToString(); else condicionCorporal = null;
                            if (aborto.Servicio != null) fechaServicio = aborto.Servicio.Fecha.ToString("dd/MM/yyyy");

                            // On this path the row shows only the fixed reference text and the
                            // notes. The service date, action, rejection, lot, medication and body
                            // condition read above are not written into the detail.
                            if (aborto.TipoAbortoId == 3)
                            {
                                vm.ValoresDeReferencia = "Pérdida Preñez";
                                if (aborto.Observaciones != null && aborto.Observaciones.Length > 0) vm.Detalle += "Obs: " + aborto.Observaciones;
                            }
                            else
                            {
                                // The gestation length is the TimeSpan between the event and its
                                // service, shown as TotalDays, a double. With both dates at
                                // midnight, a service on 01/01 and an event on 10/04 of a non-leap
                                // year give 99, shown as "Días de gestación: 99". Different times
                                // of day would show a fraction. When Servicio is null, the
                                // reference keeps the "-" set before the type tests.
                                if (aborto.Servicio != null) vm.ValoresDeReferencia = String.Format("Días de gestación: {0}", (aborto.Fecha - aborto.Servicio.Fecha).TotalDays);
                                if (fechaServicio != null) vm.Detalle += " / Fecha de servicio: " + fechaServicio;
                                if (accion != null) vm.Detalle += " / Acción: " + accion;
                                if (rechazo != null) vm.Detalle += " / Cut: " + rechazo;
                                if (lote != null) vm.Detalle += " / Lote: " + lote;
                                if (medicamento != null) vm.Detalle += " / Medicamento: " + medicamento;
                                // Body condition is compared as text, so only a value whose text
                                // is exactly "0" is skipped; any other value is written after " /
                                // CC: ".
                                if (condicionCorporal != null && condicionCorporal != "0") vm.Detalle += " / CC: " + condicionCorporal;
                                if (aborto.Observaciones != null && aborto.Observaciones.Length > 0) vm.Detalle += " / Obs: " + aborto.Observaciones;
                            }
                        }
                        else if (e is EventoDescarte)
                        {
                            // Culling starts from an empty reference text, so a culling event
                            // without a type shows a blank reference cell instead of "-".
                            EventoDescarte descarte = e as EventoDescarte;
                            vm.ValoresDeReferencia = "";
                            if (descarte.MotivoDescarte != null) motivo = descarte.MotivoDescarte.Descripcion; else motivo = null;
                            if (descarte.TipoDescarte != null) tipo = descarte.TipoDescarte.Descripcion; else tipo = null;
                            // Pesada is optional. Without it peso is reset to null so the weight
                            // from an earlier event is not reused.
                            if (descarte.Pesada != null) peso = descarte.Pesada.Peso.ToString(); else peso = null;
                            // The type goes in the reference column; the reason, weight and notes
                            // go in the detail column.
                            if (tipo != null) vm.ValoresDeReferencia = "Tipo : " + tipo;
                            // When a reason is present, this assignment replaces the establishment
                            // and responsible prefix. Without one, the prefix stays and the weight
                            // and notes are appended to it.
                            if (motivo != null) vm.Detalle = "Notivo: " + motivo;
                            // The check compares the formatted text, so only a weight whose text
                            // is exactly "0" is hidden. Any other formatting of zero is still
                            // shown.
                            if (peso != null && peso != "0") vm.Detalle += " / Peso: " + peso;
                            if (descarte.Observaciones != null && descarte.Observaciones.Length > 0) vm.Detalle += " / Obs: " + descarte.Observaciones;
                        }
                        else if (e is EventoCastracion)
                        {
                            EventoCastracion castracion = e as EventoCastracion;
                            vm.ValoresDeReferencia = "";
                            if (castracion.Medicamento != null) medicamento = castracion.Medicamento.Descripcion; else medicamento = null;
                            // Responsable was already read into responsable at 158 for the shared
                            // prefix; it is assigned again here from the same navigation property.
                            if (castracion.Responsable != null) responsable = castracion.Responsable.Nombre; else responsable = null;
                            if (castracion.CondicionCorporal.HasValue) condicionCorporal = castracion.CondicionCorporal.ToString(); else condicionCorporal = null;

                            // For castration the medication is the reference value. When none is
                            // loaded the cell stays blank, because the branch started from an
                            // empty string.
                            if (medicamento != null) vm.ValoresDeReferencia = "Medicamento: " + medicamento;
                            // With a body condition present, this assignment replaces the
                            // establishment/responsible prefix. Without it, the prefix remains and
                            // the notes are appended to it.
                            if (condicionCorporal != null && condicionCorporal != "0") vm.Detalle = "CC: " + condicionCorporal;
                            if (castracion.Observaciones != null && castracion.Observaciones.Length > 0) vm.Detalle += " / Obs: " + castracion.Observaciones;
                        }
                        else if (e is EventoUbre)
                        {
                            // Udder events put the diagnosis in the reference column and build the
                            // detail from medication, action, rejection, body condition and notes.
                            EventoUbre ubre = e as EventoUbre;
                            vm.ValoresDeReferencia = "";
                            if (ubre.Medicamento != null) medicamento = ubre.Medicamento.Descripcion; else medicamento = null;
                            if (ubre.AccionASeguir != null) if (ubre.AccionASeguir.Accion != null) accion = ubre.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (ubre.AccionRechazo != null) if (ubre.AccionRechazo.Rechazo != null) rechazo = ubre.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            if (ubre.Diagnostico != null) diagnostico = ubre.Diagnostico.Descripcion; else diagnostico = null;
                            if (ubre.CondicionCorporal.HasValue) condicionCorporal = ubre.CondicionCorporal.ToString(); else condicionCorporal = null;

                            if (diagnostico != null) vm.ValoresDeReferencia = "Diagnostico: " + diagnostico;
                            // Medication opens the detail with "=", replacing the shared prefix.
                            // When there is no medication, the later segments are appended to the
                            // prefix instead.
                            if (medicamento != null) vm.Detalle = "Medicamento: " + medicamento;
                            if (accion != null) vm.Detalle += " / Accion: " + accion;
                            if (rechazo != null) vm.Detalle += " / Cut: " + rechazo;
                            if (condicionCorporal != null && condicionCorporal != "0") vm.Detalle += " / CC: " + condicionCorporal;
                            if (ubre.Observaciones != null && ubre.Observaciones.Length > 0) vm.Detalle += " / Obs: " + ubre.Observaciones;
                        }
                        else if (e is EventoParto)
                        {
                            // Birth events build one text per calf, for up to five calves, each
                            // from the same fields with a suffix from 1 to 5. The texts are joined
                            // into crias before the detail is written.
                            EventoParto parto = e as EventoParto;
                            if (parto.TipoParto != null) tipo = parto.TipoParto.Descripcion; else tipo = null;

                            if (parto.Servicio != null) fechaServicio = parto.Servicio.Fecha.ToString("dd/MM/yyyy");
                            if (parto.Medicamento != null) medicamento = parto.Medicamento.Descripcion; else medicamento = null;
                            if (parto.AccionASeguir != null) if (parto.AccionASeguir.Accion != null) accion = parto.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (parto.AccionRechazo != null) if (parto.AccionRechazo.Rechazo != null) rechazo = parto.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            if (parto.CondicionCorporal.HasValue) condicionCorporal = parto.CondicionCorporal.ToString(); else condicionCorporal = null;
                            if (parto.Servicio != null) fechaServicio = parto.Servicio.Fecha.ToString("dd/MM/yyyy");

                            if (parto.Servicio != null) vm.ValoresDeReferencia = String.Format("Días de gestación: {0}", (parto.Fecha - parto.Servicio.Fecha).TotalDays);
                            // crias is set to "CRIA " on every birth event, so the calf texts
                            // below are always appended to this label.
                            crias = "CRIA ";
                            // Each calf's weight, sex, colostrum, size and breed pass through the
                            // shared locals peso, sexo, calostrado, tamanio and raza, which the
                            // next calf then overwrites.
                            if (parto.PesoCria1.HasValue) peso = parto.PesoCria1.ToString(); else peso = null;
                            // A sex code of 2 gives "Hembra" and 1 gives "Macho". For any other
                            // value, including null, neither assignment runs.
                            if (parto.SexoCria1.HasValue && parto.SexoCria1 == 2) sexo = "Hembra";
                            else if (parto.SexoCria1 == 1) sexo = "Macho";

                            // Colostrum, size and breed come from related rows and are reset to
                            // null when the row is missing, so for these three each calf shows
                            // only its own values.
                            if (parto.CalostradoCria1 != null) calostrado = parto.CalostradoCria1.Descripcion.ToString(); else calostrado = null;
                            if (parto.TamanioCria1 != null) tamanio = parto.TamanioCria1.Descripcion.ToString(); else tamanio = null;
                            if (parto.RazaCria1 != null) raza = parto.RazaCria1.Descripcion.ToString(); else raza = null;

                            // The calf text starts with the sex when there is one, and every later
                            // field is appended with a " - " separator. For example, a male calf
                            // with Caravana 12 and weight 35 gives " - Sexo: Macho - Caravana: 12
                            // - Peso: 35".
                            if (sexo != null && sexo.Length > 0) cria1 = " - Sexo: " + sexo;
                            if (parto.RPCria1 != null && parto.RPCria1.Length > 0) cria1 += " - Caravana: " + parto.RPCria1;
                            if (parto.TrazabilidadCria1 != null && parto.TrazabilidadCria1.Length > 0) cria1 += " - Trazabilidad: " + parto.TrazabilidadCria1;
                            if (parto.IdentificadorElectronicoCria1 != null && parto.IdentificadorElectronicoCria1.Length > 0) cria1 += " - ID Electronico: " + parto.IdentificadorElectronicoCria1;
                            // The weight text is parsed back into a number only to test it against
                            // zero, so a weight of 0 is not shown.
                            if (peso != null) { float pesoCria = float.Parse(peso); if (pesoCria > 0) cria1 += " - Peso: " + peso; }
                            if (tamanio != null && tamanio.Length > 0) cria1 += " - Tamanio: " + tamanio;
                            if (calostrado != null && calostrado.Length > 0) cria1 += " - Calostrado: " + calostrado;
                            if (raza != null && raza.Length > 0) cria1 += " - Raza: " + raza;
                            if (parto.NotasCria1 != null && parto.NotasCria1.Length > 0) cria1 += " - Obs: " + parto.NotasCria1;

                            // Calf 2 repeats the calf 1 steps with the Cria2 fields, and calves 3,
                            // 4 and 5 below do the same with their own fields.
                            if (parto.PesoCria2.HasValue) peso = parto.PesoCria2.ToString(); else peso = null;
                            if (parto.SexoCria2.HasValue && parto.SexoCria2 == 2) sexo = "Hembra";
                            else if (parto.SexoCria2 == 1) sexo = "Macho";

                            if (parto.CalostradoCria2 != null) calostrado = parto.CalostradoCria2.Descripcion.ToString(); else calostrado = null;
                            if (parto.TamanioCria2 != null) tamanio = parto.TamanioCria2.Descripcion.ToString(); else tamanio = null;
                            if (parto.RazaCria2 != null) raza = parto.RazaCria2.Descripcion.ToString(); else raza = null;

                            if (sexo != null && sexo.Length > 0) cria2 = " - Sexo: " + sexo;
                            if (parto.RPCria2 != null && parto.RPCria2.Length > 0) cria2 += " - Caravana: " + parto.RPCria2;
                            if (parto.TrazabilidadCria2 != null && parto.TrazabilidadCria2.Length > 0) cria2 += " - Trazabilidad: " + parto.TrazabilidadCria2;
                            if (parto.IdentificadorElectronicoCria2 != null && parto.IdentificadorElectronicoCria2.Length > 0) cria2 += " - ID Electronico: " + parto.IdentificadorElectronicoCria2;
                            if (peso != null) { int pesoCria = int.Parse(peso); if (pesoCria > 0) cria2 += " - Peso: " + peso; }
                            if (tamanio != null && tamanio.Length > 0) cria2 += " - Tamanio: " + tamanio;
                            if (calostrado != null && calostrado.Length > 0) cria2 += " - Calostrado: " + calostrado;
                            if (raza != null && raza.Length > 0) cria2 += " - Raza: " + raza;
                            if (parto.NotasCria2 != null && parto.NotasCria2.Length > 0) cria2 += " - Obs: " + parto.NotasCria2;

                            if (parto.PesoCria3.HasValue) peso = parto.PesoCria3.ToString(); else peso = null;
                            if (parto.SexoCria3.HasValue && parto.SexoCria3 == 2) sexo = "Hembra";
                            else if (parto.SexoCria3 == 1) sexo = "Macho";
                            if (parto.CalostradoCria3 != null) calostrado = parto.CalostradoCria3.Descripcion.ToString(); else calostrado = null;
                            if (parto.TamanioCria3 != null) tamanio = parto.TamanioCria3.Descripcion.ToString(); else tamanio = null;
                            if (parto.RazaCria3 != null) raza = parto.RazaCria3.Descripcion.ToString(); else raza = null;

                            if (sexo != null && sexo.Length > 0) cria3 = " - Sexo: " + sexo;
                            if (parto.RPCria3 != null && parto.RPCria3.Length > 0) cria3 += " - Caravana: " + parto.RPCria3;
                            if (parto.TrazabilidadCria3 != null && parto.TrazabilidadCria3.Length > 0) cria3 += " - Trazabilidad: " + parto.TrazabilidadCria3;
                            if (parto.IdentificadorElectronicoCria3 != null && parto.IdentificadorElectronicoCria3.Length > 0) cria3 += " - ID Electronico: " + parto.IdentificadorElectronicoCria3;
                            if (peso != null) { int pesoCria = int.Parse(peso); if (pesoCria > 0) cria3 += " - Peso: " + peso; }
                            if (tamanio != null && tamanio.Length > 0) cria3 += " - Tamanio: " + tamanio;
                            if (calostrado != null && calostrado.Length > 0) cria3 += " - Calostrado: " + calostrado;
                            if (raza != null && raza.Length > 0) cria3 += " - Raza: " + raza;
                            if (parto.NotasCria3 != null && parto.NotasCria3.Length > 0) cria3 += " - Obs: " + parto.NotasCria3;

                            if (parto.PesoCria4.HasValue) peso = parto.PesoCria4.ToString(); else peso = null;
                            if (parto.SexoCria4.HasValue && parto.SexoCria4 == 2) sexo = "Hembra";
                            else if (parto.SexoCria4 == 1) sexo = "Macho";
                            if (parto.CalostradoCria4 != null) calostrado = parto.CalostradoCria4.Descripcion.ToString(); else calostrado = null;
                            if (parto.TamanioCria4 != null) tamanio = parto.TamanioCria4.Descripcion.ToString(); else tamanio = null;
                            if (parto.RazaCria4 != null) raza = parto.RazaCria4.Descripcion.ToString(); else raza = null;

                            if (sexo != null && sexo.Length > 0) cria4 = " - Sexo: " + sexo;
                            if (parto.RPCria4 != null && parto.RPCria4.Length > 0) cria4 += " - Caravana: " + parto.RPCria4;
                            if (parto.TrazabilidadCria4 != null && parto.TrazabilidadCria4.Length > 0) cria4 += " - Trazabilidad: " + parto.TrazabilidadCria4;
                            if (parto.IdentificadorElectronicoCria4 != null && parto.IdentificadorElectronicoCria4.Length > 0) cria4 += " - ID Electronico: " + parto.IdentificadorElectronicoCria4;
                            if (peso != null) { int pesoCria = int.Parse(peso); if (pesoCria > 0) cria4 += " - Peso: " + peso; }
                            if (tamanio != null && tamanio.Length > 0) cria4 += " - Tamanio: " + tamanio;
                            if (calostrado != null && calostrado.Length > 0) cria4 += " - Calostrado: " + calostrado;
                            if (raza != null && raza.Length > 0) cria4 += " - Raza: " + raza;
                            if (parto.NotasCria4 != null && parto.NotasCria4.Length > 0) cria4 += " - Obs: " + parto.NotasCria4;

                            if (parto.PesoCria5.HasValue) peso = parto.PesoCria5.ToString(); else peso = null;
                            if (parto.SexoCria5.HasValue && parto.SexoCria5 == 2) sexo = "Hembra";
                            else if (parto.SexoCria5 == 1) sexo = "Macho";
                            if (parto.CalostradoCria5 != null) calostrado = parto.CalostradoCria5.Descripcion.ToString(); else calostrado = null;
                            if (parto.TamanioCria5 != null) tamanio = parto.TamanioCria5.Descripcion.ToString(); else tamanio = null;
                            if (parto.RazaCria5 != null) raza = parto.RazaCria5.Descripcion.ToString(); else raza = null;

                            if (sexo != null && sexo.Length > 0) cria5 = "Sexo: " + sexo;
                            if (parto.RPCria5 != null && parto.RPCria5.Length > 0) cria5 += " - Caravana: " + parto.RPCria5;
                            if (parto.TrazabilidadCria5 != null && parto.TrazabilidadCria5.Length > 0) cria5 += " - Trazabilidad: " + parto.TrazabilidadCria5;
                            if (parto.IdentificadorElectronicoCria5 != null && parto.IdentificadorElectronicoCria5.Length > 0) cria5 += " - ID Electronico: " + parto.IdentificadorElectronicoCria5;
                            if (peso != null) { int pesoCria = int.Parse(peso); if (pesoCria > 0) cria5 += " - Peso: " + peso; }
                            if (tamanio != null && tamanio.Length > 0) cria5 += " - Tamanio: " + tamanio;
                            if (calostrado != null && calostrado.Length > 0) cria5 += " - Calostrado: " + calostrado;
                            if (raza != null && raza.Length > 0) cria5 += " - Raza: " + raza;
                            if (parto.NotasCria5 != null && parto.NotasCria5.Length > 0) cria5 += " - Obs: " + parto.NotasCria5;


                            // In C#, appending a null string adds no text, so a calf whose text
                            // was never built leaves crias unchanged. The checks against "" skip
                            // only texts that are empty.
                            if (cria1 != "") crias += cria1;
                            if (cria2 != "") crias += cria2;
                            if (cria3 != "") crias += cria3;
                            if (cria4 != "") crias += cria4;
                            if (cria5 != "") crias += cria5;

                            // The service date opens the detail with "=", replacing the shared
                            // prefix. Without a service date, the following segments are appended
                            // to the prefix.
                            if (fechaServicio != null) vm.Detalle = "Fecha de servicio: " + fechaServicio;
                            if (accion != null) vm.Detalle += " / Accion: " + accion;
                            if (rechazo != null) vm.Detalle += " / Cut: " + rechazo;
                            // crias is assigned "CRIA " earlier in this branch and is never set to
                            // null there. This test therefore always passes, and the Crías segment
                            // is always written for a birth event.
                            if (crias != null) vm.Detalle += " / Crías: " + crias;
                            if (medicamento != null) vm.Detalle += " / Medicamento: " + medicamento;
                            if (condicionCorporal != null && condicionCorporal != "0") vm.Detalle += " / CC: " + condicionCorporal;
                            if (parto.Observaciones != null && parto.Observaciones.Length > 0) vm.Detalle += " / Obs: " + parto.Observaciones;
                        }
                        else if (e is EventoPodal)
                        {
                            EventoPodal podal = e as EventoPodal;
                            // Hoof care keeps "-" as its reference default, so a hoof-care row
                            // without a diagnosis shows "-" instead of a blank cell.
                            vm.ValoresDeReferencia = "-";
                            if (podal.Medicamento != null) medicamento = podal.Medicamento.Descripcion; else medicamento = null;
                            if (podal.AccionASeguir != null) if (podal.AccionASeguir.Accion != null) accion = podal.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (podal.AccionRechazo != null) if (podal.AccionRechazo.Rechazo != null) rechazo = podal.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            if (podal.Diagnostico != null) diagnostico = podal.Diagnostico.Descripcion; else diagnostico = null;
                            if (podal.CondicionCorporal.HasValue) condicionCorporal = podal.CondicionCorporal.ToString(); else condicionCorporal = null;
                            // For hoof care the diagnosis goes in the reference column. The
                            // default "-" remains when there is none.
                            if (diagnostico != null) vm.ValoresDeReferencia = "Diagnostico: " + diagnostico;
                            // As in the other branches that open with "=", a medication replaces
                            // the shared prefix. Without one, the action, rejection, body
                            // condition and notes are appended to the prefix.
                            if (medicamento != null) vm.Detalle = "Medicamento: " + medicamento;
                            if (accion != null) vm.Detalle += " / Accion: " + accion;
                            if (rechazo != null) vm.Detalle += " / Rechazo/Cut: " + rechazo;
                            if (condicionCorporal != null && condicionCorporal != "0") vm.Detalle += " / CC: " + condicionCorporal;
                            if (podal.Observaciones != null && podal.Observaciones.Length > 0) vm.Detalle += " / Obs: " + podal.Observaciones;
                        }
                        else if (e is EventoTacto)
                        {
                            // Pregnancy checks split on Resultado: a value of 2 takes the first
                            // path and any other value takes the second. Each path adds its own
                            // suffix to the event name from the lookup.
                            EventoTacto tacto = e as EventoTacto;
                            if (tacto.Servicio != null) fechaServicio = tacto.Servicio.Fecha.ToString("dd/MM/yyyy");
                            if (tacto.Medicamento != null) medicamento = tacto.Medicamento.Descripcion; else medicamento = null;
                            if (tacto.Diagnostico != null) diagnostico = tacto.Diagnostico.Descripcion; else diagnostico = null;
                            if (tacto.AccionASeguir != null) if (tacto.AccionASeguir.Accion != null) accion = tacto.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (tacto.AccionRechazo != null) if (tacto.AccionRechazo.Rechazo != null) rechazo = tacto.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            if (tacto.CambioLote != null) if (tacto.CambioLote.LoteDestino != null) lote = tacto.CambioLote.LoteDestino.Descripcion; else lote = null; else lote = null;
                            if (tacto.CondicionCorporal.HasValue) condicionCorporal = tacto.CondicionCorporal.ToString(); else condicionCorporal = null;

                            if (tacto.Resultado == 2)
                            {
                                // The suffix is appended to the looked-up description, so the
                                // event column shows that description followed by a space and
                                // "Preñez".
                                vm.Evento += " Preñez";
                                vm.ValoresDeReferencia = String.Format("Días de gestación: {0}", (tacto.Fecha - tacto.Servicio.Fecha).TotalDays);
                                // On this path the detail opens with the service date when there
                                // is one, replacing the shared prefix. It then lists action,
                                // rejection, lot, medication, body condition and notes.
                                if (fechaServicio != null) vm.Detalle = "Fecha de servicio: " + fechaServicio;
                                if (accion != null) vm.Detalle += " / Accion: " + accion;
                                if (rechazo != null) vm.Detalle += " / Cut: " + rechazo;
                                if (lote != null) vm.Detalle += " / Lote: " + lote;
                                if (medicamento != null) vm.Detalle += " / Medicamento: " + medicamento;
                                if (condicionCorporal != null && condicionCorporal != "0") vm.Detalle += " / CC: " + condicionCorporal;
                                if (tacto.Observaciones != null && tacto.Observaciones.Length > 0) vm.Detalle += " / Obs: " + tacto.Observaciones;
                            }
                            else
                            {
                                vm.Evento += " Vacia";
                                // A missing diagnosis is replaced by "Vacia" here. The test on the
                                // next line then always passes, so this path always shows a
                                // diagnosis in the reference column.
                                if (diagnostico == null) diagnostico = "Vacia";
                                if (diagnostico != null) vm.ValoresDeReferencia = "Diagnostico: " + diagnostico;
                                // The action opens the detail with "="; without one, the
                                // rejection, lot and other segments follow the shared prefix.
                                if (accion != null) vm.Detalle = "Accion: " + accion;
                                if (rechazo != null) vm.Detalle += " / Cut: " + rechazo;
                                if (lote != null) vm.Detalle += " / Lote: " + lote;
                                if (medicamento != null) vm.Detalle += " / Medicamento: " + medicamento;
                                if (condicionCorporal != null && condicionCorporal != "0") vm.Detalle += " / CC: " + condicionCorporal;
                                if (tacto.Observaciones != null && tacto.Observaciones.Length > 0) vm.Detalle += " / Obs: " + tacto.Observaciones;
                            }
                        }
                        else if (e is EventoProfilaxis)
                        {
                            EventoProfilaxis profilaxis = e as EventoProfilaxis;
                            // Prophylaxis keeps "-" as the reference default, unlike deworming and
                            // supplements, which start from an empty string.
                            vm.ValoresDeReferencia = "-";
                            if (profilaxis.Medicamento != null) medicamento = profilaxis.Medicamento.Descripcion; else medicamento = null;
                            if (profilaxis.AccionASeguir != null) if (profilaxis.AccionASeguir.Accion != null) accion = profilaxis.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (profilaxis.AccionRechazo != null) if (profilaxis.AccionRechazo.Rechazo != null) rechazo = profilaxis.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            if (profilaxis.CambioLote != null) if (profilaxis.CambioLote.LoteDestino != null) lote = profilaxis.CambioLote.LoteDestino.Descripcion; else lote = null; else lote = null;
                            if (profilaxis.CondicionCorporal.HasValue) condicionCorporal = profilaxis.CondicionCorporal.ToString(); else condicionCorporal = null;

                            // For prophylaxis, deworming and supplement events the medication is
                            // the reference value, and action, rejection, lot, body condition and
                            // notes make up the detail.
                            if (medicamento != null) vm.ValoresDeReferencia = "Medicamento:  " + medicamento;
                            // An action opens the detail with "=" and replaces the shared prefix.
                            // Without it, the rejection, lot, body condition and notes are
                            // appended after the establishment and responsible text.
                            if (accion != null) vm.Detalle = "Accion: " + accion;
                            if (rechazo != null) vm.Detalle += " / Rechazo/Cut: " + rechazo;
                            if (lote != null) vm.Detalle += " / Lote: " + lote;
                            // A body condition of 0 is treated as not recorded and is left out,
                            // the same as null.
                            if (condicionCorporal != null && condicionCorporal != "0") vm.Detalle += " / CC: " + condicionCorporal;
                            if (profilaxis.Observaciones != null && profilaxis.Observaciones.Length > 0) vm.Detalle += " / Obs: " + profilaxis.Observaciones;
                        }
                        else if (e is EventoDesparacitado)
                        {
                            EventoDesparacitado desparacitado = e as EventoDesparacitado;
                            // Deworming starts its reference from an empty string, so a row
                            // without medication shows a blank reference cell.
                            vm.ValoresDeReferencia = "";
                            if (desparacitado.Medicamento != null) medicamento = desparacitado.Medicamento.Descripcion; else medicamento = null;
                            if (desparacitado.AccionASeguir != null) if (desparacitado.AccionASeguir.Accion != null) accion = desparacitado.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (desparacitado.AccionRechazo != null) if (desparacitado.AccionRechazo.Rechazo != null) rechazo = desparacitado.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            if (desparacitado.CambioLote != null) if (desparacitado.CambioLote.LoteDestino != null) lote = desparacitado.CambioLote.LoteDestino.Descripcion; else lote = null; else lote = null;
                            if (desparacitado.CondicionCorporal.HasValue) condicionCorporal = desparacitado.CondicionCorporal.ToString(); else condicionCorporal = null;

                            if (medicamento != null) vm.ValoresDeReferencia = "Medicamento: " + medicamento;
                            if (accion != null) vm.Detalle = "Accion: " + accion;
                            if (rechazo != null) vm.Detalle += " / Rechazo/Cut: " + rechazo;
                            if (lote != null) vm.Detalle += " / Lote: " + lote;
                            if (condicionCorporal != null && condicionCorporal != "0") vm.Detalle += " / CC: " + condicionCorporal;
                            if (desparacitado.Observaciones != null && desparacitado.Observaciones.Length > 0) vm.Detalle += " / Obs: " + desparacitado.Observaciones;
                        }
                        else if (e is EventoSuplemento)
                        {
                            EventoSuplemento suplemento = e as EventoSuplemento;
                            // Supplements also start from an empty reference, so without
                            // medication their reference cell is blank.
                            vm.ValoresDeReferencia = "";
                            if (suplemento.Medicamento != null) medicamento = suplemento.Medicamento.Descripcion; else medicamento = null;
                            if (suplemento.AccionASeguir != null) if (suplemento.AccionASeguir.Accion != null) accion = suplemento.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (suplemento.AccionRechazo != null) if (suplemento.AccionRechazo.Rechazo != null) rechazo = suplemento.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            if (suplemento.CambioLote != null) if (suplemento.CambioLote.LoteDestino != null) lote = suplemento.CambioLote.LoteDestino.Descripcion; else lote = null; else lote = null;
                            if (suplemento.CondicionCorporal.HasValue) condicionCorporal = suplemento.CondicionCorporal.ToString(); else condicionCorporal = null;

                            if (medicamento != null) vm.ValoresDeReferencia = "Medicamento: " + medicamento;
                            if (accion != null) vm.Detalle = "Accion: " + accion;
                            if (rechazo != null) vm.Detalle += " / Rechazo/Cut: " + rechazo;
                            if (lote != null) vm.Detalle += " / Lote: " + lote;
                            if (condicionCorporal != null && condicionCorporal != "0") vm.Detalle += " / CC: " + condicionCorporal;
                            if (suplemento.Observaciones != null && suplemento.Observaciones.Length > 0) vm.Detalle += " / Obs: " + suplemento.Observaciones;
                        }
                        else if (e is EventoEvSanitario)
                        {
                            EventoEvSanitario sanitario = e as EventoEvSanitario;
                            // Health events start from an empty reference, which the diagnosis
                            // fills when one is loaded.
                            vm.ValoresDeReferencia = "";
                            // Weight is read from the event itself here, whereas culling and
                            // weaning read it from the related Pesada.
                            if (sanitario.Diagnostico != null) diagnostico = sanitario.Diagnostico.Descripcion; else diagnostico = null;
                            if (sanitario.Medicamento != null) medicamento = sanitario.Medicamento.Descripcion; else medicamento = null;
                            if (sanitario.AccionASeguir != null) if (sanitario.AccionASeguir.Accion != null) accion = sanitario.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (sanitario.AccionRechazo != null) if (sanitario.AccionRechazo.Rechazo != null) rechazo = sanitario.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            if (sanitario.CambioLote != null) if (sanitario.CambioLote.LoteDestino != null) lote = sanitario.CambioLote.LoteDestino.Descripcion; else lote = null; else lote = null;
                            // The health event's own Peso is nullable; its text is kept both for
                            // the "0" test and for the detail.
                            if (sanitario.Peso.HasValue) peso = sanitario.Peso.ToString(); else peso = null;
                            if (sanitario.CondicionCorporal.HasValue) condicionCorporal = sanitario.CondicionCorporal.ToString(); else condicionCorporal = null;


                            if (diagnostico != null) vm.ValoresDeReferencia = "Diagnostico: " + diagnostico;
                            // Medication opens the detail with "=" and replaces the shared prefix;
                            // without it the other segments follow the prefix.
                            if (medicamento != null) vm.Detalle = "Medicamento " + medicamento;
                            if (accion != null) vm.Detalle += " / Accion: " + accion;
                            if (rechazo != null) vm.Detalle += " / Rechazo/Cut: " + rechazo;
                            if (lote != null) vm.Detalle += " / Lote: " + lote;
                            if (condicionCorporal != null && condicionCorporal != "0") vm.Detalle += " / CC: " + condicionCorporal;
                            // As with body condition, a weight whose text is "0" is left out.
                            if (peso != null && peso != "0") vm.Detalle += " / Peso: " + peso;
                            if (sanitario.Observaciones != null && sanitario.Observaciones.Length > 0) vm.Detalle += " / Obs: " + sanitario.Observaciones;
                        }
                        else if (e is EventoServicio)
                        {
                            // Service events show the bull in the reference column and put the
                            // type, attribute, medication, action, rejection and notes in the
                            // detail.
                            EventoServicio servicio = e as EventoServicio;
                            vm.ValoresDeReferencia = "";
                            if (servicio.Medicamento != null) medicamento = servicio.Medicamento.Descripcion; else medicamento = null;
                            if (servicio.AccionASeguir != null) if (servicio.AccionASeguir.Accion != null) accion = servicio.AccionASeguir.Accion.Detalle; else accion = null; else accion = null;
                            if (servicio.AccionRechazo != null) if (servicio.AccionRechazo.Rechazo != null) rechazo = servicio.AccionRechazo.Rechazo.Detalle; else rechazo = null; else rechazo = null;
                            if (servicio.AtributoServicio != null) atributo = servicio.AtributoServicio.Descripcion; else atributo = null;
                            if (servicio.TipoServicio != null) tipo = servicio.TipoServicio.Descripcion; else tipo = null;
                            // The bull label is the first non-null of NumeroHerdBook, HBA, Nombre
                            // and Apodo, falling back to "-". The ?? operator tests only for null,
                            // so an empty NumeroHerdBook is still chosen and gives an empty label.
                            // For example, with no herd-book number but an HBA value, the
                            // reference reads "Toro: " followed by that HBA.
                            if (servicio.Toro != null) toro = ((servicio.Toro.NumeroHerdBook ?? servicio.Toro.HBA) ?? servicio.Toro.Nombre) ?? servicio.Toro.Apodo ?? "-"; else toro = null;
                            if (toro != null) vm.ValoresDeReferencia = "Toro: " + toro;
                            // The service type opens the detail with "=", replacing the shared
                            // prefix.
                            if (tipo != null) vm.Detalle = "Tipo: " + tipo;
                            if (atributo != null) vm.Detalle += " / Atributo: " + atributo;
                            if (medicamento != null) vm.Detalle += " / Medicamento: " + medicamento;
                            if (accion != null) vm.Detalle = "Accion: " + accion;
                            if (rechazo != null) vm.Detalle += " / Cut: " + rechazo;
                            if (servicio.Observaciones != null && servicio.Observaciones.Length > 0) vm.Detalle += " / Obs: " + servicio.Observaciones;
                        }
                        else if (e is EventoDestete)
                        {
                            EventoDestete destete = e as EventoDestete;
                            // This empty start is always overwritten a few lines below, where the
                            // reference is set to the Días text.
                            vm.ValoresDeReferencia = "";
                            // Both CambioLote and LoteDestino must be present; otherwise lot is
                            // reset to null.
                            if (destete.CambioLote != null && destete.CambioLote.LoteDestino != null) lote = destete.CambioLote.LoteDestino.Descripcion; else lote = null;
                            if (destete.CondicionCorporal.HasValue) condicionCorporal = destete.CondicionCorporal.ToString(); else condicionCorporal = null;
                            // Pesada.Peso is turned into text here, and the "0" test below then
                            // hides a zero weight.
                            if (destete.Pesada != null) peso = destete.Pesada.Peso.ToString(); else peso = null;
                            if (destete.Medicamento != null) medicamento = destete.Medicamento.Descripcion; else medicamento = null;
                            // Dias is always shown, with no null or zero check. Medication is
                            // appended to the reference column rather than the detail.
                            vm.ValoresDeReferencia = "Días: " + destete.Dias.ToString();
                            if (medicamento != null) vm.ValoresDeReferencia += " / Medicamento: " + medicamento;

                            // Every detail segment in this branch is added with +=, so the weaning
                            // detail always keeps the establishment and responsible prefix in
                            // front.
                            if (lote != null) vm.Detalle += "Lote: " + lote;
                            if (peso != null && peso != "0") vm.Detalle += " / Peso: " + peso;
                            if (condicionCorporal != null && condicionCorporal != "0") vm.Detalle += " / CC: " + condicionCorporal;
                            if (destete.Observaciones != null && destete.Observaciones.Length > 0) vm.Detalle += " / Obs: " + destete.Observaciones;
                        }
                        // Rows go into the field that was replaced with a new list before the
                        // loop, so it holds only rows from this call.
                        this.list.Add(vm);
                    }
                    // Sorts again by the same key. Because the sort is stable, ties keep the order
                    // produced at 147.
                    this.list = this.list.OrderByDescending(x => x.Fecha).ToList();

                    // The binding source receives the same sorted list that the rows below are
                    // built from.
                    this.bindingSourceEventos.DataSource = this.list;
                    
                    // Estilos para las celdas de la Tabla (Eventos)
                    XRControlStyle cellStyle = new XRControlStyle();
                    // cellStyle is never attached to a control in this method; its values are
                    // copied onto each cell by hand below. The single Font created here is shared
                    // by every cell of every row.
                    cellStyle.Font = new Font("Segoe UI", 7f);
                    cellStyle.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    cellStyle.BorderColor = Color.Gainsboro;
                    cellStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

                    // Builds one table row per event, with four cells in the fixed order Fecha,
                    // Evento, ValoresDeReferencia and Detalle.
                    foreach (VMEventoReporte row in this.list)
                    {
                        // Crear las celdas que tiene la Tabla
                        XRTableRow trHistorial = new XRTableRow();

                        // Each of the four cells copies the same four values from cellStyle: font,
                        // borders on all sides, Gainsboro border colour and middle-left alignment.
                        XRTableCell cellFecha = new XRTableCell();
                        // In a .NET custom format "/" is the culture's date separator. Under a
                        // culture whose separator is "." or "-", the text differs from dd/MM/yyyy
                        // written with slashes. The same applies to the heading at 46.
                        cellFecha.Text = row.Fecha.ToString("dd/MM/yyyy");
                        cellFecha.Font = cellStyle.Font;
                        cellFecha.Borders = cellStyle.Borders;
                        cellFecha.BorderColor = cellStyle.BorderColor;
                        cellFecha.TextAlignment = cellStyle.TextAlignment;
                        // Cells are added in the order Fecha, Evento, reference and detail, and
                        // their position in the row sets which column each one fills.
                        trHistorial.Cells.Add(cellFecha);

                        XRTableCell cellEvento = new XRTableCell();
                        // The event text is the looked-up description, with " Preñez" or " Vacia"
                        // appended for pregnancy checks.
                        cellEvento.Text = row.Evento;
                        cellEvento.Font = cellStyle.Font;
                        cellEvento.Borders = cellStyle.Borders;
                        cellEvento.BorderColor = cellStyle.BorderColor;
                        cellEvento.TextAlignment = cellStyle.TextAlignment;
                        trHistorial.Cells.Add(cellEvento);

                        XRTableCell cellValorRef = new XRTableCell();
                        // The reference text can be "-", an empty string or a built value,
                        // depending on the branch that handled the event.
                        cellValorRef.Text = row.ValoresDeReferencia;
                        cellValorRef.Font = cellStyle.Font;
                        cellValorRef.Borders = cellStyle.Borders;
                        cellValorRef.BorderColor = cellStyle.BorderColor;
                        cellValorRef.TextAlignment = cellStyle.TextAlignment;
                        trHistorial.Cells.Add(cellValorRef);

                        XRTableCell cellDetalle = new XRTableCell();
                        // The detail is either the shared prefix or the text a branch started with
                        // "=", followed by any appended segments.
                        cellDetalle.Text = row.Detalle;
                        cellDetalle.Font = cellStyle.Font;
                        cellDetalle.Borders = cellStyle.Borders;
                        cellDetalle.BorderColor = cellStyle.BorderColor;
                        cellDetalle.TextAlignment = cellStyle.TextAlignment;
                        trHistorial.Cells.Add(cellDetalle);

                        // Each call adds its rows after any rows xrTEventos already holds.
                        xrTEventos.Rows.Add(trHistorial);
                    }
                }
            }
        }
    }
}
