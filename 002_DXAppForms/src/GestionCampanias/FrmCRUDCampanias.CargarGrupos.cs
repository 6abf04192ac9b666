/*
 * Loads the groups of the current campaign in sequence order and builds one grid row per group
 * that has a start date. Each row counts the group's animals and how many of them became pregnant
 * during the campaign. The first row is then focused, and its animals, progress bar, monthly items
 * and service figures are loaded. With no groups, only the toolbar buttons change, based on how
 * long the campaign lasts.
 */
using CDatos.DataModel;
using CDatos;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmCRUDCampanias : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        private void CargarGrupos()
        {
            // The wait cursor stays on through all database work and is reset to the default at
            // the end of the method.
            Cursor.Current = Cursors.WaitCursor;
            // Both campaign bounds come back as strings and are turned into dates with
            // DateTime.Parse further down.
            string fInicio = MinInicioCampania();
            string ffin = UltimoFinCampania();

            // Clearing first keeps a reload from adding a second copy of every group row.
            grupos.Clear();

            using (var Context = new CDatos.Model())
            {
                // Sorting by NroSecuencia puts the lowest sequence in grid row 0, which is the row
                // focused further down.
                var col = Context.CampaniaGrupos.Where(x => x.CampaniaId == entidadPrincipal.CampaniaId).OrderBy(x => x.NroSecuencia).ToList();
                if (col.Count > 0)
                {
                    foreach (CDatos.DataModel.CampaniaGrupo cg in col)
                    {
                        VM_Grupos vm = new VM_Grupos();
                        vm.NroSecuencia = cg.NroSecuencia;
                        vm.FechaInicio = cg.FechaDesde;
                        vm.FechaFin = cg.FechaHasta;
                        vm.DiasIT = cg.DiasIngresoToro;
                        // A group without FechaDesde gets no row at all, so it is left out of the
                        // grid and of the totals.
                        if (cg.FechaDesde.HasValue)
                        {
                            // The eager Includes load services, births, abortions and pregnancy
                            // checks in this one query, so the checks below run in memory while
                            // the context is still open.
                            var animales = Context.CampaniaAnimales.Include(x => x.Animal.Servicios).Include(x => x.Animal.Partos).Include(x => x.Animal.Abortos).Include(x => x.Animal.Tactos).Where(x => x.CampaniaGrupoId == cg.CampaniaGrupoId ).ToList();
                            vm.Total = animales.Count();
                            var preniadasList = new List<CDatos.DataModel.Animal>(); 
                            foreach (var campaniaAnimal in animales)
                            {

                                // Filtrar los servicios del animal que están dentro del rango de fechas
                                var serviciosEnRango = campaniaAnimal.Animal.Servicios
                                    .Where(servicio => servicio.Fecha >= campaniaAnimal.FechaIngreso && servicio.Fecha <= DateTime.Parse(ffin))
                                    .ToList();

                                // Verificar si hay algún servicio dentro del rango que coincida con un estado a evaluar
                                if (serviciosEnRango.Any())
                                {
                                    // Condiciones de parto, aborto o tacto positivo
                                    bool hayTactoPositivo = campaniaAnimal.Animal.Tactos.Any(tacto => tacto.Resultado == (int)ResultadoDeTacto.Preñada && serviciosEnRango.Any(servicio => servicio.ServicioId == tacto.ServicioId));
                                    // An abortion linked to an in-range service counts the same as
                                    // a birth, because both prove that the service led to a
                                    // pregnancy.
                                    bool hayParto = campaniaAnimal.Animal.Partos.Any(parto => serviciosEnRango.Any(servicio => servicio.ServicioId == parto.ServicioId)) ||
                                                    campaniaAnimal.Animal.Abortos.Any(aborto => serviciosEnRango.Any(servicio => servicio.ServicioId == aborto.ServicioId));
                                    if(hayTactoPositivo || hayParto)
                                    {
                                        // Each campaign animal row is added at most once, even if
                                        // several of its services match.
                                        preniadasList.Add(campaniaAnimal.Animal);
                                    }
                                }
                            }

                            vm.Preniadas = preniadasList.Count();
                            // Vacias is whatever is left, so Preniadas plus Vacias always equals
                            // Total.
                            vm.Vacias = vm.Total - vm.Preniadas;
                            vm.EntidadOrigen = cg;
                            // The integer division cuts off decimals: 7 pregnant out of 9 gives
                            // 700 / 9 = 77. The zero check avoids dividing by zero for an empty
                            // group.
                            if (vm.Total > 0) vm.PPreniez = (vm.Preniadas * 100) / vm.Total; else vm.PPreniez = 0;
                            this.grupos.Add(vm);


                        }
                    }
                    InicializarEstadoDeColumnasGrupos();
                    this.gridControlGrupo.DataSource = grupos;
                    this.gridViewGrupo.RefreshData();
                    gridControlGrupo.Enabled = true;
                    // Clearing listaAnimales removes animals that were shown for a group selected
                    // earlier.
                    listaAnimales.Clear();
                    gvResultadosDeBusqueda.RefreshData();
                    if (this.gridViewGrupo.RowCount > 0)
                    {
                        this.gridViewGrupo.FocusedRowHandle = 0;
                        this.gridViewGrupo.SelectRow(0);

                        // EntidadOrigen holds the CampaniaGrupo entity, so the focused row leads
                        // back to the database group.
                        var cg = ((VM_Grupos)this.gridViewGrupo.GetFocusedRow()).EntidadOrigen;
                        this.grupoSeleccionado = (CampaniaGrupo)cg;
                        //Dibujar barra de progreso
                        VM_Grupos gruposSeleccionado = this.grupos.Find(x => x.NroSecuencia == this.grupoSeleccionado.NroSecuencia);
                        CargarProgress(gruposSeleccionado);
                        this.CargarAnimalesGrupo((CampaniaGrupo)cg);

                        // This defaults to today. If the group sets DiasIngresoToro, for example
                        // 30, the date becomes 30 days before the campaign end.
                        DateTime fechaPermitida = DateTime.Now;
                        if ( grupoSeleccionado.DiasIngresoToro != null)
                        {
                            fechaPermitida = DateTime.Parse(ffin).AddDays(-grupoSeleccionado.DiasIngresoToro.Value);
                        }


                        AgregarItemsPorMes(DateTime.Parse(fInicio), DateTime.Parse(ffin), fechaPermitida);
                        MarcarItemsPasadosComoActivos(gruposSeleccionado);

                        // The service panel gets the focused group's pregnancy figures from its
                        // row and the service counters that the form keeps.
                        this.ucServiciosCampanias.Preniadas = gruposSeleccionado.Preniadas;
                        this.ucServiciosCampanias.PPreniada = gruposSeleccionado.PPreniez;
                        this.ucServiciosCampanias.TotalServicios = this.serviciosCampania.Count();
                        ucServiciosCampanias.TerminadosEnAborto = CantTerminadosEnAborto;
                        ucServiciosCampanias.Efectivos = CantEfectivos;
                        ucServiciosCampanias.NoEfectivos = CantNoEfectivos;
                        ucServiciosCampanias.DudososNoEvaluados = CantDudosoPendienteDeEvaluacion;
                        ucServiciosCampanias.Dudosos = CantDudosos;                       
                        ucServiciosCampanias.Servicios = this.serviciosCampania;
                        ucServiciosCampanias.Vacias = gruposSeleccionado.Vacias;
                        ucServiciosCampanias.TotalAnimales = gruposSeleccionado.Total;
                    }

                    spb1.Visible = true;
                    spbToro.Visible = true;

                    PonerTotalesGrupos();

                }
                else
                {
                    // With no groups there is nothing to modify or process, so only creating a
                    // group can stay enabled.
                    this.bbiModificarGrupo.Enabled = false;
                    this.bbiProcesarGrupo.Enabled = false;
                    this.bbiNuevoGrupo.Enabled = true;


                    if (fInicio != null && ffin != null)
                    {
                        DateTime fechaInicio = DateTime.Parse(fInicio);
                        DateTime fechaFinal = DateTime.Parse(ffin);


                        // Days holds whole days only. A span of 366 days disables the new-group
                        // button, while 365 days or fewer keeps it enabled.
                        int diferenciaDias = (fechaFinal - fechaInicio).Days;
                        if (diferenciaDias > 365)
                        {
                            this.bbiNuevoGrupo.Enabled = false;
                        }
                        else this.bbiNuevoGrupo.Enabled = true;

                    }


                }

              
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
