/*
 * Builds the rows of the campaign-group grid. For each animal in a group, one VM_GrupoLiberadas
 * view model is filled with calving, service, pregnancy-check and culling data taken within a date
 * window. CargarAnimalesGrupo resets the form's shared state (listaAnimales, serviciosCampania and
 * the Cant* counters), reads which grid columns are visible, loads the group's CampaniaAnimales
 * and calls LlenarVMAnimal once per animal. LlenarVMAnimal reloads each animal with its event
 * collections in its own Model context and fills only the fields named among the visible columns.
 * As a side effect it appends services to serviciosCampania and increments the per-state counters.
 * Once every row is built, the grid is bound, optionally without culled animals, and
 * PonerTotalesAnmales runs, so the counters must be complete before that call.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;

namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmCRUDCampanias : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Fills vm for one animal over the window from finicio to ffin. Services, checks and culls
        /// count at both ends inclusive, while calvings count only when strictly before finicio.
        /// columnasACargar holds grid FieldNames and is matched exactly and case-sensitively, so a
        /// hidden or renamed column leaves its field unset. Fields whose data is missing keep
        /// whatever vm already holds. The method writes to the form fields serviciosCampania and
        /// the Cant* counters, so callers must reset those before a batch of calls.
        /// </summary>
        private void LlenarVMAnimal(VM_GrupoLiberadas vm, Animal entidadOrigen, DateTime finicio, DateTime ffin, int grupoId, int campaniaId, string[] columnasACargar)
        {
            // timespan and dias are reused by every day count below; each block overwrites them
            // before reading them.
            TimeSpan? timespan;
            int dias = 0;
            // Any exception inside this block is swallowed by the empty catch, so the row keeps
            // whatever fields were set before the throw and the caller still adds it to its list.
            try
            {
                // With a null animal nothing is filled and vm stays as the caller built it.
                if (entidadOrigen != null)
                {
                    // A fresh context per animal, disposed when the method ends; the entity later
                    // stored in vm.EntidadOrigen outlives it with the Include-loaded collections
                    // already filled.
                    using (var db = new Model())
                    {
                        //1) recupero las ultimas entidades con todos los servicios asociados (es menos eficiente que consultar terminado el query porque consulta todos los servicios para todos los animales, pero bueno, ya estoy tratando de no modificar mas)
                        entidadOrigen = db.Animales.Include(x => x.Partos).Include("Tactos.Diagnostico").Include(x => x.Servicios).Include(x => x.Descartes).Where(p => p.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();


                        //2) ahora en base a esto calculo lo que necesito
                        if (columnasACargar.Contains("AnimalId"))
                        {
                            vm.AnimalId = entidadOrigen.AnimalId;
                        }

                        // grupoId and campaniaId come from the caller's CampaniaAnimal row, not
                        // from the reloaded animal.
                        if (columnasACargar.Contains("CampaniaGrupoId"))
                        {
                            vm.CampaniaGrupoId = grupoId;
                        }

                        if (columnasACargar.Contains("CampaniaId"))
                        {
                            vm.CampaniaId = campaniaId;
                        }

                        if (columnasACargar.Contains("IdentificadorElectronico"))
                        {
                            vm.IdentificadorElectronico = entidadOrigen.IdentificadorElectronico;
                        }

                        if (columnasACargar.Contains("Trazabilidad"))
                        {
                            vm.Trazabilidad = entidadOrigen.Trazabilidad;
                        }

                        if (columnasACargar.Contains("RP"))
                        {
                            vm.RP = entidadOrigen.RP;
                        }

                        if (columnasACargar.Contains("UPartoFecha"))
                        {
                            // partosPrevios holds every calving before the window start, which
                            // gives the calving number. ultimoParto is the most recent of them.
                            // For example, calvings in 2019 and 2021 with a window starting in
                            // 2022 give NroParto 2 and UPartoFecha in 2021.
                            var partosPrevios = (from t in entidadOrigen.Partos where (t.Fecha < finicio) select t).ToList();
                            var ultimoParto = (from t in entidadOrigen.Partos where (t.Fecha < finicio) orderby t.Fecha descending select t).FirstOrDefault();
                            if (ultimoParto != null)
                            {
                                vm.UPartoFecha = ultimoParto.Fecha;
                                // finicio minus a calving strictly before it is never negative.
                                // Days keeps only whole days, so a calving 40.5 days earlier gives
                                // 40, and one less than a day earlier gives 0, which leaves
                                // DiasParida unset.
                                timespan = finicio - ultimoParto.Fecha;
                                dias = timespan.Value.Days;
                                if (dias > 0)
                                {
                                    vm.DiasParida = dias;
                                }
                                // Body condition is copied as text only when present and above
                                // zero, so a recorded zero shows as empty.
                                if (ultimoParto.CondicionCorporal != null && ultimoParto.CondicionCorporal > 0)
                                    vm.CCParto = ultimoParto.CondicionCorporal.ToString();
                                // NroParto counts all calvings before finicio, not only those in
                                // the window; with no earlier calving none of the calving fields
                                // is set.
                                vm.NroParto = partosPrevios.Count();
                            }
                        }

                        // Everything service-related, including the shared serviciosCampania list
                        // and all the Cant* counters, depends on the PServicio column being
                        // visible.
                        if (columnasACargar.Contains("PServicio"))
                        {
                            // Services inside the window, inclusive at both ends, oldest first, so
                            // index 0 is the first service of the campaign and index 7 the eighth.
                            var servicios = (from t in entidadOrigen.Servicios where ((t.Fecha >= finicio) && (t.Fecha <= ffin)) orderby t.Fecha ascending select t).ToList();
                            if (servicios != null)
                            {

                                // Every service in the window is appended to the form-wide
                                // serviciosCampania, which therefore gathers the services of all
                                // animals loaded by one CargarAnimalesGrupo call.
                                serviciosCampania.AddRange(servicios);
                                // NroServicios is the full count, which can exceed eight; services
                                // beyond the eighth are counted here but get no date, state or
                                // abortion slot.
                                vm.NroServicios = servicios.Count;

                                //SE QUE RELLENO TODOS PORQUE PUEDO TENER DESDE 1 A 8 SERVICIOS EN EL MISMO AÑO
                                if (servicios.Count >= 1)
                                {
                                    // Each of the eight blocks below repeats one pattern for its
                                    // slot: the date, the whole days since finicio, the state from
                                    // NServicio.CalcularEstado, an Abortos lookup for effective
                                    // services, then one counter increment.
                                    EventoServicio ser = servicios.ElementAt(0);
                                    if (ser != null)
                                    {
                                        vm.PServicio = ser.Fecha;
                                        // Whole days from the window start, kept only when
                                        // positive. A service 12 days and 5 hours after finicio
                                        // gives 12; a service on the start day gives 0 and leaves
                                        // DiasPServicio unset.
                                        timespan = vm.PServicio - finicio;
                                        dias = timespan.Value.Days;
                                        if (dias > 0)
                                        {
                                            vm.DiasPServicio = dias;
                                        }
                                        // States are compared below by their ToString names, so
                                        // renaming an enum member moves those services out of
                                        // every counter without any error.
                                        vm.EPServicio = NServicio.CalcularEstado(ser.ServicioId);
                                        if (vm.EPServicio.ToString() == "Efectivo")
                                        {
                                            // An effective service with an abortion recorded
                                            // against its ServicioId is reclassified as
                                            // TerminoEnAborto and counted there instead of in
                                            // CantEfectivos, so no service is counted in both.
                                            var aborto = (from t in db.Abortos where t.ServicioId == ser.ServicioId select t).FirstOrDefault();
                                            if (aborto != null)
                                            {
                                                vm.EPServicio = EstadosDeEventoServicio.TerminoEnAborto;
                                                vm.FAborto1 = aborto.Fecha;
                                                CantTerminadosEnAborto++;
                                            }
                                            else
                                                CantEfectivos++;
                                        }
                                        else if (vm.EPServicio.ToString() == "NoEfectivo")
                                            CantNoEfectivos++;
                                        else if (vm.EPServicio.ToString() == "DudosoPendienteDeEvaluación")
                                        {
                                            // The literal carries an accented letter, and string
                                            // equality is ordinal, so it only matches a ToString
                                            // result spelled exactly the same way.
                                            CantDudosoPendienteDeEvaluacion++;
                                        }
                                        else if (vm.EPServicio.ToString() == "DudosoReciente" || vm.EPServicio.ToString() == "DudosoRetenido")
                                        {
                                            // DudosoReciente and DudosoRetenido share one counter,
                                            // and any other state increments no counter. Counters
                                            // count services, not animals, so one animal with
                                            // three effective services adds three to
                                            // CantEfectivos.
                                            CantDudosos++;
                                        }
                                    }
                                }

                                if (servicios.Count >= 2)
                                {
                                    // Second service in date order, same pattern as the first,
                                    // writing the SServicio fields and FAborto2.
                                    EventoServicio ser = servicios.ElementAt(1);
                                    if (ser != null)
                                    {
                                        vm.SServicio = ser.Fecha;
                                        timespan = vm.SServicio - finicio;
                                        dias = timespan.Value.Days;
                                        if (dias > 0)
                                        {
                                            vm.DiasSServicio = dias;
                                        }
                                        vm.ESServicio = NServicio.CalcularEstado(ser.ServicioId);
                                        if (vm.ESServicio.ToString() == "Efectivo")
                                        {
                                            var aborto = (from t in db.Abortos where t.ServicioId == ser.ServicioId select t).FirstOrDefault();
                                            if (aborto != null)
                                            {
                                                vm.ESServicio = EstadosDeEventoServicio.TerminoEnAborto;
                                                vm.FAborto2 = aborto.Fecha;
                                                CantTerminadosEnAborto++;
                                            }
                                            else
                                                CantEfectivos++;
                                        }
                                        else if (vm.ESServicio.ToString() == "NoEfectivo")
                                            CantNoEfectivos++;
                                        else if (vm.ESServicio.ToString() == "DudosoPendienteDeEvaluación")
                                        {
                                            CantDudosoPendienteDeEvaluacion++;
                                        }
                                        else if (vm.ESServicio.ToString() == "DudosoReciente" || vm.ESServicio.ToString() == "DudosoRetenido")
                                        {
                                            CantDudosos++;
                                        }
                                    }
                                }

                                if (servicios.Count >= 3)
                                {
                                    // Third service, writing the TServicio fields and FAborto3.
                                    EventoServicio ser = servicios.ElementAt(2);
                                    if (ser != null)
                                    {
                                        vm.TServicio = ser.Fecha;
                                        timespan = vm.TServicio - finicio;
                                        dias = timespan.Value.Days;
                                        if (dias > 0)
                                        {
                                            vm.DiasTServicio = dias;
                                        }
                                        vm.ETServicio = NServicio.CalcularEstado(ser.ServicioId);
                                        if (vm.ETServicio.ToString() == "Efectivo")
                                        {
                                            var aborto = (from t in db.Abortos where t.ServicioId == ser.ServicioId select t).FirstOrDefault();
                                            if (aborto != null)
                                            {
                                                vm.ETServicio = EstadosDeEventoServicio.TerminoEnAborto;
                                                vm.FAborto3 = aborto.Fecha;
                                                CantTerminadosEnAborto++;
                                            }
                                            else
                                                CantEfectivos++;
                                        }
                                        else if (vm.ETServicio.ToString() == "NoEfectivo")
                                            CantNoEfectivos++;
                                        else if (vm.ETServicio.ToString() == "DudosoPendienteDeEvaluación")
                                        {
                                            CantDudosoPendienteDeEvaluacion++;
                                        }
                                        else if (vm.ETServicio.ToString() == "DudosoReciente" || vm.ETServicio.ToString() == "DudosoRetenido")
                                        {
                                            CantDudosos++;
                                        }
                                    }
                                }


                                if (servicios.Count >= 4)
                                {
                                    // Fourth service, writing the CServicio fields and FAborto4.
                                    EventoServicio ser = servicios.ElementAt(3);
                                    if (ser != null)
                                    {
                                        vm.CServicio = ser.Fecha;
                                        timespan = vm.CServicio - finicio;
                                        dias = timespan.Value.Days;
                                        if (dias > 0)
                                        {
                                            vm.DiasCServicio = dias;
                                        }
                                        vm.ECServicio = NServicio.CalcularEstado(ser.ServicioId);
                                        if (vm.ECServicio.ToString() == "Efectivo")
                                        {
                                            var aborto = (from t in db.Abortos where t.ServicioId == ser.ServicioId select t).FirstOrDefault();
                                            if (aborto != null)
                                            {
                                                vm.ECServicio = EstadosDeEventoServicio.TerminoEnAborto;
                                                vm.FAborto4 = aborto.Fecha;
                                                CantTerminadosEnAborto++;
                                            }
                                            else
                                                CantEfectivos++;
                                        }
                                        else if (vm.ECServicio.ToString() == "NoEfectivo")
                                            CantNoEfectivos++;
                                        else if (vm.ECServicio.ToString() == "DudosoPendienteDeEvaluación")
                                        {
                                            CantDudosoPendienteDeEvaluacion++;
                                        }
                                        else if (vm.ECServicio.ToString() == "DudosoReciente" || vm.ECServicio.ToString() == "DudosoRetenido")
                                        {
                                            CantDudosos++;
                                        }
                                    }
                                }

                                if (servicios.Count >= 5)
                                {
                                    // Fifth service, writing the QServicio fields and FAborto5.
                                    EventoServicio ser = servicios.ElementAt(4);
                                    if (ser != null)
                                    {
                                        vm.QServicio = ser.Fecha;
                                        timespan = vm.QServicio - finicio;
                                        dias = timespan.Value.Days;
                                        if (dias > 0)
                                        {
                                            vm.DiasQServicio = dias;
                                        }
                                        vm.EQServicio = NServicio.CalcularEstado(ser.ServicioId);
                                        if (vm.EQServicio.ToString() == "Efectivo")
                                        {
                                            var aborto = (from t in db.Abortos where t.ServicioId == ser.ServicioId select t).FirstOrDefault();
                                            if (aborto != null)
                                            {
                                                vm.EQServicio = EstadosDeEventoServicio.TerminoEnAborto;
                                                vm.FAborto5 = aborto.Fecha;
                                                CantTerminadosEnAborto++;
                                            }
                                            else
                                                CantEfectivos++;
                                        }
                                        else if (vm.EQServicio.ToString() == "NoEfectivo")
                                            CantNoEfectivos++;
                                        else if (vm.EQServicio.ToString() == "DudosoPendienteDeEvaluación")
                                        {
                                            CantDudosoPendienteDeEvaluacion++;
                                        }
                                        else if (vm.EQServicio.ToString() == "DudosoReciente" || vm.EQServicio.ToString() == "DudosoRetenido")
                                        {
                                            CantDudosos++;
                                        }
                                    }
                                }


                                if (servicios.Count >= 6)
                                {
                                    // Sixth service, writing the SextoServicio fields and
                                    // FAborto6.
                                    EventoServicio ser = servicios.ElementAt(5);
                                    if (ser != null)
                                    {
                                        vm.SextoServicio = ser.Fecha;
                                        timespan = vm.SextoServicio - finicio;
                                        dias = timespan.Value.Days;
                                        if (dias > 0)
                                        {
                                            vm.DiasSextoServicio = dias;
                                        }
                                        vm.ESextoServicio = NServicio.CalcularEstado(ser.ServicioId);
                                        if (vm.ESextoServicio.ToString() == "Efectivo")
                                        {
                                            var aborto = (from t in db.Abortos where t.ServicioId == ser.ServicioId select t).FirstOrDefault();
                                            if (aborto != null)
                                            {
                                                vm.ESextoServicio = EstadosDeEventoServicio.TerminoEnAborto;
                                                vm.FAborto6 = aborto.Fecha;
                                                CantTerminadosEnAborto++;
                                            }
                                            else
                                                CantEfectivos++;
                                        }
                                        else if (vm.ESextoServicio.ToString() == "NoEfectivo")
                                            CantNoEfectivos++;
                                        else if (vm.ESextoServicio.ToString() == "DudosoPendienteDeEvaluación")
                                        {
                                            CantDudosoPendienteDeEvaluacion++;
                                        }
                                        else if (vm.ESextoServicio.ToString() == "DudosoReciente" || vm.ESextoServicio.ToString() == "DudosoRetenido")
                                        {
                                            CantDudosos++;
                                        }
                                    }
                                }

                                if (servicios.Count >= 7)
                                {
                                    // Seventh service, writing the SepServicio fields and
                                    // FAborto7.
                                    EventoServicio ser = servicios.ElementAt(6);
                                    if (ser != null)
                                    {
                                        vm.SepServicio = ser.Fecha;
                                        timespan = vm.SepServicio - finicio;
                                        dias = timespan.Value.Days;
                                        if (dias > 0)
                                        {
                                            vm.DiasSepServicio = dias;
                                        }
                                        vm.ESepServicio = NServicio.CalcularEstado(ser.ServicioId);
                                        if (vm.ESepServicio.ToString() == "Efectivo")
                                        {
                                            var aborto = (from t in db.Abortos where t.ServicioId == ser.ServicioId select t).FirstOrDefault();
                                            if (aborto != null)
                                            {
                                                vm.ESepServicio = EstadosDeEventoServicio.TerminoEnAborto;
                                                vm.FAborto7 = aborto.Fecha;
                                                CantTerminadosEnAborto++;
                                            }
                                            else
                                                CantEfectivos++;
                                        }
                                        else if (vm.ESepServicio.ToString() == "NoEfectivo")
                                            CantNoEfectivos++;
                                        else if (vm.ESepServicio.ToString() == "DudosoPendienteDeEvaluación")
                                        {
                                            CantDudosoPendienteDeEvaluacion++;
                                        }
                                        else if (vm.ESepServicio.ToString() == "DudosoReciente" || vm.ESepServicio.ToString() == "DudosoRetenido")
                                        {
                                            CantDudosos++;
                                        }
                                    }
                                }

                                if (servicios.Count >= 8)
                                {
                                    // Eighth and last slot, writing the OtroServicio fields and
                                    // FAborto8; later services have nowhere to go.
                                    EventoServicio ser = servicios.ElementAt(7);
                                    if (ser != null)
                                    {
                                        vm.OtroServicio = ser.Fecha;
                                        timespan = vm.OtroServicio - finicio;
                                        dias = timespan.Value.Days;
                                        if (dias > 0)
                                        {
                                            vm.DiasOtroServicio = dias;
                                        }
                                        vm.EOtroServicio = NServicio.CalcularEstado(ser.ServicioId);
                                        if (vm.EOtroServicio.ToString() == "Efectivo")
                                        {
                                            var aborto = (from t in db.Abortos where t.ServicioId == ser.ServicioId select t).FirstOrDefault();
                                            if (aborto != null)
                                            {
                                                vm.EOtroServicio = EstadosDeEventoServicio.TerminoEnAborto;
                                                vm.FAborto8 = aborto.Fecha;
                                                CantTerminadosEnAborto++;
                                            }
                                            else
                                                CantEfectivos++;
                                        }
                                        else if (vm.EOtroServicio.ToString() == "NoEfectivo")
                                            CantNoEfectivos++;
                                        else if (vm.EOtroServicio.ToString() == "DudosoPendienteDeEvaluación")
                                        {
                                            CantDudosoPendienteDeEvaluacion++;
                                        }
                                        else if (vm.EOtroServicio.ToString() == "DudosoReciente" || vm.EOtroServicio.ToString() == "DudosoRetenido")
                                        {
                                            CantDudosos++;
                                        }
                                    }
                                }


                            }
                        }


                        // Pregnancy-check data loads only when UTactoFecha is visible, and that
                        // one column also drives Resultado and Diagnostico.
                        if (columnasACargar.Contains("UTactoFecha"))
                        {
                            // Latest pregnancy check inside the window, inclusive at both ends;
                            // earlier checks in the window are ignored.
                            var ultimoTacto = (from et in entidadOrigen.Tactos where ((et.Fecha >= finicio) && (et.Fecha <= ffin)) orderby et.Fecha descending select et).FirstOrDefault();
                            if (ultimoTacto != null)
                            {
                                vm.UTactoFecha = ultimoTacto.Fecha;
                                // Only the empty and pregnant results map to V and P; any other
                                // Resultado value leaves vm.Resultado unchanged.
                                if (ultimoTacto.Resultado == (int)ResultadoDeTacto.Vacía)
                                    vm.Resultado = "V";
                                else if (ultimoTacto.Resultado == (int)ResultadoDeTacto.Preñada)
                                    vm.Resultado = "P";
                                // Diagnostico came in through the Tactos.Diagnostico include; a
                                // check with no diagnosis leaves the text unset.
                                if (ultimoTacto.Diagnostico != null)
                                    vm.Diagnostico = ultimoTacto.Diagnostico.Descripcion;
                            }
                        }



                        //descartes
                        var descarte = (from et in entidadOrigen.Descartes where ((et.Fecha >= finicio) && (et.Fecha <= ffin)) orderby et.Fecha descending select et).FirstOrDefault();
                        // The cull is computed whatever columns are visible, because
                        // CargarAnimalesGrupo filters rows on FDescarte; when several culls fall
                        // in the window the latest one wins.
                        if (descarte != null)
                        {
                            vm.FDescarte = descarte.Fecha;
                        }

                        // An entity already set on vm is kept; only an empty slot receives the
                        // reloaded animal.
                        if (vm.EntidadOrigen == null)
                        {
                            vm.EntidadOrigen = entidadOrigen;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Rebuilds the grid for one campaign group; only entidad.CampaniaGrupoId is read from the
        /// argument.
        /// </summary>
        private void CargarAnimalesGrupo(CampaniaGrupo entidad)
        {
            // The visible grid columns decide which fields LlenarVMAnimal computes, so a column
            // shown later has no data until this method runs again.
            string[] columnasACargar = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            // Lists and counters are cleared first because LlenarVMAnimal only appends and
            // increments; without this a second load would double the totals.
            listaAnimales.Clear();
            serviciosCampania.Clear();
            CantEfectivos = 0; CantNoEfectivos = 0; CantNoEvaluadosRecientes = 0; CantTerminadosEnAborto = 0; CantDudosoPendienteDeEvaluacion = 0; CantDudosos = 0;

            var finicio = MinInicioCampania();
            // ffin goes through DateTime.Parse below, so it is text parsed with the current
            // culture, and every animal shares this end date.
            var ffin = UltimoFinCampania();

            using (var db = new Model())
            {
                // All CampaniaAnimales rows of the group with their Animal loaded; an empty group
                // yields no rows, an empty grid and zero totals.
                var exporte = (from a in db.CampaniaAnimales.Include(x => x.Animal)
                               where (a.CampaniaGrupoId == entidad.CampaniaGrupoId)
                               select a).ToList();



                foreach (var animal in exporte)
                {
                    VM_GrupoLiberadas newentity = new VM_GrupoLiberadas();
                    newentity.Guardado = (int)EstadoEntidad.Intacta;// es un tipo
                    // Each animal's window starts at its own FechaIngreso, round-tripped through
                    // ToString and DateTime.Parse in the current culture, and ends at the shared
                    // ffin.
                    var s = animal.FechaIngreso.ToString();
                    // A failure inside LlenarVMAnimal does not stop the loop; the partly filled
                    // row is still added.
                    LlenarVMAnimal(newentity, animal.Animal, DateTime.Parse(s), DateTime.Parse(ffin), (int)animal.CampaniaGrupoId, (int)animal.CampaniaId, columnasACargar);
                    listaAnimales.Add(newentity);
                }

                gvResultadosDeBusqueda.RefreshData();
                gcResultadosDeBusqueda.Enabled = true;
                // The cast requires listaAnimales to be a BindingList<VM_GrupoLiberadas> at run
                // time; otherwise it throws InvalidCastException here.
                var bindingList = (BindingList<VM_GrupoLiberadas>)listaAnimales;
                if (chkDescartes.Checked == false)
                {

                    // With culled animals hidden, the grid gets a separate List copy of the rows
                    // with no FDescarte, so rows later added to or removed from listaAnimales do
                    // not reach the grid until the next load.
                    var ldescartados = bindingList.Where(m => !m.FDescarte.HasValue).ToList();

                    gcResultadosDeBusqueda.DataSource = ldescartados;
                }
                else
                {
                    // With culled animals shown, the live binding list is bound after
                    // ResetBindings tells its listeners that the whole list changed.
                    bindingList.ResetBindings();
                    gcResultadosDeBusqueda.DataSource = bindingList;
                }
                // Totals come last, after every LlenarVMAnimal call has updated the counters, and
                // they include culled animals even when those are hidden from the grid.
                PonerTotalesAnmales();
            }
        }



    }



}
