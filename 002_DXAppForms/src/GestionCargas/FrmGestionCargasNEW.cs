/*
 * Part of the Carga management form: it loads Carga records for the current establecimiento into a
 * grid of VM_Cargas rows and opens the data-entry form for each kind of event. The grid is filled
 * in one of three ways. On load, EjecutarBusqueda calls Buscar, which queries the database
 * directly. AplicarFiltro and AplicarFiltroInicio instead take the results that a
 * FrmFiltrosPlantillas left in its static RespuestaPlantillaCarga. All three share listaEntidades
 * and filtroListado, and follow the same refill sequence: state Buscando, suspend grid updates,
 * detach the focus handler, refill, reattach, resume, call the handler once, set the state from
 * the row count, then totals. Each Nuevo method keeps at most one instance of its form open under
 * the main MDI window.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionFiltros;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmGestionCargas : TabForm
    {
        #region Métodos

        /// <summary>
        /// Opens the filter-template dialog for Carga records. When the dialog returns results,
        /// they are loaded into the grid and the filter labels are rebuilt. If a
        /// FrmFiltrosPlantillas is already among this form's own MDI children, that form is only
        /// brought to the front and nothing is reloaded.
        /// </summary>
        private void AplicarFiltro()
        {
            Form formFiltro =
                MdiChildren.FirstOrDefault(x => x is FrmFiltrosPlantillas);
            if (formFiltro != null)
            {
                formFiltro.BringToFront();
            }
            else
            {
                // Before the dialog opens, both the dialog's panel and the static
                // FrmFiltrosPlantillas.TipoDeEntidad are set to Carga, and TipoDeDatoDelVM is set
                // to VM_Cargas. The current filtroListado is handed to the dialog as its starting
                // filter.
                var Nuevo = new FrmFiltrosPlantillas();
                Nuevo.panelFiltrosDeBusqueda.TipoDeEntidad =  typeof(Carga);
                FrmFiltrosPlantillas.TipoDeEntidad = typeof(Carga);
                    TipoDeDatoDelVM =   typeof(VM_Cargas);
                Nuevo.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosCargas";
                    Nuevo.panelFiltrosDeBusqueda.Filtro = filtroListado;
                // ShowDialog blocks until the dialog closes, so RespuestaPlantillaCarga is read
                // only after the user is done with it. It is a static member, so the same value is
                // seen by AplicarFiltroInicio.
                Nuevo.ShowDialog();
                // A null RespuestaPlantillaCarga means there is no result set, and then the grid
                // and labels are left untouched.
                if (FrmFiltrosPlantillas.RespuestaPlantillaCarga != null)
                {
                    // Without a filter the labels are left as they are.
                    if (filtroListado != null)
                    using (Model dbContext = ConexionActual.CrearDbContext())
                    {
                        // With proxy creation off, the reloaded filter is a plain object. It can
                        // still be read after the context is disposed at the end of the using
                        // block.
                        dbContext.Configuration.ProxyCreationEnabled = false;
                        // The saved filter is reloaded by its id. If the id no longer exists, the
                        // field becomes null.
                        filtroListado = dbContext.FiltrosDeBusqueda.FirstOrDefault(x=>x.FiltroId == filtroListado.FiltroId);
                        // The reloaded filter, possibly null, goes into this form's own panel
                        // rather than the dialog's. Later searches here therefore start from the
                        // stored version.
                        panelFiltrosDeBusqueda.Filtro = filtroListado;
                        // Base set of rows: cargas of the current establecimiento whose Visible is
                        // not 1 and whose TipoCargaId is not EliminarEntidad, newest Fecha first,
                        // with ties ordered by TipoCarga description. The panel's GetQuery then
                        // narrows this set.
                        var query = dbContext.Cargas.Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&x.Visible != 1 && x.TipoCargaId != (int)enumTipoCarga.EliminarEntidad ).OrderByDescending(x => x.Fecha).ThenBy(x => x.TipoCarga.Descripcion).AsNoTracking();
                        query = panelFiltrosDeBusqueda.GetQuery(query);
                        // First throws InvalidOperationException if FiltrosAplicados is empty, so
                        // at least one applied filter is expected here.
                        meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();
                        filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                        // The label joins the search text and the grid's filter description, both
                        // upper-cased, in the form "Búsqueda: <search> / Filtros: <grid filter>".
                        lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
                    }
                    // Only the field names of the grid columns visible right now are passed to
                    // LlenarVM for each row.
                    string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                    CambiarEstado(EstadoBusqueda.Buscando);
                    // BeginUpdate pairs with the EndUpdate further down. Between the two, the grid
                    // does not repaint while the list is cleared and refilled.
                    gcResultadosDeBusqueda.BeginUpdate();
                    // The focus handler is detached so that clearing and adding rows do not raise
                    // it on every change. It is reattached once the data source is set.
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    // listaEntidades is the same list EjecutarBusqueda fills, so a filter result
                    // replaces whatever the last search loaded.
                    listaEntidades.Clear();
                    var resultados = FrmFiltrosPlantillas.RespuestaPlantillaCarga;
                    // The foreach casts each result to Carga, so an item of any other type throws
                    // InvalidCastException.
                    foreach (Carga entidad in resultados)
                    {
                        var entidadVM = new VM_Cargas();
                            LlenarVM(entidadVM, entidad, columnasACargar);
                            listaEntidades.Add(entidadVM);
                    }

                    gcResultadosDeBusqueda.DataSource = listaEntidades; //-> se asigna c acá
                    // Column state is initialised after binding, while the grid is still inside
                    // BeginUpdate.
                    InicializarEstadoDeColumnas();
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                    // No focus event fired during the reload, so the handler is called once by
                    // hand with null event args. This brings dependent controls in line with the
                    // row now focused, which means the handler must tolerate a null args object.
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    // One or more rows gives ConResultados and zero rows gives SinResultados. For
                    // example, an empty RespuestaPlantillaCarga that is not null clears the grid
                    // and ends in SinResultados.
                    if (listaEntidades.Count > 0)
                        CambiarEstado(EstadoBusqueda.ConResultados);
                    else
                        CambiarEstado(EstadoBusqueda.SinResultados);
                    // Totals are computed last, after the list contents and the search state are
                    // final.
                    PonerTotales();
                }
            }
        }



        /// <summary>
        /// Same reload flow as AplicarFiltro, used for the start-up template. The filter form is
        /// never shown here; Ejectuar is called on it and RespuestaPlantillaCarga is read straight
        /// afterwards. Unlike AplicarFiltro, this method does not reload filtroListado from the
        /// database and does not rewrite meFiltros or lcFiltros.
        /// </summary>
        private void AplicarFiltroInicio()
        {
            Form formFiltro =
                MdiChildren.FirstOrDefault(x => x is FrmFiltrosPlantillas);
            if (formFiltro != null)
            {
                formFiltro.BringToFront();
            }
            else
            {
                var Nuevo = new FrmFiltrosPlantillas();
                Nuevo.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Carga);
                FrmFiltrosPlantillas.TipoDeEntidad = typeof(Carga);
                TipoDeDatoDelVM = typeof(VM_Cargas);
                Nuevo.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosCargas";
                Nuevo.panelFiltrosDeBusqueda.Filtro = filtroListado;
                // Ejectuar runs on a form that has not been shown. The static
                // RespuestaPlantillaCarga it leaves behind decides whether the grid is reloaded.
                Nuevo.Ejectuar();
                if (FrmFiltrosPlantillas.RespuestaPlantillaCarga != null)
                {
                    // Field names of the visible columns, passed to LlenarVM just as in
                    // AplicarFiltro.
                    string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                    CambiarEstado(EstadoBusqueda.Buscando);
                    gcResultadosDeBusqueda.BeginUpdate();
                    // Detached during the refill and reattached after the data source is set, for
                    // the same reason as in AplicarFiltro.
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    listaEntidades.Clear();
                    var resultados = FrmFiltrosPlantillas.RespuestaPlantillaCarga;
                    foreach (Carga entidad in resultados)
                    {
                        var entidadVM = new VM_Cargas();
                        LlenarVM(entidadVM, entidad, columnasACargar);
                        listaEntidades.Add(entidadVM);
                    }

                    // Rebinding to listaEntidades after it has been refilled, in the same order as
                    // AplicarFiltro.
                    gcResultadosDeBusqueda.DataSource = listaEntidades; //-> se asigna c acá
                    InicializarEstadoDeColumnas();
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                    // Manual call with null args, replacing the focus events that were suppressed
                    // during the reload.
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    if (listaEntidades.Count > 0)
                        CambiarEstado(EstadoBusqueda.ConResultados);
                    else
                        CambiarEstado(EstadoBusqueda.SinResultados);
                    // The totals reflect the rows just loaded from the template result.
                    PonerTotales();
                }

            }

        }




        /// <summary>
        /// On load, pin visibility is first updated from the anchored items, and then the initial
        /// search fills the grid.
        /// </summary>
        private void FrmGestionCargas_Load(object sender, EventArgs e)
                {
                    ActualizarVisibilidadPinesDesdeAnclados();
                    // This first search applies filtroListado as it stands when the form loads.
                    EjecutarBusqueda();

                }

                /// <summary>
                /// Con la configuracion del modelo actual busca la información y la carga en la grilla
                /// </summary>
                private void EjecutarBusqueda()
                {
                    // Unlike the filter methods, this one never assigns DataSource. Buscar adds
                    // rows straight into listaEntidades, so the grid shows them only through a
                    // binding that already points at that list.
                    CambiarEstado(EstadoBusqueda.Buscando);
                    gcResultadosDeBusqueda.BeginUpdate();
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    listaEntidades.Clear();
                    // The column list depends only on the grid layout, so reading it after the
                    // Clear does not change it.
                    string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                    // Buscar handles its own exceptions, so this method always goes on to the
                    // state and totals steps. After a failure, the state is set again from however
                    // many rows were added, which replaces the SinResultados that Buscar set.
                    Buscar(listaEntidades, columnasACargar);
                    InicializarEstadoDeColumnas();
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                    // Called by hand with null args because the handler was detached while the
                    // rows were added.
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    if (listaEntidades.Count > 0)
                        CambiarEstado(EstadoBusqueda.ConResultados);
                    else
                        CambiarEstado(EstadoBusqueda.SinResultados);
                    // Totals always run, even after a failed search, using the current contents of
                    // listaEntidades.
                    PonerTotales();
                }

                /// <summary>
                /// Runs the database search for the form: it reloads the saved filter, builds the
                /// base query, lets the panel narrow it, materialises the rows and updates the
                /// labels. It then maps each Carga to a VM_Cargas and appends it to the given list,
                /// which must really be a BindingList&lt;VM_Cargas&gt;.
                /// </summary>
                private void Buscar( IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
                {
                    try
                    {
                        // Any other IBindingList makes this cast throw InvalidCastException, which
                        // is caught below.
                        BindingList<VM_Cargas> listaDeEntidades = (BindingList<VM_Cargas>)listaDeEntidadesGenerica;
                        List<Carga> result;
                        using (Model dbContext = ConexionActual.CrearDbContext())
                        {
                            dbContext.Configuration.ProxyCreationEnabled = false;
                            // The filter is reloaded by id on each search so the stored definition
                            // is the one applied. If no row matches, filtroListado becomes null
                            // and that null is handed to the panel.
                            filtroListado = dbContext.FiltrosDeBusqueda.FirstOrDefault(x=>x.FiltroId == filtroListado.FiltroId);
                            panelFiltrosDeBusqueda.Filtro = filtroListado;
                            // Base set: cargas of the current establecimiento that have Visible
                            // other than 1 and are not of type EliminarEntidad, newest Fecha
                            // first, then by TipoCarga description. AsNoTracking keeps the results
                            // detached from the context.
                            var query = dbContext.Cargas.Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&x.Visible != 1 && x.TipoCargaId != (int)enumTipoCarga.EliminarEntidad ).OrderByDescending(x => x.Fecha).ThenBy(x => x.TipoCarga.Descripcion).AsNoTracking();
                            query = panelFiltrosDeBusqueda.GetQuery(query);
                            // ToList runs the query inside the using block, because the context is
                            // disposed right after it and any query left unexecuted could no
                            // longer run.
                            result = query.ToList();
                            // First throws on an empty FiltrosAplicados; that exception lands in
                            // the catch below.
                            meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();
                            filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                            lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
                        }
                        // Mapping happens after the context is closed. With proxies disabled there
                        // is no lazy loading, so LlenarVM sees only what the query itself loaded,
                        // including any Include that GetQuery added.
                        foreach (Carga entidad in result)
                        {
                            
                            var entidadVM = new VM_Cargas();
                            LlenarVM(entidadVM, entidad, columnasACargar);
                            listaDeEntidades.Add(entidadVM);
                           
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception in the try block ends here with only a state change: a bad
                        // cast, a failed query, a label update or the mapping. Rows appended
                        // before a failure inside the loop stay in the list.
                        CambiarEstado(EstadoBusqueda.SinResultados);
                    }
                }



                /// <summary>
                /// Opens the form for a caravana change, with at most one instance under the main
                /// MDI window. An open one is brought to the front; otherwise a new one is created
                /// with EsAlta true, prepared with PrepararParaCarga, parented to
                /// CPrimario.MainForm and shown modelessly. Most of the Nuevo methods below follow
                /// this same pattern with other form types.
                /// </summary>
                private void NuevoCambioCaravana()
                {
                    Form formCaravana =
                           CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCambioRPNEW
                                                                            );
                    if (formCaravana != null)
                    {
                        formCaravana.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaEventoCambioRPNEW();
                        // EsAlta is set before PrepararParaCarga runs, so that call already sees
                        // it as true.
                        Nuevo.EsAlta = true;
                        Nuevo.PrepararParaCarga();
                        // MdiParent is set before Show so the form opens inside the main window,
                        // where the MdiChildren lookup above finds it on the next call.
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }



                }
                /// <summary>
                /// Same single-instance pattern for the lot change form.
                /// </summary>
                private void NuevoCambioLote()
                {
                    Form formLote =
                           CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCambioLoteNEW
                                                                           );
                    if (formLote != null)
                    {
                        formLote.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaEventoCambioLoteNEW();
                    Nuevo.EsAlta = true;
                    Nuevo.PrepararParaCarga();
                    Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }

                }
                /// <summary>
                /// Same single-instance pattern for the establecimiento change form.
                /// </summary>
                private void NuevoCambioEstablecimiento()
                {
                    Form formEstablecimiento =
                          CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCambioEstablecimientoNEW
                                                                          );
                    if (formEstablecimiento != null)
                    {
                        formEstablecimiento.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaEventoCambioEstablecimientoNEW();
                        Nuevo.EsAlta = true;
                        Nuevo.PrepararParaCarga();
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }

                }
                /// <summary>
                /// Same single-instance pattern for the desparacitado form.
                /// </summary>
                private void NuevoDesparacitado()
                {
                    Form formDesparacitado =
                          CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoDesparacitadoNEW
                                                                          );
                    if (formDesparacitado != null)
                    {
                        formDesparacitado.BringToFront();
                    }
                    else
                    {

                        var Nuevo = new FrmCargaEventoDesparacitadoNEW();
                        Nuevo.EsAlta = true;
                        Nuevo.PrepararParaCarga();
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }

                }
                /// <summary>
                /// Same single-instance pattern for the suplemento form.
                /// </summary>
                private void NuevoSuplemento()
                {
                    Form formSuplemento =
                           CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoSuplementoNEW
                                                                           );
                    if (formSuplemento != null)
                    {
                        formSuplemento.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaEventoSuplementoNEW();
                        Nuevo.EsAlta = true;
                        Nuevo.PrepararParaCarga();
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }

                }
                /// <summary>
                /// Same single-instance pattern for the profilaxis form.
                /// </summary>
                private void NuevaProfilaxis()
                {
                    Form formProfilaxis =
                          CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoProfilaxisNEW
                                                                          );
                    if (formProfilaxis != null)
                    {
                        formProfilaxis.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaEventoProfilaxisNEW();
                        Nuevo.EsAlta = true;
                        Nuevo.PrepararParaCarga();
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }
                }
                /// <summary>
                /// Same single-instance pattern for the ubre form.
                /// </summary>
                private void NuevaUbre()
                {
                    Form formUbre =
                         CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoUbreNEW
                                                                         );
                    if (formUbre != null)
                    {
                        formUbre.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaEventoUbreNEW();
                        Nuevo.EsAlta = true;
                        Nuevo.PrepararParaCarga();
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }

                }

                /// <summary>
                /// The lookup also requires a title containing "Clínica". A
                /// FrmCargaEventoClinicaNEW open under another title does not match, so a second
                /// instance is opened beside it.
                /// </summary>
                private void NuevaClinica()
                {
                    Form formClinica =
                       CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoClinicaNEW && x.Text.Contains("Clínica")
                                                                       );
                    if (formClinica != null)
                    {
                        formClinica.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaEventoClinicaNEW();
                        Nuevo.EsAlta = true;
                        Nuevo.PrepararParaCarga();
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }
                    
                }
                /// <summary>
                /// Unlike the event forms, this one is not passed through PrepararParaCarga. It
                /// only gets EsAlta true and the MDI parent before Show.
                /// </summary>
                private void NuevaIdentificadores()
                {
                    Form formIdentificadores =
                       CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaIdentificadores
                                                                       );
                    if (formIdentificadores != null)
                    {
                        formIdentificadores.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaIdentificadores();
                        Nuevo.EsAlta = true;
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }

                }

                /// <summary>
                /// Same single-instance pattern for the castración form.
                /// </summary>
                private void NuevaCastracion()
                {
                    Form formCastracion =
                      CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCastracionNEW
                                                                      );
                    if (formCastracion != null)
                    {
                        formCastracion.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaEventoCastracionNEW();
                        Nuevo.EsAlta = true;
                        Nuevo.PrepararParaCarga();
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }                   
                }
                
                /// <summary>
                /// Same single-instance pattern for the descarte form.
                /// </summary>
                private void NuevoDescarte()
                {
                   
                    Form formDescarte =
                           CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoDescarteNEW
                                                                           );
                    if (formDescarte != null)
                    {
                        formDescarte.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaEventoDescarteNEW();
                        Nuevo.EsAlta = true;
                        Nuevo.PrepararParaCarga();
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }

                }

                /// <summary>
                /// Same single-instance pattern for the destete form.
                /// </summary>
                private void NuevoDestete()
                {
                    Form formDestete =
                           CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoDesteteNEW
                                                                           );
                    if (formDestete != null)
                    {
                        formDestete.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaEventoDesteteNEW();
                        Nuevo.EsAlta = true;
                        Nuevo.PrepararParaCarga();
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }

                }
                /// <summary>
                /// Same single-instance pattern for the pesada form.
                /// </summary>
                private void NuevaPesada()
                {
                    Form formPesada =
                           CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoPesadaNEW
                                                                           );
                    if (formPesada != null)
                    {
                        formPesada.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaEventoPesadaNEW();
                        Nuevo.EsAlta = true;
                        Nuevo.PrepararParaCarga();
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }

                }
                /// <summary>
                /// Same single-instance pattern for the podal form.
                /// </summary>
                private void NuevaPodal()
                {

                    Form formPodal =
                           CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoPodalNEW
                                                                           );
                    if (formPodal != null)
                    {
                        formPodal.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaEventoPodalNEW();
                        Nuevo.EsAlta = true;
                        Nuevo.PrepararParaCarga();
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }

                }
                /// <summary>
                /// Same single-instance pattern for the aborto form.
                /// </summary>
                private void NuevoAborto()
                {
                    Form formAborto =
                           CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoAbortoNEW
                                                                           );
                    if (formAborto != null)
                    {
                        formAborto.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaEventoAbortoNEW();
                        Nuevo.EsAlta = true;
                        Nuevo.PrepararParaCarga();
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }

                }
                /// <summary>
                /// Same single-instance pattern for the parto form.
                /// </summary>
                private void NuevoParto()
                {
                    Form formParto =
                           CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoPartoNEW
                                                                           );
                    if (formParto != null)
                    {
                        formParto.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaEventoPartoNEW();
                        Nuevo.EsAlta = true;
                        Nuevo.PrepararParaCarga();
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }

                }
                /// <summary>
                /// Same single-instance pattern for the tacto form.
                /// </summary>
                private void NuevoTacto()
                {
                    Form formTacto =
                           CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoTactoNEW
                                                                           );
                    if (formTacto != null)
                    {
                        formTacto.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaEventoTactoNEW();
                        Nuevo.EsAlta = true;
                        Nuevo.PrepararParaCarga();
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }

                }
                /// <summary>
                /// Same single-instance pattern for the servicios form.
                /// </summary>
                private void NuevoServicio()
                {
                    Form formServicio =
                           CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoServiciosNEW
                                                                           );
                    if (formServicio != null)
                    {
                        formServicio.BringToFront();
                    }
                    else
                    {
                        var Nuevo = new FrmCargaEventoServiciosNEW();
                        Nuevo.EsAlta = true;
                        Nuevo.PrepararParaCarga();
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }

                }
                //Nueva alta masiva de animales
                private void NuevaAltaMasivaAnimales()
                {
                    Form formAltaMasivaAnimales =
                          CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmAltaAnimalesNEW
                                                                          );
                    // The branches are in the opposite order to the other Nuevo methods, with the
                    // same effect. This form gets neither EsAlta nor PrepararParaCarga, only the
                    // MDI parent.
                    if (formAltaMasivaAnimales == null)
                    {
                       
                        var Nuevo = new FrmAltaAnimalesNEW();
                        Nuevo.MdiParent = CPrimario.MainForm;
                        Nuevo.Show();
                    }
                    else
                    {
                        formAltaMasivaAnimales.BringToFront();
                    }
                   

                }
        private void accordionControlElement1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The bulk-animal button opens that form or brings it forward; the grid is not reloaded
        /// here.
        /// </summary>
        private void bbiAnimales_Click(object sender, EventArgs e)
        {
            NuevaAltaMasivaAnimales();
            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
        }

        #endregion


    }
}
