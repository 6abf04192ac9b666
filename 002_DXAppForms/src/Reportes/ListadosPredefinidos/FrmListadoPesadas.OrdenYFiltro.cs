/*
 * Sorts, filters and refreshes the weighings listing, with the results grid feeding a second
 * weighings grid and a chart control. AplicarFiltro opens the filter dialog modally, loads an
 * EventoPesada for each returned row, binds both grids and sorts them by RP, which routes through
 * the custom RP comparison. ActualizarUserControl later rebuilds the second grid and the chart
 * from the rows still visible in the results grid. The list listaEntidades_P is shared:
 * AplicarFiltro binds it and ActualizarUserControl clears and refills it in place.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.UserControl;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    /// <summary>
    /// Form que muestra el listado de pesadas, con un gráfico.
    /// </summary>
    public partial class FrmListadoPesadas : DevExpress.XtraBars.TabForm
    {

        /// <summary>
        /// Orders RP values by their numeric part, then by the leading letters without regard to
        /// case, then by the remainder. Example: "AB9" gives ("AB", 9, "") and "AB12-C" gives
        /// ("AB", 12, "-C"), so AB9 sorts first because 9 &lt; 12.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only the RP column is handled; the grid sorts every other column its usual way.
            if (e.Column.FieldName == "RP")
            {
                // Extrae las partes del RP
                var parts1 = ExtraerPartes(e.Value1?.ToString());
                var parts2 = ExtraerPartes(e.Value2?.ToString());

                // Primero ordena por números, luego por letras iniciales y finalmente por letras finales
                int initialLetterComparison = parts1.Item2.CompareTo(parts2.Item2);
                if (initialLetterComparison != 0)
                {
                    e.Result = initialLetterComparison;
                }
                else
                {
                    // Ordena por letras iniciales
                    int numberComparison = string.Compare(parts1.Item1, parts2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (numberComparison != 0)
                    {
                        e.Result = numberComparison;
                    }
                    else
                    {
                        e.Result = string.Compare(parts1.Item3, parts2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                // Without Handled the grid would ignore e.Result and apply its default comparison.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Splits a value into leading letters, the digits that follow them, and everything from
        /// the first character that is neither letter nor digit. For "AB12C" that remainder is
        /// empty, because every character is a letter or digit.
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            // Null or empty values get decimal.MaxValue, so they sort after all numbered RPs in
            // ascending order.
            if (string.IsNullOrEmpty(input)) return Tuple.Create("", decimal.MaxValue, "");

            // Extrae las letras al inicio
            string letrasIniciales = new string(input.TakeWhile(char.IsLetter).ToArray());

            // Extrae los números después de las letras iniciales
            string numeros = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());

            // Extrae las letras al final
            string letrasFinales = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            // Convierte la parte de números en un valor decimal
            decimal numeroDecimal;
            // No digits after the leading letters, as in "ABC", gives an empty string that fails
            // to parse, so such values also sort after numbered ones.
            numeroDecimal = decimal.TryParse(numeros, out decimal number) ? number : decimal.MaxValue;

            return Tuple.Create(letrasIniciales, numeroDecimal, letrasFinales);
        }

        /// <summary>
        /// Focus returns to the first row after every sort, but only when there are rows, since
        /// handle 0 means nothing in an empty view.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            // The handler assumes it is attached to a GridView; any other sender would leave
            // gridView null.
            GridView gridView = sender as GridView;
            if (gridView.RowCount > 0)
            {
                gridView.FocusedRowHandle = 0; // Ajustar al inicio después del reordenamiento
            }
        }

        /// <summary>
        /// Rebuilds the weighings list and the chart so they match the results grid as currently
        /// filtered and sorted.
        /// </summary>
        private void ActualizarUserControl()
        {
            // Obtener la vista (GridView)
            var gridView = gvResultadosDeBusqueda;

            List<EventoPesada> elementosVisiblesGrafico = new List<EventoPesada>();
            // The list is cleared in place because gcPesadas is bound to this same instance;
            // RefreshDataSource below then shows the refilled contents.
            listaEntidades_P.Clear();
            // Recorrer las filas visibles
            for (int rowHandle = 0; rowHandle < gridView.RowCount; rowHandle++)
            {
                // Converts a visible index into a row handle, so rows come out in their on-screen
                // order.
                int visibleRowHandle = gridView.GetVisibleRowHandle(rowHandle);
                // Group header rows have no data object and are skipped.
                if (!gridView.IsGroupRow(visibleRowHandle))
                {
                    VM_ListadoPesadas row = gridView.GetRow(visibleRowHandle) as VM_ListadoPesadas;
                    if (row != null)
                    {
                        // A separate context is opened and queried for each visible row.
                        using (var db = ConexionActual.CrearDbContext())
                        {
                            var elem1 = db.Pesadas.FirstOrDefault(x => x.PesadaId == row.PesadaId);
                            // Rows with no matching weighing still go into the list but are left
                            // out of the chart.
                            if (elem1 != null) elementosVisiblesGrafico.Add(elem1);
                        }
                        listaEntidades_P.Add(row);
                    }
                }
            }
            gcPesadas.RefreshDataSource();
            // Actualizar el UserControl con los elementos visibles
            filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            ucGraficoPesadas.ListaAnimalesPesados = elementosVisiblesGrafico;
            ucGraficoPesadas.subtitulo = meFiltros.Text;
            ucGraficoPesadas.filtros = filtroAplicado;
            lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
            ucGraficoPesadas.Refresh();
            PonerTotalesP();
        }

        private void gvPesadas_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime date)
            {
                e.DisplayText = date.ToString("dd/MM/yyyy");
            }
        }

        private void bbiFiltrar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AplicarFiltro();
        }
        /// <summary>
        /// Only one filter dialog may exist among the MDI children; if one is already open it is
        /// brought forward and nothing else happens.
        /// </summary>
        private void AplicarFiltro()
        {
            Cursor.Current = Cursors.Default;
            Form formActivo = MdiChildren.FirstOrDefault(x => x is FrmFiltrosPlantillas);
            if (formActivo != null)
            {
                formActivo.BringToFront();
                return;
            }
            FrmFiltrosPlantillas frm = new FrmFiltrosPlantillas();
            frm.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(EventoPesada);
            // The entity type is set both on the panel instance and on the dialog's static
            // property.
            FrmFiltrosPlantillas.TipoDeEntidad = typeof(EventoPesada);
            frm.panelFiltrosDeBusqueda.UCFiltro = "UCFiltroPesadasListado";

            frm.panelFiltrosDeBusqueda.Filtro = filtroListado;
            frm.ShowDialog();

            // The result is read from a static property after the modal dialog closes; null means
            // no new search is applied.
            if (FrmFiltrosPlantillas.RespuestaListadoPesadas != null)
            {
                listaPesadasGrafico.Clear();
                var respuesta = FrmFiltrosPlantillas.RespuestaListadoPesadas;
                meFiltros.Text = FrmFiltrosPlantillas.Filtros;

                CambiarEstado(EstadoBusqueda.Buscando);
                listaEntidades.Clear();
                gcResultadosDeBusqueda.DataSource = null;
                gvResultadosDeBusqueda.RefreshData();
                SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                SplashScreenManager.Default.SetWaitFormCaption("Buscando...");
                Cursor.Current = Cursors.WaitCursor;

                gcResultadosDeBusqueda.BeginUpdate();
                // The focus handler is detached while the data source is replaced and is
                // reattached once binding is done.
                gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

                // A single context serves the lookup of every returned weighing for the chart.
                using (var db = ConexionActual.CrearDbContext())
                {
                    foreach (var elem in respuesta)
                    {
                        var elem1 = db.Pesadas.FirstOrDefault(x => x.PesadaId == elem.PesadaId);
                        if (elem1 != null) listaPesadasGrafico.Add(elem1);
                    }
                }

                gcResultadosDeBusqueda.DataSource = respuesta;
                // The weighings grid gets its own copy of the results, so later refills of this
                // list leave the results grid's data source untouched.
                listaEntidades_P = respuesta.ToList();
                gcPesadas.DataSource = listaEntidades_P;
                gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;

                SplashScreenManager.CloseForm();
                Cursor.Current = Cursors.Default;
                gcResultadosDeBusqueda.EndUpdate();
                // The focus handler is run once by hand so dependent controls reflect the new
                // data.
                gvResultadosDeBusqueda_FocusedRowChanged(this, null);

                InicializarEstadoDeColumnas();
                // Setting an ascending sort on RP triggers the custom comparison in
                // CustomColumnSort.
                gvResultadosDeBusqueda.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                gvPesadas.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                ucGraficoPesadas.ListaAnimalesPesados = listaPesadasGrafico;
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    gvResultadosDeBusqueda.FocusedRowHandle = 0;

                    CambiarEstado(EstadoBusqueda.ConResultados);

                    gvResultadosDeBusqueda.FocusedRowHandle = 0;

                    CambiarEstado(EstadoBusqueda.ItemSeleccionado);


                    filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);

                    ucGraficoPesadas.subtitulo = meFiltros.Text;
                    lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
                    ucGraficoPesadas.filtros = filtroAplicado;
                    ucGraficoPesadas.Refresh();
                }

                // The final state depends only on the response count, so an empty search ends in
                // SinResultados.
                CambiarEstado(respuesta.Count > 0 ? EstadoBusqueda.ItemSeleccionado : EstadoBusqueda.SinResultados);

                gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                PonerTotales();
                PonerTotalesP();
                xtpResumen.PageEnabled = true;
                xtpTotales.PageEnabled = true;

                bbiConfiguracionDeColumnas.Enabled = true;
            }
        }
        /// <summary>
        /// Disposes the designer's component container when disposing is requested, then defers to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
