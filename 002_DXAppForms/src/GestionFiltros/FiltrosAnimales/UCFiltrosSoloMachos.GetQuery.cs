/*
 * Narrows a query of Animal rows to male animals from the current state of this control's editors,
 * and writes a one-line summary of the chosen filters. GetQuery reads the editors in a fixed
 * order: status radios, the fixed sex condition, animal-type checkboxes, lot and population
 * lookups, then the birth and parent group, two event groups and one without-event group. Each
 * group is read only while its layout group is shown. Every step wraps the incoming query in more
 * Include and Where calls, so nothing runs here. The summary goes into the shared filtrosAplicados
 * list, which FiltrosAplicados then exposes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using CDatos;
using System.Data.Entity;
using Negocio;
using DXApp.Forms.GestionFiltros.Interfaces;


namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosSoloMachos : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Builds the animal query from every visible filter group and records a readable summary
        /// of the filters in FiltrosAplicados. Each condition is added with another Where, so all
        /// filters combine with AND, and nothing runs against the database until the caller
        /// enumerates the returned query.
        /// </summary>
        public IQueryable<Animal> GetQuery(IQueryable<Animal> query)
        {
            // Code to fetch the FilteredQuery
            string estadoAux = "Estado: Todos";
            // fechaFin starts as the current time. The birth filter and the without-event group
            // assign it, and the two positive event groups read it as the fallback for their own
            // end dates.
            DateTime fechaFin = DateTime.Now;
            // The summary list is cleared on every call, so it only ever describes the filters of
            // the latest query.
            filtrosAplicados.Clear();
            // When both radio buttons are checked, or neither is, no status filter is added and
            // every status is kept.
            if (rbActivos.Checked && !rbInactivos.Checked)
            {
                // Only rbActivos checked with rbInactivos clear keeps rows whose EstadoAnimalId
                // equals 1. The call only extends the query and does not run it.
                query = query.Where(p => p.EstadoAnimalId == 1);
                // The summary text lives in the local estadoAux, one string that the later filters
                // extend and that is stored once at the end of the method.
                estadoAux = "Estado: Activo";
            }
            if (rbInactivos.Checked && !rbActivos.Checked)
            {
                // This check and the one above each need one radio checked and the other clear, so
                // at most one status condition is ever added.
                query = query.Where(p => p.EstadoAnimalId == 2);
                estadoAux = "Estado: Descartado";
            }
            // The sex filter is always applied, whatever else is chosen, so this control only ever
            // returns animals with Sexo equal to 1.
            query = query.Where(p => p.Sexo == (int)SexoEnum.Macho);
            // From here on, each filter appends its part to estadoAux with a separator, so the
            // summary reads in the same order in which the filters are checked below.
            estadoAux = "Sexo: Machos";

            // Each animal-type checkbox adds its id to this list. The id is the number in the
            // checkbox's own name, for example che7 adds 7.
            List<int> idsSeleccionados = new List<int>();
            List<string> tiposSeleccionados = new List<string>();
            List<int> tiposSeleccionadosIds = new List<int>();
            // Each checkbox is tested on its own, so any mix of the five types can be chosen. For
            // example, with che6 and che9 checked the list becomes 6, 9 and the query keeps
            // animals of either type.
            if (che6.Checked)
            {
                // The id is a literal tied to this checkbox, so giving the checkbox another
                // meaning needs this number changed as well.
                idsSeleccionados.Add(6);
                tiposSeleccionados.Add(che6.Text + " - ");
            }
            if (che7.Checked)
            {
                idsSeleccionados.Add(7);
                tiposSeleccionados.Add(che7.Text + " - ");
            }
            if (che8.Checked)
            {
                idsSeleccionados.Add(8);
                tiposSeleccionados.Add(che8.Text + " - ");
            }
            if (che9.Checked)
            {
                idsSeleccionados.Add(9);
                tiposSeleccionados.Add(che9.Text + " - ");
            }
            if (che10.Checked)
            {
                idsSeleccionados.Add(10);
                tiposSeleccionados.Add(che10.Text + " - ");

            }


            // With no type checked, no type filter is added and every type is kept, rather than
            // the list matching nothing.
            if (idsSeleccionados.Count > 0)
            {
                // The type label is added only inside this check, so when no type is checked the
                // summary is left as it was.
                estadoAux = estadoAux + " / Tipos de Animal: ";
                // Contains on a local list becomes an SQL IN clause, so all checked types match
                // together with OR.
                query = query.Where(p => idsSeleccionados.Contains((int)p.TipoAnimalId));
            }

            // idlote stays 0 when the editor is empty, and the check below treats 0 as no lot
            // filter, so a key of 0 or below can never be filtered on.
            int idlote = 0;
            // For this and every later lookup editor, a null or empty EditValue means "no filter".
            // int.Parse throws a FormatException if the value is not numeric, so the editors must
            // hold integer keys.
            if (sleLotes.EditValue != null && sleLotes.EditValue.ToString() != "")
            {
                // EditValue is turned into text before it is parsed, so an int key and its string
                // form give the same id.
                idlote = int.Parse(sleLotes.EditValue.ToString());
            }
            // The Include only decides which related data is loaded with each animal. The Where
            // alone decides which animals are returned.
            if (idlote > 0) query = query.Include(c => c.LoteActual).Where(p => p.LoteActualId == idlote);
            // The population filter follows the same rule as the lot, where empty means no filter.
            // It also writes its caption and chosen text to the summary.
            int idPoblacion = 0;
            if (slePoblacion.EditValue != null && slePoblacion.EditValue.ToString() != "")
            {
                // The caption comes from lciPoblacion and the value from slePoblacion.Text, the
                // editor's display text, so the summary shows what the user picked rather than the
                // key.
                estadoAux = estadoAux + " / " + lciPoblacion.Text + ": " + slePoblacion.Text;
                idPoblacion = int.Parse(slePoblacion.EditValue.ToString());
            }
            // An animal can belong to several populations, so it matches when any one of them has
            // the chosen id.
            if (idPoblacion > 0) query = query.Include(c => c.Poblaciones).Where(p => p.Poblaciones.Any(s => s.PoblacionId == idPoblacion));

            // The birth, parent and origin filters only apply while their layout group is shown,
            // so values left in hidden editors are ignored.
            if (lcgIntermedio.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {

                // The checks run from both dates, to only the start, to only the end, so only one
                // birth-date condition is ever added.
                if (deNacidoDesde.Text != "" && deNacidoHasta.Text != "")
                {
                    // When both dates are given, the end is moved to midnight of the next day and
                    // used as an exclusive bound. For example, an end of 10/03 becomes 11/03
                    // 00:00, so births at any time on 10/03 still match.
                    fechaFin = deNacidoHasta.DateTime.Date.AddDays(1);
                    // The end bound is copied into its own local because a lambda captures the
                    // variable and not its value. The without-event group reassigns fechaFin
                    // later, and without this copy the birth filter would read that later value
                    // when the query runs.
                    DateTime fechaFinNacido = fechaFin;
                    // The summary shows the two dates as the editors display them, not the
                    // exclusive next-day bound that the query uses.
                    estadoAux += " / Nacidas entre: (" + deNacidoDesde.Text + " y " + deNacidoHasta.Text + ") ";
                    // The start bound is inclusive and uses deNacidoDesde.DateTime with whatever
                    // time part the editor holds. Because the control is captured in the lambda,
                    // its value is read when the query runs, not at this point.
                    query = query.Where(p => p.FechaNacimiento >= deNacidoDesde.DateTime && p.FechaNacimiento < fechaFinNacido);
                }
                else if (deNacidoDesde.Text != "")
                {
                    // With only a start date there is no upper bound, so every birth from that
                    // moment onward matches.
                    estadoAux += " / Nacidas Desde: " + deNacidoDesde.Text;
                    query = query.Where(p => p.FechaNacimiento >= deNacidoDesde.DateTime);
                }
                else if (deNacidoHasta.Text != "")
                {
                    estadoAux += " Nacidas Hasta: " + deNacidoHasta.Text + ") ";
                    // With only an end date the bound is inclusive and is compared with the
                    // editor's DateTime as it is, without moving to the next day as the two-date
                    // case does.
                    query = query.Where(p => p.FechaNacimiento <= deNacidoHasta.DateTime);
                }

                // The sleMadre value is parsed on one line, and an empty editor leaves idmadre at
                // 0, which adds no condition.
                int idmadre = 0;
                if (sleMadre.EditValue != null && sleMadre.EditValue.ToString() != "") idmadre = int.Parse(sleMadre.EditValue.ToString());
                if (idmadre > 0)
                {
                    // The caption and the chosen display text go into the summary only when a
                    // value above 0 is chosen.
                    estadoAux = estadoAux + " / " + lciMadre.Text + ": " + sleMadre.Text;
                    // This is a single equality on MadreId, so only rows whose MadreId is exactly
                    // this key are kept, and nothing is followed through further links.
                    query = query.Where(p => p.MadreId == idmadre);
                }


                // The slePadre filter mirrors the sleMadre filter, on PadreId, with the same rule
                // that 0 means no filter.
                int idpadre = 0;
                if (slePadre.EditValue != null && slePadre.EditValue.ToString() != "") idpadre = int.Parse(slePadre.EditValue.ToString());
                if (idpadre > 0)
                {
                    // Here the condition comes before the summary text, the reverse of the
                    // sleMadre block. Neither step depends on the other, so the order changes
                    // nothing.
                    query = query.Where(p => p.PadreId == idpadre);
                    estadoAux = estadoAux + " / " + lciPadre.Text + ": " + slePadre.Text;
                }

                // sleOrigen uses the same parsing, where empty means 0, and is combined with AND
                // like every other filter in this group.
                int idorigen = 0;
                if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "")
                {
                    idorigen = int.Parse(sleOrigen.EditValue.ToString());
                }
                // The origin filter narrows the query but adds nothing to the summary text.
                if (idorigen > 0) query = query.Where(p => p.OrigenId == idorigen);

                // sleOrigenBiologico is the last filter of this group. It adds an
                // OrigenBiologicoId equality and its summary text only when the parsed id is above
                // 0.
                int idorigenb = 0;
                if (sleOrigenBiologico.EditValue != null && sleOrigenBiologico.EditValue.ToString() != "")
                {
                    idorigenb = int.Parse(sleOrigenBiologico.EditValue.ToString());
                }
                if (idorigenb > 0)
                {
                    query = query.Where(p => p.OrigenBiologicoId == idorigenb);
                    estadoAux = estadoAux + " / " + lciOrigenBiologico.Text + ": " + sleOrigenBiologico.Text;
                }

            }
            // The first event filter only applies while its layout group is shown. It keeps
            // animals that have at least one matching record of the chosen event kind.
            if (lcgEventos.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                // The three ids of the first event group are parsed up front, even when the event
                // id turns out to be 0 and the other two values are then not used.
                int idEvento = 0;
                int idMedicameto = 0;
                int idDiagnostico = 0;
                // The sleEvento id decides which related collection of the animal is searched. It
                // is compared with fixed numbers below, one block per number.
                if (sleEvento.EditValue != null && sleEvento.EditValue.ToString() != "")
                {
                    idEvento = int.Parse(sleEvento.EditValue.ToString());
                }
                // sleMedicamento is read only by blocks whose records are compared on
                // MedicamentoId. For the other event ids a chosen medicine changes only the
                // summary.
                if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "")
                {
                    idMedicameto = int.Parse(sleMedicamento.EditValue.ToString());
                }
                // sleDiagnostico is compared only in the blocks for ids 9 and 16, the only ones
                // that test DiagnosticoId.
                if (sleDiagnostico.EditValue != null && sleDiagnostico.EditValue.ToString() != "")
                {
                    idDiagnostico = int.Parse(sleDiagnostico.EditValue.ToString());
                }
                // With no event chosen, the medicine, diagnosis and date values in this group are
                // ignored entirely.
                if (idEvento > 0)
                {
                    // The event part of the summary uses the lookup's display text, so it names
                    // the chosen event as the user sees it.
                    estadoAux = estadoAux + " /Con Evento: " + sleEvento.Text;

                    // The summary is built from the editors' display text, so it shows the dates
                    // exactly as the user sees them.
                    if (deEventoDesde.Text != "") estadoAux = estadoAux + " entre (" + deEventoDesde.Text;
                    // For example, with start text D1 and end text D2, these two lines add " entre
                    // (D1 y D2) " to the summary.
                    if (deEventoHasta.Text != "") estadoAux = estadoAux + " y " + deEventoHasta.Text + ") ";
                    // The medicine and diagnosis captions are appended whenever a value is chosen,
                    // even for event ids whose block below does not compare that field.
                    if (idMedicameto > 0) estadoAux = estadoAux + " y " + lciMedicamento.Text + " " + sleMedicamento.Text;
                    if (idDiagnostico > 0) estadoAux = estadoAux + " y " + lciDiagnostico.Text + " " + sleDiagnostico.Text;

                    // This group's end date plus one day, in its own variable, because the query
                    // reads it only when it runs, after the later groups have set their own ends.
                    DateTime fechaFinEvento = deEventoDesde.Text != "" && deEventoHasta.Text != "" ? deEventoHasta.DateTime.Date.AddDays(1) : fechaFin;

                    // Each event id is compared in its own if, and only one id can be chosen, so
                    // at most one event block runs. An id that matches none of the blocks adds no
                    // condition but still appears in the summary.
                    if (idEvento == 1)
                    {
                        // With neither date given, no date condition is added, so only the
                        // medicine or diagnosis conditions below, if any, narrow the event.
                        if (deEventoDesde.Text != "" && deEventoHasta.Text != "")
                        {
                            // Id 1 searches CambiosLote. With both dates, a record matches from
                            // the start moment up to, but not including, midnight after the end
                            // day.
                            query = query.Include(g => g.CambiosLote).Where(p => p.CambiosLote.Any(s => s.Fecha >= deEventoDesde.DateTime && s.Fecha < fechaFinEvento));
                        }
                        else if (deEventoDesde.Text != "")
                        {
                            // With only a start date the range has no upper bound, so any
                            // CambiosLote record from that moment onward is enough.
                            query = query.Include(g => g.CambiosLote).Where(p => p.CambiosLote.Any(s => s.Fecha >= deEventoDesde.DateTime));
                        }
                        else if (deEventoHasta.Text != "")
                        {
                            // With only an end date the comparison is inclusive and uses the
                            // editor's DateTime as it is, not the next-day bound of the two-date
                            // case.
                            query = query.Include(g => g.CambiosLote).Where(p => p.CambiosLote.Any(s => s.Fecha <= deEventoHasta.DateTime));
                        }
                    }

                    // Id 2 searches CambiosEstablecimiento with the same three date cases and no
                    // medicine or diagnosis condition.
                    if (idEvento == 2)
                    {
                        if (deEventoDesde.Text != "" && deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.CambiosEstablecimiento).Where(p => p.CambiosEstablecimiento.Any(s => s.Fecha >= deEventoDesde.DateTime && s.Fecha < fechaFinEvento));
                        }
                        else if (deEventoDesde.Text != "")
                        {
                            query = query.Include(g => g.CambiosEstablecimiento).Where(p => p.CambiosEstablecimiento.Any(s => s.Fecha >= deEventoDesde.DateTime));
                        }
                        else if (deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.CambiosEstablecimiento).Where(p => p.CambiosEstablecimiento.Any(s => s.Fecha <= deEventoHasta.DateTime));
                        }
                    }

                    // Id 5 searches Profilaxis. This is the first block that also uses the
                    // medicine editor, as a condition added after the dates.
                    if (idEvento == 5)
                    {
                        if (deEventoDesde.Text != "" && deEventoHasta.Text != "")
                        {
                            // Include only loads Profilaxis with each animal. The Any inside Where
                            // decides which animals pass, so it needs at least one record inside
                            // the range.
                            query = query.Include(g => g.Profilaxis).Where(p => p.Profilaxis.Any(s => s.Fecha >= deEventoDesde.DateTime && s.Fecha < fechaFinEvento));
                        }
                        else if (deEventoDesde.Text != "")
                        {
                            query = query.Include(g => g.Profilaxis).Where(p => p.Profilaxis.Any(s => s.Fecha >= deEventoDesde.DateTime));
                        }
                        else if (deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.Profilaxis).Where(p => p.Profilaxis.Any(s => s.Fecha <= deEventoHasta.DateTime));
                        }
                        // The medicine condition is a separate Any. An animal can match with one
                        // record that falls in the date range and a different record that has the
                        // medicine, because the two do not have to be the same record.
                        if (idMedicameto > 0)
                        {
                            query = query.Include(g => g.Profilaxis).Where(p => p.Profilaxis.Any(s => s.MedicamentoId == idMedicameto));
                        }
                    }


                    // Id 6 searches Desparacitados, with the date and medicine conditions built in
                    // the same way as for Profilaxis.
                    if (idEvento == 6)
                    {
                        if (deEventoDesde.Text != "" && deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.Desparacitados).Where(p => p.Desparacitados.Any(s => s.Fecha >= deEventoDesde.DateTime && s.Fecha < fechaFinEvento));
                        }
                        else if (deEventoDesde.Text != "")
                        {
                            query = query.Include(g => g.Desparacitados).Where(p => p.Desparacitados.Any(s => s.Fecha >= deEventoDesde.DateTime));
                        }
                        else if (deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.Desparacitados).Where(p => p.Desparacitados.Any(s => s.Fecha <= deEventoHasta.DateTime));
                        }
                        // The medicine condition is added even when no date is given, so choosing
                        // only a medicine keeps animals with any Desparacitados record of that
                        // medicine, at any date.
                        if (idMedicameto > 0)
                        {
                            query = query.Include(g => g.Desparacitados).Where(p => p.Desparacitados.Any(s => s.MedicamentoId == idMedicameto));
                        }
                    }


                    // Id 7 applies the same date and medicine pattern to Suplementos.
                    if (idEvento == 7)
                    {
                        if (deEventoDesde.Text != "" && deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.Suplementos).Where(p => p.Suplementos.Any(s => s.Fecha >= deEventoDesde.DateTime && s.Fecha < fechaFinEvento));
                        }
                        else if (deEventoDesde.Text != "")
                        {
                            query = query.Include(g => g.Suplementos).Where(p => p.Suplementos.Any(s => s.Fecha >= deEventoDesde.DateTime));
                        }
                        else if (deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.Suplementos).Where(p => p.Suplementos.Any(s => s.Fecha <= deEventoHasta.DateTime));
                        }
                        if (idMedicameto > 0)
                        {
                            // Chaining a second Include on Suplementos after the date block loads
                            // nothing extra. Only the added Where narrows the result.
                            query = query.Include(g => g.Suplementos).Where(p => p.Suplementos.Any(s => s.MedicamentoId == idMedicameto));
                        }
                    }
                    // For weighings, the date conditions also require a weight above zero, so
                    // entries with no weight do not count as a weighing.
                    if (idEvento == 8)
                    {
                        if (deEventoDesde.Text != "" && deEventoHasta.Text != "")
                        {
                            // Fecha and Peso are tested on the same record here, so a single
                            // weighing must both fall in the range and carry a weight above zero.
                            query = query.Include(g => g.Pesadas).Where(p => p.Pesadas.Any(s => s.Fecha >= deEventoDesde.DateTime && s.Fecha < fechaFinEvento && s.Peso > 0));
                        }
                        else if (deEventoDesde.Text != "")
                        {
                            query = query.Include(g => g.Pesadas).Where(p => p.Pesadas.Any(s => s.Fecha >= deEventoDesde.DateTime && s.Peso > 0));
                        }
                        else if (deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.Pesadas).Where(p => p.Pesadas.Any(s => s.Fecha <= deEventoHasta.DateTime && s.Peso > 0));
                        }
                        // The weight range is only applied when at least one event date is given.
                        // With no dates, the weight editors have no effect.
                        if (deEventoDesde.Text != "" || deEventoHasta.Text != "")
                        {
                            // A weight bound counts only when it is above zero, so 0 in either
                            // editor means "open". With both bounds set, a single weighing must
                            // fall inside the whole range. For example, 300 to 400 matches a
                            // weighing of 350.
                            if (sePesoDesde.EditValue != null && sePesoDesde.Value > 0 && sePesoHasta.EditValue != null && sePesoHasta.Value > 0)
                            {
                                // The decimal bounds are converted to double because Peso is
                                // compared as a double.
                                query = query.Include(g => g.Pesadas).Where(p => p.Pesadas.Any(s => s.Peso >= (double)sePesoDesde.Value && s.Peso <= (double)sePesoHasta.Value));
                            }
                            else if (sePesoDesde.EditValue != null && sePesoDesde.Value > 0)
                            {
                                // The weight Any is separate from the date Any. For example, with
                                // a lower bound of 300, an animal with a 350 weighing outside the
                                // dates and a 200 weighing inside them passes both conditions.
                                query = query.Include(g => g.Pesadas).Where(p => p.Pesadas.Any(s => s.Peso >= (double)sePesoDesde.Value));
                            }
                            else if (sePesoHasta.EditValue != null && sePesoHasta.Value > 0)
                            {
                                // With only an upper bound, any weighing at or below it matches.
                                // The Peso above zero test is not repeated here, so a weighing
                                // with Peso 0 also meets this bound.
                                query = query.Include(g => g.Pesadas).Where(p => p.Pesadas.Any(s => s.Peso <= (double)sePesoHasta.Value));
                            }
                        }
                    }

                    // Id 9 searches EventosSanitarios and is one of the two blocks that test both
                    // medicine and diagnosis.
                    if (idEvento == 9)
                    {
                        if (deEventoDesde.Text != "" && deEventoHasta.Text != "")
                        {
                            // As in every block, the two-date case uses fechaFinEvento, which
                            // holds midnight after the deEventoHasta day.
                            query = query.Include(g => g.EventosSanitarios).Where(p => p.EventosSanitarios.Any(s => s.Fecha >= deEventoDesde.DateTime && s.Fecha < fechaFinEvento));
                        }
                        else if (deEventoDesde.Text != "")
                        {
                            query = query.Include(g => g.EventosSanitarios).Where(p => p.EventosSanitarios.Any(s => s.Fecha >= deEventoDesde.DateTime));
                        }
                        else if (deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.EventosSanitarios).Where(p => p.EventosSanitarios.Any(s => s.Fecha <= deEventoHasta.DateTime));
                        }
                        if (idMedicameto > 0)
                        {
                            // Choosing a medicine here adds its own Any, so it may be met by a
                            // different EventosSanitarios record than the one that met the dates.
                            query = query.Include(g => g.EventosSanitarios).Where(p => p.EventosSanitarios.Any(s => s.MedicamentoId == idMedicameto));
                        }
                        // For health events and hoof events, the medicine and diagnosis are
                        // separate Any conditions, so they can be met by different records of the
                        // same animal.
                        if (idDiagnostico > 0)
                        {
                            query = query.Include(g => g.EventosSanitarios).Where(p => p.EventosSanitarios.Any(s => s.DiagnosticoId == idDiagnostico));
                        }

                    }

                    // Id 10 searches Descartes by date only, and a medicine or diagnosis chosen
                    // with it adds nothing to the query.
                    if (idEvento == 10)
                    {
                        if (deEventoDesde.Text != "" && deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.Descartes).Where(p => p.Descartes.Any(s => s.Fecha >= deEventoDesde.DateTime && s.Fecha < fechaFinEvento));
                        }
                        else if (deEventoDesde.Text != "")
                        {
                            query = query.Include(g => g.Descartes).Where(p => p.Descartes.Any(s => s.Fecha >= deEventoDesde.DateTime));
                        }
                        else if (deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.Descartes).Where(p => p.Descartes.Any(s => s.Fecha <= deEventoHasta.DateTime));
                        }
                    }


                    // Id 14 searches Castraciones with the date conditions and, when chosen, a
                    // MedicamentoId condition.
                    if (idEvento == 14)
                    {
                        if (deEventoDesde.Text != "" && deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.Castraciones).Where(p => p.Castraciones.Any(s => s.Fecha >= deEventoDesde.DateTime && s.Fecha < fechaFinEvento));
                        }
                        else if (deEventoDesde.Text != "")
                        {
                            query = query.Include(g => g.Castraciones).Where(p => p.Castraciones.Any(s => s.Fecha >= deEventoDesde.DateTime));
                        }
                        else if (deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.Castraciones).Where(p => p.Castraciones.Any(s => s.Fecha <= deEventoHasta.DateTime));
                        }
                        if (idMedicameto > 0)
                        {
                            // With both dates and a medicine, an animal needs one Castraciones
                            // record in the range and one, possibly another, with that
                            // MedicamentoId.
                            query = query.Include(g => g.Castraciones).Where(p => p.Castraciones.Any(s => s.MedicamentoId == idMedicameto));
                        }
                    }

                    // Id 16 searches Podales. Dates, medicine and diagnosis are each added as a
                    // separate condition.
                    if (idEvento == 16)
                    {
                        if (deEventoDesde.Text != "" && deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.Podales).Where(p => p.Podales.Any(s => s.Fecha >= deEventoDesde.DateTime && s.Fecha < fechaFinEvento));
                        }
                        else if (deEventoDesde.Text != "")
                        {
                            query = query.Include(g => g.Podales).Where(p => p.Podales.Any(s => s.Fecha >= deEventoDesde.DateTime));
                        }
                        else if (deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.Podales).Where(p => p.Podales.Any(s => s.Fecha <= deEventoHasta.DateTime));
                        }
                        if (idMedicameto > 0)
                        {
                            query = query.Include(g => g.Podales).Where(p => p.Podales.Any(s => s.MedicamentoId == idMedicameto));
                        }
                        if (idDiagnostico > 0)
                        {
                            // Three separate Any conditions can be met by up to three different
                            // Podales records of the same animal.
                            query = query.Include(g => g.Podales).Where(p => p.Podales.Any(s => s.DiagnosticoId == idDiagnostico));
                        }

                    }


                    // Id 17 searches Destetes with dates and, when chosen, medicine.
                    if (idEvento == 17)
                    {
                        if (deEventoDesde.Text != "" && deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.Destetes).Where(p => p.Destetes.Any(s => s.Fecha >= deEventoDesde.DateTime && s.Fecha < fechaFinEvento));
                        }
                        else if (deEventoDesde.Text != "")
                        {
                            query = query.Include(g => g.Destetes).Where(p => p.Destetes.Any(s => s.Fecha >= deEventoDesde.DateTime));
                        }
                        else if (deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.Destetes).Where(p => p.Destetes.Any(s => s.Fecha <= deEventoHasta.DateTime));
                        }
                        if (idMedicameto > 0)
                        {
                            query = query.Include(g => g.Destetes).Where(p => p.Destetes.Any(s => s.MedicamentoId == idMedicameto));
                        }

                    }

                    // Id 19 searches CambiosRP by date only. It is the last id this group handles.
                    if (idEvento == 19)
                    {
                        if (deEventoDesde.Text != "" && deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.CambiosRP).Where(p => p.CambiosRP.Any(s => s.Fecha >= deEventoDesde.DateTime && s.Fecha < fechaFinEvento));
                        }
                        else if (deEventoDesde.Text != "")
                        {
                            query = query.Include(g => g.CambiosRP).Where(p => p.CambiosRP.Any(s => s.Fecha >= deEventoDesde.DateTime));
                        }
                        else if (deEventoHasta.Text != "")
                        {
                            query = query.Include(g => g.CambiosRP).Where(p => p.CambiosRP.Any(s => s.Fecha <= deEventoHasta.DateTime));
                        }

                    }



                }
            }
            // The second event group works in the same way as the first, on its own editors. Both
            // groups add their conditions to the same query, so an animal must meet both.
            if (lcgEventos2.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                // The second group parses its own editors, sleEvento2, sleMedicamento2 and
                // sleDiagnostico2, so its choices do not depend on the first group.
                int idEvento2 = 0;
                int idMedicameto2 = 0;
                int idDiagnostico2 = 0;
                // Checks the value of the fieldEvento2
                if (sleEvento2.EditValue != null && sleEvento2.EditValue.ToString() != "")
                {
                    idEvento2 = int.Parse(sleEvento2.EditValue.ToString());
                }
                if (sleMedicamento2.EditValue != null && sleMedicamento2.EditValue.ToString() != "")
                {
                    idMedicameto2 = int.Parse(sleMedicamento2.EditValue.ToString());
                }
                if (sleDiagnostico2.EditValue != null && sleDiagnostico2.EditValue.ToString() != "")
                {
                    idDiagnostico2 = int.Parse(sleDiagnostico2.EditValue.ToString());
                }
                // The label " /Con Evento 2: " marks this group's part of the combined summary,
                // apart from the first group's " /Con Evento: ".
                if (idEvento2 > 0)
                {
                    estadoAux = estadoAux + " /Con Evento 2: " + sleEvento2.Text;
                    // The date text is built as in the first group, from deEvento2Desde and
                    // deEvento2Hasta.
                    if (deEvento2Desde.Text != "") estadoAux = estadoAux + " entre (" + deEvento2Desde.Text;
                    if (deEvento2Hasta.Text != "") estadoAux = estadoAux + " y " + deEvento2Hasta.Text + ") ";
                    // The captions come from the first group's layout items, lciMedicamento and
                    // lciDiagnostico, while the values come from the second group's editors.
                    if (idMedicameto2 > 0) estadoAux = estadoAux + " y " + lciMedicamento.Text + " " + sleMedicamento2.Text;
                    if (idDiagnostico2 > 0) estadoAux = estadoAux + " y " + lciDiagnostico.Text + " " + sleDiagnostico2.Text;
                    // The second group's end date plus one day, again in its own variable.
                    DateTime fechaFinEvento2 = deEvento2Desde.Text != "" && deEvento2Hasta.Text != "" ? deEvento2Hasta.DateTime.Date.AddDays(1) : fechaFin;

                    // Each block below mirrors the block with the same id in the first group, but
                    // reads the second group's date editors and fechaFinEvento2.
                    if (idEvento2 == 1)
                    {
                        if (deEvento2Desde.Text != "" && deEvento2Hasta.Text != "")
                        {
                            // If both groups choose id 1, two separate CambiosLote conditions are
                            // added, so one record can meet the first range and another the
                            // second.
                            query = query.Include(g => g.CambiosLote).Where(p => p.CambiosLote.Any(s => s.Fecha >= deEvento2Desde.DateTime && s.Fecha < fechaFinEvento2));
                        }
                        else if (deEvento2Desde.Text != "")
                        {
                            query = query.Include(g => g.CambiosLote).Where(p => p.CambiosLote.Any(s => s.Fecha >= deEvento2Desde.DateTime));
                        }
                        else if (deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.CambiosLote).Where(p => p.CambiosLote.Any(s => s.Fecha <= deEvento2Hasta.DateTime));
                        }
                    }

                    // Id 2 again searches CambiosEstablecimiento by date only.
                    if (idEvento2 == 2)
                    {
                        if (deEvento2Desde.Text != "" && deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.CambiosEstablecimiento).Where(p => p.CambiosEstablecimiento.Any(s => s.Fecha >= deEvento2Desde.DateTime && s.Fecha < fechaFinEvento2));
                        }
                        else if (deEvento2Desde.Text != "")
                        {
                            query = query.Include(g => g.CambiosEstablecimiento).Where(p => p.CambiosEstablecimiento.Any(s => s.Fecha >= deEvento2Desde.DateTime));
                        }
                        else if (deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.CambiosEstablecimiento).Where(p => p.CambiosEstablecimiento.Any(s => s.Fecha <= deEvento2Hasta.DateTime));
                        }
                    }

                    // Id 5 searches Profilaxis with dates and sleMedicamento2.
                    if (idEvento2 == 5)
                    {
                        if (deEvento2Desde.Text != "" && deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.Profilaxis).Where(p => p.Profilaxis.Any(s => s.Fecha >= deEvento2Desde.DateTime && s.Fecha < fechaFinEvento2));
                        }
                        else if (deEvento2Desde.Text != "")
                        {
                            query = query.Include(g => g.Profilaxis).Where(p => p.Profilaxis.Any(s => s.Fecha >= deEvento2Desde.DateTime));
                        }
                        else if (deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.Profilaxis).Where(p => p.Profilaxis.Any(s => s.Fecha <= deEvento2Hasta.DateTime));
                        }
                        // With no dates, the medicine condition alone narrows this event, matching
                        // any Profilaxis record with that MedicamentoId.
                        if (idMedicameto2 > 0)
                        {
                            query = query.Include(g => g.Profilaxis).Where(p => p.Profilaxis.Any(s => s.MedicamentoId == idMedicameto2));
                        }
                    }

                    // Id 6 repeats the Desparacitados date and medicine conditions with the second
                    // group's values.
                    if (idEvento2 == 6)
                    {
                        if (deEvento2Desde.Text != "" && deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.Desparacitados).Where(p => p.Desparacitados.Any(s => s.Fecha >= deEvento2Desde.DateTime && s.Fecha < fechaFinEvento2));
                        }
                        else if (deEvento2Desde.Text != "")
                        {
                            query = query.Include(g => g.Desparacitados).Where(p => p.Desparacitados.Any(s => s.Fecha >= deEvento2Desde.DateTime));
                        }
                        else if (deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.Desparacitados).Where(p => p.Desparacitados.Any(s => s.Fecha <= deEvento2Hasta.DateTime));
                        }
                        if (idMedicameto2 > 0)
                        {
                            query = query.Include(g => g.Desparacitados).Where(p => p.Desparacitados.Any(s => s.MedicamentoId == idMedicameto2));
                        }
                    }


                    // Id 7 repeats the Suplementos conditions with the second group's values.
                    if (idEvento2 == 7)
                    {
                        if (deEvento2Desde.Text != "" && deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.Suplementos).Where(p => p.Suplementos.Any(s => s.Fecha >= deEvento2Desde.DateTime && s.Fecha < fechaFinEvento2));
                        }
                        else if (deEvento2Desde.Text != "")
                        {
                            query = query.Include(g => g.Suplementos).Where(p => p.Suplementos.Any(s => s.Fecha >= deEvento2Desde.DateTime));
                        }
                        else if (deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.Suplementos).Where(p => p.Suplementos.Any(s => s.Fecha <= deEvento2Hasta.DateTime));
                        }
                        if (idMedicameto2 > 0)
                        {
                            query = query.Include(g => g.Suplementos).Where(p => p.Suplementos.Any(s => s.MedicamentoId == idMedicameto2));
                        }
                    }
                    // Id 8 searches Pesadas. The date conditions again require Peso above zero on
                    // the same record.
                    if (idEvento2 == 8)
                    {
                        if (deEvento2Desde.Text != "" && deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.Pesadas).Where(p => p.Pesadas.Any(s => s.Fecha >= deEvento2Desde.DateTime && s.Fecha < fechaFinEvento2 && s.Peso > 0));
                        }
                        else if (deEvento2Desde.Text != "")
                        {
                            query = query.Include(g => g.Pesadas).Where(p => p.Pesadas.Any(s => s.Fecha >= deEvento2Desde.DateTime && s.Peso > 0));
                        }
                        else if (deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.Pesadas).Where(p => p.Pesadas.Any(s => s.Fecha <= deEvento2Hasta.DateTime && s.Peso > 0));
                        }
                        // As in the first group, the weight range is only applied when at least
                        // one event date is given.
                        if (deEvento2Desde.Text != "" || deEvento2Hasta.Text != "")
                        {
                            // With both bounds, for example 300 and 400, a weighing of 450 fails
                            // and one of 300 passes, because both bounds are inclusive. A bound of
                            // 0 in either editor counts as open.
                            if (sePeso2Desde.EditValue != null && sePeso2Desde.Value > 0 && sePeso2Hasta.EditValue != null && sePeso2Hasta.Value > 0)
                            {
                                query = query.Include(g => g.Pesadas).Where(p => p.Pesadas.Any(s => s.Peso >= (double)sePeso2Desde.Value && s.Peso <= (double)sePeso2Hasta.Value));
                            }
                            else if (sePeso2Desde.EditValue != null && sePeso2Desde.Value > 0)
                            {
                                query = query.Include(g => g.Pesadas).Where(p => p.Pesadas.Any(s => s.Peso >= (double)sePeso2Desde.Value));
                            }
                            else if (sePeso2Hasta.EditValue != null && sePeso2Hasta.Value > 0)
                            {
                                // With only sePeso2Hasta set, any weighing at or below it matches,
                                // whatever its date.
                                query = query.Include(g => g.Pesadas).Where(p => p.Pesadas.Any(s => s.Peso <= (double)sePeso2Hasta.Value));
                            }
                        }
                    }

                    // Id 9 searches EventosSanitarios with dates, sleMedicamento2 and
                    // sleDiagnostico2 as three separate conditions.
                    if (idEvento2 == 9)
                    {
                        if (deEvento2Desde.Text != "" && deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.EventosSanitarios).Where(p => p.EventosSanitarios.Any(s => s.Fecha >= deEvento2Desde.DateTime && s.Fecha < fechaFinEvento2));
                        }
                        else if (deEvento2Desde.Text != "")
                        {
                            query = query.Include(g => g.EventosSanitarios).Where(p => p.EventosSanitarios.Any(s => s.Fecha >= deEvento2Desde.DateTime));
                        }
                        else if (deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.EventosSanitarios).Where(p => p.EventosSanitarios.Any(s => s.Fecha <= deEvento2Hasta.DateTime));
                        }
                        if (idMedicameto2 > 0)
                        {
                            query = query.Include(g => g.EventosSanitarios).Where(p => p.EventosSanitarios.Any(s => s.MedicamentoId == idMedicameto2));
                        }
                        if (idDiagnostico2 > 0)
                        {
                            query = query.Include(g => g.EventosSanitarios).Where(p => p.EventosSanitarios.Any(s => s.DiagnosticoId == idDiagnostico2));
                        }

                    }

                    // Id 10 searches Descartes by date only, as in the first group.
                    if (idEvento2 == 10)
                    {
                        if (deEvento2Desde.Text != "" && deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.Descartes).Where(p => p.Descartes.Any(s => s.Fecha >= deEvento2Desde.DateTime && s.Fecha < fechaFinEvento2));
                        }
                        else if (deEvento2Desde.Text != "")
                        {
                            query = query.Include(g => g.Descartes).Where(p => p.Descartes.Any(s => s.Fecha >= deEvento2Desde.DateTime));
                        }
                        else if (deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.Descartes).Where(p => p.Descartes.Any(s => s.Fecha <= deEvento2Hasta.DateTime));
                        }
                    }

                    // Id 14 searches Castraciones with dates and sleMedicamento2.
                    if (idEvento2 == 14)
                    {
                        if (deEvento2Desde.Text != "" && deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.Castraciones).Where(p => p.Castraciones.Any(s => s.Fecha >= deEvento2Desde.DateTime && s.Fecha < fechaFinEvento2));
                        }
                        else if (deEvento2Desde.Text != "")
                        {
                            query = query.Include(g => g.Castraciones).Where(p => p.Castraciones.Any(s => s.Fecha >= deEvento2Desde.DateTime));
                        }
                        else if (deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.Castraciones).Where(p => p.Castraciones.Any(s => s.Fecha <= deEvento2Hasta.DateTime));
                        }
                        if (idMedicameto2 > 0)
                        {
                            query = query.Include(g => g.Castraciones).Where(p => p.Castraciones.Any(s => s.MedicamentoId == idMedicameto2));
                        }
                    }

                    // Id 16 searches Podales with dates, medicine and diagnosis.
                    if (idEvento2 == 16)
                    {
                        if (deEvento2Desde.Text != "" && deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.Podales).Where(p => p.Podales.Any(s => s.Fecha >= deEvento2Desde.DateTime && s.Fecha < fechaFinEvento2));
                        }
                        else if (deEvento2Desde.Text != "")
                        {
                            query = query.Include(g => g.Podales).Where(p => p.Podales.Any(s => s.Fecha >= deEvento2Desde.DateTime));
                        }
                        else if (deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.Podales).Where(p => p.Podales.Any(s => s.Fecha <= deEvento2Hasta.DateTime));
                        }
                        if (idMedicameto2 > 0)
                        {
                            query = query.Include(g => g.Podales).Where(p => p.Podales.Any(s => s.MedicamentoId == idMedicameto2));
                        }
                        if (idDiagnostico2 > 0)
                        {
                            query = query.Include(g => g.Podales).Where(p => p.Podales.Any(s => s.DiagnosticoId == idDiagnostico2));
                        }

                    }


                    // Id 17 searches Destetes with dates and sleMedicamento2.
                    if (idEvento2 == 17)
                    {
                        if (deEvento2Desde.Text != "" && deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.Destetes).Where(p => p.Destetes.Any(s => s.Fecha >= deEvento2Desde.DateTime && s.Fecha < fechaFinEvento2));
                        }
                        else if (deEvento2Desde.Text != "")
                        {
                            query = query.Include(g => g.Destetes).Where(p => p.Destetes.Any(s => s.Fecha >= deEvento2Desde.DateTime));
                        }
                        else if (deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.Destetes).Where(p => p.Destetes.Any(s => s.Fecha <= deEvento2Hasta.DateTime));
                        }
                        if (idMedicameto2 > 0)
                        {
                            query = query.Include(g => g.Destetes).Where(p => p.Destetes.Any(s => s.MedicamentoId == idMedicameto2));
                        }

                    }
                    // Id 19 searches CambiosRP by date only. It is the last id the second group
                    // handles.
                    if (idEvento2 == 19)
                    {
                        if (deEvento2Desde.Text != "" && deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.CambiosRP).Where(p => p.CambiosRP.Any(s => s.Fecha >= deEvento2Desde.DateTime && s.Fecha < fechaFinEvento2));
                        }
                        else if (deEvento2Desde.Text != "")
                        {
                            query = query.Include(g => g.CambiosRP).Where(p => p.CambiosRP.Any(s => s.Fecha >= deEvento2Desde.DateTime));
                        }
                        else if (deEvento2Hasta.Text != "")
                        {
                            query = query.Include(g => g.CambiosRP).Where(p => p.CambiosRP.Any(s => s.Fecha <= deEvento2Hasta.DateTime));
                        }

                    }
                }
            }
            // The "without event" group removes animals instead of keeping them. Each condition is
            // negated with !Any.
            if (lcgSinEvento.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                // When the checkbox is ticked, the event dropdown and dates of this group are
                // ignored and the else branch never runs.
                if (cheSinEvento.Checked)
                {
                    DateTime fecha = DateTime.Now;
                    // The summary says only that there is no event at all. Neither the dropdown
                    // nor the dates of this group appear in it.
                    estadoAux = estadoAux + " /Sin ningun Evento.";
                    // This keeps only animals with no record in any of the listed event
                    // collections, at any date. It also requires EstadoAnimalId to be 1, even when
                    // the status radios allow other states. Lot, establishment and ID-number
                    // changes, culls and weaning dates are not part of this list, so those events
                    // do not exclude an animal here.
                    query = query.Include(c => c.Profilaxis).Include(g => g.Desparacitados).Include(g => g.Suplementos).Include(g => g.Pesadas).Include(g => g.EventosSanitarios).Include(g => g.Tactos).Include(g => g.Servicios).Include(g => g.Abortos).Include(g => g.Castraciones).Include(g => g.Partos).Include(g => g.Podales).Include(g => g.Destetes).Include(g => g.Ubres).Where(p => !p.Profilaxis.Any() && !p.Desparacitados.Any() && !p.Suplementos.Any() && !p.Pesadas.Any() && !p.EventosSanitarios.Any() && p.EstadoAnimalId == 1
                    && !p.Tactos.Any() && !p.Servicios.Any() && !p.Abortos.Any() && !p.Castraciones.Any() && !p.Partos.Any() && !p.Podales.Any() && !p.Destetes.Any() && !p.Ubres.Any());
                }
                else
                {
                    // This idEvento belongs to the else branch and is separate from the variable
                    // of the same name in the first event group.
                    int idEvento = 0;
                    if (sleSinEvento.EditValue != null && sleSinEvento.EditValue.ToString() != "")
                    {
                        idEvento = int.Parse(sleSinEvento.EditValue.ToString());
                    }
                    if (idEvento > 0)
                    {
                        // With no event chosen and the checkbox clear, this group adds nothing to
                        // the query or the summary.
                        estadoAux = estadoAux + " /Sin Evento: " + sleSinEvento.Text;
                        // The date text is appended in the same pattern as the positive groups,
                        // from deSinEventoDesde and deSinEventoHasta.
                        if (deSinEventoDesde.Text != "") estadoAux = estadoAux + " entre (" + deSinEventoDesde.Text;
                        if (deSinEventoHasta.Text != "") estadoAux = estadoAux + " y " + deSinEventoHasta.Text + ") ";
                        // Unlike the other two groups, this end bound is not cut to the date
                        // before adding a day. Any time part in the editor's value carries over
                        // into fechaFin.
                        if (deSinEventoDesde.Text != "" && deSinEventoHasta.Text != "") fechaFin = deSinEventoHasta.DateTime.AddDays(1);
                        // With an event chosen but no date given, no block below adds a condition,
                        // so the query is unchanged while the summary still names the event.
                        if (idEvento == 1)
                        {
                            // An animal with no records of the chosen kind at all also passes
                            // these conditions, because !Any is true on an empty collection.
                            if (deSinEventoDesde.Text != "" && deSinEventoHasta.Text != "")
                            {
                                // The lambda captures fechaFin itself. Nothing assigns it after
                                // this group, so the query reads the value set just above.
                                query = query.Include(g => g.CambiosLote).Where(p => !p.CambiosLote.Any(s => s.Fecha >= deSinEventoDesde.DateTime && s.Fecha < fechaFin));
                            }
                            else if (deSinEventoDesde.Text != "")
                            {
                                query = query.Include(g => g.CambiosLote).Where(p => !p.CambiosLote.Any(s => s.Fecha >= deSinEventoDesde.DateTime));
                            }
                            else if (deSinEventoHasta.Text != "")
                            {
                                // With only an end date, any CambiosLote record at or before that
                                // moment removes the animal.
                                query = query.Include(g => g.CambiosLote).Where(p => !p.CambiosLote.Any(s => s.Fecha <= deSinEventoHasta.DateTime));
                            }
                        }

                        // Id 2 removes animals with a CambiosEstablecimiento record in the given
                        // range.
                        if (idEvento == 2)
                        {
                            if (deSinEventoDesde.Text != "" && deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.CambiosEstablecimiento).Where(p => !p.CambiosEstablecimiento.Any(s => s.Fecha >= deSinEventoDesde.DateTime && s.Fecha < fechaFin));
                            }
                            else if (deSinEventoDesde.Text != "")
                            {
                                query = query.Include(g => g.CambiosEstablecimiento).Where(p => !p.CambiosEstablecimiento.Any(s => s.Fecha >= deSinEventoDesde.DateTime));
                            }
                            else if (deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.CambiosEstablecimiento).Where(p => !p.CambiosEstablecimiento.Any(s => s.Fecha <= deSinEventoHasta.DateTime));
                            }
                        }

                        // Id 5 removes animals with a Profilaxis record in the range. This group
                        // never reads a medicine or diagnosis.
                        if (idEvento == 5)
                        {
                            if (deSinEventoDesde.Text != "" && deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.Profilaxis).Where(p => !p.Profilaxis.Any(s => s.Fecha >= deSinEventoDesde.DateTime && s.Fecha < fechaFin));
                            }
                            else if (deSinEventoDesde.Text != "")
                            {
                                query = query.Include(g => g.Profilaxis).Where(p => !p.Profilaxis.Any(s => s.Fecha >= deSinEventoDesde.DateTime));
                            }
                            else if (deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.Profilaxis).Where(p => !p.Profilaxis.Any(s => s.Fecha <= deSinEventoHasta.DateTime));
                            }
                        }

                        // Id 6 removes animals with a Desparacitados record in the range.
                        if (idEvento == 6)
                        {
                            if (deSinEventoDesde.Text != "" && deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.Desparacitados).Where(p => !p.Desparacitados.Any(s => s.Fecha >= deSinEventoDesde.DateTime && s.Fecha < fechaFin));
                            }
                            else if (deSinEventoDesde.Text != "")
                            {
                                query = query.Include(g => g.Desparacitados).Where(p => !p.Desparacitados.Any(s => s.Fecha >= deSinEventoDesde.DateTime));
                            }
                            else if (deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.Desparacitados).Where(p => !p.Desparacitados.Any(s => s.Fecha <= deSinEventoHasta.DateTime));
                            }
                        }


                        // Id 7 removes animals with a Suplementos record in the range.
                        if (idEvento == 7)
                        {
                            if (deSinEventoDesde.Text != "" && deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.Suplementos).Where(p => !p.Suplementos.Any(s => s.Fecha >= deSinEventoDesde.DateTime && s.Fecha < fechaFin));
                            }
                            else if (deSinEventoDesde.Text != "")
                            {
                                query = query.Include(g => g.Suplementos).Where(p => !p.Suplementos.Any(s => s.Fecha >= deSinEventoDesde.DateTime));
                            }
                            else if (deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.Suplementos).Where(p => !p.Suplementos.Any(s => s.Fecha <= deSinEventoHasta.DateTime));
                            }
                        }
                        // Unlike the positive weighing filter, this one does not look at Peso, so
                        // any weighing record in the range, even one with no weight, excludes the
                        // animal.
                        if (idEvento == 8)
                        {
                            if (deSinEventoDesde.Text != "" && deSinEventoHasta.Text != "")
                            {
                                // For example, with both dates set, a single Pesadas record dated
                                // inside the range removes the animal, whatever its Peso.
                                query = query.Include(g => g.Pesadas).Where(p => !p.Pesadas.Any(s => s.Fecha >= deSinEventoDesde.DateTime && s.Fecha < fechaFin));
                            }
                            else if (deSinEventoDesde.Text != "")
                            {
                                query = query.Include(g => g.Pesadas).Where(p => !p.Pesadas.Any(s => s.Fecha >= deSinEventoDesde.DateTime));
                            }
                            else if (deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.Pesadas).Where(p => !p.Pesadas.Any(s => s.Fecha <= deSinEventoHasta.DateTime));
                            }
                        }

                        // Id 9 removes animals with an EventosSanitarios record in the range.
                        if (idEvento == 9)
                        {
                            if (deSinEventoDesde.Text != "" && deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.EventosSanitarios).Where(p => !p.EventosSanitarios.Any(s => s.Fecha >= deSinEventoDesde.DateTime && s.Fecha < fechaFin));
                            }
                            else if (deSinEventoDesde.Text != "")
                            {
                                query = query.Include(g => g.EventosSanitarios).Where(p => !p.EventosSanitarios.Any(s => s.Fecha >= deSinEventoDesde.DateTime));
                            }
                            else if (deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.EventosSanitarios).Where(p => !p.EventosSanitarios.Any(s => s.Fecha <= deSinEventoHasta.DateTime));
                            }

                        }

                        // Id 10 removes animals with a Descartes record in the range.
                        if (idEvento == 10)
                        {
                            if (deSinEventoDesde.Text != "" && deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.Descartes).Where(p => !p.Descartes.Any(s => s.Fecha >= deSinEventoDesde.DateTime && s.Fecha < fechaFin));
                            }
                            else if (deSinEventoDesde.Text != "")
                            {
                                query = query.Include(g => g.Descartes).Where(p => !p.Descartes.Any(s => s.Fecha >= deSinEventoDesde.DateTime));
                            }
                            else if (deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.Descartes).Where(p => !p.Descartes.Any(s => s.Fecha <= deSinEventoHasta.DateTime));
                            }
                        }


                        if (idEvento == 14)
                        {
                            if (deSinEventoDesde.Text != "" && deSinEventoHasta.Text != "")
                            {
                                // The castration block repeats the Sexo equal to 1 condition,
                                // which the query already requires from the start of the method.
                                query = query.Include(g => g.Castraciones).Where(p => p.Sexo == (int)SexoEnum.Macho && !p.Castraciones.Any(s => s.Fecha >= deSinEventoDesde.DateTime && s.Fecha < fechaFin));
                            }
                            else if (deSinEventoDesde.Text != "")
                            {
                                // As in the two-date case, the Sexo test here always holds,
                                // because the query already requires it.
                                query = query.Include(g => g.Castraciones).Where(p => p.Sexo == (int)SexoEnum.Macho && !p.Castraciones.Any(s => s.Fecha >= deSinEventoDesde.DateTime));
                            }
                            else if (deSinEventoHasta.Text != "")
                            {
                                // With only an end date, any Castraciones record at or before it
                                // removes the animal.
                                query = query.Include(g => g.Castraciones).Where(p => p.Sexo == (int)SexoEnum.Macho && !p.Castraciones.Any(s => s.Fecha <= deSinEventoHasta.DateTime));
                            }
                        }

                        // Id 16 removes animals with a Podales record in the range.
                        if (idEvento == 16)
                        {
                            if (deSinEventoDesde.Text != "" && deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.Podales).Where(p => !p.Podales.Any(s => s.Fecha >= deSinEventoDesde.DateTime && s.Fecha < fechaFin));
                            }
                            else if (deSinEventoDesde.Text != "")
                            {
                                query = query.Include(g => g.Podales).Where(p => !p.Podales.Any(s => s.Fecha >= deSinEventoDesde.DateTime));
                            }
                            else if (deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.Podales).Where(p => !p.Podales.Any(s => s.Fecha <= deSinEventoHasta.DateTime));
                            }
                        }

                        // Id 17 removes animals with a Destetes record in the range.
                        if (idEvento == 17)
                        {
                            if (deSinEventoDesde.Text != "" && deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.Destetes).Where(p => !p.Destetes.Any(s => s.Fecha >= deSinEventoDesde.DateTime && s.Fecha < fechaFin));
                            }
                            else if (deSinEventoDesde.Text != "")
                            {
                                query = query.Include(g => g.Destetes).Where(p => !p.Destetes.Any(s => s.Fecha >= deSinEventoDesde.DateTime));
                            }
                            else if (deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.Destetes).Where(p => !p.Destetes.Any(s => s.Fecha <= deSinEventoHasta.DateTime));
                            }
                        }
                        // Id 19 removes animals with a CambiosRP record in the range. It is the
                        // last id this group handles.
                        if (idEvento == 19)
                        {
                            if (deSinEventoDesde.Text != "" && deSinEventoHasta.Text != "")
                            {
                                query = query.Include(g => g.CambiosRP).Where(p => !p.CambiosRP.Any(s => s.Fecha >= deSinEventoDesde.DateTime && s.Fecha < fechaFin));
                            }
                            else if (deSinEventoDesde.Text != "")
                            {
                                query = query.Include(g => g.CambiosRP).Where(p => !p.CambiosRP.Any(s => s.Fecha >= deSinEventoDesde.DateTime));
                            }
                            else if (deSinEventoHasta.Text != "")
                            {
                                // The inclusive end bound here uses deSinEventoHasta.DateTime as
                                // it is, not the next-day fechaFin of the two-date case.
                                query = query.Include(g => g.CambiosRP).Where(p => !p.CambiosRP.Any(s => s.Fecha <= deSinEventoHasta.DateTime));
                            }
                        }
                    }
                }
            }
            // All the summary parts end up in a single string, so FiltrosAplicados always holds
            // exactly one entry after this call.
            filtrosAplicados.Add(estadoAux);
            // The property receives the same list instance that is cleared at the start of the
            // next call, so anyone holding it sees the next call's summary rather than a copy.
            FiltrosAplicados = filtrosAplicados;
            // The returned query carries every Include and Where added above. It is not executed
            // here, so any failure to translate it into SQL shows only when the caller enumerates
            // it.
            return query;
        }
    }
}
