/*
 * Fills the events grid for the animal held in Bovino. It picks a start date, either the latest
 * calving or the first of the month a chosen number of months back. It then queries every event
 * table that applies to the animal's sex code through a context created for this call and merges
 * the results, newest first. Each event becomes one row with an icon for its source, an event
 * name, a reference value and a slash-separated summary, built from the id lookups in
 * RepositorioParametros and from navigations loaded before the context is disposed.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using DevExpress.XtraPrinting;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using CDatos.Interfaces;

namespace DXApp.Forms.UserControl
{
    public partial class GrillaEventoDetalle : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Reads all of its input from the control: Bovino, chkParto, seDias and imageCollection1.
        /// It returns nothing. Its only effects are a new data source on gridControl, a new editor
        /// on gridView column 4 and, when no row is built, bbiConsultar being disabled. When Bovino
        /// is null none of these happen, so the grid, the editor and the button stay as the
        /// previous call left them. Each call that runs builds its row list from scratch, so rows
        /// never pile up across calls.
        /// </summary>
        private void CargarDatosEnLaGrilla1()
        {
            // Declared as a list of IEvento so that entities from a dozen different tables can be
            // merged and sorted together. Everything the loop reads before its type tests, namely
            // Fecha, OrigenEntradaEventoId, Establecimiento and ResponsableId, comes through this
            // interface. Anything specific to one event type needs the cast inside its branch.
            List<IEvento> Eventos = new List<IEvento>();
            // ahora is read once here and used only by the months branch to compute the window
            // start. The other DateTime.Now reads in this method are separate defaults for date2,
            // fechaResultado and fechaDestete.
            DateTime ahora = DateTime.Now;

            // Convert.ToInt32 rounds the spinner's decimal to the nearest even number on halves:
            // 2.5 becomes 2 and 3.5 becomes 4.
            int cantidadDias = Convert.ToInt32(seDias.Value);
            // date2 holds the day exactly the chosen number of months back, with the current time
            // of day, before the line that follows keeps only its year and month. It is assigned
            // only in the months branch, and in the calving branch its initial value is never
            // read.
            DateTime date2 = DateTime.Now;
            // ts and cantDias are declared once for the whole method and shared by the abortion,
            // birth and tacto branches. Each of those branches assigns both immediately before
            // reading them, and only when a service is linked, so a value from an earlier row
            // never reaches a later row's gestation text.
            TimeSpan ts;
            int cantDias = 0;

            // The context lives only for this call and is disposed in finally, also when a query
            // or a lookup throws.
            var db = ConexionActual.CrearDbContext();

            // The try has no catch. A failing query, an id missing from a cached lookup or a lazy
            // load that throws leaves the method through finally, which disposes the context, and
            // then reaches the caller. Because DataSource is assigned only after the loop, a
            // failure anywhere before it leaves the grid showing the rows of the previous call.
            try
            {
                // With no animal set, nothing is queried and the grid keeps whatever it showed
                // before.
                if (this.Bovino != null)
                {

                    // fechaResultado is the single lower bound shared by every date-filtered query
                    // below. The months branch always replaces this default, and the calving
                    // branch replaces it with the latest calving or the birth date.
                    DateTime fechaResultado = DateTime.Now;
                    // With the calving box ticked, the month count is ignored and the window
                    // starts at the latest calving. An animal without calvings falls back to its
                    // birth date, which shows its whole life.
                    if (chkParto.Checked)
                    {
                        if (Bovino.Partos.Count() > 0)
                        {
                            // The latest calving is taken from Bovino.Partos on the animal object,
                            // not from the context created above. An animal with calvings but none
                            // dated keeps the default start of now.
                            var evento = Bovino.Partos.OrderByDescending(x => x.Fecha).FirstOrDefault();
                            // FirstOrDefault yields null here only when the collection holds a
                            // null element, because the Count check has already ruled out an empty
                            // collection.
                            if (evento != null)
                            {
                                // The filter uses >=, so the calving that sets the start is itself
                                // listed.
                                fechaResultado = evento.Fecha;
                            }
                        }
                        else
                            fechaResultado = bovino.FechaNacimiento;
                    }
                    else
                    {
                        // seDias is read as a count of months. Example: with 3 chosen on the 20th,
                        // AddMonths(-3) lands on the 20th three months back, and the next line
                        // moves that to day 1 at midnight, so about three and two-thirds months
                        // are shown. A value of 0 starts at the first of the current month.
                        date2 = ahora.AddMonths(-cantidadDias);
                        fechaResultado = new DateTime(date2.Year, date2.Month, 1);
                    }
                    //PI
                    if (Bovino.Sexo == 2)
                    {
                        // The animal is copied into a local so that the query lambdas capture a
                        // plain variable. Entity Framework reads bovinoHembra.AnimalId when each
                        // query is built and sends it as a parameter, so all twelve female queries
                        // filter on the same id.
                        CDatos.DataModel.Animal bovinoHembra = this.Bovino;
                        // Each Include chain decides what the loop can show after the context is
                        // gone. A navigation read below for a given table must be listed in that
                        // table's chain.
                        Eventos.AddRange(db.Profilaxis.Include(e => e.Establecimiento).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado).ToList());
                        // Each ToList runs its query at once, so the female branch makes twelve
                        // separate round trips before any row is built, and every entity is
                        // materialized while the context is still open. Deworming events load the
                        // same navigations as profilaxis: establishment, batch change with its
                        // destination, action, rejection and animal.
                        Eventos.AddRange(db.Desparacitados.Include(e => e.Establecimiento).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado).ToList());
                        // Supplements use the same chain again. The loop reads
                        // CambioLote.LoteDestino, AccionASeguir and AccionRechazo from each of
                        // these three types, and all of them are in the chain, so those reads need
                        // no lazy load.
                        Eventos.AddRange(db.Suplementos.Include(e => e.Establecimiento).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado).ToList());
                        // Only this query adds Responsable to its chain. The loop never reads that
                        // navigation: the responsable name shown on every row comes from
                        // RepositorioParametros.Responsables by ResponsableId, so this include
                        // does not change the text.
                        Eventos.AddRange(db.EvSanitarios.Include(e => e.Establecimiento).Include(e => e.Responsable).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado).ToList());
                        // Servicio and Pesada are in this chain because the tacto branch reads the
                        // service date for the gestation day count and the linked weighing for the
                        // weight. Tactos are loaded only for females, so the Preñez or Vacia label
                        // never appears for a male animal.
                        Eventos.AddRange(db.Tactos.Include(e => e.Establecimiento).Include(e => e.Servicio).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.Pesada).Include(e => e.AccionRechazo).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado).ToList());
                        // Discards load only Establecimiento, Animal and Pesada. The discard
                        // branch reads the weighing from these and takes the reason and type names
                        // by id from RepositorioParametros, so it needs no other navigation.
                        Eventos.AddRange(db.Descartes.Include(e => e.Establecimiento).Include(e => e.Animal).Include(e => e.Pesada)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado).ToList());


                        // Toro is included for the bull identifier shown as the reference value of
                        // service rows. The Abortos, Prenieces and Partos collections of each
                        // service are loaded as well. The service branch builds its text from the
                        // service's own ids and the bull, and passes only ServicioId on to
                        // NServicio.CalcularEstado.
                        Eventos.AddRange(
                            db.Servicios.Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Toro).Include(e => e.Animal).Include(e => e.Abortos).Include(e => e.Prenieces).Include(e => e.Partos)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado).ToList()
                            );

                        // Abortions carry no date condition, so every abortion of the animal is
                        // loaded whatever window was chosen.
                        Eventos.AddRange(db.Abortos.Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal)
                           .Where(e => e.AnimalId == bovinoHembra.AnimalId).ToList());


                        // Every birth loads its five calf navigations Cria1 to Cria5. Servicio,
                        // which the birth branch reads for the service date and the gestation day
                        // count, is not in this chain, so those reads go through lazy loading
                        // while the context is still open inside the try.
                        Eventos.AddRange(db.Partos.Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(b => b.Cria1).Include(b => b.Cria2).Include(b => b.Cria3).Include(b => b.Cria4).Include(b => b.Cria5).Include(e => e.Animal)
                           .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado).ToList());
                        // Hoof and udder events load only the action and rejection records besides
                        // the animal. Their medication and diagnosis names are looked up by id in
                        // RepositorioParametros, and the udder branch first tests its Diagnostico
                        // navigation.
                        Eventos.AddRange(db.Podales.Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal)
                            .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado).ToList());
                        Eventos.AddRange(db.Ubres.Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal)
                          .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado).ToList());
                        // Weaning events read the batch change with its destination and the
                        // weighing, all included here. Weaning, hoof, deworming, supplement,
                        // health, profilaxis and discard events are loaded for both sexes.
                        Eventos.AddRange(db.Destetes.Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.Pesada).Include(e => e.Animal)
                              .Where(e => e.AnimalId == bovinoHembra.AnimalId && e.Fecha >= fechaResultado).ToList());
                    }
                    else
                    {
                        // Only sex codes 2 and 1 load anything. With any other code no query runs,
                        // Eventos stays empty, the loop builds no row, the grid is bound to an
                        // empty list and bbiConsultar is disabled.
                        if (Bovino.Sexo == 1)
                        {
                            // MCPCD
                            CDatos.DataModel.Animal bovinoMacho = Bovino;
                            // The male branch queries eight tables: the female set without tactos,
                            // services, abortions, births and udder events, plus castrations,
                            // which only this branch loads.
                            Eventos.AddRange(db.Profilaxis.Include(e => e.Establecimiento).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal)
                                .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.Fecha >= fechaResultado).ToList());
                            Eventos.AddRange(db.Desparacitados.Include(e => e.Establecimiento).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal)
                                .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.Fecha >= fechaResultado).ToList());
                            Eventos.AddRange(db.Suplementos.Include(e => e.Establecimiento).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal)
                                .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.Fecha >= fechaResultado).ToList());
                            // Unlike the female health query, this one has no Responsable include.
                            // The loop takes the responsable name from the cached list by id, so
                            // male and female health rows read the same.
                            Eventos.AddRange(db.EvSanitarios.Include(e => e.Establecimiento).Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal)
                                .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.Fecha >= fechaResultado).ToList());
                            Eventos.AddRange(db.Descartes.Include(e => e.Establecimiento).Include(e => e.Pesada).Include(e => e.Animal)
                                .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.Fecha >= fechaResultado).ToList());
                            // Castrations are loaded only in this branch, so the castration type
                            // test in the loop can match only on a male animal's rows.
                            Eventos.AddRange(db.Castraciones.Include(e => e.Establecimiento).Include(e => e.Animal)
                                .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.Fecha >= fechaResultado).ToList());
                            Eventos.AddRange(db.Podales.Include(e => e.AccionASeguir).Include(e => e.AccionRechazo).Include(e => e.Animal)
                                .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.Fecha >= fechaResultado).ToList());
                            Eventos.AddRange(db.Destetes.Include(e => e.CambioLote).Include(e => e.CambioLote.LoteDestino).Include(e => e.Pesada).Include(e => e.Animal)
                                    .Where(e => e.AnimalId == bovinoMacho.AnimalId && e.Fecha >= fechaResultado).ToList());
                        }
                    }
                    // These locals are declared outside the loop and keep their values from one
                    // event to the next. Every branch has to assign a variable before it reads it,
                    // or the previous row's text ends up in this one.
                    List<VM> Info = new List<VM>();
                    string responsable = null;
                    string establecimiento = null;
                    string motivo = null;
                    string diagnostico = null;
                    string medicamento = null;
                    string accion_a_seguir = null;
                    string codigo_rechazo = null;
                    DateTime fecha_pa = new DateTime();
                    string tipo = null;
                    string tipo_semen = null;
                    string atributo = null;
                    // cc is assigned only in the service branch, where it holds the chosen bull
                    // identifier, and it is read only there, right after being set.
                    string cc = null;
                    string lote = null;
                    string condicion_corporal = null;
                    // cadenaCrias and cria1 to cria5 are used only by the birth branch, which
                    // reassigns all six for every birth before reading them, so calf text from one
                    // birth never leaks into the next.
                    string cadenaCrias = null;
                    string cria1 = null;
                    string cria2 = null;
                    string cria3 = null;
                    string cria4 = null;
                    string cria5 = null;
                    // peso is shared by discards, tactos, health events, weaning and each calf of
                    // a birth, and every one of those branches sets it, to text or null, before
                    // reading it. Discard, tacto, health and weaning rows skip the text "0", and
                    // calves skip weights that are not above zero.
                    string peso = null;
                    string sexo = null;
                    string estado = null;
                    string tipoPeso = null;
                    string tamanioCria = null;
                    string raza = null;
                    string calostradoCria = null;
                    // servicio holds a service date already turned into text with
                    // ToShortDateString, so the date in the summary follows the short date pattern
                    // of the machine's current culture.
                    string servicio = null;

                    // Events from all tables are merged and then sorted newest first.
                    // OrderByDescending is stable, so events with equal dates keep the order in
                    // which their tables were queried.
                    Eventos = Eventos.OrderByDescending(x => x.Fecha).ToList();
                    // Each event is matched by type tests in a fixed order: abortion, discard,
                    // castration, udder, birth, hoof, tacto, profilaxis, deworming, supplement,
                    // health event, service, weaning. The branch that matches sets the reference
                    // value and appends to the summary. The common steps before the tests set the
                    // icon, the date, the event name and the establishment prefix.
                    foreach (var evento in Eventos)
                    {

                        // A new vm is created for every event and added to Info at the end of the
                        // iteration, while the string locals above are shared by all iterations.
                        VM vm = new VM();
                        // Set on every row; only a weaned birth sets it to 1.
                        vm.Destetado = 0;
                        // Used only when a birth is weaned, in which case it is overwritten with
                        // the weaning date.
                        DateTime fechaDestete = DateTime.Now;

                        // The row type comes from the base type's name, so the Entity Framework
                        // proxy subclass resolves to its entity class name. That name must equal a
                        // ClassName in TiposDeEntidadDeDatosEventoBovino, because First on the
                        // next lines throws when nothing matches.
                        string nombreEvento = evento.GetType().BaseType.Name;
                        // Without a source id, the icon is decided by the value OrigenCargaId has
                        // when VM is created.
                        if (evento.OrigenEntradaEventoId.HasValue)
                            vm.OrigenCargaId = evento.OrigenEntradaEventoId.Value;
                        // Source ids map to image slots in imageCollection1: 1→2, 2→0, 3→4, 4→1,
                        // 5→3, 6→5. Any other value falls back to slot 2, like id 1. Reordering
                        // the images in that collection changes every icon.
                        if (vm.OrigenCargaId == 1)
                            vm.Icono = imageCollection1.Images[2];
                        else if (vm.OrigenCargaId == 2)
                            vm.Icono = imageCollection1.Images[0];
                        else if (vm.OrigenCargaId == 4)
                            vm.Icono = imageCollection1.Images[1];
                        else if (vm.OrigenCargaId == 3)
                            vm.Icono = imageCollection1.Images[4];
                        else if (vm.OrigenCargaId == 5)
                            vm.Icono = imageCollection1.Images[3];
                        else if (vm.OrigenCargaId == 6)
                            vm.Icono = imageCollection1.Images[5];
                        else
                            vm.Icono = imageCollection1.Images[2];
                        // Both the grid order and the gestation day counts are based on this event
                        // date.
                        vm.Fecha = evento.Fecha;
                        // Descripción, with its accent, is the text shown as the event name. The
                        // tacto branch appends " Preñez" or " Vacia" to vm.Evento. Strings are
                        // immutable, so that changes only this row and leaves the description in
                        // RepositorioParametros as it was.
                        vm.Evento = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.First(t => t.ClassName == nombreEvento).Descripción;
                        // The default "-" stays only where no branch replaces it. Discard,
                        // castration, udder, deworming, supplement, health, service and weaning
                        // rows clear it to an empty string first. Abortions, births and tactos
                        // never clear it, so without a service or a diagnosis to show they keep
                        // "-".
                        vm.ValoresDeReferencia = "-";

                        // establecimiento is reassigned for every event, to the name or to null,
                        // so an event without an establishment never shows the previous row's name
                        // after the label.
                        if (evento.Establecimiento != null)
                            establecimiento = evento.Establecimiento.Nombre;
                        else
                            establecimiento = null;
                        // FirstOrDefault(...).Nombre throws when the id is missing from the cached
                        // Responsables list, so every stored ResponsableId must exist there. The
                        // same rule holds for every lookup below that reads Descripcion or Detalle
                        // straight off FirstOrDefault.
                        if (evento.ResponsableId.HasValue)
                            responsable = RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == evento.ResponsableId).Nombre;
                        else
                            responsable = null;

                        // Every row starts with the establishment. An event without one still
                        // shows the label with nothing after it. Branches below append " / Label:
                        // value" pieces to this prefix.
                        vm.Detalle = "Establecimiento: " + establecimiento;
                        if (responsable != null)
                            vm.Detalle += " / Responsable: " + responsable;

                        // The row keeps the entity itself, so code working on the selected row can
                        // reach the original event.
                        vm.Objeto = evento;
                        // Each branch casts with as after an is check on the same type, so the
                        // cast is never null inside it. If one event class derives from another,
                        // the first matching branch wins.
                        if (evento is EventoAborto)
                        {
                            var eventoBovinoAborto = evento as CDatos.DataModel.EventoAborto;
                            // The abortion type decides both the layout and the text: type 3 shows
                            // only the notes, and any other type shows the type name under Tipo.
                            // An abortion with no type is not type 3, so it gets the full layout
                            // without a Tipo piece.
                            if (eventoBovinoAborto.TipoAbortoId.HasValue)
                                tipo = RepositorioParametros.TiposAborto.FirstOrDefault(x => x.TipoAbortoId == eventoBovinoAborto.TipoAbortoId).Descripcion;
                            else
                                tipo = null;
                            // Servicio is not in the abortion query's Include list, so this read
                            // relies on lazy loading while the context is still open inside the
                            // try.
                            if (eventoBovinoAborto.Servicio != null)
                                servicio = eventoBovinoAborto.Servicio.Fecha.ToShortDateString();
                            else
                                servicio = null;
                            // Abortion rows put the medication into the summary, while castration,
                            // profilaxis, deworming and supplement rows show it as the reference
                            // value instead.
                            if (eventoBovinoAborto.MedicamentoId.HasValue)
                                medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == eventoBovinoAborto.MedicamentoId).Descripcion;
                            else
                                medicamento = null;
                            // A follow-up action is shown only when both the linked action record
                            // and its AccionId exist. Its text comes from the cached Acciones
                            // list, so the id must be present there.
                            if (eventoBovinoAborto.AccionASeguir != null)
                                if (eventoBovinoAborto.AccionASeguir.AccionId.HasValue)
                                    accion_a_seguir = RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == eventoBovinoAborto.AccionASeguir.AccionId).Detalle;
                                else
                                    accion_a_seguir = null;
                            else
                                accion_a_seguir = null;
                            // The rejection code uses the same two-level check and is shown under
                            // the "Cut" label.
                            if (eventoBovinoAborto.AccionRechazo != null)
                                if (eventoBovinoAborto.AccionRechazo.RechazoId.HasValue)
                                    codigo_rechazo = RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == eventoBovinoAborto.AccionRechazo.RechazoId).Detalle;
                                else
                                    codigo_rechazo = null;
                            else
                                codigo_rechazo = null;
                            // The batch shown is the destination of the batch change linked to the
                            // event. No change or no destination leaves it out.
                            if (eventoBovinoAborto.CambioLote != null)
                                if (eventoBovinoAborto.CambioLote.LoteDestino != null)
                                    lote = eventoBovinoAborto.CambioLote.LoteDestino.Descripcion;
                                else
                                    lote = null;
                            else
                                lote = null;

                            if (eventoBovinoAborto.CondicionCorporal.HasValue)
                                condicion_corporal = eventoBovinoAborto.CondicionCorporal.ToString();
                            else
                                condicion_corporal = null;

                            if (eventoBovinoAborto.Servicio != null)
                            {
                                servicio = eventoBovinoAborto.Servicio.Fecha.ToShortDateString();
                            }

                            // Abortion type 3 is shown as a pregnancy loss with only the notes
                            // added. Every other type gets gestation days and the full detail
                            // list.
                            if (eventoBovinoAborto.TipoAbortoId == 3)
                            {
                                // For type 3 the reference value is this fixed text, trailing
                                // space included, and no gestation day count is computed even when
                                // a service is linked.
                                vm.ValoresDeReferencia = "Pérdida Preñez ";
                                // For type 3 the summary keeps only the establishment and
                                // responsable prefix plus these notes. Type, service date, action,
                                // cut, batch, medication and condition are worked out above but
                                // left out, even when recorded.
                                if (eventoBovinoAborto.Observaciones != null && eventoBovinoAborto.Observaciones.Length > 0)
                                    vm.Detalle += " / Obs: " + eventoBovinoAborto.Observaciones;
                            }
                            else
                            {
                                // Without a linked service the reference value keeps its default
                                // "-".
                                if (eventoBovinoAborto.Servicio != null)
                                {
                                    // TimeSpan.Days counts whole days and drops the remainder. A
                                    // service followed by the event 280 days and 20 hours later
                                    // gives "Días de gestación: 280". An event dated before its
                                    // service gives a negative count.
                                    ts = eventoBovinoAborto.Fecha - eventoBovinoAborto.Servicio.Fecha;
                                    cantDias = ts.Days;
                                    vm.ValoresDeReferencia = string.Format("Días de gestación: {0}", cantDias);

                                }

                                // The pieces follow a fixed order: type, service date, action,
                                // cut, batch, medication, condition, notes. Example: an abortion
                                // with type T, service date S and notes N, and no responsable,
                                // reads "Establecimiento: E / Tipo: T / Fecha de servicio: S /
                                // Obs: N".
                                if (tipo != null)
                                    vm.Detalle += " / Tipo: " + tipo;
                                if (servicio != null)
                                    vm.Detalle += " / Fecha de servicio: " + servicio;
                                if (accion_a_seguir != null)
                                    vm.Detalle += " / Acción: " + accion_a_seguir;
                                if (codigo_rechazo != null)
                                    vm.Detalle += " / Cut: " + codigo_rechazo;
                                if (lote != null)
                                    vm.Detalle += " / Lote: " + lote;
                                if (medicamento != null)
                                    vm.Detalle += " / Medicamento: " + medicamento;

                                // Body condition zero is treated as not recorded, hence the check
                                // on its text. Weights elsewhere use the same "0" rule.
                                if (condicion_corporal != null && condicion_corporal != "0")
                                    vm.Detalle += " / CC: " + condicion_corporal;
                                if (eventoBovinoAborto.Observaciones != null && eventoBovinoAborto.Observaciones.Length > 0)
                                    vm.Detalle += " / Obs: " + eventoBovinoAborto.Observaciones;
                            }
                        }
                        else if (evento is EventoDescarte)
                        {
                            // Discard rows never compute gestation days, and their reference value
                            // ends as either an empty string or the discard type.
                            var eventoBovinoDescarte = evento as EventoDescarte;
                            // This branch clears the default "-", so a row without a type shows an
                            // empty reference cell. Podal and profilaxis keep "-" instead.
                            vm.ValoresDeReferencia = "";
                            // The reason goes into the summary and the type into the reference
                            // value. A discard with type T and reason M shows "Tipo : T" in one
                            // cell, and its summary continues with " / Motivo: M" before weight
                            // and notes.
                            if (eventoBovinoDescarte.MotivoDescarteId.HasValue)
                                motivo = RepositorioParametros.MotivoDescarte.FirstOrDefault(x => x.MotivoDescarteId == eventoBovinoDescarte.MotivoDescarteId).Descripcion;
                            else
                                motivo = null;
                            if (eventoBovinoDescarte.TipoDescarteId.HasValue)
                                tipo = RepositorioParametros.TiposDescarte.FirstOrDefault(x => x.TipoDescarteId == eventoBovinoDescarte.TipoDescarteId).Descripcion;
                            else
                                tipo = null;
                            // The discard weight comes from the linked weighing record. A zero
                            // weight is left out of the summary.
                            if (eventoBovinoDescarte.Pesada != null)
                                peso = eventoBovinoDescarte.Pesada.Peso.ToString();
                            else
                                peso = null;
                            if (tipo != null)
                                vm.ValoresDeReferencia = "Tipo : " + tipo;
                            if (motivo != null)
                                vm.Detalle += " / Motivo: " + motivo;
                            if (peso != null && peso != "0")
                                vm.Detalle += " / Peso: " + peso;
                            if (eventoBovinoDescarte.Observaciones != null)
                                vm.Detalle += " / Obs: " + eventoBovinoDescarte.Observaciones;
                        }
                        else if (evento is EventoCastracion)
                        {
                            // Castrations read only medication, condition and notes. The
                            // medication becomes the reference value, and no action, rejection or
                            // batch is looked at for them.
                            var eventoBovinoCastracion = evento as EventoCastracion;
                            vm.ValoresDeReferencia = "";
                            if (eventoBovinoCastracion.MedicamentoId.HasValue)
                                medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == eventoBovinoCastracion.MedicamentoId).Descripcion;
                            else
                                medicamento = null;
                            if (eventoBovinoCastracion.CondicionCorporal.HasValue)
                                condicion_corporal = eventoBovinoCastracion.CondicionCorporal.ToString();
                            else
                                condicion_corporal = null;
                            if (medicamento != null)
                                vm.ValoresDeReferencia = "Medicamento: " + medicamento;
                            if (condicion_corporal != null && condicion_corporal != "0")
                                vm.Detalle += " / CC: " + condicion_corporal;
                            if (eventoBovinoCastracion.Observaciones != null && eventoBovinoCastracion.Observaciones.Length > 0)
                                vm.Detalle += " / Obs: " + eventoBovinoCastracion.Observaciones;
                        }
                        else if (evento is EventoUbre)
                        {
                            // Udder rows put the diagnosis in the reference value and list
                            // medication, action, cut, condition and notes in the summary, in that
                            // order.
                            var eventoBovinoUbre = evento as EventoUbre;
                            vm.ValoresDeReferencia = "";
                            if (eventoBovinoUbre.MedicamentoId.HasValue)
                                medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == eventoBovinoUbre.MedicamentoId).Descripcion;
                            else
                                medicamento = null;
                            if (eventoBovinoUbre.AccionASeguir != null)
                                if (eventoBovinoUbre.AccionASeguir.AccionId.HasValue)
                                    accion_a_seguir = RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == eventoBovinoUbre.AccionASeguir.AccionId).Detalle;
                                else
                                    accion_a_seguir = null;
                            else
                                accion_a_seguir = null;
                            if (eventoBovinoUbre.AccionRechazo != null)
                                if (eventoBovinoUbre.AccionRechazo.RechazoId.HasValue)
                                    codigo_rechazo = RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == eventoBovinoUbre.AccionRechazo.RechazoId).Detalle;
                                else
                                    codigo_rechazo = null;
                            else
                                codigo_rechazo = null;
                            // Diagnostico is not in the udder query's Include list, so this test
                            // relies on lazy loading while the context is open. The name itself is
                            // looked up by DiagnosticoId.
                            if (eventoBovinoUbre.Diagnostico != null)
                                diagnostico = RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == eventoBovinoUbre.DiagnosticoId).Descripcion;
                            else
                                diagnostico = null;
                            if (eventoBovinoUbre.CondicionCorporal.HasValue)
                                condicion_corporal = eventoBovinoUbre.CondicionCorporal.ToString();
                            else
                                condicion_corporal = null;
                            // Without a diagnosis the reference value stays empty, because this
                            // branch cleared the default "-" at its start.
                            if (diagnostico != null)
                                vm.ValoresDeReferencia = "Diagnostico: " + diagnostico;
                            if (medicamento != null)
                                vm.Detalle += " / Medicamento: " + medicamento;
                            if (accion_a_seguir != null)
                                vm.Detalle += " / Accion: " + accion_a_seguir;
                            if (codigo_rechazo != null)
                                vm.Detalle += " / Cut: " + codigo_rechazo;
                            if (condicion_corporal != null && condicion_corporal != "0")
                                vm.Detalle += " / CC: " + condicion_corporal;
                            if (eventoBovinoUbre.Observaciones != null && eventoBovinoUbre.Observaciones.Length > 0)
                                vm.Detalle += " / Obs: " + eventoBovinoUbre.Observaciones;
                        }
                        else if (evento is EventoParto)
                        {
                            string destete = "";
                            var eventoBovinoParto = evento as CDatos.DataModel.EventoParto;
                            // Destetado is nullable and null counts as not weaned. When it is
                            // true, FechaDestetado must hold a value, because .Value throws
                            // otherwise.
                            if (eventoBovinoParto.Destetado.GetValueOrDefault())
                            {
                                vm.Destetado = 1;
                                // fechaDestete replaces its default of now only here, and the
                                // weaning piece is printed only when Destetado is 1, so the
                                // default never reaches the text.
                                fechaDestete = eventoBovinoParto.FechaDestetado.Value;
                            }
                            else
                                vm.Destetado = 0;

                            // The birth type is used further down to decide whether the summary
                            // restarts with it.
                            if (eventoBovinoParto.TipoPartoId.HasValue)
                                tipo = RepositorioParametros.TiposParto.FirstOrDefault(x => x.TipoPartoId == eventoBovinoParto.TipoPartoId).Descripcion;
                            else
                                tipo = null;
                            // A birth without a linked service leaves servicio null, so neither
                            // the service date nor the gestation day count appears, and the
                            // reference value keeps "-".
                            if (eventoBovinoParto.Servicio != null)
                                servicio = eventoBovinoParto.Servicio.Fecha.ToShortDateString();
                            else
                                servicio = null;
                            if (eventoBovinoParto.MedicamentoId.HasValue)
                                medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == eventoBovinoParto.MedicamentoId).Descripcion;
                            else
                                medicamento = null;
                            if (eventoBovinoParto.AccionASeguir != null)
                                if (eventoBovinoParto.AccionASeguir.AccionId.HasValue)
                                    accion_a_seguir = RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == eventoBovinoParto.AccionASeguir.AccionId).Detalle;
                                else
                                    accion_a_seguir = null;
                            else
                                accion_a_seguir = null;
                            if (eventoBovinoParto.AccionRechazo != null)
                                if (eventoBovinoParto.AccionRechazo.RechazoId.HasValue)
                                    codigo_rechazo = RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == eventoBovinoParto.AccionRechazo.RechazoId).Detalle;
                                else
                                    codigo_rechazo = null;
                            else
                                codigo_rechazo = null;

                            if (eventoBovinoParto.CondicionCorporal.HasValue)
                                condicion_corporal = eventoBovinoParto.CondicionCorporal.ToString();
                            else
                                condicion_corporal = null;
                            if (eventoBovinoParto.Servicio != null)
                            {
                                servicio = eventoBovinoParto.Servicio.Fecha.ToShortDateString();
                            }
                            if (eventoBovinoParto.Servicio != null)
                            {
                                // Gestation length at birth uses the same whole-day count as
                                // abortions. A birth 283 days after its service shows 283.
                                ts = eventoBovinoParto.Fecha - eventoBovinoParto.Servicio.Fecha;
                                cantDias = ts.Days;
                                vm.ValoresDeReferencia = string.Format("Días de gestación: {0}", cantDias);

                            }
                            // Pintar la cadenaCrias

                            cadenaCrias = "CRIA ";

                            // sexo, raza, estado and tipoPeso are cleared before each calf. Sex
                            // and state are set only for codes 1 and 2, so without the reset they
                            // would keep the previous calf's value.
                            sexo = null;
                            raza = null;
                            estado = null;
                            tipoPeso = null;




                            // PesoCria1 is turned into text here and parsed back further down to
                            // test for zero. A missing weight sets peso to null, which skips both
                            // that test and the weight piece.
                            if (eventoBovinoParto.PesoCria1.HasValue)
                                peso = eventoBovinoParto.PesoCria1.ToString();
                            else
                                peso = null;

                            if (eventoBovinoParto.SexoCria1.HasValue)
                            {
                                // Calf sex code 2 is female and 1 is male, the same codes the
                                // animal-level check uses to choose tables. Any other code leaves
                                // sexo empty and that part is skipped.
                                if (eventoBovinoParto.SexoCria1 == 2)
                                    sexo = "Hembra";
                                else if (eventoBovinoParto.SexoCria1 == 1)
                                    sexo = "Macho";
                            }
                            if (eventoBovinoParto.EstadoCriaCria1.HasValue)
                            {
                                // Calf state code 2 is dead and 1 is alive. Other codes leave the
                                // state out.
                                if (eventoBovinoParto.EstadoCriaCria1 == 2)
                                    estado = "Muerta";
                                else if (eventoBovinoParto.EstadoCriaCria1 == 1)
                                    estado = "Viva";
                            }
                            // CalostradoCria1, TamanioCria1 and RazaCria1 are not in the birth
                            // query's Include list. Reading them depends on lazy loading while the
                            // context is still open.
                            if (eventoBovinoParto.CalostradoCria1 != null)
                                calostradoCria = eventoBovinoParto.CalostradoCria1.Descripcion.ToString();
                            else
                                calostradoCria = null;
                            // Size and colostrum are set or cleared for every calf, so unlike sex,
                            // breed, state and weight type they need no reset before the next
                            // calf.
                            if (eventoBovinoParto.TamanioCria1 != null)
                                tamanioCria = eventoBovinoParto.TamanioCria1.Descripcion.ToString();
                            else
                                tamanioCria = null;

                            // A scale weighing wins over a tape measure when both flags are set.
                            // With neither flag, tipoPeso stays null and the weight text ends in a
                            // bare dash.
                            if (eventoBovinoParto.BalanzaCria1)
                                tipoPeso = "Balanza";
                            else if (eventoBovinoParto.CintaCria1)
                                tipoPeso = "Cinta";
                            else
                                tipoPeso = null;

                            if (eventoBovinoParto.RazaCria1 != null)
                                raza = eventoBovinoParto.RazaCria1.Descripcion.ToString();
                            else
                                raza = null;

                            // The first calf's text starts with " Sexo:", while calves 2 to 5
                            // start with " - Sexo:", which puts a dash between calves in the
                            // joined string. Example: "CRIA  Sexo: Hembra - Estado: Viva - Peso:
                            // 35 -Balanza - Sexo: Macho - Estado: Muerta".
                            cria1 = "";
                            if (sexo != null && sexo.Length > 0)
                                cria1 = " Sexo: " + sexo;
                            // When the sex code is missing or is not 1 or 2, cria1 opens with " -
                            // Estado:" instead of " Sexo:". Whichever piece is present first
                            // decides how the calf text begins after "CRIA ".
                            if (estado != null && estado.Length > 0)
                                cria1 = cria1 + " - Estado: " + estado;
                            // The calf's identifiers follow: RPCria1 under Caravana, then
                            // traceability and electronic id, each appended only when non-empty.
                            if (eventoBovinoParto.RPCria1 != null && eventoBovinoParto.RPCria1.Length > 0)
                                cria1 = cria1 + " - Caravana: " + eventoBovinoParto.RPCria1;
                            if (eventoBovinoParto.TrazabilidadCria1 != null && eventoBovinoParto.TrazabilidadCria1.Length > 0)
                                cria1 = cria1 + " - Trazabilidad: " + eventoBovinoParto.TrazabilidadCria1;
                            if (eventoBovinoParto.IdentificadorElectronicoCria1 != null && eventoBovinoParto.IdentificadorElectronicoCria1.Length > 0)
                                cria1 = cria1 + " - ID Electronico: " + eventoBovinoParto.IdentificadorElectronicoCria1;
                            if (peso != null)
                            {
                                // The weight is parsed back from its own text and shown only when
                                // above zero, so a stored zero weight is left out.
                                if (double.Parse(peso) > 0)
                                    cria1 = cria1 + " - Peso: " + peso + " -" + tipoPeso;
                            }

                            // Size, colostrum, breed and notes follow the weight, in that order,
                            // and each is skipped when null or empty.
                            if (tamanioCria != null && tamanioCria.Length > 0)
                                cria1 = cria1 + " - Tamanio: " + tamanioCria;
                            if (calostradoCria != null && calostradoCria.Length > 0)
                                cria1 = cria1 + " - Calostrado: " + calostradoCria;
                            if (raza != null && raza.Length > 0)
                                cria1 = cria1 + " - Raza: " + raza;
                            if (eventoBovinoParto.NotasCria1 != null && eventoBovinoParto.NotasCria1.Length > 0)
                                cria1 = cria1 + " - Obs: " + eventoBovinoParto.NotasCria1;
                            //segundo

                            sexo = null;
                            raza = null;
                            estado = null;
                            tipoPeso = null;

                            // The second calf repeats the first calf's steps with its own numbered
                            // fields. Only its opening separator differs.
                            if (eventoBovinoParto.PesoCria2.HasValue)
                                peso = eventoBovinoParto.PesoCria2.ToString();
                            else
                                peso = null;

                            if (eventoBovinoParto.SexoCria2.HasValue)
                            {
                                if (eventoBovinoParto.SexoCria2 == 2)
                                    sexo = "Hembra";
                                else if (eventoBovinoParto.SexoCria2 == 1)
                                    sexo = "Macho";
                            }
                            if (eventoBovinoParto.EstadoCriaCria2.HasValue)
                            {
                                if (eventoBovinoParto.EstadoCriaCria2 == 2)
                                    estado = "Muerta";
                                else if (eventoBovinoParto.EstadoCriaCria2 == 1)
                                    estado = "Viva";
                            }
                            if (eventoBovinoParto.CalostradoCria2 != null)
                                calostradoCria = eventoBovinoParto.CalostradoCria2.Descripcion.ToString();
                            else
                                calostradoCria = null;
                            if (eventoBovinoParto.TamanioCria2 != null)
                                tamanioCria = eventoBovinoParto.TamanioCria2.Descripcion.ToString();
                            else
                                tamanioCria = null;
                            if (eventoBovinoParto.RazaCria2 != null)
                                raza = eventoBovinoParto.RazaCria2.Descripcion.ToString();
                            else
                                raza = null;

                            if (eventoBovinoParto.BalanzaCria2)
                                tipoPeso = "Balanza";
                            else if (eventoBovinoParto.CintaCria2)
                                tipoPeso = "Cinta";
                            else
                                tipoPeso = null;

                            cria2 = "";
                            if (sexo != null && sexo.Length > 0)
                                cria2 = " - Sexo: " + sexo;
                            if (estado != null && estado.Length > 0)
                                cria2 = cria2 + " - Estado: " + estado;
                            if (eventoBovinoParto.RPCria2 != null && eventoBovinoParto.RPCria2.Length > 0)
                                cria2 = cria2 + " - Caravana: " + eventoBovinoParto.RPCria2;
                            if (eventoBovinoParto.TrazabilidadCria2 != null && eventoBovinoParto.TrazabilidadCria2.Length > 0)
                                cria2 = cria2 + " - Trazabilidad: " + eventoBovinoParto.TrazabilidadCria2;
                            if (eventoBovinoParto.IdentificadorElectronicoCria2 != null && eventoBovinoParto.IdentificadorElectronicoCria2.Length > 0)
                                cria2 = cria2 + " - ID Electronico: " + eventoBovinoParto.IdentificadorElectronicoCria2;
                            if (peso != null)
                            {
                                // The same above-zero rule as for the first calf applies. The
                                // weight piece here has a space after the dash, so it reads " -
                                // Peso: 30 - Cinta" where the first calf's reads " - Peso: 30
                                // -Cinta".
                                if (int.Parse(peso) > 0)
                                    cria2 = cria2 + " - Peso: " + peso + " - " + tipoPeso;
                            }
                            if (tamanioCria != null && tamanioCria.Length > 0)
                                cria2 = cria2 + " - Tamanio: " + tamanioCria;
                            if (calostradoCria != null && calostradoCria.Length > 0)
                                cria2 = cria2 + " - Calostrado: " + calostradoCria;
                            if (raza != null && raza.Length > 0)
                                cria2 = cria2 + " - Raza: " + raza;
                            if (eventoBovinoParto.NotasCria2 != null && eventoBovinoParto.NotasCria2.Length > 0)
                                cria2 = cria2 + " - Obs: " + eventoBovinoParto.NotasCria2;
                            sexo = null;
                            raza = null;
                            estado = null;
                            tipoPeso = null;

                            // The third, fourth and fifth calves repeat the second calf's steps
                            // exactly, each with its own numbered fields and the same " - Sexo:"
                            // opening.
                            if (eventoBovinoParto.PesoCria3.HasValue)
                                peso = eventoBovinoParto.PesoCria3.ToString();
                            else
                                peso = null;

                            if (eventoBovinoParto.SexoCria3.HasValue)
                            {
                                if (eventoBovinoParto.SexoCria3 == 2)
                                    sexo = "Hembra";
                                else if (eventoBovinoParto.SexoCria3 == 1)
                                    sexo = "Macho";
                            }
                            if (eventoBovinoParto.EstadoCriaCria3.HasValue)
                            {
                                if (eventoBovinoParto.EstadoCriaCria3 == 2)
                                    estado = "Muerta";
                                else if (eventoBovinoParto.EstadoCriaCria3 == 1)
                                    estado = "Viva";
                            }
                            if (eventoBovinoParto.CalostradoCria3 != null)
                                calostradoCria = eventoBovinoParto.CalostradoCria3.Descripcion.ToString();
                            else
                                calostradoCria = null;
                            if (eventoBovinoParto.TamanioCria3 != null)
                                tamanioCria = eventoBovinoParto.TamanioCria3.Descripcion.ToString();
                            else
                                tamanioCria = null;
                            if (eventoBovinoParto.RazaCria3 != null)
                                raza = eventoBovinoParto.RazaCria3.Descripcion.ToString();
                            else
                                raza = null;

                            if (eventoBovinoParto.BalanzaCria3)
                                tipoPeso = "Balanza";
                            else if (eventoBovinoParto.CintaCria3)
                                tipoPeso = "Cinta";
                            else
                                tipoPeso = null;

                            // cria3 restarts from an empty string on every birth, so the third
                            // calf of an earlier birth never carries into this one.
                            cria3 = "";
                            if (sexo != null && sexo.Length > 0)
                                cria3 = " - Sexo: " + sexo;
                            if (estado != null && estado.Length > 0)
                                cria3 = cria3 + " - Estado: " + estado;
                            if (eventoBovinoParto.RPCria3 != null && eventoBovinoParto.RPCria3.Length > 0)
                                cria3 = cria3 + " - Caravana: " + eventoBovinoParto.RPCria3;
                            if (eventoBovinoParto.TrazabilidadCria3 != null && eventoBovinoParto.TrazabilidadCria3.Length > 0)
                                cria3 = cria3 + " - Trazabilidad: " + eventoBovinoParto.TrazabilidadCria3;
                            if (eventoBovinoParto.IdentificadorElectronicoCria3 != null && eventoBovinoParto.IdentificadorElectronicoCria3.Length > 0)
                                cria3 = cria3 + " - ID Electronico: " + eventoBovinoParto.IdentificadorElectronicoCria3;
                            if (peso != null)
                            {
                                if (int.Parse(peso) > 0)
                                    cria3 = cria3 + " - Peso: " + peso + " - " + tipoPeso;
                            }
                            if (tamanioCria != null && tamanioCria.Length > 0)
                                cria3 = cria3 + " - Tamanio: " + tamanioCria;
                            if (calostradoCria != null && calostradoCria.Length > 0)
                                cria3 = cria3 + " - Calostrado: " + calostradoCria;
                            if (raza != null && raza.Length > 0)
                                cria3 = cria3 + " - Raza: " + raza;
                            if (eventoBovinoParto.NotasCria3 != null && eventoBovinoParto.NotasCria3.Length > 0)
                                cria3 = cria3 + " - Obs: " + eventoBovinoParto.NotasCria3;
                            sexo = null;
                            raza = null;
                            estado = null;
                            tipoPeso = null;

                            if (eventoBovinoParto.PesoCria4.HasValue)
                                peso = eventoBovinoParto.PesoCria4.ToString();
                            else
                                peso = null;

                            if (eventoBovinoParto.SexoCria4.HasValue)
                            {
                                if (eventoBovinoParto.SexoCria4 == 2)
                                    sexo = "Hembra";
                                else if (eventoBovinoParto.SexoCria4 == 1)
                                    sexo = "Macho";
                            }
                            if (eventoBovinoParto.EstadoCriaCria4.HasValue)
                            {
                                if (eventoBovinoParto.EstadoCriaCria4 == 2)
                                    estado = "Muerta";
                                else if (eventoBovinoParto.EstadoCriaCria4 == 1)
                                    estado = "Viva";
                            }
                            if (eventoBovinoParto.CalostradoCria4 != null)
                                calostradoCria = eventoBovinoParto.CalostradoCria4.Descripcion.ToString();
                            else
                                calostradoCria = null;
                            if (eventoBovinoParto.TamanioCria4 != null)
                                tamanioCria = eventoBovinoParto.TamanioCria4.Descripcion.ToString();
                            else
                                tamanioCria = null;
                            if (eventoBovinoParto.RazaCria4 != null)
                                raza = eventoBovinoParto.RazaCria4.Descripcion.ToString();
                            else
                                raza = null;

                            if (eventoBovinoParto.BalanzaCria4)
                                tipoPeso = "Balanza";
                            else if (eventoBovinoParto.CintaCria4)
                                tipoPeso = "Cinta";
                            else
                                tipoPeso = null;

                            cria4 = "";
                            if (sexo != null && sexo.Length > 0)
                                cria4 = " - Sexo: " + sexo;
                            if (estado != null && estado.Length > 0)
                                cria4 = cria4 + " - Estado: " + estado;
                            if (eventoBovinoParto.RPCria4 != null && eventoBovinoParto.RPCria4.Length > 0)
                                cria4 = cria4 + " - Caravana: " + eventoBovinoParto.RPCria4;
                            if (eventoBovinoParto.TrazabilidadCria4 != null && eventoBovinoParto.TrazabilidadCria4.Length > 0)
                                cria4 = cria4 + " - Trazabilidad: " + eventoBovinoParto.TrazabilidadCria4;
                            if (eventoBovinoParto.IdentificadorElectronicoCria4 != null && eventoBovinoParto.IdentificadorElectronicoCria4.Length > 0)
                                cria4 = cria4 + " - ID Electronico: " + eventoBovinoParto.IdentificadorElectronicoCria4;
                            if (peso != null)
                            {
                                if (int.Parse(peso) > 0)
                                    cria4 = cria4 + " - Peso: " + peso + " - " + tipoPeso;
                            }
                            if (tamanioCria != null && tamanioCria.Length > 0)
                                cria4 = cria4 + " - Tamanio: " + tamanioCria;
                            if (calostradoCria != null && calostradoCria.Length > 0)
                                cria4 = cria4 + " - Calostrado: " + calostradoCria;
                            if (raza != null && raza.Length > 0)
                                cria4 = cria4 + " - Raza: " + raza;
                            if (eventoBovinoParto.NotasCria4 != null && eventoBovinoParto.NotasCria4.Length > 0)
                                cria4 = cria4 + " - Obs: " + eventoBovinoParto.NotasCria4;
                            sexo = null;
                            raza = null;
                            estado = null;
                            tipoPeso = null;

                            if (eventoBovinoParto.PesoCria5.HasValue)
                                peso = eventoBovinoParto.PesoCria5.ToString();
                            else
                                peso = null;

                            if (eventoBovinoParto.SexoCria5.HasValue)
                            {
                                if (eventoBovinoParto.SexoCria5 == 2)
                                    sexo = "Hembra";
                                else if (eventoBovinoParto.SexoCria5 == 1)
                                    sexo = "Macho";
                            }
                            if (eventoBovinoParto.EstadoCriaCria5.HasValue)
                            {
                                if (eventoBovinoParto.EstadoCriaCria5 == 2)
                                    estado = "Muerta";
                                else if (eventoBovinoParto.EstadoCriaCria5 == 1)
                                    estado = "Viva";
                            }
                            if (eventoBovinoParto.CalostradoCria5 != null)
                                calostradoCria = eventoBovinoParto.CalostradoCria5.Descripcion.ToString();
                            else
                                calostradoCria = null;
                            if (eventoBovinoParto.TamanioCria5 != null)
                                tamanioCria = eventoBovinoParto.TamanioCria5.Descripcion.ToString();
                            else
                                tamanioCria = null;
                            if (eventoBovinoParto.RazaCria5 != null)
                                raza = eventoBovinoParto.RazaCria5.Descripcion.ToString();
                            else
                                raza = null;

                            if (eventoBovinoParto.BalanzaCria5)
                                tipoPeso = "Balanza";
                            else if (eventoBovinoParto.CintaCria5)
                                tipoPeso = "Cinta";
                            else
                                tipoPeso = null;

                            // After the fifth calf all five strings are final. They are joined in
                            // slot order, so calves always appear as 1 to 5 whatever their sex or
                            // state.
                            cria5 = "";
                            if (sexo != null && sexo.Length > 0)
                                cria5 = " - Sexo: " + sexo;
                            if (estado != null && estado.Length > 0)
                                cria5 = cria5 + " - Estado: " + estado;
                            if (eventoBovinoParto.RPCria5 != null && eventoBovinoParto.RPCria5.Length > 0)
                                cria5 = cria5 + " - Caravana: " + eventoBovinoParto.RPCria5;
                            if (eventoBovinoParto.TrazabilidadCria5 != null && eventoBovinoParto.TrazabilidadCria5.Length > 0)
                                cria5 = cria5 + " - Trazabilidad: " + eventoBovinoParto.TrazabilidadCria5;
                            if (eventoBovinoParto.IdentificadorElectronicoCria5 != null && eventoBovinoParto.IdentificadorElectronicoCria5.Length > 0)
                                cria5 = cria5 + " - ID Electronico: " + eventoBovinoParto.IdentificadorElectronicoCria5;
                            if (peso != null)
                            {
                                if (int.Parse(peso) > 0)
                                    cria5 = cria5 + " - Peso: " + peso + " - " + tipoPeso;
                            }
                            if (tamanioCria != null && tamanioCria.Length > 0)
                                cria5 = cria5 + " - Tamanio: " + tamanioCria;
                            if (calostradoCria != null && calostradoCria.Length > 0)
                                cria5 = cria5 + " - Calostrado: " + calostradoCria;
                            if (raza != null && raza.Length > 0)
                                cria5 = cria5 + " - Raza: " + raza;
                            if (eventoBovinoParto.NotasCria5 != null && eventoBovinoParto.NotasCria5.Length > 0)
                                cria5 = cria5 + " - Obs: " + eventoBovinoParto.NotasCria5;
                            // A calf with no data at all produces an empty string and is skipped,
                            // so a single birth shows only its own part.
                            if (cria1 != "")
                                cadenaCrias += cria1;
                            if (cria2 != "")
                                cadenaCrias += cria2;
                            if (cria3 != "")
                                cadenaCrias += cria3;
                            if (cria4 != "")
                                cadenaCrias += cria4;
                            if (cria5 != "")
                                cadenaCrias += cria5;

                            // When a birth type is set, the summary restarts so the type comes
                            // first. Establishment and responsable are then added again after the
                            // crías, in the order below.
                            if (tipo != null)
                                vm.Detalle = "Tipo: " + tipo;
                            // cadenaCrias was set to "CRIA " earlier in this branch, so this test
                            // always passes, and a birth with no calf data still shows " / Crías:
                            // CRIA ".
                            if (cadenaCrias != null)
                                vm.Detalle += " / Crías: " + cadenaCrias;
                            // Example with type T, one live female calf and establishment E:
                            // "Tipo: T / Crías: CRIA  Sexo: Hembra - Estado: Viva /
                            // Establecimiento: E". Service date, action, cut, medication,
                            // condition, responsable, notes and weaning follow when recorded.
                            vm.Detalle += " / Establecimiento: " + establecimiento;
                            if (servicio != null)
                                vm.Detalle += " / Fecha de servicio: " + servicio;
                            if (accion_a_seguir != null)
                                vm.Detalle += " / Accion: " + accion_a_seguir;
                            if (codigo_rechazo != null)
                                vm.Detalle += " / Cut: " + codigo_rechazo;
                            if (medicamento != null)
                                vm.Detalle += " / Medicamento: " + medicamento;
                            if (condicion_corporal != null && condicion_corporal != "0")
                                vm.Detalle += " / CC: " + condicion_corporal;
                            if (responsable != null)
                                vm.Detalle += " / Responsable: " + responsable;
                            if (eventoBovinoParto.Observaciones != null && eventoBovinoParto.Observaciones.Length > 0)
                                vm.Detalle += " / Obs: " + eventoBovinoParto.Observaciones;
                            // destete is always empty here, so the weaning part ends with a space
                            // after the date.
                            if (vm.Destetado == 1)
                                vm.Detalle += " / Destete: " + fechaDestete.ToShortDateString() + " " + destete;

                        }

                        else if (evento is EventoPodal)
                        {
                            // Hoof rows take the diagnosis as the reference value and keep "-"
                            // without one. Medication, action, rejection code, condition and notes
                            // go into the summary.
                            var eventoBovinoPodal = evento as EventoPodal;
                            vm.ValoresDeReferencia = "-";
                            if (eventoBovinoPodal.MedicamentoId.HasValue)
                                medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == eventoBovinoPodal.MedicamentoId).Descripcion;
                            else
                                medicamento = null;
                            if (eventoBovinoPodal.AccionASeguir != null)
                                if (eventoBovinoPodal.AccionASeguir.AccionId.HasValue)
                                    accion_a_seguir = RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == eventoBovinoPodal.AccionASeguir.AccionId).Detalle;
                                else
                                    accion_a_seguir = null;
                            else
                                accion_a_seguir = null;
                            if (eventoBovinoPodal.AccionRechazo != null)
                                if (eventoBovinoPodal.AccionRechazo.RechazoId.HasValue)
                                    codigo_rechazo = RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == eventoBovinoPodal.AccionRechazo.RechazoId).Detalle;
                                else
                                    codigo_rechazo = null;
                            else
                                codigo_rechazo = null;
                            // The hoof diagnosis is looked up by DiagnosticoId directly, without
                            // first testing a Diagnostico navigation as the udder branch does.
                            if (eventoBovinoPodal.DiagnosticoId.HasValue)
                                diagnostico = RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == eventoBovinoPodal.DiagnosticoId).Descripcion;
                            else
                                diagnostico = null;
                            if (eventoBovinoPodal.CondicionCorporal.HasValue)
                                condicion_corporal = eventoBovinoPodal.CondicionCorporal.ToString();
                            else
                                condicion_corporal = null;
                            if (diagnostico != null)
                                vm.ValoresDeReferencia = "Diagnostico: " + diagnostico;
                            if (medicamento != null)
                                vm.Detalle += " / Medicamento: " + medicamento;
                            if (accion_a_seguir != null)
                                vm.Detalle += " / Accion: " + accion_a_seguir;
                            // The rejection code is labelled "Rechazo/Cut" here and in profilaxis,
                            // deworming, supplement and health rows, but "Cut" in abortion, udder,
                            // birth, tacto and service rows.
                            if (codigo_rechazo != null)
                                vm.Detalle += " / Rechazo/Cut: " + codigo_rechazo;
                            if (condicion_corporal != null && condicion_corporal != "0")
                                vm.Detalle += " / CC: " + condicion_corporal;
                            if (eventoBovinoPodal.Observaciones != null)
                                vm.Detalle += " / Obs: " + eventoBovinoPodal.Observaciones;
                        }
                        else if (evento is EventoTacto)
                        {
                            // Tactos never clear the reference value, so a pregnant tacto without
                            // a service, or an empty one without a diagnosis, keeps "-".
                            var eventoBovinoTacto = evento as CDatos.DataModel.EventoTacto;
                            if (eventoBovinoTacto.Servicio != null)
                                servicio = eventoBovinoTacto.Servicio.Fecha.ToShortDateString();
                            else
                                servicio = null;

                            // fecha_pa is reset when no probable calving date exists.
                            if (eventoBovinoTacto.FechaProbableParto.HasValue)
                                fecha_pa = eventoBovinoTacto.FechaProbableParto.Value;
                            else
                                fecha_pa = new DateTime();
                            if (eventoBovinoTacto.MedicamentoId.HasValue)
                                medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == eventoBovinoTacto.MedicamentoId).Descripcion;
                            else
                                medicamento = null;
                            if (eventoBovinoTacto.DiagnosticoId.HasValue)
                            {
                                // An unknown diagnosis id is tolerated here and just leaves
                                // diagnostico empty.
                                var database = RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == eventoBovinoTacto.DiagnosticoId);
                                if (database != null)
                                    diagnostico = database.Descripcion;
                                else
                                    diagnostico = null;
                            }
                            else
                                diagnostico = null;
                            // This tests the foreign key and then reads AccionASeguir. The tacto
                            // query includes that navigation, so it is loaded whenever the id is
                            // set.
                            if (eventoBovinoTacto.AccionASeguirId.HasValue)
                                if (eventoBovinoTacto.AccionASeguir.AccionId.HasValue)
                                    accion_a_seguir = RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == eventoBovinoTacto.AccionASeguir.AccionId).Detalle;
                                else
                                    accion_a_seguir = null;
                            else
                                accion_a_seguir = null;
                            if (eventoBovinoTacto.AccionRechazo != null)
                                if (eventoBovinoTacto.AccionRechazo.RechazoId.HasValue)
                                    codigo_rechazo = RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == eventoBovinoTacto.AccionRechazo.RechazoId).Detalle;
                                else
                                    codigo_rechazo = null;
                            else
                                codigo_rechazo = null;
                            // The tacto batch is the destination of its batch change, both
                            // included in the tacto query, and it appears in both the pregnant and
                            // the empty summary.
                            if (eventoBovinoTacto.CambioLote != null)
                                if (eventoBovinoTacto.CambioLote.LoteDestino != null)
                                    lote = eventoBovinoTacto.CambioLote.LoteDestino.Descripcion;
                                else
                                    lote = null;
                            else
                                lote = null;

                            if (eventoBovinoTacto.CondicionCorporal.HasValue)
                                condicion_corporal = eventoBovinoTacto.CondicionCorporal.ToString();
                            else
                                condicion_corporal = null;

                            // The palpation weight comes from the linked weighing. A zero weight
                            // is dropped in the pregnant branch, and the empty branch never shows
                            // weight.
                            if (eventoBovinoTacto.Pesada != null)
                                peso = eventoBovinoTacto.Pesada.Peso.ToString();
                            else
                                peso = null;

                            // Result 2 is read as pregnant: the row is labelled "Preñez" and gets
                            // gestation days. Every other result, including none, is labelled
                            // "Vacia" and shows the diagnosis instead.
                            if (eventoBovinoTacto.Resultado == 2)
                            {
                                vm.Evento = vm.Evento + " Preñez";
                                if (servicio != null)
                                {
                                    // servicio was set from this same Servicio a few lines up, so
                                    // the navigation is present whenever this block runs.
                                    ts = eventoBovinoTacto.Fecha - eventoBovinoTacto.Servicio.Fecha;
                                    cantDias = ts.Days;
                                    vm.ValoresDeReferencia = string.Format("Días de gestación: {0}", cantDias);

                                    // The service date is appended only together with the
                                    // gestation day count, so a pregnant tacto without a service
                                    // shows neither.
                                    vm.Detalle += " / Fecha de servicio: " + servicio;
                                }

                                // fecha_pa starts as new DateTime(), which equals
                                // DateTime.MinValue, so this check means a probable calving date
                                // has been recorded.
                                if (fecha_pa != DateTime.MinValue)
                                    vm.Detalle += " / Fecha P. Parto: " + fecha_pa.ToShortDateString();
                                // The pregnant summary then lists action, cut, batch, medication,
                                // condition, weight and notes, and the empty branch below lists
                                // the same pieces except weight.
                                if (accion_a_seguir != null)
                                    vm.Detalle += " / Accion: " + accion_a_seguir;
                                if (codigo_rechazo != null)
                                    vm.Detalle += " / Cut: " + codigo_rechazo;
                                if (lote != null)
                                    vm.Detalle += " / Lote: " + lote;
                                if (medicamento != null)
                                    vm.Detalle += " / Medicamento: " + medicamento;

                                if (condicion_corporal != null && condicion_corporal != "0")
                                    vm.Detalle += " / CC: " + condicion_corporal;
                                if (peso != null && peso != "0")
                                    vm.Detalle += " / Peso: " + peso;
                                if (eventoBovinoTacto.Observaciones != null && eventoBovinoTacto.Observaciones.Length > 0)
                                    vm.Detalle += " / Obs: " + eventoBovinoTacto.Observaciones;
                            }
                            else
                            {
                                vm.Evento = vm.Evento + " Vacia";
                                if (diagnostico != null)
                                    vm.ValoresDeReferencia = "Diagnostico: " + diagnostico;
                                if (accion_a_seguir != null)
                                    vm.Detalle += " / Accion: " + accion_a_seguir;
                                if (codigo_rechazo != null)
                                    vm.Detalle += " / Cut: " + codigo_rechazo;
                                if (lote != null)
                                    vm.Detalle += " / Lote: " + lote;
                                if (medicamento != null)
                                    vm.Detalle += " / Medicamento: " + medicamento;
                                if (condicion_corporal != null && condicion_corporal != "0")
                                    vm.Detalle += " / CC: " + condicion_corporal;
                                if (eventoBovinoTacto.Observaciones != null && eventoBovinoTacto.Observaciones.Length > 0)
                                    vm.Detalle += " / Obs: " + eventoBovinoTacto.Observaciones;
                            }
                        }
                        else if (evento is EventoProfilaxis)
                        {
                            // Profilaxis rows keep "-" unless a medication is found, which then
                            // becomes the reference value with two spaces after its colon.
                            var eventoBovinoProfilaxis = evento as EventoProfilaxis;
                            vm.ValoresDeReferencia = "-";
                            if (eventoBovinoProfilaxis.MedicamentoId.HasValue)
                                medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == eventoBovinoProfilaxis.MedicamentoId).Descripcion;
                            else
                                medicamento = null;
                            if (eventoBovinoProfilaxis.AccionASeguir != null)
                                if (eventoBovinoProfilaxis.AccionASeguir.AccionId.HasValue)
                                    accion_a_seguir = RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == eventoBovinoProfilaxis.AccionASeguir.AccionId).Detalle;
                                else
                                    accion_a_seguir = null;
                            else
                                accion_a_seguir = null;
                            if (eventoBovinoProfilaxis.AccionRechazo != null)
                                if (eventoBovinoProfilaxis.AccionRechazo.RechazoId.HasValue)
                                    codigo_rechazo = RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == eventoBovinoProfilaxis.AccionRechazo.RechazoId).Detalle;
                                else
                                    codigo_rechazo = null;
                            else
                                codigo_rechazo = null;
                            if (eventoBovinoProfilaxis.CambioLote != null)
                                if (eventoBovinoProfilaxis.CambioLote.LoteDestino != null)
                                    lote = eventoBovinoProfilaxis.CambioLote.LoteDestino.Descripcion;
                                else
                                    lote = null;
                            else
                                lote = null;

                            if (eventoBovinoProfilaxis.CondicionCorporal.HasValue)
                                condicion_corporal = eventoBovinoProfilaxis.CondicionCorporal.ToString();
                            else
                                condicion_corporal = null;

                            if (medicamento != null)
                                vm.ValoresDeReferencia = "Medicamento:  " + medicamento;
                            if (accion_a_seguir != null)
                                vm.Detalle += " / Accion: " + accion_a_seguir;
                            if (codigo_rechazo != null)
                                vm.Detalle += " / Rechazo/Cut: " + codigo_rechazo;
                            if (lote != null)
                                vm.Detalle += " / Lote: " + lote;

                            if (condicion_corporal != null && condicion_corporal != "0")
                                vm.Detalle += " / CC: " + condicion_corporal;
                            if (eventoBovinoProfilaxis.Observaciones != null && eventoBovinoProfilaxis.Observaciones.Length > 0)
                                vm.Detalle += " / Obs: " + eventoBovinoProfilaxis.Observaciones;
                        }
                        else if (evento is EventoDesparacitado)
                        {
                            // Deworming and supplement rows are built alike: medication as the
                            // reference value, then action, rejection code, batch, condition and
                            // notes in the summary.
                            var eventoBovinoDesparacitado = evento as EventoDesparacitado;
                            vm.ValoresDeReferencia = "";
                            if (eventoBovinoDesparacitado.MedicamentoId.HasValue)
                                medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == eventoBovinoDesparacitado.MedicamentoId).Descripcion;
                            else
                                medicamento = null;
                            if (eventoBovinoDesparacitado.AccionASeguir != null)
                                if (eventoBovinoDesparacitado.AccionASeguir.AccionId.HasValue)
                                    accion_a_seguir = RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == eventoBovinoDesparacitado.AccionASeguir.AccionId).Detalle;
                                else
                                    accion_a_seguir = null;
                            else
                                accion_a_seguir = null;
                            if (eventoBovinoDesparacitado.AccionRechazo != null)
                                if (eventoBovinoDesparacitado.AccionRechazo.RechazoId.HasValue)
                                    codigo_rechazo = RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == eventoBovinoDesparacitado.AccionRechazo.RechazoId).Detalle;
                                else
                                    codigo_rechazo = null;
                            else
                                codigo_rechazo = null;
                            if (eventoBovinoDesparacitado.CambioLote != null)
                                if (eventoBovinoDesparacitado.CambioLote.LoteDestino != null)
                                    lote = eventoBovinoDesparacitado.CambioLote.LoteDestino.Descripcion;
                                else
                                    lote = null;
                            else
                                lote = null;

                            if (eventoBovinoDesparacitado.CondicionCorporal.HasValue)
                                condicion_corporal = eventoBovinoDesparacitado.CondicionCorporal.ToString();
                            else
                                condicion_corporal = null;
                            if (medicamento != null)
                                vm.ValoresDeReferencia = "Medicamento: " + medicamento;
                            if (accion_a_seguir != null)
                                vm.Detalle += " / Accion: " + accion_a_seguir;
                            if (codigo_rechazo != null)
                                vm.Detalle += " / Rechazo/Cut: " + codigo_rechazo;
                            if (lote != null)
                                vm.Detalle += " / Lote: " + lote;

                            if (condicion_corporal != null && condicion_corporal != "0")
                                vm.Detalle += " / CC: " + condicion_corporal;
                            if (eventoBovinoDesparacitado.Observaciones != null && eventoBovinoDesparacitado.Observaciones.Length > 0)
                                vm.Detalle += " / Obs: " + eventoBovinoDesparacitado.Observaciones;
                        }
                        else if (evento is EventoSuplemento)
                        {
                            // Same steps as deworming; only the entity type and its table differ.
                            var eventoBovinoSuplemento = evento as EventoSuplemento;
                            vm.ValoresDeReferencia = "";
                            if (eventoBovinoSuplemento.MedicamentoId.HasValue)
                                medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == eventoBovinoSuplemento.MedicamentoId).Descripcion;
                            else
                                medicamento = null;
                            if (eventoBovinoSuplemento.AccionASeguir != null)
                                if (eventoBovinoSuplemento.AccionASeguir.AccionId.HasValue)
                                    accion_a_seguir = RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == eventoBovinoSuplemento.AccionASeguir.AccionId).Detalle;
                                else
                                    accion_a_seguir = null;
                            else
                                accion_a_seguir = null;
                            if (eventoBovinoSuplemento.AccionRechazo != null)
                                if (eventoBovinoSuplemento.AccionRechazo.RechazoId.HasValue)
                                    codigo_rechazo = RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == eventoBovinoSuplemento.AccionRechazo.RechazoId).Detalle;
                                else
                                    codigo_rechazo = null;
                            else
                                codigo_rechazo = null;
                            if (eventoBovinoSuplemento.CambioLote != null)
                                if (eventoBovinoSuplemento.CambioLote.LoteDestino != null)
                                    lote = eventoBovinoSuplemento.CambioLote.LoteDestino.Descripcion;
                                else
                                    lote = null;
                            else
                                lote = null;

                            if (eventoBovinoSuplemento.CondicionCorporal.HasValue)
                                condicion_corporal = eventoBovinoSuplemento.CondicionCorporal.ToString();
                            else
                                condicion_corporal = null;
                            if (medicamento != null)
                                vm.ValoresDeReferencia = "Medicamento: " + medicamento;
                            if (accion_a_seguir != null)
                                vm.Detalle += " / Accion: " + accion_a_seguir;
                            if (codigo_rechazo != null)
                                vm.Detalle += " / Rechazo/Cut: " + codigo_rechazo;
                            if (lote != null)
                                vm.Detalle += " / Lote: " + lote;

                            if (condicion_corporal != null && condicion_corporal != "0")
                                vm.Detalle += " / CC: " + condicion_corporal;
                            if (eventoBovinoSuplemento.Observaciones != null && eventoBovinoSuplemento.Observaciones.Length > 0)
                                vm.Detalle += " / Obs: " + eventoBovinoSuplemento.Observaciones;
                        }
                        else if (evento is EventoEvSanitario)
                        {
                            // Health rows show the diagnosis as the reference value and list
                            // medication, action, rejection code, batch, condition, weight and
                            // notes in that order.
                            var eventoBovinoEVS = evento as EventoEvSanitario;
                            vm.ValoresDeReferencia = "";
                            if (eventoBovinoEVS.DiagnosticoId.HasValue)
                                diagnostico = RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == eventoBovinoEVS.DiagnosticoId).Descripcion;
                            else
                                diagnostico = null;
                            if (eventoBovinoEVS.MedicamentoId.HasValue)
                                medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == eventoBovinoEVS.MedicamentoId).Descripcion;
                            else
                                medicamento = null;
                            if (eventoBovinoEVS.AccionASeguir != null)
                                if (eventoBovinoEVS.AccionASeguir.AccionId.HasValue)
                                    accion_a_seguir = RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == eventoBovinoEVS.AccionASeguir.AccionId).Detalle;
                                else
                                    accion_a_seguir = null;
                            else
                                accion_a_seguir = null;
                            if (eventoBovinoEVS.AccionRechazo != null)
                                if (eventoBovinoEVS.AccionRechazo.RechazoId.HasValue)
                                    codigo_rechazo = RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == eventoBovinoEVS.AccionRechazo.RechazoId).Detalle;
                                else
                                    codigo_rechazo = null;
                            else
                                codigo_rechazo = null;
                            if (eventoBovinoEVS.CambioLote != null)
                                if (eventoBovinoEVS.CambioLote.LoteDestino != null)
                                    lote = eventoBovinoEVS.CambioLote.LoteDestino.Descripcion;
                                else
                                    lote = null;
                            else
                                lote = null;
                            // The health event stores its own Peso instead of a linked weighing. A
                            // zero value is left out like the others.
                            if (eventoBovinoEVS.Peso.HasValue)
                                peso = eventoBovinoEVS.Peso.ToString();
                            else
                                peso = null;
                            if (eventoBovinoEVS.CondicionCorporal.HasValue)
                                condicion_corporal = eventoBovinoEVS.CondicionCorporal.ToString();
                            else
                                condicion_corporal = null;
                            if (diagnostico != null)
                                vm.ValoresDeReferencia = "Diagnostico: " + diagnostico;
                            // This label has no colon, so the piece reads " / Medicamento M",
                            // unlike the medication pieces of other branches.
                            if (medicamento != null)
                                vm.Detalle += " / Medicamento " + medicamento;
                            if (accion_a_seguir != null)
                                vm.Detalle += " / Accion: " + accion_a_seguir;
                            if (codigo_rechazo != null)
                                vm.Detalle += " / Rechazo/Cut: " + codigo_rechazo;
                            if (lote != null)
                                vm.Detalle += " / Lote: " + lote;
                            if (condicion_corporal != null && condicion_corporal != "0")
                                vm.Detalle += " / CC: " + condicion_corporal;
                            if (peso != null && peso != "0")
                                vm.Detalle += " / Peso: " + peso;
                            if (eventoBovinoEVS.Observaciones != null && eventoBovinoEVS.Observaciones.Length > 0)
                                vm.Detalle += " / Obs: " + eventoBovinoEVS.Observaciones;
                        }
                        else if (evento is EventoServicio)
                        {
                            // Service rows show the bull as the reference value, list type, semen
                            // type, attribute, medication, action, cut, inseminator and notes, and
                            // also set vm.EstadoServicio.
                            var eventoBovinoServicio = evento as EventoServicio;
                            vm.ValoresDeReferencia = "";
                            if (eventoBovinoServicio.MedicamentoId.HasValue)
                                medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == eventoBovinoServicio.MedicamentoId).Descripcion;
                            else
                                medicamento = null;
                            if (eventoBovinoServicio.AccionASeguir != null)
                                if (eventoBovinoServicio.AccionASeguir.AccionId.HasValue)
                                    accion_a_seguir = RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == eventoBovinoServicio.AccionASeguir.AccionId).Detalle;
                                else
                                    accion_a_seguir = null;
                            else
                                accion_a_seguir = null;
                            if (eventoBovinoServicio.AccionRechazo != null)
                                if (eventoBovinoServicio.AccionRechazo.RechazoId.HasValue)
                                    codigo_rechazo = RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == eventoBovinoServicio.AccionRechazo.RechazoId).Detalle;
                                else
                                    codigo_rechazo = null;
                            else
                                codigo_rechazo = null;

                            // Semen type, attribute and service type are each looked up by id in
                            // their own cached list. In the summary they appear as type, semen
                            // type, then attribute.
                            if (eventoBovinoServicio.TipoSemenId.HasValue)
                                tipo_semen = RepositorioParametros.TiposSemen.FirstOrDefault(x => x.TipoSemenId == eventoBovinoServicio.TipoSemenId).Descripcion;
                            else
                                tipo_semen = null;
                            if (eventoBovinoServicio.AtributoId.HasValue)

                                atributo = RepositorioParametros.AtributosServicio.FirstOrDefault(x => x.AtributoId == eventoBovinoServicio.AtributoId).Descripcion;
                            else
                                atributo = null;
                            if (eventoBovinoServicio.TipoServicioId.HasValue)
                                tipo = RepositorioParametros.TiposServicio.FirstOrDefault(x => x.TipoServicioId == eventoBovinoServicio.TipoServicioId).Descripcion;
                            else
                                tipo = null;
                            // Toro is in the service query's chain, so reading it needs no lazy
                            // load. Example: a bull with an empty herd book number and HBA "H1"
                            // shows "Toro: H1".
                            if (eventoBovinoServicio.Toro != null)
                            {
                                // The bull is named by the first non-empty value among herd book
                                // number, HBA, name and nickname. With none, the reference cell
                                // stays empty.
                                if (eventoBovinoServicio.Toro.NumeroHerdBook != null && eventoBovinoServicio.Toro.NumeroHerdBook != "")
                                    cc = eventoBovinoServicio.Toro.NumeroHerdBook;
                                else if (eventoBovinoServicio.Toro.HBA != null && eventoBovinoServicio.Toro.HBA != "")
                                    cc = eventoBovinoServicio.Toro.HBA;
                                else if (eventoBovinoServicio.Toro.Nombre != null && eventoBovinoServicio.Toro.Nombre != "")
                                    cc = eventoBovinoServicio.Toro.Nombre;
                                else if (eventoBovinoServicio.Toro.Apodo != null && eventoBovinoServicio.Toro.Apodo != "")
                                    cc = eventoBovinoServicio.Toro.Apodo;
                                else
                                    cc = null;
                            }
                            else
                                cc = null;
                            if (cc != null)
                                vm.ValoresDeReferencia = "Toro: " + cc;
                            if (tipo != null)
                                vm.Detalle += " / Tipo: " + tipo;
                            if (tipo_semen != null)
                                vm.Detalle += " / Tipo Semen: " + tipo_semen;
                            if (atributo != null)
                                vm.Detalle += " / Atributo: " + atributo;
                            if (medicamento != null)
                                vm.Detalle += " / Medicamento: " + medicamento;
                            if (accion_a_seguir != null)
                                vm.Detalle += " / Accion: " + accion_a_seguir;
                            if (codigo_rechazo != null)
                                vm.Detalle += " / Cut: " + codigo_rechazo;
                            if (responsable != null)
                                vm.Detalle += " / Ins: " + responsable;
                            if (eventoBovinoServicio.Observaciones != null && eventoBovinoServicio.Observaciones.Length > 0)
                                vm.Detalle += " / Obs: " + eventoBovinoServicio.Observaciones;

                            // The service state is worked out per row from ServicioId while the
                            // rows are being built.
                            vm.EstadoServicio = NServicio.CalcularEstado(eventoBovinoServicio.ServicioId);

                        }
                        else if (evento is EventoDestete)
                        {
                            // Weaning events are loaded for both sexes, so this branch serves
                            // female and male animals alike.
                            var eventoDestete = evento as EventoDestete;
                            vm.ValoresDeReferencia = "";
                            // Batch presence is tested in one combined condition here, and the
                            // result is the destination's description or null.
                            if (eventoDestete.CambioLote != null && eventoDestete.CambioLote.LoteDestino != null)
                                lote = eventoDestete.CambioLote.LoteDestino.Descripcion;
                            else
                                lote = null;
                            if (eventoDestete.CondicionCorporal.HasValue)
                                condicion_corporal = eventoDestete.CondicionCorporal.ToString();
                            else
                                condicion_corporal = null;
                            if (eventoDestete.Pesada != null)
                                peso = eventoDestete.Pesada.Peso.ToString();
                            else
                                peso = null;
                            // The weaning medication is looked up by id as in the other branches,
                            // but here it also decides whether the summary keeps the establishment
                            // prefix.
                            if (eventoDestete.MedicamentoId.HasValue)
                                medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == eventoDestete.MedicamentoId).Descripcion;
                            else
                                medicamento = null;
                            // Weaning rows always show their day count as the reference value,
                            // replacing the empty string set above.
                            vm.ValoresDeReferencia = "Días: " + eventoDestete.Dias.ToString();
                            // With a medication recorded, the weaning summary restarts with it and
                            // the establishment prefix is dropped.
                            if (medicamento != null)
                                vm.Detalle = "Medicamento: " + medicamento;
                            // Example with medication M and weight 250: "Medicamento: M / Peso:
                            // 250", followed by responsable, condition and notes when present.
                            if (lote != null)
                                vm.Detalle += " / Lote: " + lote;
                            if (peso != null && peso != "0")
                                vm.Detalle += " / Peso: " + peso;
                            if (responsable != null)
                                vm.Detalle += " / Responsable: " + responsable;
                            if (condicion_corporal != null && condicion_corporal != "0")
                                vm.Detalle += " / CC: " + condicion_corporal;
                            if (eventoDestete.Observaciones != null && eventoDestete.Observaciones.Length > 0)
                                vm.Detalle += " / Obs: " + eventoDestete.Observaciones;
                        }
                        // Every loaded event yields exactly one row. An event matching no branch
                        // still gets a row with the common prefix.
                        Info.Add(vm);
                    }

                    // vm.Fecha is copied from evento.Fecha, so this stable sort keeps the order
                    // set before the loop.
                    Info = Info.OrderByDescending(x => x.Fecha).ToList();
                    // A new memo editor is created on every call and assigned to the column,
                    // replacing the one set by the previous call.
                    var riekus = new RepositoryItemMemoEdit();
                    // Column index 4 gets a memo editor so that long summaries can span several
                    // lines. The index follows the column order set on the view, so moving columns
                    // moves the editor.
                    this.gridView.Columns[4].ColumnEdit = riekus;
                    // Assigning the new list replaces the previous call's rows in a single step.
                    this.gridControl.DataSource = Info;

                    // An empty result disables bbiConsultar. This method never sets it back to
                    // enabled.
                    if (Info.Count == 0)
                    {
                        this.bbiConsultar.Enabled = false;
                    }
                }

            }
            finally
            {
                // The context is disposed before the grid reads the rows, so vm.Objeto holds
                // entities whose context is gone. Anything read from them later has to be in the
                // Include chains above, because lazy loading after disposal throws.
                if (db != null) db.Dispose();
            }
        }
    }
}
