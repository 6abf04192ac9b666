/*
 * Opens, prints, filters and maintains the cargas listed in the search-results grid.
 * ConsultarRegistro is the hub: the consult, modify and double-click handlers all pull the Carga
 * from the focused row's VM_Cargas and pass it there. ConsultarRegistro picks a detail form from
 * the TipoCarga's ValorReferencia. The grid handlers keep the search state (EstadoBusqueda) in
 * step with focus and with the size of listaEntidades. Columns are filled lazily:
 * InicializarEstadoDeColumnas must run first to seed columnasCargadas, and
 * gvResultadosDeBusqueda_ColumnPositionChanged then loads data only for fields not yet in that
 * list.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraDataLayout;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraLayout.Utils;
using System.Drawing.Imaging;
using DevExpress.XtraEditors.Repository;
using Negocio.Clases;
using CDatos.DataModel;
using System.IO.Compression;
using CDatos;
using DevExpress.XtraCharts;
using SpreadsheetLight;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.Utils;
using System.Data.Entity.Infrastructure;
using CDatos.Migrations;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Views.Grid;
using Negocio;
using Conexion;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmGestionCargas : DevExpress.XtraBars.TabForm
    {
        #region metodos privados

        /// <summary>
        /// Opens the detail form for one carga. It reads the carga's TipoCarga in a short-lived
        /// context, then branches on ValorReferencia 1 to 21. Each branch checks this form's
        /// MdiChildren for an open form of the target type and brings it forward; otherwise it
        /// builds a new form, puts it in Modificar state, loads the carga and shows it inside
        /// CPrimario.MainForm. A missing TipoCarga or a ValorReferencia outside 1 to 21 falls
        /// through every branch and opens nothing.
        /// </summary>
        private void ConsultarRegistro(Carga entidad)
        {
            // Shows the wait cursor while the type lookup and the form setup run on the UI thread.
            Cursor.Current = Cursors.WaitCursor;

            // The empty TipoCarga is replaced by the query result below; FirstOrDefault yields
            // null when no row has this id, and the null check further down handles that case.
            TipoCarga tipoCarga = new TipoCarga();
            // The context is disposed right after the single lookup, so no connection stays open
            // while the detail forms are built and shown.
            using (Model ctx = ConexionActual.CrearDbContext())
            {
                // Matches on the carga's TipoCargaId; for example a carga with TipoCargaId 5 loads
                // type row 5, and that row's ValorReferencia, not the id, chooses the branch.
                tipoCarga = ctx.TiposCarga.Where(x => x.TipoCargaId == entidad.TipoCargaId).FirstOrDefault();
            }

            if (tipoCarga != null)
            {

                // ValorReferencia 1 opens the animal registration form; this branch and branch 21
                // call no preparation method before loading the carga.
                if (tipoCarga.ValorReferencia == 1)
                {
                    // Only one form of each type is kept open: when one exists it is just brought
                    // forward, and the carga passed in is not loaded into it, so it keeps showing
                    // whatever it already held.
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmAltaAnimalesNEW);

                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        FrmAltaAnimalesNEW nuevoFormulario = new FrmAltaAnimalesNEW();
                        // Estado is set before EjecutarBusquedaConsulta, so the form already is in
                        // Modificar state when the carga's data is loaded into it.
                        nuevoFormulario.Estado = EstadoABM.Modificar;
                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        // MdiParent is set before Show, so the form opens as a child inside the
                        // main window rather than as a separate top-level window.
                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }

                else if (tipoCarga.ValorReferencia == 2)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoServiciosNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        FrmCargaEventoServiciosNEW nuevoFormulario = new FrmCargaEventoServiciosNEW();
                        // EsAlta is cleared before PrepararParaCarga runs, so preparation starts
                        // with the form already marked as not new; only this branch and branch 16
                        // set this flag.
                        nuevoFormulario.EsAlta = false;
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;

                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }

                else if (tipoCarga.ValorReferencia == 3)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCambioRPNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        // Branches 3 through 18 follow the same order: PrepararParaCarga, Estado =
                        // Modificar, EjecutarBusquedaConsulta, MdiParent, then Show.
                        FrmCargaEventoCambioRPNEW nuevoFormulario = new FrmCargaEventoCambioRPNEW();
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;

                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }

                else if (tipoCarga.ValorReferencia == 4)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCambioLoteNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        FrmCargaEventoCambioLoteNEW nuevoFormulario = new FrmCargaEventoCambioLoteNEW();
                        // Preparation comes before the Estado assignment and the data load, as in
                        // the other event-form branches, so the load fills a form that is already
                        // prepared.
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;
                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }

                else if (tipoCarga.ValorReferencia == 5)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCambioEstablecimientoNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        // Same open-or-reuse pattern; only the form type differs from the
                        // neighbouring branches.
                        FrmCargaEventoCambioEstablecimientoNEW nuevoFormulario = new FrmCargaEventoCambioEstablecimientoNEW();
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;
                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }

                else if (tipoCarga.ValorReferencia == 6)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoDesparacitadoNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        // The form for ValorReferencia 6 is prepared and loaded in the same order
                        // as the other event forms.
                        FrmCargaEventoDesparacitadoNEW nuevoFormulario = new FrmCargaEventoDesparacitadoNEW();
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;

                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }

                else if (tipoCarga.ValorReferencia == 7)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoSuplementoNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        FrmCargaEventoSuplementoNEW nuevoFormulario = new FrmCargaEventoSuplementoNEW();
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;

                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }

                else if (tipoCarga.ValorReferencia == 8)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoProfilaxisNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        FrmCargaEventoProfilaxisNEW nuevoFormulario = new FrmCargaEventoProfilaxisNEW();
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;

                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }

                else if (tipoCarga.ValorReferencia == 9)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoUbreNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        // The form for ValorReferencia 9 follows the shared sequence; an already
                        // open instance is reused without reloading.
                        FrmCargaEventoUbreNEW nuevoFormulario = new FrmCargaEventoUbreNEW();
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;

                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }

                else if (tipoCarga.ValorReferencia == 10)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoPodalNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        FrmCargaEventoPodalNEW nuevoFormulario = new FrmCargaEventoPodalNEW();
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;

                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }

                else if (tipoCarga.ValorReferencia == 11)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoClinicaNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        FrmCargaEventoClinicaNEW nuevoFormulario = new FrmCargaEventoClinicaNEW();
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;

                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }

                else if (tipoCarga.ValorReferencia == 12)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCastracionNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        // The form for ValorReferencia 12 follows the shared sequence unchanged.
                        FrmCargaEventoCastracionNEW nuevoFormulario = new FrmCargaEventoCastracionNEW();
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;

                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }
                else if (tipoCarga.ValorReferencia == 13)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoDesteteNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        FrmCargaEventoDesteteNEW nuevoFormulario = new FrmCargaEventoDesteteNEW();
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;

                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }
                else if (tipoCarga.ValorReferencia == 14)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoDescarteNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        FrmCargaEventoDescarteNEW nuevoFormulario = new FrmCargaEventoDescarteNEW();
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;

                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }
                else if (tipoCarga.ValorReferencia == 15)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoPesadaNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        // The form for ValorReferencia 15 follows the shared sequence unchanged.
                        FrmCargaEventoPesadaNEW nuevoFormulario = new FrmCargaEventoPesadaNEW();
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;

                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }
                else if (tipoCarga.ValorReferencia == 16)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoAbortoNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        FrmCargaEventoAbortoNEW nuevoFormulario = new FrmCargaEventoAbortoNEW();
                        // Like branch 2, this form gets EsAlta = false before PrepararParaCarga,
                        // so it is prepared as an existing record.
                        nuevoFormulario.EsAlta = false;
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;

                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }
                else if (tipoCarga.ValorReferencia == 17)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoPartoNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        FrmCargaEventoPartoNEW nuevoFormulario = new FrmCargaEventoPartoNEW();
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;

                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }
                else if (tipoCarga.ValorReferencia == 18)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoTactoNEW);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        // The form for ValorReferencia 18 is the last one that uses the
                        // PrepararParaCarga / EjecutarBusquedaConsulta pair.
                        FrmCargaEventoTactoNEW nuevoFormulario = new FrmCargaEventoTactoNEW();
                        nuevoFormulario.PrepararParaCarga();
                        nuevoFormulario.Estado = EstadoABM.Modificar;

                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }
                else if (tipoCarga.ValorReferencia == 19)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosPartesDiarios);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        // Branch 19 differs: the carga is handed over through the carga field and
                        // PrepararParaConsulta reads it, so the field must be set before that
                        // call; no Estado is assigned here.
                        FrmCargaEventosPartesDiarios nuevoFormulario = new FrmCargaEventosPartesDiarios();
                        nuevoFormulario.carga = entidad;
                        nuevoFormulario.PrepararParaConsulta();

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }
                else if (tipoCarga.ValorReferencia == 20)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmLeeCargaMovil);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        FrmLeeCargaMovil nuevoFormulario = new FrmLeeCargaMovil();
                        // Branch 20 also passes the carga through a field; Estado is set before
                        // PrepararParaConsultaNovedades, and EstablecimientoId is assigned only
                        // after that preparation call, from the currently selected establishment.
                        nuevoFormulario.carga = entidad;
                        nuevoFormulario.Estado = EstadoABM.Modificar;
                        nuevoFormulario.PrepararParaConsultaNovedades();
                        nuevoFormulario.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }

                else if (tipoCarga.ValorReferencia == 21)
                {
                    var existForm = this.MdiChildren.FirstOrDefault(x => x is FrmCargaIdentificadores);
                    if (existForm != null)
                    {
                        existForm.BringToFront();
                    }
                    else
                    {
                        // Branch 21 sets Estado and loads the carga with no preparation step, like
                        // branch 1.
                        FrmCargaIdentificadores nuevoFormulario = new FrmCargaIdentificadores();
                        nuevoFormulario.Estado = EstadoABM.Modificar;
                        nuevoFormulario.EjecutarBusquedaConsulta(entidad);

                        nuevoFormulario.MdiParent = CPrimario.MainForm;
                        nuevoFormulario.Show();
                    }
                }

            }

        }
     
        #endregion

        #region eventos

        /// <summary>
        /// The consult button opens the focused row's carga. The row is cast to VM_Cargas and its
        /// EntidadOrigen holds the Carga; only a non-null EntidadOrigen reaches ConsultarRegistro.
        /// </summary>
        private void bbiConsultar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var item = ((VM_Cargas)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (item != null)
            {
                ConsultarRegistro((Carga)item);
            }
        }

        #endregion

        /// <summary>
        /// Disposing the form closes it and releases its controls.
        /// </summary>
        private void barButtonItem4_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.Dispose();
        }

        private void bbiEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

        }

        /// <summary>
        /// The modify button takes the same path as consult; ConsultarRegistro itself opens the
        /// detail forms in Modificar state, so both buttons give the same form.
        /// </summary>
        private void bbiModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            var item = ((VM_Cargas)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (item != null)
            {
                ConsultarRegistro((Carga)item);

            }


        }

        /// <summary>
        /// Derives the search state from the grid. A focused row gives ItemSeleccionado. With no
        /// focused row, the count of listaEntidades picks ConResultados or SinResultados, so a
        /// search that returned 3 entities but has nothing focused shows ConResultados. It is also
        /// called directly with null arguments after a lazy column load.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvResultadosDeBusqueda.GetFocusedRow() != null)
            {
                CambiarEstado(EstadoBusqueda.ItemSeleccionado);
            }
            else
            {
                // Si no hay ninguno enfocado, me fijo si hay resultados o no para el nuevo estado
                if (listaEntidades.Count > 0)
                {
                    CambiarEstado(EstadoBusqueda.ConResultados);
                }
                else
                {
                    CambiarEstado(EstadoBusqueda.SinResultados);
                }
            }
        }
        /// <summary>
        /// A click marks an item as selected only when the grid has rows and a row is focused, so
        /// clicking an empty grid leaves the state as it is.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                var valor = (VM_Cargas)gvResultadosDeBusqueda.GetFocusedRow();
                if (valor != null)
                {
                    var focusedRow = ((VM_Cargas)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                }
            }
        }
        /// <summary>
        /// The grid can show either its GridView or its CardView, so the focused row is read from
        /// whichever view is the MainView. The null-conditional gives null when no row is focused,
        /// and then nothing opens.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object entidadOrigen = null;
            if (gcResultadosDeBusqueda.MainView is GridView)
            {
                entidadOrigen = ((VM_Cargas)gvResultadosDeBusqueda.GetFocusedRow())?.EntidadOrigen;
            }
            else if (gcResultadosDeBusqueda.MainView is CardView)
            {
                entidadOrigen = ((VM_Cargas)cvResultadosDeBusqueda.GetFocusedRow())?.EntidadOrigen;
            }

            if (entidadOrigen != null)
            {
                ConsultarRegistro((Carga)entidadOrigen);
            }
        }
        /// <summary>
        /// Printing support is checked first; without it an error message is shown and the preview
        /// is not opened.
        /// </summary>
        private void bbiVistaPreviaDeImpresión_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (!gcResultadosDeBusqueda.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }

            // Abre el preview
            gcResultadosDeBusqueda.ShowRibbonPrintPreview();
        }
        /// <summary>
        /// Prints the grid through the custom viewer with the title, the filter memo text and the
        /// active grid filter as readable Spanish text. The header joins the establishment name
        /// with the owner in parentheses. With no owner, propietario stays null and the
        /// concatenation treats it as empty, so an establishment named "A" prints as "A ()".
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            string filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            string propietario = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null) propietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, lcTitulo.Text, meFiltros.Text, filtroAplicado,
                RepositorioParametros.EstablecimientoActual.Nombre + " (" + propietario + ")", true);
        }
        /// <summary>
        /// Loads column data lazily. When a column is moved into place and its FieldName is not yet
        /// in columnasCargadas, Actualizar fills that field for every entity in listaEntidades. The
        /// field is then recorded, so later moves of the same column skip the load. If
        /// columnasCargadas is still null, as before InicializarEstadoDeColumnas runs, nothing is
        /// loaded.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            var columna = sender as DevExpress.XtraGrid.Columns.GridColumn;

            if (columna != null)
            {
                var columnFieldName = columna.FieldName;

                // Si esta columna todavia no fue cargada
                if (columnasCargadas != null && !columnasCargadas.Exists(c => c == columnFieldName))
                {
                    // The Buscando state lasts only for the load; the direct handler call after
                    // EndUpdate replaces it with the state that matches the grid.
                    CambiarEstado(EstadoBusqueda.Buscando);
                    // BeginUpdate batches the row changes into a single repaint, paired with the
                    // EndUpdate after the handler is hooked back on.
                    this.gcResultadosDeBusqueda.BeginUpdate();

                    // Cambiamos el FocusedRowChanged para que no se ejecute en cada Add
                    this.gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

                    // Busco los cambios
                    Actualizar(listaEntidades, columnFieldName);

                    // Cuando termina el llenado agrego la columna a las ya cargadas
                    this.columnasCargadas.Add(columnFieldName);

                    // The focus handler is re-attached only after the list has been updated, so it
                    // does not fire once for each row that changes during the fill.
                    this.gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    this.gcResultadosDeBusqueda.EndUpdate();
                    // Because the handler was detached during the fill, it is run once by hand so
                    // the search state reflects the final focused row.
                    this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                }
                // Any column move, whether or not it loaded data, marks the template as changed.
                CambioPlantilla = true;

            }
        }
        /// <summary>
        /// Seeds columnasCargadas with the field names of the columns visible at start, which the
        /// initial query already filled, so showing them never calls Actualizar. It then hides
        /// colEntidadOrigen and every column whose Name ends in "Id". The snapshot is taken before
        /// the hiding, so a column such as colTipoCargaId that started visible stays in the list
        /// and is not reloaded if it is shown later.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            // Llena columnas ya cargadas para que el ColumnView no haga un update de estas columnas en el inicio
            columnasCargadas = new List<string>();

            // ToArray copies the names first, so the list does not depend on the VisibleColumns
            // collection, which changes as columns are hidden below.
            var columnasCargadasInicialmente = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (var columnName in columnasCargadasInicialmente)
            {
                columnasCargadas.Add(columnName);
            }

            var columnas = gvResultadosDeBusqueda.Columns.ToArray();

            foreach (var col in columnas)
            {
                // Matching uses the column's Name, while columnasCargadas stores FieldName values;
                // the two lists are kept separately.
                if (col.Name == "colEntidadOrigen") col.Visible = false;
                if (col.Name.EndsWith("Id")) col.Visible = false;
                if (col.Name.EndsWith(" Id")) col.Visible = false;
            }
        }

        private void sbOcultar_Click(object sender, EventArgs e)
        {
            // Collapses the second row of the content layout: with an absolute size type and
            // height 0 the row takes no space at any window size.
            tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
            tlpContenido.RowStyles[1].Height = 00;
        }

        private void sbMostrar_Click(object sender, EventArgs e)
        {
            tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
            // Restores the second row to a fixed 147 pixels; both buttons set SizeType, so either
            // one works whatever the row's previous style was.
            tlpContenido.RowStyles[1].Height = 147;
        }

        /// <summary>
        /// Deletes the empty cargas of the current establishment. It loads all of that
        /// establishment's cargas except those of type EliminarEntidad, asks
        /// Validaciones.CargaVacia about each one by CargaId, and removes the empty ones with a
        /// single RemoveRange and one SaveChanges. The user then sees a count. With nothing empty
        /// the list is empty, nothing is deleted, and the message reads "Se eliminaron 0 cargas
        /// vacias".
        /// </summary>
        private void bbiBorrarCarga_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            using (Model ctx = ConexionActual.CrearDbContext())
            {
                // The establishment filter and the EliminarEntidad exclusion run in the database;
                // the emptiness check is done afterwards, one CargaVacia call per loaded carga.
                List<Carga> cargas = ctx.Cargas.Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && x.TipoCargaId != (int)enumTipoCarga.EliminarEntidad).ToList();
                List<Carga> listaCargasAEliminar = new List<Carga>();
                if (cargas != null)
                {

                    foreach (Carga carga in cargas)
                    {

                        if (Negocio.Clases.Validaciones.CargaVacia(carga.CargaId))
                        {
                            listaCargasAEliminar.Add(carga);
                        }
                    }

                    // The entities came from this same context, so RemoveRange can mark them as
                    // deleted, and SaveChanges writes them all in one call.
                    ctx.Cargas.RemoveRange(listaCargasAEliminar);
                    ctx.SaveChanges();

                    // SmartTextWrap is switched on for XtraMessageBox before the result message is
                    // shown.
                    XtraMessageBox.SmartTextWrap = true;
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show("Se eliminaron " + listaCargasAEliminar.Count().ToString() + " cargas vacias",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, DevExpress.Utils.DefaultBoolean.True);
                }
            }

        }

        private void bbiExportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Exports the template currently selected for this form; nombreDePlantillaSeleccionada
            // must already be set when the button is used.
            ExportarPlantillas.ExportarPlantilla(this.nombreDePlantillaSeleccionada.NombreDePlantillaId);
        }

        private void bbiImportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Imports a template under the "Carga" key, the same kind of list this form shows.
            ImportadorPlantillas.ImportarPlantilla("Carga");
        }

        /// <summary>
        /// Applies the filter through AplicarFiltro.
        /// </summary>
        private void bbiFiltrar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AplicarFiltro();
        }
    }
}
