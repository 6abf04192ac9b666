using CDatos;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DXApp.Helpers;
using DXApp.Properties;
using DXApp.Forms.GestionAnimales;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Negocio.Clases;
using CDatos.DataModel;




namespace DXApp.Forms.GestionAnimalesAnimales
{
    public partial class FrmGestionAnimales : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resource manager for this form's own strings, read for the "TituloEnABMC" and
        /// "TituloEnSeleccion" titles.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Resource manager for the shared dialog texts, read for every XtraMessageBox shown by the
        /// save, close and exit paths.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnD;

        /// <summary>
        /// VM record looked up by the name "Animal" in PrepararFormulario. Its VMId keys the
        /// template list, the stored selected template and the VM field lookups, so every template
        /// method needs PrepararFormulario to have run first.
        /// </summary>
        private CDatos.DataModel.Listado_NombreDeVM VMEntidad;
        public CDatos.DataModel.Animal EntidadOrigen;

        /// <summary>
        /// Saved search filter of the current template. Buscar and AplicarFiltro reload it from the
        /// database by its FiltroId before handing it to the filter panel, so only its id needs to
        /// be valid here.
        /// </summary>
        private CDatos.DataModel.FiltroDeBusqueda filtroListado;
        /// <summary>
        /// Fields of the selected template as loaded by AplicarConfiguracionAColumnas; each entry
        /// names a grid field and carries its width, order and appearance.
        /// </summary>
        private CDatos.DataModel.Listado_CampoDePlantilla[] camposDePlantilla;
        /// <summary>
        /// Template currently applied to the grid. Null means none: saving then returns false,
        /// exporting does nothing, and SeleccionarPlantillaDeBusqueda takes its "no current
        /// template" branch.
        /// </summary>
        private CDatos.DataModel.Listado_NombreDePlantilla nombreDePlantillaSeleccionada;
        /// <summary>
        /// Field names that were visible when InicializarEstadoDeColumnas last ran. It stays null
        /// until the first search finishes, and while it is null the column-move handler records
        /// nothing.
        /// </summary>
        private List<string> columnasCargadas;

        /// <summary>
        /// Last state passed to CambiarEstado; the constructor sets it to Oculto directly, without
        /// hiding the form.
        /// </summary>
        private EstadoBusqueda estadoActualDelFormulario;
        private Type tipoDeDatoDelVM;

        /// <summary>
        /// Mode set by CambiarTipoDeBusqueda; it decides which record buttons are visible and which
        /// resource string becomes the title.
        /// </summary>
        private TipoDeBusqueda tipoDeBusquedaActual;
        public TipoDeBusqueda TipoDeBusquedaActual { get { return tipoDeBusquedaActual; } }
        /// <summary>
        /// Spanish text of the grid's own column filter, joined with meFiltros into the lcFiltros
        /// caption.
        /// </summary>
        private string filtroAplicado = null;

        /// <summary>
        /// Dirty flag for the column layout. Width changes, column moves and the column dialog set
        /// it. A committed save and the end of PrepararFormulario clear it, and the save button,
        /// FormClosing and exit read it.
        /// </summary>
        private bool CambioPlantilla = false;
        /// <summary>
        /// Binding list behind the grid. Buscar and Actualizar cast it to
        /// BindingList&lt;VM_Animal&gt;, so it must be the list created by
        /// InicializarListaDeEntidades.
        /// </summary>
        protected System.ComponentModel.IBindingList listaEntidades { get; set; }
        /// <summary>
        /// Write-only setter for the VM type; the template paths assign it and nothing in this
        /// class reads it back.
        /// </summary>
        protected Type TipoDeDatoDelVM { set { tipoDeDatoDelVM = value; } }


        private List<IndicadoresAnimal> indicadores = new List<IndicadoresAnimal>();

        private double? gananciaNacimientoGeneral = null;
        private int? cantGananciaNacimiento = null;
        private double? gananciaDesteteGeneral = null;
        private int? cantGananciaDestete = null;


        /// <summary>
        /// Creates the form in a neutral state; PrepararFormulario must be called afterwards to
        /// load a template and run the first search.
        /// </summary>
        public FrmGestionAnimales()
        {
            // Must run first, because every later line touches controls that it creates.
            InitializeComponent();
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.GestionAnimales.ResxFiles.FrmGAnimalesResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            // Set directly rather than through CambiarEstado so the form is not hidden during
            // construction; the SinResultados call below then sets the real starting buttons.
            estadoActualDelFormulario = EstadoBusqueda.Oculto;
            TipoDeDatoDelVM = null;
            filtroListado = null;
            nombreDePlantillaSeleccionada = null;
            // SinResultados enables bbiNuevo only when RepositorioParametros.EstablecimientoActual
            // is set, disables edit and view, and disables the grid.
            CambiarEstado(FrmGestionAnimales.EstadoBusqueda.SinResultados);
            // Column configuration stays off until a template that has a filter is applied,
            // because the dialog works against the selected template.
            bbiConfiguracionDeColumnas.Enabled = false;
            ucIndicadoresAnimalFicha.AutoSize = false;
            // The designer makes gvResultadosDeBusqueda the main view, so the shared row-style
            // helper is attached to it here; with a card view as main view no row style would be
            // hooked.
            if (gcResultadosDeBusqueda.MainView is GridView gv)
            {
                gv.RowStyle += DXApp.Helpers.GridStylingHelper.GridView_RowStyle;
            }
        }

       

        /// <summary>
        /// Rebuilds the footer totals after each search. colRP gets a built-in count, and colCUT
        /// counts non-empty texts. Nine numeric columns get a custom "Cant." count and "Prom."
        /// average pair, each worked out by its own CustomSummaryCalculate handler. Every name
        /// passed to ColumnByName must match a grid column, because its Summary is used without a
        /// null check. Each call adds a fresh set of handlers. Earlier handlers then always return
        /// early, because the items they captured were removed by Summary.Clear.
        /// </summary>
        private void PonerTotales()
        {
            // With no visible columns there is no first column for the footer alignment, so
            // nothing is built and the footer keeps its previous setting.
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                // --- Columna: colRP ---
                DevExpress.XtraGrid.Columns.GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                // Plain count of rows; the HTML paragraph in the format left-aligns the "Total: n"
                // text in the footer cell.
                DevExpress.XtraGrid.GridColumnSummaryItem siRP = new DevExpress.XtraGrid.GridColumnSummaryItem();
                // Clearing before adding keeps repeated searches from stacking duplicate totals on
                // the same column.
                gvResultadosDeBusqueda.Columns.ColumnByName("colRP").Summary.Clear();
                siRP.SummaryType = DevExpress.Data.SummaryItemType.Count;
                siRP.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns.ColumnByName("colRP").Summary.Add(siRP);

                // --- Columna: colNroServicios (Cantidad & Promedio) ---
                int nro = 0; decimal sumnro = 0;
                // Count and average both use SummaryType.Custom, so their values come only from
                // the handler below; the empty field name means the handler fetches the cell value
                // itself.
                gvResultadosDeBusqueda.Columns.ColumnByName("colNroServicios").Summary.Clear();
                DevExpress.XtraGrid.GridColumnSummaryItem siNroServiciosCount = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Cant.:{0}");

                DevExpress.XtraGrid.GridColumnSummaryItem siNroServiciosAvg = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Prom.: {0:n1}");

                // Handles both colNroServicios items with shared counters nro and sumnro, and a
                // Start for either item resets both. Worked example: rows with 2, DBNull and 3
                // give a count of 2, and the average is 5 / 2, shown as "Prom.: 2.5".
                gvResultadosDeBusqueda.CustomSummaryCalculate += (sender, e) =>
                {
                    // The event fires for every custom summary in the view, so each handler reacts
                    // only to its own two items.
                    if (e.Item != siNroServiciosCount && e.Item != siNroServiciosAvg)
                        return;

                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                    {
                        nro = 0;
                        sumnro = 0;
                        e.TotalValue = 0;
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                    {
                        // Reads the bound value rather than the display text, so the date
                        // formatting in CustomColumnDisplayText has no effect on it.
                        object value = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle,
                                          gvResultadosDeBusqueda.Columns.ColumnByName("colNroServicios"));
                        if (value != null && value != DBNull.Value)
                        {
                            decimal numericValue;
                            // Parsing the string form accepts int, double or decimal cells alike;
                            // a value that does not parse adds to neither the count nor the sum.
                            if (decimal.TryParse(value.ToString(), out numericValue))
                            {
                                nro++;
                                sumnro += numericValue;
                            }
                            else
                            {
                                // Si no se puede convertir, se ignora el valor
                            }
                        }
                        else
                        {
                            // Si el valor es nulo o DBNull, no se realiza ninguna acción
                        }
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        // Group summaries and an average with no counted rows both fall to the
                        // else branch, so an empty column shows "Prom.: 0.0" rather than dividing
                        // by zero.
                        if (e.IsTotalSummary && e.Item == siNroServiciosCount)
                        {
                            e.TotalValue = nro;
                        }
                        else if (e.IsTotalSummary && e.Item == siNroServiciosAvg && nro > 0)
                        {
                            e.TotalValue = (decimal)sumnro / nro;
                        }
                        else
                        {
                            e.TotalValue = 0;
                        }
                    }
                };

                gvResultadosDeBusqueda.Columns.ColumnByName("colNroServicios").Summary.Add(siNroServiciosCount);
                gvResultadosDeBusqueda.Columns.ColumnByName("colNroServicios").Summary.Add(siNroServiciosAvg);

                // --- Columna: colCUT (Conteo) ---
                int cuts = 0;
                // colCUT gets only a count: a row counts when its displayed text is non-empty,
                // whatever that text is.
                gvResultadosDeBusqueda.Columns.ColumnByName("colCUT").Summary.Clear();
                DevExpress.XtraGrid.GridColumnSummaryItem siCUT = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "{0}");

                // Counts with GetRowCellDisplayText, so it sees what is shown after formatting. A
                // cell whose text is empty, as an empty string read from the procedure would be,
                // is not counted. Example: texts "A", "" and "B" give 2.
                gvResultadosDeBusqueda.CustomSummaryCalculate += (sender, e) =>
                {
                    if (e.Item != siCUT)
                        return;

                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                    {
                        cuts = 0;
                        e.TotalValue = 0;
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                    {
                        string value = gvResultadosDeBusqueda.GetRowCellDisplayText(e.RowHandle,
                                          gvResultadosDeBusqueda.Columns.ColumnByName("colCUT"));
                        if (value != null && value != "")
                        {
                            cuts++;
                        }
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        e.TotalValue = cuts;
                    }
                };

                gvResultadosDeBusqueda.Columns.ColumnByName("colCUT").Summary.Add(siCUT);

                // --- Columna: colDPartoDestete (Cantidad & Promedio) ---
                int dpd = 0; decimal sumdpd = 0;
                // colDPartoDestete uses the same count and average pattern with counters dpd and
                // sumdpd; rows 180, 200 and DBNull give "Cant.:2" and "Prom.: 190.0".
                gvResultadosDeBusqueda.Columns.ColumnByName("colDPartoDestete").Summary.Clear();
                DevExpress.XtraGrid.GridColumnSummaryItem siDPartoDesteteCount = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Cant.:{0}");
                DevExpress.XtraGrid.GridColumnSummaryItem siDPartoDesteteAvg = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Prom.: {0:n1}");

                // Same three-phase handler as colNroServicios, filtered to the two
                // colDPartoDestete items.
                gvResultadosDeBusqueda.CustomSummaryCalculate += (sender, e) =>
                {
                    if (e.Item != siDPartoDesteteCount && e.Item != siDPartoDesteteAvg)
                        return;

                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                    {
                        dpd = 0;
                        sumdpd = 0;
                        e.TotalValue = 0;
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                    {
                        object value = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle,
                                          gvResultadosDeBusqueda.Columns.ColumnByName("colDPartoDestete"));
                        if (value != null && value != DBNull.Value)
                        {
                            decimal numericValue;
                            if (decimal.TryParse(value.ToString(), out numericValue))
                            {
                                dpd++;
                                sumdpd += numericValue;
                            }
                            else
                            {
                                // Conversión fallida
                            }
                        }
                        else
                        {
                            // Valor nulo o DBNull
                        }
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        if (e.IsTotalSummary && e.Item == siDPartoDesteteCount)
                        {
                            e.TotalValue = dpd;
                        }
                        else if (e.IsTotalSummary && e.Item == siDPartoDesteteAvg && dpd > 0)
                        {
                            e.TotalValue = (decimal)sumdpd / dpd;
                        }
                        else
                        {
                            e.TotalValue = 0;
                        }
                    }
                };

                gvResultadosDeBusqueda.Columns.ColumnByName("colDPartoDestete").Summary.Add(siDPartoDesteteCount);
                gvResultadosDeBusqueda.Columns.ColumnByName("colDPartoDestete").Summary.Add(siDPartoDesteteAvg);

                // --- Columna: colGDNacimiento (Cantidad & Promedio) ---
                int gdn = 0; decimal sumgdn = 0;
                // colGDNacimiento count and average with counters gdn and sumgdn; values 0.8 and
                // 0.9 give "Cant.:2" and "Prom.: 0.9", since the n1 format rounds 0.85.
                gvResultadosDeBusqueda.Columns.ColumnByName("colGDNacimiento").Summary.Clear();
                DevExpress.XtraGrid.GridColumnSummaryItem siGDNacimientoCount = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Cant.:{0}");
                DevExpress.XtraGrid.GridColumnSummaryItem siGDNacimientoAvg = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Prom.: {0:n1}");

                // Same pattern for colGDNacimiento; its values are null whenever PesoNacimiento
                // was null in LlenarVMAsync, and such rows are skipped here.
                gvResultadosDeBusqueda.CustomSummaryCalculate += (sender, e) =>
                {
                    if (e.Item != siGDNacimientoCount && e.Item != siGDNacimientoAvg)
                        return;

                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                    {
                        gdn = 0;
                        sumgdn = 0;
                        e.TotalValue = 0;
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                    {
                        object value = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle,
                                          gvResultadosDeBusqueda.Columns.ColumnByName("colGDNacimiento"));
                        if (value != null && value != DBNull.Value)
                        {
                            decimal numericValue;
                            if (decimal.TryParse(value.ToString(), out numericValue))
                            {
                                gdn++;
                                sumgdn += numericValue;
                            }
                            else
                            {
                                // Error en conversión
                            }
                        }
                        else
                        {
                            // Valor nulo o DBNull
                        }
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        if (e.IsTotalSummary && e.Item == siGDNacimientoCount)
                        {
                            e.TotalValue = gdn;
                        }
                        else if (e.IsTotalSummary && e.Item == siGDNacimientoAvg && gdn > 0)
                        {
                            e.TotalValue = (decimal)sumgdn / gdn;
                        }
                        else
                        {
                            e.TotalValue = 0;
                        }
                    }
                };

                gvResultadosDeBusqueda.Columns.ColumnByName("colGDNacimiento").Summary.Add(siGDNacimientoCount);
                gvResultadosDeBusqueda.Columns.ColumnByName("colGDNacimiento").Summary.Add(siGDNacimientoAvg);

                // --- Columna: colGDDestete (Cantidad & Promedio) ---
                int gdd = 0; decimal sumgdd = 0;
                // colGDDestete count and average with counters gdd and sumgdd; a column with no
                // numeric cell shows "Cant.:0" and "Prom.: 0.0".
                gvResultadosDeBusqueda.Columns.ColumnByName("colGDDestete").Summary.Clear();
                DevExpress.XtraGrid.GridColumnSummaryItem siGDDesteteCount = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Cant.:{0}");
                DevExpress.XtraGrid.GridColumnSummaryItem siGDDesteteAvg = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Prom.: {0:n1}");

                // Same pattern for colGDDestete, filtered to its two items.
                gvResultadosDeBusqueda.CustomSummaryCalculate += (sender, e) =>
                {
                    if (e.Item != siGDDesteteCount && e.Item != siGDDesteteAvg)
                        return;

                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                    {
                        gdd = 0;
                        sumgdd = 0;
                        e.TotalValue = 0;
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                    {
                        object value = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle,
                                          gvResultadosDeBusqueda.Columns.ColumnByName("colGDDestete"));
                        if (value != null && value != DBNull.Value)
                        {
                            decimal numericValue;
                            if (decimal.TryParse(value.ToString(), out numericValue))
                            {
                                gdd++;
                                sumgdd += numericValue;
                            }
                            else
                            {
                                // Error: No se pudo convertir el valor a número.
                            }
                        }
                        else
                        {
                            // Valor nulo o DBNull: se salta el cálculo.
                        }
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        if (e.IsTotalSummary && e.Item == siGDDesteteCount)
                        {
                            e.TotalValue = gdd;
                        }
                        else if (e.IsTotalSummary && e.Item == siGDDesteteAvg && gdd > 0)
                        {
                            e.TotalValue = (decimal)sumgdd / gdd;
                        }
                        else
                        {
                            e.TotalValue = 0;
                        }
                    }
                };

                gvResultadosDeBusqueda.Columns.ColumnByName("colGDDestete").Summary.Add(siGDDesteteCount);
                gvResultadosDeBusqueda.Columns.ColumnByName("colGDDestete").Summary.Add(siGDDesteteAvg);

                // --- Columna: colGDPartoDestete (Cantidad & Promedio) ---
                int gdnd = 0; decimal sumgdnd = 0;
                // colGDPartoDestete count and average with counters gdnd and sumgdnd; values 1, 2
                // and 3 give "Cant.:3" and "Prom.: 2.0".
                gvResultadosDeBusqueda.Columns.ColumnByName("colGDPartoDestete").Summary.Clear();
                DevExpress.XtraGrid.GridColumnSummaryItem siGDPartoDesteteCount = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Cant.:{0}");
                DevExpress.XtraGrid.GridColumnSummaryItem siGDPartoDesteteAvg = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Prom.: {0:n1}");

                // Same pattern for colGDPartoDestete.
                gvResultadosDeBusqueda.CustomSummaryCalculate += (sender, e) =>
                {
                    if (e.Item != siGDPartoDesteteCount && e.Item != siGDPartoDesteteAvg)
                        return;

                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                    {
                        gdnd = 0;
                        sumgdnd = 0;
                        e.TotalValue = 0;
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                    {
                        object value = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle,
                                          gvResultadosDeBusqueda.Columns.ColumnByName("colGDPartoDestete"));
                        if (value != null && value != DBNull.Value)
                        {
                            decimal numericValue;
                            if (decimal.TryParse(value.ToString(), out numericValue))
                            {
                                gdnd++;
                                sumgdnd += numericValue;
                            }
                            else
                            {
                                // Error en conversión
                            }
                        }
                        else
                        {
                            // Valor nulo o DBNull
                        }
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        if (e.IsTotalSummary && e.Item == siGDPartoDesteteCount)
                        {
                            e.TotalValue = gdnd;
                        }
                        else if (e.IsTotalSummary && e.Item == siGDPartoDesteteAvg && gdnd > 0)
                        {
                            e.TotalValue = (decimal)sumgdnd / gdnd;
                        }
                        else
                        {
                            e.TotalValue = 0;
                        }
                    }
                };

                gvResultadosDeBusqueda.Columns.ColumnByName("colGDPartoDestete").Summary.Add(siGDPartoDesteteCount);
                gvResultadosDeBusqueda.Columns.ColumnByName("colGDPartoDestete").Summary.Add(siGDPartoDesteteAvg);

                // --- Columna: colKgUPesada (Cantidad & Promedio) ---
                int gkup = 0; decimal sumgkup = 0;
                // colKgUPesada count and average with counters gkup and sumgkup. Rows whose last
                // weight came back null from the procedure helpers are skipped.
                gvResultadosDeBusqueda.Columns.ColumnByName("colKgUPesada").Summary.Clear();
                DevExpress.XtraGrid.GridColumnSummaryItem siKgUPesadaCount = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Cant.:{0}");
                DevExpress.XtraGrid.GridColumnSummaryItem siKgUPesadaAvg = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Prom.: {0:n1}");

                // Same pattern for colKgUPesada; values 300 and 350 give "Prom.: 325.0".
                gvResultadosDeBusqueda.CustomSummaryCalculate += (sender, e) =>
                {
                    if (e.Item != siKgUPesadaCount && e.Item != siKgUPesadaAvg)
                        return;

                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                    {
                        gkup = 0;
                        sumgkup = 0;
                        e.TotalValue = 0;
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                    {
                        object value = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle,
                                          gvResultadosDeBusqueda.Columns.ColumnByName("colKgUPesada"));
                        if (value != null && value != DBNull.Value)
                        {
                            decimal numericValue;
                            if (decimal.TryParse(value.ToString(), out numericValue))
                            {
                                gkup++;
                                sumgkup += numericValue;
                            }
                            else
                            {
                                // Error de conversión
                            }
                        }
                        else
                        {
                            // Valor nulo o DBNull
                        }
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        if (e.IsTotalSummary && e.Item == siKgUPesadaCount)
                        {
                            e.TotalValue = gkup;
                        }
                        else if (e.IsTotalSummary && e.Item == siKgUPesadaAvg && gkup > 0)
                        {
                            e.TotalValue = (decimal)sumgkup / gkup;
                        }
                        else
                        {
                            e.TotalValue = 0;
                        }
                    }
                };

                gvResultadosDeBusqueda.Columns.ColumnByName("colKgUPesada").Summary.Add(siKgUPesadaCount);
                gvResultadosDeBusqueda.Columns.ColumnByName("colKgUPesada").Summary.Add(siKgUPesadaAvg);

                // --- Columna: colKgUTacto (Cantidad & Promedio) ---
                int gkut = 0; decimal sumgkut = 0;
                // colKgUTacto count and average with counters gkut and sumgkut.
                gvResultadosDeBusqueda.Columns.ColumnByName("colKgUTacto").Summary.Clear();
                DevExpress.XtraGrid.GridColumnSummaryItem siKgUTactoCount = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Cant.:{0}");
                DevExpress.XtraGrid.GridColumnSummaryItem siKgUTactoAvg = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Prom.: {0:n1}");

                // Same pattern for colKgUTacto, filtered to its two items.
                gvResultadosDeBusqueda.CustomSummaryCalculate += (sender, e) =>
                {
                    if (e.Item != siKgUTactoCount && e.Item != siKgUTactoAvg)
                        return;

                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                    {
                        gkut = 0;
                        sumgkut = 0;
                        e.TotalValue = 0;
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                    {
                        object value = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle,
                                          gvResultadosDeBusqueda.Columns.ColumnByName("colKgUTacto"));
                        if (value != null && value != DBNull.Value)
                        {
                            decimal numericValue;
                            if (decimal.TryParse(value.ToString(), out numericValue))
                            {
                                gkut++;
                                sumgkut += numericValue;
                            }
                            else
                            {
                                // Error de conversión
                            }
                        }
                        else
                        {
                            // Valor nulo o DBNull
                        }
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        if (e.IsTotalSummary && e.Item == siKgUTactoCount)
                        {
                            e.TotalValue = gkut;
                        }
                        else if (e.IsTotalSummary && e.Item == siKgUTactoAvg && gkut > 0)
                        {
                            e.TotalValue = (decimal)sumgkut / gkut;
                        }
                        else
                        {
                            e.TotalValue = 0;
                        }
                    }
                };

                gvResultadosDeBusqueda.Columns.ColumnByName("colKgUTacto").Summary.Add(siKgUTactoCount);
                gvResultadosDeBusqueda.Columns.ColumnByName("colKgUTacto").Summary.Add(siKgUTactoAvg);

                // --- Columna: colPesoAjustado205 (Cantidad & Promedio) ---
                int gpa205 = 0; decimal sumgpa205 = 0;
                // colPesoAjustado205 count and average with counters gpa205 and sumgpa205.
                gvResultadosDeBusqueda.Columns.ColumnByName("colPesoAjustado205").Summary.Clear();
                DevExpress.XtraGrid.GridColumnSummaryItem siPesoAjustado205Count = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Cant.:{0}");
                DevExpress.XtraGrid.GridColumnSummaryItem siPesoAjustado205Avg = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Prom.: {0:n1}");

                // Same pattern for colPesoAjustado205; values 210.4 and 219.6 sum to 430.0 and
                // give "Prom.: 215.0".
                gvResultadosDeBusqueda.CustomSummaryCalculate += (sender, e) =>
                {
                    if (e.Item != siPesoAjustado205Count && e.Item != siPesoAjustado205Avg)
                        return;

                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                    {
                        gpa205 = 0;
                        sumgpa205 = 0;
                        e.TotalValue = 0;
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                    {
                        object value = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle,
                                          gvResultadosDeBusqueda.Columns.ColumnByName("colPesoAjustado205"));
                        if (value != null && value != DBNull.Value)
                        {
                            decimal numericValue;
                            if (decimal.TryParse(value.ToString(), out numericValue))
                            {
                                gpa205++;
                                sumgpa205 += numericValue;
                            }
                            else
                            {
                                // Error al convertir
                            }
                        }
                        else
                        {
                            // Valor nulo o DBNull
                        }
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        if (e.IsTotalSummary && e.Item == siPesoAjustado205Count)
                        {
                            e.TotalValue = gpa205;
                        }
                        else if (e.IsTotalSummary && e.Item == siPesoAjustado205Avg && gpa205 > 0)
                        {
                            e.TotalValue = (decimal)sumgpa205 / gpa205;
                        }
                        else
                        {
                            e.TotalValue = 0;
                        }
                    }
                };

                gvResultadosDeBusqueda.Columns.ColumnByName("colPesoAjustado205").Summary.Add(siPesoAjustado205Count);
                gvResultadosDeBusqueda.Columns.ColumnByName("colPesoAjustado205").Summary.Add(siPesoAjustado205Avg);

                // --- Columna: colPeso (Cantidad & Promedio) ---
                int gp = 0; decimal sumgp = 0;
                // colPeso count and average with counters gp and sumgp; LlenarVMAsync fills Peso
                // from the PesoNacimiento column.
                gvResultadosDeBusqueda.Columns.ColumnByName("colPeso").Summary.Clear();
                DevExpress.XtraGrid.GridColumnSummaryItem siPesoCount = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Cant.:{0}");
                DevExpress.XtraGrid.GridColumnSummaryItem siPesoAvg = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Prom.: {0:n1}");

                // Same pattern for colPeso, filtered to its two items.
                gvResultadosDeBusqueda.CustomSummaryCalculate += (sender, e) =>
                {
                    if (e.Item != siPesoCount && e.Item != siPesoAvg)
                        return;

                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                    {
                        gp = 0;
                        sumgp = 0;
                        e.TotalValue = 0;
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                    {
                        object value = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle,
                                          gvResultadosDeBusqueda.Columns.ColumnByName("colPeso"));
                        if (value != null && value != DBNull.Value)
                        {
                            decimal numericValue;
                            if (decimal.TryParse(value.ToString(), out numericValue))
                            {
                                gp++;
                                sumgp += numericValue;
                            }
                            else
                            {
                                // Error en la conversión
                            }
                        }
                        else
                        {
                            // Valor nulo o DBNull
                        }
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        if (e.IsTotalSummary && e.Item == siPesoCount)
                        {
                            e.TotalValue = gp;
                        }
                        else if (e.IsTotalSummary && e.Item == siPesoAvg && gp > 0)
                        {
                            e.TotalValue = (decimal)sumgp / gp;
                        }
                        else
                        {
                            e.TotalValue = 0;
                        }
                    }
                };

                gvResultadosDeBusqueda.Columns.ColumnByName("colPeso").Summary.Add(siPesoCount);
                gvResultadosDeBusqueda.Columns.ColumnByName("colPeso").Summary.Add(siPesoAvg);

                // --- Columna: colPesoDestete (Cantidad & Promedio) ---
                int gpd = 0; decimal sumgpd = 0;
                // colPesoDestete count and average with counters gpd and sumgpd.
                gvResultadosDeBusqueda.Columns.ColumnByName("colPesoDestete").Summary.Clear();
                DevExpress.XtraGrid.GridColumnSummaryItem siPesoDesteteCount = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Cant.:{0}");
                DevExpress.XtraGrid.GridColumnSummaryItem siPesoDesteteAvg = new DevExpress.XtraGrid.GridColumnSummaryItem(
                    DevExpress.Data.SummaryItemType.Custom, "", "Prom.: {0:n1}");

                // Same pattern for colPesoDestete; a cell whose text does not parse, such as
                // "n/d", is skipped, so rows 150, "n/d" and 170 give a count of 2 and "Prom.:
                // 160.0".
                gvResultadosDeBusqueda.CustomSummaryCalculate += (sender, e) =>
                {
                    if (e.Item != siPesoDesteteCount && e.Item != siPesoDesteteAvg)
                        return;

                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                    {
                        gpd = 0;
                        sumgpd = 0;
                        e.TotalValue = 0;
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                    {
                        object value = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle,
                                          gvResultadosDeBusqueda.Columns.ColumnByName("colPesoDestete"));
                        if (value != null && value != DBNull.Value)
                        {
                            decimal numericValue;
                            if (decimal.TryParse(value.ToString(), out numericValue))
                            {
                                gpd++;
                                sumgpd += numericValue;
                            }
                            else
                            {
                                // Error al convertir
                            }
                        }
                        else
                        {
                            // Valor nulo o DBNull
                        }
                    }
                    else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        if (e.IsTotalSummary && e.Item == siPesoDesteteCount)
                        {
                            e.TotalValue = gpd;
                        }
                        else if (e.IsTotalSummary && e.Item == siPesoDesteteAvg && gpd > 0)
                        {
                            e.TotalValue = (decimal)sumgpd / gpd;
                        }
                        else
                        {
                            e.TotalValue = 0;
                        }
                    }
                };

                gvResultadosDeBusqueda.Columns.ColumnByName("colPesoDestete").Summary.Add(siPesoDesteteCount);
                gvResultadosDeBusqueda.Columns.ColumnByName("colPesoDestete").Summary.Add(siPesoDesteteAvg);

                // Ajustar alineación del pie de la primera columna y mostrar el footer
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    // firstColumn is captured when PonerTotales runs, so only the column that was
                    // first visible at that moment gets its footer left-aligned.
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                // The summaries above are computed but not drawn until the footer is shown.
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Runs the template's saved filter for the current establishment and appends the results
        /// to the given list as VM_Animal rows. Entity Framework only selects the matching ids; the
        /// row data comes from LlenarVMAsync. Any exception, from the cast, the filter lookup, an
        /// empty FiltrosAplicados or a null result from LlenarVMAsync, sets the SinResultados
        /// state. Rows added before the failure stay in the list.
        /// </summary>
        private void Buscar(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
    {
        try
        {

            List<Animal> result = null;

            // The cast throws unless the list is the BindingList<VM_Animal> made by
            // InicializarListaDeEntidades; that exception lands in the catch below.
            BindingList<VM_Animal> listaEspecificaDeVM = (BindingList<VM_Animal>)listaDeEntidadesGenerica;

            // Reloads the filter within this context so the panel builds its query from the stored
            // filter rather than the copy held since the template was applied.
            using (Model db = ConexionActual.CrearDbContext())
            {
                // Configurar para que no utilice los Proxies, y que por lo tanto no cargue los objetos Navigation Properties virtuales
                db.Configuration.ProxyCreationEnabled = false;

                // Buscar los filtros utilizados y aplicarlos a la entidad de listado
                filtroListado = db.FiltrosDeBusqueda.FirstOrDefault(x => x.FiltroId == filtroListado
                    .FiltroId);

                // Asignar el filtro al panel de filtros para que se aplique a la consulta
                panelFiltrosDeBusqueda.Filtro = filtroListado;

                // Base query: only animals of RepositorioParametros.EstablecimientoActual, in RP
                // order and without change tracking, since the entities are read once for their
                // ids.
                IQueryable<CDatos.DataModel.Animal> query = db.Animales
                    .Where(x=>x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                    .OrderBy(x => x.RP)
                    .AsNoTracking();

                // The filter panel narrows the base query by the filter assigned just above; the
                // result depends on that assignment happening first.
                query = panelFiltrosDeBusqueda.GetQuery<CDatos.DataModel.Animal>(query);
                // First() throws when the panel reports no applied filter, and the catch then
                // turns the search into SinResultados.
                meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();

                string filtroEnEspanol = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                filtroAplicado = filtroEnEspanol;
                // Caption example: search text "hembras" and grid filter "raza = x" give
                // "Búsqueda: HEMBRAS / Filtros: RAZA = X".
                lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();

                // Only here does the query run against the database; everything before it only
                // composes it.
                result = query.ToList(); // Obtener los resultados como una lista
                var idsAnimales = result.Select(a => a.AnimalId).ToList();

                // Llenar la lista de Animales con todos los datos necesarios
                 List<VM_Animal> listado = LlenarVMAsync(idsAnimales);

                // Asignar el origen de datos del BindingList a el resultado de búsqueda
                foreach (var e in listado)
                {
                    // The grid's DataSource was set to null by EjecutarBusqueda before this call,
                    // so these adds do not redraw the grid one row at a time.
                    listaEspecificaDeVM.Add(e);
                }

            }

            // Mostrar el primer registro
            gvResultadosDeBusqueda.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }
        catch (Exception)
        {
            // Leaves buttons as for an empty search while keeping any rows already appended.
            CambiarEstado(FrmGestionAnimales.EstadoBusqueda.SinResultados);
        }
    }

    /// <summary>
    /// Only sets RP to ascending sort; an exception, including a failed cast of the list, is caught
    /// and ignored, so the grid then stays as it was.
    /// </summary>
    private void Actualizar(IBindingList listaDeEntidadesGenerica, string columnaACarga)
        {
            try
            {
                BindingList<VM_Animal> listaEspecificaDeVM = (BindingList<VM_Animal>)listaDeEntidadesGenerica;

                foreach (var item in listaEspecificaDeVM)
                {
                }

                gvResultadosDeBusqueda.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fills one VM_Animal per row returned by the stored procedure CargarVMAnimal for the
        /// given ids, in reader order. It opens its own SqlConnection rather than an Entity
        /// Framework context. It also chooses each animal's icon from imageCollection1. On any
        /// exception it writes the message to the console and returns null. AplicarFiltro replaces
        /// a null with an empty list; in Buscar it ends in the catch.
        /// </summary>
        private List<VM_Animal> LlenarVMAsync(List<int> idsAnimales)
        {
            try
            {
                List<VM_Animal> Resultado = new List<VM_Animal>();

                using (var connection = new SqlConnection(Operatoria.ObtenerCadenaDeConexion()))
                {
                    connection.Open();
                    // The ids go to the procedure in one call, so the number of round trips does
                    // not grow with the number of animals.
                    using (var command = new SqlCommand("CargarVMAnimal", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;

                        // Crear la Tabla definida por el usuario
                        DataTable animalIdsTable = new DataTable();
                        // The column name and int type must match the server table type named
                        // below, or the call fails and the method returns null.
                        animalIdsTable.Columns.Add("AnimalId", typeof(int));

                        // Agregar filas a la tabla
                        foreach (var id in idsAnimales)
                        {
                            animalIdsTable.Rows.Add(id);
                        }

                        // Pasar la tabla como parámetro (POR EL NOMBRE ASIGNADO HAY QUE TENER MUCHAS CONSIDERACIONES)
                        SqlParameter tvpParam = command.Parameters.AddWithValue("@AnimalIds", animalIdsTable);
                        // Structured plus TypeName is what makes ADO.NET send the DataTable as a
                        // table-valued parameter; without them the DataTable cannot be sent.
                        tvpParam.SqlDbType = SqlDbType.Structured;
                        tvpParam.TypeName = "dbo.AnimalIdTableType"; // Nombre del tipo definido

                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Manejar posibles valores NULL
                                DateTime FechaDescarte = DateTime.Now; // valor por defecto
                                // An animal with no discard date gets its age measured up to now;
                                // a discarded one stops ageing at its FechaDescarte. For example,
                                // an animal discarded at 30 months keeps showing 30 months.
                                if (reader["FechaDescarte"] != DBNull.Value)
                                    FechaDescarte = Convert.ToDateTime(reader["FechaDescarte"]);

                                // These four weights are read first because several later
                                // properties are set to null when the matching weight is null.
                                double? KgPesada_1 = Operatoria.ConvertirCeroANull(reader["KgPesada_1"]);
                                double? KgPesada_2 = Operatoria.ConvertirCeroANull(reader["KgPesada_2"]);
                                double? KgUPesada = Operatoria.ConvertirCeroANull(reader["KGUPesada"]);
                                double? PesoNacimiento = Operatoria.ConvertirCeroANull(reader["PesoNacimiento"]);

                                VM_Animal oVM_Animal;
                                // `reader[x].ToString()` on a DBNull gives an empty string, so the
                                // string properties are never null. The `as DateTime?`, `as int?`
                                // and `as double?` casts give null both for DBNull and for a
                                // column whose CLR type differs from the target type.
                                var viewModel = new VM_Animal
                                {

                                    GDNacimiento = PesoNacimiento == null ? (double?)null : Operatoria.ConvertirCeroANull(reader["GDNacimiento"]), // Manejar posibles valores NULL
                                    AnimalId = Convert.ToInt32(reader["AnimalId"]),
                                    RP = Operatoria.ObtenerValorValido(reader, new[] { "RP", "Trazabilidad", "IdentificadorElectronico" }),
                                    Trazabilidad = reader["Trazabilidad"].ToString(),
                                    IdentificadorElectronico = reader["IdentificadorElectronico"].ToString(),
                                    Sexo = reader["Sexo"].ToString(),
                                    FechaNacimiento = Convert.ToDateTime(reader["FechaNacimiento"]),
                                    Madre = Operatoria.ObtenerValorValido(reader, new[] { "MadreN", "MadreT", "MadreI", "MadreRP", "MadreX" }),
                                    Padre = Operatoria.ObtenerValorValido(reader, new[] { "PadreN", "PadreA", "PadreNH", "PadreR", "PadreX" }),
                                    Peso = Operatoria.ConvertirCeroANull(reader["PesoNacimiento"]), // Manejar posibles valores NULL
                                    EstadoReproductivo = reader["EstadoReproductivo"].ToString(),
                                    PesoDestete = Operatoria.ConvertirCeroANull(reader["PesoDestete"]), // Manejar posibles valores NULL
                                    DPartoDestete = Operatoria.ConvertirCeroANullInt(reader["DPartoDestete"]), // Manejar posibles valores NULL
                                    GDPartoDestete = Operatoria.ConvertirCeroANull(reader["GDPartoDestete"]), // Manejar posibles valores NULL
                                    FechaDestete = reader["FechaDestete"] as DateTime?, // Manejar posibles valores NULL
                                    GDDestete = Operatoria.ConvertirCeroANull(reader["GDDestete"]), // Manejar posibles valores NULL
                                    EstadoAnimal = reader["Estado"].ToString(),
                                    Origen = reader["Origen"].ToString(),
                                    TipoAnimal = reader["TipoAnimal"].ToString(),
                                    OrigenBiologico = reader["OrigenBiologico"].ToString(),
                                    Raza1 = reader["Raza"].ToString(),
                                    Propietario = reader["Propietario"].ToString(),
                                    Establecimiento = reader["Establecimiento"].ToString(),
                                    EstadoReproductivoC = reader["EstadoReproductivoC"].ToString(),
                                    CondicionNN = reader["CondicionNN"].ToString(),
                                    UServicio = reader["FechaUServicio"] as DateTime?, // Manejar posibles valores NULL
                                    ToroUServicio = reader["ToroUServicio"].ToString(),
                                    NroServicios = Operatoria.ConvertirCeroANullInt(reader["NroServicios"]), // Manejar posibles valores NULL
                                    UParto = reader["FechaUParto"] as DateTime?, // Manejar posibles valores NULL
                                    TipoUParto = reader["TipoUParto"].ToString(),
                                    FechaPP = reader["FechaPParto"] as DateTime?, // Manejar posibles valores NULL
                                    LoteActual = reader["Lote"].ToString(),
                                    PesoAjustado205 = Operatoria.ConvertirCeroANull(reader["PesoAjustado205"]), // Manejar posibles valores NULL
                                    UTacto = reader["FechaUTacto"] as DateTime?, // Manejar posibles valores NULL
                                    ResultadoUTacto = reader["ResultadoUTacto"].ToString() == "2" ? "Preñada" : "Vacía",
                                    DienteUTacto = reader["Diente"].ToString(),
                                    DG = Operatoria.ConvertirCeroANullInt(reader["DG"]), // Manejar posibles valores NULL

                                    CUT = reader["CUT"].ToString(),
                                    ScorePesonUTacto = reader["ScorePeson"].ToString(),
                                    ScoreUbreUTacto = reader["ScoreUbre"].ToString(),
                                    KgUTacto = Operatoria.ConvertirCeroANull(reader["KgUTacto"]), // Manejar posibles valores NULL
                                    AbueloMaterno = Operatoria.ObtenerValorValido(reader, new[] { "AbueloMaternoN", "AbueloMaternoA", "AbueloMaternoNH", "AbueloMaternoR", "AbueloMaternoPadreX" }),
                                    BisabueloMaterno = Operatoria.ObtenerValorValido(reader, new[] { "BisabueloMaternoMaternoN", "BisabueloMaternoMaternoA", "BisabueloMaternoMaternoNH", "BisabueloMaternoMaternoR", "BisabueloMaternoMaternoPadreX" }),
                                    AbueloPaterno = Operatoria.ObtenerValorValido(reader, new[] { "AbueloPaternoN", "AbueloPaternoA", "AbueloPaternoNH", "AbueloPaternoR", "AbueloPaternoPadreX" }),
                                    Edad = AtributosHelpers.ObtenerEdadMovil(Convert.ToDateTime(reader["FechaNacimiento"]), FechaDescarte),
                                    EdadMeses = AtributosHelpers.ObtenerEdadMeses(Convert.ToDateTime(reader["FechaNacimiento"]), FechaDescarte),
                                    UPesada = KgUPesada == null ? (DateTime?)null : reader["FechaUPesada"] as DateTime?, // Manejar posibles valores NULL
                                    KgUPesada = KgUPesada,
                                    DUPesada = KgUPesada == null ? (int?)null : reader["FechaUPesada"] == DBNull.Value ? (int?)null : (DateTime.Now - Convert.ToDateTime(reader["FechaUPesada"])).Days, // Manejar posibles valores NULL
                                    Pesada_1 = KgPesada_1 == null ? (DateTime?)null : reader["Pesada_1"] as DateTime?, // Manejar posibles valores NULL
                                    KgPesada_1 = KgPesada_1,
                                    DPesada_1 = KgPesada_1 == null ? (int?)null : reader["DPesada_1"] as int?, // Manejar posibles valores NULL
                                    Pesada_2 = KgPesada_2 == null ? (DateTime?)null : reader["Pesada_2"] as DateTime?, // Manejar posibles valores NULL
                                    KgPesada_2 = KgPesada_2,
                                    DPesada_2 = KgPesada_2 == null ? (int?)null : reader["DPesada_2"] as int?, // Manejar posibles valores NULL
                                    CCF = reader["CCF"] as DateTime?, // Manejar posibles valores NULL
                                    UCC = reader["UCC"] as double?, // Manejar posibles valores NULL
                                    DUCC = reader["DUCC"] as int?, // Manejar posibles valores NULL
                                    CCF_1 = reader["CCF_1"] as DateTime?, // Manejar posibles valores NULL
                                    CC_1 = reader["CC_1"] as double?, // Manejar posibles valores NULL
                                    DCC_1 = reader["DCC_1"] as int?, // Manejar posibles valores NULL
                                    CCF_2 = reader["CCF_2"] as DateTime?, // Manejar posibles valores NULL
                                    CC_2 = reader["CC_2"] as double?, // Manejar posibles valores NULL
                                    DCC_2 = reader["DCC_2"] as int?, // Manejar posibles valores NULL
                                    FechaDescarte = reader["FechaDescarte"] as DateTime?, // Manejar posibles valores NULL
                                    TipoDescarte = reader["TipoDescarte"].ToString(),
                                    MotivoDescarte = reader["MotivoDescarte"].ToString()
                                };

                                // The icon checks below run in order and later matches overwrite
                                // earlier ones. Types not listed, and any other Sexo, keep
                                // whatever Icono the VM starts with.
                                oVM_Animal = viewModel;

                                // Indexes refer to the key names set on imageCollection1, for
                                // example 0 "CRIAR-Ternera.png" and 18
                                // "CRIAR-TerneraSinDestetar.png". A Ternera with no FechaDestete
                                // therefore ends on the unweaned image.
                                if (oVM_Animal.Sexo == "Hembra")
                                {
                                    if (oVM_Animal.TipoAnimal == "Ternera")
                                    {
                                        oVM_Animal.Icono = imageCollection1.Images[0];
                                        if (oVM_Animal.FechaDestete == null)
                                            oVM_Animal.Icono = imageCollection1.Images[18];
                                    }


                                    // Vaquillona: base 1, Servida moves to 3 ("VQ-Servida"), and
                                    // an EstadoReproductivo starting with "Pre" wins last with 2
                                    // ("VQ-Preñada"), even when the animal is also Servida.
                                    if (oVM_Animal.TipoAnimal == "Vaquillona")
                                    {
                                        oVM_Animal.Icono = imageCollection1.Images[1];

                                        if (oVM_Animal.EstadoReproductivoC == "Servida")
                                            oVM_Animal.Icono = imageCollection1.Images[3];

                                        // StartsWith cannot throw here because EstadoReproductivo
                                        // came from ToString and is at least an empty string.
                                        if (oVM_Animal.EstadoReproductivo.StartsWith("Pre"))
                                            oVM_Animal.Icono = imageCollection1.Images[2];
                                    }

                                    // Vaca Primer Parto: base 4, Servida gives 7 or 8 with calf,
                                    // "Pre" gives 5 or 6 with calf, "Vac" with calf gives 19.
                                    // Example: Servida, "Preñada", "Con Ternero" ends on 6,
                                    // because the "Pre" check runs after the Servida one.
                                    if (oVM_Animal.TipoAnimal == "Vaca Primer Parto")
                                    {
                                        oVM_Animal.Icono = imageCollection1.Images[4];

                                        if (oVM_Animal.EstadoReproductivoC == "Servida")
                                        {
                                            oVM_Animal.Icono = imageCollection1.Images[7];
                                            if (oVM_Animal.CondicionNN == "Con Ternero")
                                                oVM_Animal.Icono = imageCollection1.Images[8];
                                            else
                                                oVM_Animal.Icono = imageCollection1.Images[7];
                                        }
                                        if (oVM_Animal.EstadoReproductivo.StartsWith("Pre"))
                                        {
                                            oVM_Animal.Icono = imageCollection1.Images[5];
                                            if(oVM_Animal.CondicionNN == "Con Ternero")
                                                oVM_Animal.Icono = imageCollection1.Images[6];
                                        }
                                        if (oVM_Animal.EstadoReproductivo.StartsWith("Vac"))
                                        {
                                            if (oVM_Animal.CondicionNN == "Con Ternero")
                                                oVM_Animal.Icono = imageCollection1.Images[19];
                                        }

                                    }

                                    // Vaca + 1 Parto: base 9, Servida gives 12 or 13 with calf,
                                    // "Pre" gives 10 whether or not there is a calf, and "Vac"
                                    // with calf gives 20.
                                    if (oVM_Animal.TipoAnimal == "Vaca + 1 Parto")
                                    {
                                        oVM_Animal.Icono = imageCollection1.Images[9];

                                        if (oVM_Animal.EstadoReproductivoC == "Servida")
                                        {
                                            oVM_Animal.Icono = imageCollection1.Images[12];
                                            if (oVM_Animal.CondicionNN == "Con Ternero")
                                                oVM_Animal.Icono = imageCollection1.Images[13];
                                            else
                                                oVM_Animal.Icono = imageCollection1.Images[12];

                                        }
                                        if (oVM_Animal.EstadoReproductivo.StartsWith("Pre"))
                                        {
                                            oVM_Animal.Icono = imageCollection1.Images[10];
                                        }
                                        if (oVM_Animal.EstadoReproductivo.StartsWith("Vac"))
                                        {
                                            if (oVM_Animal.CondicionNN == "Con Ternero")
                                                oVM_Animal.Icono = imageCollection1.Images[20];
                                        }
                                    }
                                }


                                // Males are matched on TipoAnimal alone; "Toro" and "Toro
                                // Reproductor" share image 17 ("CRIAR-Toro.png").
                                if (oVM_Animal.Sexo == "Macho")
                                {
                                    if (oVM_Animal.TipoAnimal == "Ternero")
                                        oVM_Animal.Icono = imageCollection1.Images[16];
                                    else if (oVM_Animal.TipoAnimal == "MEJ Macho Entero Joven")
                                        oVM_Animal.Icono = imageCollection1.Images[14];
                                    else if (oVM_Animal.TipoAnimal == "Novillo")
                                        oVM_Animal.Icono = imageCollection1.Images[15];
                                    else if (oVM_Animal.TipoAnimal == "Toro" || oVM_Animal.TipoAnimal == "Toro Reproductor")
                                        oVM_Animal.Icono = imageCollection1.Images[17];
                                }



                                // Agregar el item a la lista
                                Resultado.Add(oVM_Animal);
                            }
                        }
                    }
                }

                // Order of the list is the order the procedure returned; the grid then re-sorts by
                // RP.
                return Resultado;
            }
            catch (Exception ex)
            {
                // Failures are reported only on the console, and the null return tells the caller
                // that nothing was loaded.
                Console.Write(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Entry point after construction. The order matters: VMEntidad must exist before templates
        /// are loaded, the mode must be set before the title is built, and the binding list must
        /// exist before a template is applied and the search runs. Any exception is caught and
        /// ignored, leaving the form in whatever state it had reached.
        /// </summary>
        public async System.Threading.Tasks.Task PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {
            try
            {

                Negocio.Clases.NListado_NombreDeVM vm = new Negocio.Clases.NListado_NombreDeVM();
                VMEntidad = vm.NombreVM("Animal");

                // Loads the templates before the mode and state are set; the count decides below
                // whether a template is applied by itself or chosen in the dialog.
                List<Listado_NombreDePlantilla> myListado = await ObtenerListaDePlantillasAsync();
                CambiarTipoDeBusqueda(tipoDeBusqueda);
                // Inicial disables the grid and the record buttons until the search below changes
                // the state.
                CambiarEstado(EstadoBusqueda.Inicial);
                ConfigurarTituloDeFormulario();
                InicializarListaDeEntidades();


                // Si solo se encontró una plantilla, la cargará como la predeterminada
                if (myListado.Count == 1)
                {
                    // Obtener la nueva plantilla
                     Listado_NombreDePlantilla nuevaPlantillaSeleccionada = myListado.First();

                    if (nuevaPlantillaSeleccionada != null)
                    {
                        AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
                        // Guardar la nueva plantilla como la plantilla seleccionada para el VM
                        Negocio.Clases.NListado_PlantillaSeleccionada mps = new Negocio.Clases.NListado_PlantillaSeleccionada();
                        mps.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);

                        // Without a FiltroId the filter panel is not configured and filtroListado
                        // keeps its earlier value, which Buscar then dereferences.
                        if (nuevaPlantillaSeleccionada.FiltroId != null)
                        {
                            ConfigurarFiltrosAsync(nuevaPlantillaSeleccionada.Filtro, nuevaPlantillaSeleccionada);
                        }
                    }
                }
                else
                {
                    SeleccionarPlantillaDeBusqueda(false);
                }
                // Runs whatever the template set up; when the dialog was cancelled with no
                // template the search fails inside Buscar and ends in SinResultados.
                EjecutarBusqueda();
                // Cleared after setup so layout changes made while applying the template and
                // searching are not counted as the user's unsaved edits.
                CambioPlantilla = false;
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Returns every template of the current VM. Include(Filtro) is needed because
        /// ConfigurarFiltrosAsync reads the template's Filtro after this context has been disposed.
        /// </summary>
        private async Task<List<Listado_NombreDePlantilla>> ObtenerListaDePlantillasAsync()
        {
            using (var model = CDatos.ConexionActual.CrearDbContext())
            {
                // Obtener la lista de nombres de plantilla y sus filtros
                return await model.Listado_NombresDePlantilla
                    .Include(x => x.Filtro)
                    .Where(x => x.VMId == VMEntidad.VMId)
                    .ToListAsync();
            }
        }

        /// <summary>
        /// Points the filter panel at the template's filter for Animal entities with the
        /// "UCFiltrosAnimales" filter control. It also stores the template and enables column
        /// configuration. Everything it does is synchronous.
        /// </summary>
        private void ConfigurarFiltrosAsync(FiltroDeBusqueda filtro, CDatos.DataModel.Listado_NombreDePlantilla nuevaPlantillaSeleccionada)
        {

            // Asignar las propiedades necesarias
            filtroListado = filtro;
            bbiConfiguracionDeColumnas.Enabled = true;

            nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;

            panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.Animal);
            TipoDeDatoDelVM = typeof(DXApp.Forms.GestionAnimales.VM_Animal);
            panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosAnimales";
            panelFiltrosDeBusqueda.Filtro = filtroListado;
        }

        /// <summary>
        /// Clearing the columns lets the grid build them again from VM_Animal when the new list is
        /// bound, so columns from a previous template do not carry over.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            // Limpiar las columnas de la grilla
            gvResultadosDeBusqueda.Columns.Clear();

            // Preparar el resultadoBusqueda
            listaEntidades = new BindingList<VM_Animal>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
        }

        /// <summary>
        /// ParaABMC shows the Nuevo, Modificar and Consultar buttons and ParaSeleccion hides them;
        /// any other value only records the mode.
        /// </summary>
        protected void CambiarTipoDeBusqueda(TipoDeBusqueda tipoDeBusqueda)
        {
            tipoDeBusquedaActual = tipoDeBusqueda;
            switch (tipoDeBusqueda)
            {
                case TipoDeBusqueda.ParaABMC:
                    bbiNuevo.Visible = true;
                    bbiModificar.Visible = true;
                    bbiConsultar.Visible = true;
           
                    break;
                case TipoDeBusqueda.ParaSeleccion:
                    bbiNuevo.Visible = false;
                    bbiModificar.Visible = false;
                    bbiConsultar.Visible = false;
                
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Single place that sets the record buttons and grid for each state. Nuevo is enabled
        /// whenever an establishment is current, except while Buscando or Oculto. Modificar and
        /// Consultar are enabled only in ItemSeleccionado. The grid is enabled only in
        /// ConResultados and ItemSeleccionado.
        /// </summary>
        public void CambiarEstado(EstadoBusqueda nuevoEstado)
        {
            estadoActualDelFormulario = nuevoEstado;
            switch (nuevoEstado)
            {
                case EstadoBusqueda.Oculto:
                    // Oculto hides the form and changes no button state.
                    this.Hide();
                    break;
                case EstadoBusqueda.Inicial:
                    Cursor.Current = Cursors.Default;

                    // Nuevo needs an establishment because bbiNuevo_ElementClick reads
                    // RepositorioParametros.EstablecimientoActual.EstablecimientoId.
                    if (RepositorioParametros.EstablecimientoActual != null)
                        bbiNuevo.Enabled = true;
                    else
                        bbiNuevo.Enabled = false;

                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;

                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.Buscando:
                    // The wait cursor set here is replaced by the default cursor in every other
                    // state except Oculto.
                    Cursor.Current = Cursors.WaitCursor;
                    bbiNuevo.Enabled = false;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;

                    gcResultadosDeBusqueda.Enabled = false;

                    break;
                case EstadoBusqueda.SinResultados:
                    Cursor.Current = Cursors.Default;
                    if (RepositorioParametros.EstablecimientoActual != null)
                        bbiNuevo.Enabled = true;
                    else
                        bbiNuevo.Enabled = false;

                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                 
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                case EstadoBusqueda.ConResultados:
                    Cursor.Current = Cursors.Default;
                    if (RepositorioParametros.EstablecimientoActual != null)
                        bbiNuevo.Enabled = true;
                    else
                        bbiNuevo.Enabled = false;
               
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
              
                    gcResultadosDeBusqueda.Enabled = true;
                    break;
                case EstadoBusqueda.ItemSeleccionado:
                    Cursor.Current = Cursors.Default;

                    if (RepositorioParametros.EstablecimientoActual != null)
                        bbiNuevo.Enabled = true;
                    else
                        bbiNuevo.Enabled = false;
            
                    bbiModificar.Enabled = true;
                    bbiConsultar.Enabled = true;
          
                    gcResultadosDeBusqueda.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the window caption and the header label from the resource string of the current
        /// mode; an unknown mode leaves both empty. AplicarConfiguracionAColumnas later overwrites
        /// the header label with the template name appended.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string titulo = string.Empty;
            switch (TipoDeBusquedaActual)
            {
                case TipoDeBusqueda.ParaABMC:
                    titulo = resxOwn.GetString("TituloEnABMC");
                    break;
                case TipoDeBusqueda.ParaSeleccion:
                    titulo = resxOwn.GetString("TituloEnSeleccion");
                    break;
                default:
                    break;
            }
            this.Text = titulo;
            lcTitulo.Text = titulo;
        }

        /// <summary>
        /// Applies the template stored as selected for the VM. If none is stored, the first
        /// template found for the VM is applied and stored as the selection; if the lookup returns
        /// null nothing is applied.
        /// </summary>
        private void CargarPlantillaSeleccionada()
        {

            Negocio.Clases.NListado_PlantillaSeleccionada nps = new Negocio.Clases.NListado_PlantillaSeleccionada();
            CDatos.DataModel.Listado_PlantillaSeleccionada plSeleccionada = nps.BuscarPlantillaSeleccionada(VMEntidad.VMId);

            if (plSeleccionada == null)
            {

                // No hay ninguna plantilla seleccionada todavia, entonces buscará alguna que cumpla con el VM y la aplicará

                CDatos.DataModel.Listado_NombreDePlantilla[] listaTipoEventos = null;

                Negocio.Clases.NListado_NombreDePlantilla n = new Negocio.Clases.NListado_NombreDePlantilla();
                listaTipoEventos = n.BuscarPlantillasVMId(VMEntidad.VMId);

                if (listaTipoEventos != null)
                {
                    // Si existe alguna, se le asigna a la lista de Animales y como plantilla seleccionada
                    CDatos.DataModel.Listado_NombreDePlantilla myNPlantilla = listaTipoEventos[0];
                    if (myNPlantilla != null)
                    {
                        AplicarConfiguracionAColumnas(myNPlantilla);

                        Negocio.Clases.NListado_PlantillaSeleccionada s = new Negocio.Clases.NListado_PlantillaSeleccionada();
                        s.AsignarPlantillaSeleccionada(myNPlantilla, VMEntidad);
                    }

                }

            }
            else
            {

                // Ya habia una plantilla seleccionada para este VM, la coloca como plantilla seleccionada en formulario de búsqueda y aplica su configuración de columnas

                CDatos.DataModel.Listado_NombreDePlantilla myNPlantilla = plSeleccionada.NombreDePlantilla;
                AplicarConfiguracionAColumnas(myNPlantilla);

            }
        }

        /// <summary>
        /// Opens the template dialog modally and applies its answer from the static
        /// FrmPlantilla.Respuesta. With no current template, the answer is applied as is, and a
        /// null answer hides every column. With a current template, a different id is applied and,
        /// when it has a filter, the filter dialog opens. A null answer clears the template and
        /// shows no results. An answer with the same id changes nothing. ParaEliminar only changes
        /// the dialog title.
        /// </summary>
        private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
        {
            // The wait cursor covers building the dialog; it is reset at the end whichever branch
            // runs.
            Cursor.Current = Cursors.WaitCursor;

            // Mostrar el FormularioPlantillas para seleccionar una plantilla
            DXApp.Forms.Plantillas.FrmPlantilla fPlantillaBusqueda = new DXApp.Forms.Plantillas.FrmPlantilla(nombreDePlantillaSeleccionada, VMEntidad);
            fPlantillaBusqueda.ConfigurarTituloDeFormulario(ParaEliminar);
            fPlantillaBusqueda.ShowDialog();
            CDatos.DataModel.Listado_NombreDePlantilla nuevaPlantillaSeleccionada = DXApp.Forms.Plantillas.FrmPlantilla.Respuesta;

            // Si no había plantilla seleccionada, se aplicará la nueva
            if (nombreDePlantillaSeleccionada == null)
            {
                // Aplicar la nueva plantilla seleccionada
                InicializarListaDeEntidades();
                // Runs even when the dialog returned null; AplicarConfiguracionAColumnas then
                // hides every column and the title gets no template name.
                AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);

                // Configurar los filtros
                if (nuevaPlantillaSeleccionada != null && nuevaPlantillaSeleccionada.FiltroId != null)
                {
                    // Asignar las propiedades necesarias
                    filtroListado = nuevaPlantillaSeleccionada.Filtro;


                    // The VM type is set to VM_Acciones in this path, while the other template
                    // paths set VM_Animal.
                    TipoDeDatoDelVM = typeof(DXApp.Forms.GestionAcciones.VM_Acciones);

                    bbiConfiguracionDeColumnas.Enabled = true;

                    // Guardar la nueva plantilla como la plantilla seleccionada para el VM
                    nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                }
            }
            else
            {
                // Si es diferente a la actual, aplicará la nueva plantilla seleccionada
                if (nombreDePlantillaSeleccionada != null && nuevaPlantillaSeleccionada != null && nuevaPlantillaSeleccionada.NombreDePlantillaId != nombreDePlantillaSeleccionada.NombreDePlantillaId)
                {
                    InicializarListaDeEntidades();
                    AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);

                    // Configurar los filtros
                    if (nuevaPlantillaSeleccionada.FiltroId != null)
                    {
                        // Asignar las propiedades necesarias
                        filtroListado = nuevaPlantillaSeleccionada.Filtro;
                        TipoDeDatoDelVM = typeof(DXApp.Forms.GestionAcciones.VM_Acciones);

                        bbiConfiguracionDeColumnas.Enabled = true;

                        // Guardar la nueva plantilla como la plantilla seleccionada para el VM
                        nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;

                        // Preparar el formulario y mostrar el resultado
                        AplicarFiltro();
                    }
                }
                else
                {
                    // A null answer drops the current template and filter; the grid then shows no
                    // results and column configuration is disabled.
                    if (nuevaPlantillaSeleccionada == null)
                    {
                        TipoDeDatoDelVM = null;

                        nombreDePlantillaSeleccionada = null;
                        filtroListado = null;
                        CambiarEstado(EstadoBusqueda.SinResultados);

                        if (nombreDePlantillaSeleccionada == null)
                            bbiConfiguracionDeColumnas.Enabled = false;
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Applies a template to the grid and records it as the current one. Null hides every
        /// column. Otherwise each column is shown only if a template field has its FieldName. Then,
        /// for each template field that matches a column, the width, order, colours and fonts are
        /// set. Fields with no matching column are ignored. The header label always ends with the
        /// template name.
        /// </summary>
        private void AplicarConfiguracionAColumnas(CDatos.DataModel.Listado_NombreDePlantilla plantillaSeleccionada)
        {

            nombreDePlantillaSeleccionada = plantillaSeleccionada;

            // Columns are taken in current visible order, although only their visibility is
            // changed in the loops that use this array.
            DevExpress.XtraGrid.Columns.GridColumn[] columns = gvResultadosDeBusqueda.Columns
                    .OrderBy(x => x.VisibleIndex)
                    .ToArray();

            if (nombreDePlantillaSeleccionada == null)
            {
                gcResultadosDeBusqueda.BeginUpdate();
                foreach (var column in columns)
                {
                    column.Visible = false;
                }

                gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {

                // Buscar los campos en conjunto
                Negocio.Clases.NListado_CampoDePlantilla fp = new Negocio.Clases.NListado_CampoDePlantilla();
                // Loads the fields saved for this template; the same array later drives the width
                // and appearance loop.
                camposDePlantilla = fp.BuscarCamposPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);

                // Ajustar la visibilidad de las columnas de gcResultadosDeBusqueda en base a camposDePlantilla
                foreach (var column in columns)
                {
                    var campo = camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == column.FieldName);
                    // Visibility is decided first for every column, so any column the template
                    // does not list is hidden before the widths and order are applied.
                    column.Visible = campo != null;
                }
                gcResultadosDeBusqueda.BeginUpdate();
                // Cambiar ancho y orden de las columnas que se van a mostrar
                foreach (var campoP in camposDePlantilla)
                {
                    if (gvResultadosDeBusqueda.Columns.ColumnByFieldName(campoP.NombreDeCampo) != null)
                    {
                        // Keeps the column's current width when the template saved none.
                        int anchoPredeterminado = gvResultadosDeBusqueda.Columns[campoP.NombreDeCampo].Width;

                        if (campoP.ColumnWidth != null)
                        {
                            anchoPredeterminado = (int)campoP.ColumnWidth;
                        }

                        gvResultadosDeBusqueda.Columns[campoP.NombreDeCampo].Width = anchoPredeterminado;
                        // Fields are handled in stored order and each VisibleIndex assignment
                        // shifts the others, so the final order follows the saved indexes as
                        // GuardarConfiguracionDeColumnas numbered them from 1.
                        gvResultadosDeBusqueda.Columns[campoP.NombreDeCampo].VisibleIndex = campoP.VisibleIndex;

                        // Modificar HEADER BackColor
                        if (campoP.HeaderBackColor != null)
                        {
                            // Colours are stored as ARGB ints and rebuilt from their components,
                            // so the colour applied equals the one saved, alpha included.
                            Color existingColor = Color.FromArgb((int)campoP.HeaderBackColor);
                            gvResultadosDeBusqueda.Columns[campoP.NombreDeCampo].AppearanceHeader.BackColor = Color.FromArgb(existingColor.A, existingColor.R, existingColor.G, existingColor.B);
                        }

                        // Modificar HEADER ForeColor
                        if (campoP.HeaderForeColor != null)
                        {
                            Color existingColor = Color.FromArgb((int)campoP.HeaderForeColor);
                            gvResultadosDeBusqueda.Columns[campoP.NombreDeCampo].AppearanceHeader.ForeColor = Color.FromArgb(existingColor.A, existingColor.R, existingColor.G, existingColor.B);
                        }

                        // Modificar HEADER Font
                        if (campoP.HeaderFontSize != null || campoP.HeaderFontBold || campoP.HeaderFontItalic || campoP.HeaderFontUnderline)
                        {
                            Font f = gvResultadosDeBusqueda.Columns[campoP.NombreDeCampo].AppearanceHeader.GetFont();

                            // Example: no stored size, Bold and Underline on an 8.25 point font
                            // give an 8.25 point Bold and Underline font in the same family.
                            var cSize = 0f;
                            if (campoP.HeaderFontSize != null)
                            {
                                cSize = (float)campoP.HeaderFontSize;
                            }
                            else
                            {
                                cSize = f.SizeInPoints;
                            }

                            var cStyle = FontStyle.Regular;
                            if (campoP.HeaderFontBold)
                            {
                                cStyle = cStyle | FontStyle.Bold;
                            }
                            if (campoP.HeaderFontItalic)
                            {
                                cStyle = cStyle | FontStyle.Italic;
                            }
                            if (campoP.HeaderFontUnderline)
                            {
                                cStyle = cStyle | FontStyle.Underline;
                            }

                            // A new Font is built because the style and size of an existing Font
                            // cannot be changed; the family comes from the column's current header
                            // font.
                            f = new Font(f.FontFamily, cSize, cStyle, GraphicsUnit.Point, 0);

                            gvResultadosDeBusqueda.Columns[campoP.NombreDeCampo].AppearanceHeader.Font = f;
                        }


                        // Modificar Cell BackColor
                        if (campoP.CellBackColor != null)
                        {
                            // Cell colours follow the same ARGB round trip as the header colours;
                            // BackColor2 is the second colour used for gradient fills.
                            Color existingColor = Color.FromArgb((int)campoP.CellBackColor);
                            gvResultadosDeBusqueda.Columns[campoP.NombreDeCampo].AppearanceCell.BackColor = Color.FromArgb(existingColor.A, existingColor.R, existingColor.G, existingColor.B);
                        }

                        // Modificar Cell BackColor2
                        if (campoP.CellBackColor2 != null)
                        {
                            Color existingColor = Color.FromArgb((int)campoP.CellBackColor2);
                            gvResultadosDeBusqueda.Columns[campoP.NombreDeCampo].AppearanceCell.BackColor2 = Color.FromArgb(existingColor.A, existingColor.R, existingColor.G, existingColor.B);
                        }

                        // Modificar Cell ForeColor
                        if (campoP.CellForeColor != null)
                        {
                            Color existingColor = Color.FromArgb((int)campoP.CellForeColor);
                            gvResultadosDeBusqueda.Columns[campoP.NombreDeCampo].AppearanceCell.ForeColor = Color.FromArgb(existingColor.A, existingColor.R, existingColor.G, existingColor.B);
                        }

                        // Modificar Cell Font
                        if (campoP.CellFontSize != null || campoP.CellFontBold || campoP.CellFontItalic || campoP.CellFontUnderline)
                        {
                            // Same rebuild as for the header font, but starting from the cell
                            // font.
                            Font f = gvResultadosDeBusqueda.Columns[campoP.NombreDeCampo].AppearanceCell.GetFont();

                            var cSize = 0f;
                            if (campoP.CellFontSize != null)
                            {
                                cSize = (float)campoP.CellFontSize;
                            }
                            else
                            {
                                cSize = f.SizeInPoints;
                            }

                            var cStyle = FontStyle.Regular;
                            if (campoP.CellFontBold)
                            {
                                cStyle = cStyle | FontStyle.Bold;
                            }
                            if (campoP.CellFontItalic)
                            {
                                cStyle = cStyle | FontStyle.Italic;
                            }
                            if (campoP.CellFontUnderline)
                            {
                                cStyle = cStyle | FontStyle.Underline;
                            }

                            f = new Font(f.FontFamily, cSize, cStyle, GraphicsUnit.Point, 0);

                            gvResultadosDeBusqueda.Columns[campoP.NombreDeCampo].AppearanceCell.Font = f;
                        }
                    }
                }
                gcResultadosDeBusqueda.EndUpdate();
            }

            gcResultadosDeBusqueda.EndUpdate();
            // With a null template the null-conditional yields null, which concatenates as
            // nothing, so the label ends with "Plantilla:  " and no name.
            lcTitulo.Text = resxOwn.GetString("TituloEnABMC") + " - Plantilla:  " + nombreDePlantillaSeleccionada?.NombreDePlantilla;
        }

        /// <summary>
        /// Replaces all saved fields of the current template with the visible columns as they
        /// stand. With no selected template nothing is saved and false is returned. It returns
        /// true only after the delete and the insert commit together. Any failure rolls back, and
        /// the previous fields stay.
        /// </summary>
        private bool GuardarConfiguracionDeColumnas()
        {
            bool result = true;
            if (nombreDePlantillaSeleccionada == null) return false;
            // Definir la Lista de CamposDePlantilla
            List<CDatos.DataModel.Listado_CampoDePlantilla> camposDePlantillaGuardar = new List<CDatos.DataModel.Listado_CampoDePlantilla>();

            // Counts only the columns that have a matching VM field, so saved indexes stay
            // consecutive. Visible A, B and C, with no VM field for B, are saved as A=1 and C=2,
            // and B is dropped.
            int vIndex = 1; // Variable para mantener el indice del orden del campo que se cargará en la lista
            // Only visible columns are saved, in the order they are shown; hidden columns leave no
            // record, which is what makes AplicarConfiguracionAColumnas hide them on the next
            // apply.
            DevExpress.XtraGrid.Columns.GridColumn[] columns = gvResultadosDeBusqueda.Columns
                    .Where(g => g.Visible)
                    .OrderBy(x => x.VisibleIndex)
                    .ToArray();

            foreach (var column in columns)
            {
                Negocio.Clases.NListado_CampoDeVM cccVM = new Negocio.Clases.NListado_CampoDeVM();
                // One lookup per visible column, by field name within the current VM; a column
                // with no VM field is skipped.
                CDatos.DataModel.Listado_CampoDeVM campoDeVM = cccVM.BuscarCampoVMxNombe(column.FieldName, VMEntidad.VMId);
                if (campoDeVM != null)
                {

                    CDatos.DataModel.Listado_CampoDePlantilla oPlantillaCampo = new CDatos.DataModel.Listado_CampoDePlantilla();

                    oPlantillaCampo.ColumnWidth = column.Width;
                    oPlantillaCampo.VMId = VMEntidad.VMId;
                    oPlantillaCampo.CampoDeVMId = campoDeVM.CamposVMId;
                    oPlantillaCampo.NombreDePlantillaId = nombreDePlantillaSeleccionada.NombreDePlantillaId;
                    oPlantillaCampo.VisibleIndex = vIndex;
                    oPlantillaCampo.NombreDeCampo = column.FieldName;
                    oPlantillaCampo.NombreDeCampoId = campoDeVM.CamposVMId;

                    // Cargar configuraciones de la columna - INICIO
                    //Guarda color de fondo y texto del Header
                    if (column.AppearanceHeader.BackColor.IsEmpty)
                    {
                        oPlantillaCampo.HeaderBackColor = null;
                    }
                    else
                    {
                        oPlantillaCampo.HeaderBackColor = column.AppearanceHeader.BackColor.ToArgb();
                    }

                    if (column.AppearanceHeader.ForeColor.IsEmpty)
                    {
                        oPlantillaCampo.HeaderForeColor = null;
                    }
                    else
                    {
                        oPlantillaCampo.HeaderForeColor = column.AppearanceHeader.ForeColor.ToArgb();
                    }

                    // The size is saved whatever it is, unlike the colours, so a reloaded template
                    // always sets an explicit font size.
                    oPlantillaCampo.HeaderFontSize = column.AppearanceHeader.Font.Size;
                    oPlantillaCampo.HeaderFontBold = column.AppearanceHeader.Font.Bold;
                    oPlantillaCampo.HeaderFontItalic = column.AppearanceHeader.Font.Italic;
                    oPlantillaCampo.HeaderFontUnderline = column.AppearanceHeader.Font.Underline;

                    // Guarda color fondo y textos de la celda del fila

                    if (column.AppearanceCell.BackColor.IsEmpty)
                    {
                        oPlantillaCampo.CellBackColor = null;
                    }
                    else
                    {
                        oPlantillaCampo.CellBackColor = column.AppearanceCell.BackColor.ToArgb();
                    }

                    if (column.AppearanceCell.BackColor2.IsEmpty)
                    {
                        oPlantillaCampo.CellBackColor2 = null;
                    }
                    else
                    {
                        oPlantillaCampo.CellBackColor2 = column.AppearanceCell.BackColor2.ToArgb();
                    }

                    if (column.AppearanceCell.ForeColor.IsEmpty)
                    {
                        oPlantillaCampo.CellForeColor = null;
                    }
                    else
                    {
                        oPlantillaCampo.CellForeColor = column.AppearanceCell.ForeColor.ToArgb();
                    }

                    oPlantillaCampo.CellFontSize = column.AppearanceCell.Font.Size;
                    oPlantillaCampo.CellFontBold = column.AppearanceCell.Font.Bold;
                    oPlantillaCampo.CellFontItalic = column.AppearanceCell.Font.Italic;
                    oPlantillaCampo.CellFontUnderline = column.AppearanceCell.Font.Underline;
                    // Cargar configuraciones de la columna - FIN

                    camposDePlantillaGuardar.Add(oPlantillaCampo);

                    vIndex++;
                }
            }

            try
            {
                using (var context = CDatos.ConexionActual.CrearDbContext())
                {
                    using (var transaction = context.Database.BeginTransaction())
                    {
                        try
                        {
                            // Verificar si Existen registros Completados de la Plantilla y Eliminarlos
                            var registrosExistente = context.Listado_CamposDePlantilla.Where(i => i.NombreDePlantillaId == nombreDePlantillaSeleccionada.NombreDePlantillaId).ToList();
                            context.Listado_CamposDePlantilla.RemoveRange(registrosExistente);
                            context.SaveChanges();

                            // Crear y Guardar la Lista de Campos de la Plantilla
                            context.Listado_CamposDePlantilla.AddRange(camposDePlantillaGuardar);
                            context.SaveChanges();

                            // Guardar cambios y completar la transacción
                            transaction.Commit();
                            // The dirty flag is cleared only after the commit, so a failed save
                            // leaves the changes marked unsaved.
                            CambioPlantilla = false;
                            return true;
                        }
                        catch
                        {
                            transaction.Rollback();
                            return false;
                        }
                    };
                }
            }
            catch (Exception)
            {
                // Reached when the context or transaction cannot be created; the inner catch
                // handles failures inside the transaction.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Reports the CambioPlantilla flag; it does not compare the grid with the saved template.
        /// </summary>
        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            bool result = CambioPlantilla;

            return result;
        }

        private void bbiSeleccionarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.SeleccionarPlantillaDeBusqueda(false);
        }

        private void bbiEliminarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.SeleccionarPlantillaDeBusqueda(true);
        }

        /// <summary>
        /// Saves the layout only when a template is selected and the dirty flag is set, and reports
        /// the outcome in a message box. With no template it offers the template dialog instead.
        /// </summary>
        private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Guardar cambios en la plantilla
            if (nombreDePlantillaSeleccionada != null)
            {

                if (HayCambiosEnConfiguracionDeColumnas())
                {

                    if (!GuardarConfiguracionDeColumnas())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("InformacionSeGuardaronLosCambiosEnLaPlantilla"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True);
                    }

                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("InformacionNoHayCambiosQueGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True);
                }
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dateEditresult = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (dateEditresult == DialogResult.Yes)
                {
                    SeleccionarPlantillaDeBusqueda(false);
                }
            }
        }

        /// <summary>
        /// Clears the summaries of the last visible column and opens the column dialog on the live
        /// grid view, so changes made there act on the grid directly. The layout is then marked
        /// dirty whether or not the user changed anything.
        /// </summary>
        private void bbiConfiguracionDeColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Mostrar formulario para cambiar las columnasGrid seleccionadas y guardar los cambios como una nueva plantilla
            var lastColumn = gvResultadosDeBusqueda.VisibleColumns[gvResultadosDeBusqueda.VisibleColumns.Count-1];
            gvResultadosDeBusqueda.Columns[lastColumn.AbsoluteIndex].Summary.Clear();
            DXApp.Forms.Plantillas.FrmPlantillaColumnas fPlantCols = new DXApp.Forms.Plantillas.FrmPlantillaColumnas(gvResultadosDeBusqueda, VMEntidad, nombreDePlantillaSeleccionada);
            fPlantCols.ConfigurarTituloDelFormulario();
            fPlantCols.ShowDialog();


            CambioPlantilla = true;
            string[] columnasVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
        }

        /// <summary>
        /// Opens the new-template dialog and reads its static Respuesta. If a template was created
        /// and the user agrees to use it, column state is reset and the template applied and stored
        /// as selected. Its filter is then reloaded from the database and the panel reconfigured
        /// for Animal, and the search runs again.
        /// </summary>
        private void bbiNuevaPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Mostrar FormularioGuardarComoNuevaPlantilla crear una nueva plantilla basada en las columnasdelGVResultado que se hayan seleccionado y preguntar si se desea seleccionar la plantilla como la plantilla activa o no
            DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla fNuevaPlantilla = new DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla(VMEntidad);
            fNuevaPlantilla.ObtenerTituloDelFormulario();
            fNuevaPlantilla.ShowDialog();
            CDatos.DataModel.Listado_NombreDePlantilla nuevaPlantillaSeleccionada = DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla.Respuesta;

            // Si se seleccionó una nueva plantilla para esta Entidad y VM se procede preguntar por utilizarla como plantilla predeterminada
            if (nuevaPlantillaSeleccionada != null)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dateEditresult = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (dateEditresult == DialogResult.Yes)
                {
                    // Aplicar la nueva plantilla seleccionada
                    InicializarEstadoDeColumnas();
                    AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);

                    // Guardar la nueva plantilla como la plantilla seleccionada para el VM
                    Negocio.Clases.NListado_PlantillaSeleccionada mps = new Negocio.Clases.NListado_PlantillaSeleccionada();
                    mps.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);

                    // Configurar los filtros
                    // Buscar los filtros utilizados y aplicarlos a la entidad de listado
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        // FirstOrDefault gives a null filter when the template has no FiltroId or
                        // the filter no longer exists; Buscar then fails into SinResultados.
                        filtroListado = db.FiltrosDeBusqueda.Where(x => x.FiltroId == nuevaPlantillaSeleccionada
                                .FiltroId).FirstOrDefault();
                    }

                    TipoDeDatoDelVM = typeof(DXApp.Forms.GestionAnimales.VM_Animal);

                    bbiConfiguracionDeColumnas.Enabled = true;

                    // Guardar la nueva plantilla como la plantilla seleccionada para el VM
                    nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                    panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.Animal);
                    TipoDeDatoDelVM = typeof(DXApp.Forms.GestionAnimales.VM_Animal);
                    panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosAnimales";
                    panelFiltrosDeBusqueda.Filtro = filtroListado;
                    EjecutarBusqueda();

                }
            }
        }

        /// <summary>
        /// Only asks when the layout is dirty. Yes saves, and a failed save cancels the close; a
        /// successful one hides and disposes the form. No closes without saving. Cancel keeps the
        /// form open.
        /// </summary>
        private void FrmGestionAnimales_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            bool puedeContinuar = true;
            if (HayCambiosEnConfiguracionDeColumnas())
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dateEditresult = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (dateEditresult == DialogResult.Yes)
                {
                    // Validar
                    if (!GuardarConfiguracionDeColumnas())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                        puedeContinuar = false;
                        e.Cancel = true;
                    }
                    if (puedeContinuar)
                    {
                        CambiarEstado(EstadoBusqueda.Oculto);
                        Dispose();
                    }
                }
                else if (dateEditresult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Loads the animal with its Descartes, untracked, and opens the record form in Consultar
        /// mode, owned by the main form and not modal. The wait form is closed before the record
        /// form is shown. An id with no row passes a null animal by reference. The current
        /// establishment must be set because its id is read.
        /// </summary>
        private void ConsultarRegistro(int idAni)
        {
            Animal ani = null;
            // Mostrar Ventana de Carga de Datos
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Cargando Información...");

            // The record form is prepared while this context is open, though the animal was loaded
            // untracked.
            using (Model db = ConexionActual.CrearDbContext())
            {
                ani = db.Animales
                        .Include(e => e.Descartes)
                        .AsNoTracking()
                        .FirstOrDefault(x => x.AnimalId == idAni);

                GestionAnimales.FrmFichaAnimalNEW fAnimales = new DXApp.Forms.GestionAnimales.FrmFichaAnimalNEW(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                fAnimales.PrepararFormulario(GestionAnimales.FrmFichaAnimalNEW.Verbo.Consultar, ref ani);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                fAnimales.Owner = CPrimario.MainForm; 
                fAnimales.Show();

            }

            string[] columnasVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
        }

        /// <summary>
        /// Same as ConsultarRegistro but opens the record form in Modificar mode; here the owner is
        /// set before the wait form is closed.
        /// </summary>
        private void ModificarRegistro(int idAni)
        {
            Animal ani = null;
            // Mostrar Ventana de Carga de Datos
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Cargando Información...");


            using (Model db = ConexionActual.CrearDbContext())
            {

                ani = db.Animales
                        .Include(e => e.Descartes)
                        .AsNoTracking()
                        .FirstOrDefault(x => x.AnimalId == idAni);

                GestionAnimales.FrmFichaAnimalNEW fAnimales = new DXApp.Forms.GestionAnimales.FrmFichaAnimalNEW(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                fAnimales.PrepararFormulario(GestionAnimales.FrmFichaAnimalNEW.Verbo.Modificar, ref ani);
                fAnimales.Owner = CPrimario.MainForm; 
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                fAnimales.Show();

            }

            string[] columnasVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

        }

        /// <summary>
        /// GetFocusedRow gives null when no row is focused, and then nothing opens.
        /// </summary>
        private void bbiConsultar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            VM_Animal entidad = (VM_Animal)gvResultadosDeBusqueda.GetFocusedRow();
            if (entidad != null)
                this.ConsultarRegistro(entidad.AnimalId);
        }

        private void barButtonItem4_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Opens the record form in Crear mode with a null animal; the current establishment must
        /// be set, which is why CambiarEstado disables this button without one.
        /// </summary>
        private void bbiNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Animal ani = null;
            // Mostrar Ventana de Carga de Datos
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Cargando Información...");

            using (Model db = ConexionActual.CrearDbContext())
            {
                GestionAnimales.FrmFichaAnimalNEW fAnimales = new GestionAnimales.FrmFichaAnimalNEW(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                fAnimales.PrepararFormulario(GestionAnimales.FrmFichaAnimalNEW.Verbo.Crear, ref ani);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                fAnimales.Owner = CPrimario.MainForm; 
                fAnimales.Show();

            }
        }


        private void bbiModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            VM_Animal entidad = (VM_Animal)gvResultadosDeBusqueda.GetFocusedRow();
            if (entidad != null)
                this.ModificarRegistro(entidad.AnimalId);
        }

        /// <summary>
        /// Moves the form between ItemSeleccionado, ConResultados and SinResultados and loads the
        /// focused animal into the indicator panel. Each focus change opens a new context and reads
        /// that animal. The event args are never used because the search paths call this handler
        /// directly with null to refresh the state.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            if (gvResultadosDeBusqueda.GetFocusedRow() != null)
            {
                CambiarEstado(EstadoBusqueda.ItemSeleccionado);

                VM_Animal Ani = (VM_Animal)gvResultadosDeBusqueda.GetFocusedRow();
                using (CDatos.Model db = ConexionActual.CrearDbContext())
                {
                    // Loads the Animal entity itself, not the VM row, because the indicator panel
                    // takes an Animal.
                    CDatos.DataModel.Animal ani = db.Animales.FirstOrDefault(x => x.AnimalId == Ani.AnimalId);
                    ucIndicadoresAnimalFicha.MyAni = ani;
                }
            }
            else
            {
                // With no focused row the count of the list decides the state, so a search with
                // rows but no focus still enables the grid.
                if (listaEntidades.Count > 0)
                    CambiarEstado(EstadoBusqueda.ConResultados);
                else
                    CambiarEstado(EstadoBusqueda.SinResultados);
            }
        }

        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the animal in read-only view from whichever view is the main view; the grid and
        /// card views share the same data source.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            Object entidad = null;
            if (gcResultadosDeBusqueda.MainView is GridView)
            {
                entidad = (VM_Animal)gvResultadosDeBusqueda.GetFocusedRow();
            }
            else if (gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Card.CardView)
            {
                entidad = (VM_Animal)cvResultadosDeBusqueda.GetFocusedRow();
            }

            if (entidad != null)
                this.ConsultarRegistro(((VM_Animal)entidad).AnimalId);
        }

        /// <summary>
        /// Prints the grid with the title, search text and grid filter text. The header reads
        /// "Establishment (Owner)", and when no owner is set the parentheses stay empty. The
        /// current establishment must be set.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            string nombreEstablecimiento = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                nombreEstablecimiento = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            string filtroEnEspanol = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, lcTitulo.Text, meFiltros.Text, filtroEnEspanol, RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombreEstablecimiento + ")", true);
        }
       

        /// <summary>
        /// When a column that was not visible at the last search moves into position, its field
        /// name is recorded and the row state re-evaluated. The layout is marked dirty on every
        /// call, tracked or not.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            if (sender is GridColumn column)
            {
                string columnFieldName = column.FieldName;

                // Registrar la columna recién cargada solo si no ha sido cargada previamente
                if (columnasCargadas != null && !columnasCargadas.Exists(c => c == columnFieldName))
                {
                    CambiarEstado(FrmGestionAnimales.EstadoBusqueda.Buscando);

                    gcResultadosDeBusqueda.BeginUpdate();
                    // The focus handler is unhooked around the update so it does not query the
                    // database in the middle; the direct call below then sets the state once.
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

                    columnasCargadas.Add(columnFieldName);

                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();

                    // Leaves the state as ItemSeleccionado, ConResultados or SinResultados again
                    // after the Buscando set above.
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                }

                CambioPlantilla = true;

            }
        }


        /// <summary>
        /// Records which columns are visible after binding and hides colEntidadOrigen and every
        /// column whose Name ends in "Id". It also sets RP to custom sorting so
        /// gvResultadosDeBusqueda_CustomColumnSort orders it. The grid must have an "RP" column.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();

            // Guardar las columnas que ya vinieron cargadas desde SQL - INICIO
            string[] visibleColumnsBefore = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var columnNameBefore in visibleColumnsBefore)
            {
                columnasCargadas.Add(columnNameBefore);
            }
            // Guardar las columnas que ya vinieron cargadas desde SQL - FIN

            // Ocultar las columnas que no se van a mostrar - INICIO
            var columns = gvResultadosDeBusqueda.Columns.ToArray();

            foreach (var column in columns)
            {
                // Matching is on the column Name, not the FieldName.
                if (column.Name == "colEntidadOrigen")
                    column.Visible = false;
                if (column.Name.EndsWith("Id")) 
                    column.Visible = false;
                if (column.Name.EndsWith(" Id")) 
                    column.Visible = false;
            }

            ((GridView)gvResultadosDeBusqueda).Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // Ocultar las columnas que no se van a mostrar - FIN
        }

        /// <summary>
        /// Exports only when a template is selected; otherwise the click does nothing.
        /// </summary>
        private void bbiExportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (nombreDePlantillaSeleccionada != null)
                Negocio.Clases.ExportarPlantillas.ExportarPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
        }

        /// <summary>
        /// Imports a template for the "Animal" entity; the grid and current template are left as
        /// they are.
        /// </summary>
        private void bbiImportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ImportadorPlantillas.ImportarPlantilla("Animal");
        }

        private void bbiFiltrar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AplicarFiltro();
        }

        /// <summary>
        /// Opens the filter dialog for animals, or brings an already open one to the front and
        /// returns. When the dialog leaves an answer in the static RespuestaPlantillaAnimal, those
        /// animals replace the grid rows. The rest follows the same steps as EjecutarBusqueda. The
        /// state and first-row focus depend on the count of that answer.
        /// </summary>
        private void AplicarFiltro()
        {
            Cursor.Current = Cursors.Default;

            // Searches this form's MDI children only; if one is found nothing else happens, not
            // even a reload.
            Form f = this.MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas);
            if (f != null)
            {
                f.BringToFront();
            }
            else
            {
                DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas AplicarFiltroAnimal = new DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas();
                AplicarFiltroAnimal.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.Animal);
                // Both the instance panel and the static TipoDeEntidad of FrmFiltrosPlantillas are
                // set before the modal dialog opens.
                DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas.TipoDeEntidad = typeof(CDatos.DataModel.Animal);
                AplicarFiltroAnimal.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosAnimales";
                AplicarFiltroAnimal.panelFiltrosDeBusqueda.Filtro = filtroListado;
                AplicarFiltroAnimal.ShowDialog();

                if (DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas.RespuestaPlantillaAnimal != null)
                {
                    // Without a filter the labels are left as they are.
                    if (filtroListado != null)
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        db.Configuration.ProxyCreationEnabled = false;
                        // The query built here is passed to GetQuery so the panel can fill
                        // FiltrosAplicados for the caption; it is never run, since the rows come
                        // from the dialog's answer.
                        filtroListado = db.FiltrosDeBusqueda.FirstOrDefault(x => x.FiltroId == filtroListado.FiltroId);
                        panelFiltrosDeBusqueda.Filtro = filtroListado;

                        IQueryable<CDatos.DataModel.Animal> query = db.Animales
                            .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                            .OrderBy(x => x.RP).AsNoTracking();

                        query = panelFiltrosDeBusqueda.GetQuery<CDatos.DataModel.Animal>(query);
                        // First() throws when the panel reports no applied filter, and nothing in
                        // this method catches it.
                        meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();

                        string filtroEnEspanol = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                        filtroAplicado = filtroEnEspanol;
                        lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
                    }

                    // Listado de Animales filtrados
                    var listadoRespuesta = DXApp.Forms.GestionFiltros.FrmFiltrosPlantillas.RespuestaPlantillaAnimal;
                    
                    CambiarEstado(FrmGestionAnimales.EstadoBusqueda.Buscando);

                    listaEntidades.Clear();
                    // Unbinding before the refill keeps the grid from reacting to each added row.
                    gcResultadosDeBusqueda.DataSource = null;
                    gvResultadosDeBusqueda.RefreshData();

                    // Mostrar Ventana de Carga de Datos
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Buscando...");


                    Cursor.Current = Cursors.WaitCursor;
                    gcResultadosDeBusqueda.BeginUpdate();
                    // Unhooked while the list fills so row changes do not each open a database
                    // context to load indicators.
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;


                    // Llenar la lista de Animales con todos los datos necesarios
                    List<int> idsPermit = listadoRespuesta.Select(a => a.AnimalId).ToList();
                    // Every answered animal is re-read through the stored procedure so the rows
                    // carry all VM fields and icons; a null result is treated as no rows.
                    List<VM_Animal> listaLlenadaVM = LlenarVMAsync(idsPermit);
                    foreach (var item in listaLlenadaVM ?? new List<VM_Animal>())
                    {
                        listaEntidades.Add(item);
                    }

                    gcResultadosDeBusqueda.DataSource = listaEntidades;
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    Cursor.Current = Cursors.Default;
                    gcResultadosDeBusqueda.EndUpdate();

                    // Direct call with null args sets the state once from the refilled list.
                    gvResultadosDeBusqueda_FocusedRowChanged(this, null);


                    // Inicializar el estado de las columnas
                    InicializarEstadoDeColumnas();

                    // Mostrar el primer registro
                    gvResultadosDeBusqueda.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                    // Cambiar el estado del resultadoBusqueda
                    CambiarEstado(listadoRespuesta.Count > 0 ? EstadoBusqueda.ConResultados : EstadoBusqueda.SinResultados);
                    PonerTotales();
                    // Poner el Foco en el primer registro
                    if (listadoRespuesta.Count > 0)
                    {
                        // Focus goes to the first row in sorted order; the indicator panel is then
                        // filled for that animal as well.
                        gvResultadosDeBusqueda.FocusedRowHandle = 0;
                        gcResultadosDeBusqueda.Focus();
                        VM_Animal Ani = (VM_Animal)gvResultadosDeBusqueda.GetFocusedRow();
                        if (Ani != null)
                        using (CDatos.Model db = ConexionActual.CrearDbContext())
                        {
                            CDatos.DataModel.Animal ani = db.Animales.FirstOrDefault(x => x.AnimalId == Ani.AnimalId);
                            ucIndicadoresAnimalFicha.MyAni = ani;
                        }

                    }
                }
            }
        }

        private void FrmGestionAnimales_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears and refills the grid from the current template filter, then restores columns,
        /// totals, state and focus. The focus handler is unhooked while the list fills, and the
        /// grid is unbound and inside BeginUpdate. The order after filling matters: rebind, record
        /// visible columns, rehook the handler, close the wait form, end the update, and set the
        /// state. Only then come the totals and the first-row focus.
        /// </summary>
        private void EjecutarBusqueda()
        {
            listaEntidades.Clear();
            gcResultadosDeBusqueda.DataSource = null;
            // RefreshData after unbinding makes the view drop the old rows before the wait form
            // appears.
            gvResultadosDeBusqueda.RefreshData();

            // Mostrar Ventana de Carga de Datos
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Buscando...");

            Cursor.Current = Cursors.WaitCursor;
            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;


            // Captured before Buscar; Buscar receives these names but builds its query from the
            // filter alone.
            string[] visibleColumns = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            Buscar(listaEntidades, visibleColumns);
            // Rebinding after Buscar shows all new rows at once.
            gcResultadosDeBusqueda.DataSource = listaEntidades;

            // Inicializar el estado de las columnas
            InicializarEstadoDeColumnas();
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;

            // Terminar el formulario WFProceso
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            Cursor.Current = Cursors.Default;


            gcResultadosDeBusqueda.EndUpdate();
            // Direct call with null args sets the result state for the refilled list.
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);
            // Poner Totales - INICIO
            PonerTotales();
            // Poner Totales - FIN

            // Mantener el Foco en el primer registro
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                gvResultadosDeBusqueda.FocusedRowHandle = 0;

                VM_Animal Ani = (VM_Animal)gvResultadosDeBusqueda.GetFocusedRow();
                if (Ani != null)
                {
                    using (CDatos.Model db = ConexionActual.CrearDbContext())
                    {
                        CDatos.DataModel.Animal ani = db.Animales.FirstOrDefault(x => x.AnimalId == Ani.AnimalId);
                        ucIndicadoresAnimalFicha.MyAni = ani;
                    }
                }
            }
        }

        private void bbiNuevoHembra_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
        }

        private void bbiNuevoMacho_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
        }

        private void FrmGestionAnimales_Activated(object sender, EventArgs e)
        {
        }

        private void sbPanel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any column resize marks the layout dirty, including resizes made by applying a template.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            CambioPlantilla = true;
        }        

        private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the search again with the current template and filter; the layout and dirty flag
        /// are left as they are.
        /// </summary>
        private void bbiActualizar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            EjecutarBusqueda();
        }

        /// <summary>
        /// Exports the grid as shown, under the current header text.
        /// </summary>
        private void bbiExportarExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, lcTitulo.Text);
        }

        private void bbiExportarPDF_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, lcTitulo.Text);
        }

        /// <summary>
        /// Exit button: when the layout is dirty, Yes saves and a failed save keeps the form open.
        /// No disposes without saving, and Cancel returns at once. With a clean layout the form is
        /// disposed without asking.
        /// </summary>
        private void bbiSalirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            bool puedeContinuar = true;
            if (HayCambiosEnConfiguracionDeColumnas())
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dateEditresult = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (dateEditresult == DialogResult.Yes)
                {
                    // Validar
                    if (!GuardarConfiguracionDeColumnas())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                        puedeContinuar = false;
                    }
                }   
                else if (dateEditresult == DialogResult.Cancel)
                {
                    return;
                }
            }
            if (puedeContinuar)
            {
                Dispose();
            }
        }

        /// <summary>
        /// Every DateTime cell is shown as day/month/year with the time dropped, so the totals that
        /// read display text never see times.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime date)
            {
                e.DisplayText = date.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Custom order for RP only: the number after the leading letters first, then the letters,
        /// then what follows the first run of letters and digits, all without case. Example: "B5"
        /// sorts before "A10" because 5 is less than 10. Other columns keep the default sort
        /// because Handled stays false for them.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                // Extraer las partes de los campos
                var value1 = ExtraerPartes(e.Value1?.ToString());
                var value2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar los números decimales primero
                int decimalComparison = value1.Item2.CompareTo(value2.Item2);
                if (decimalComparison != 0)
                {
                    e.Result = decimalComparison;
                }
                else
                {
                    // Si los números son iguales, comparar las letras
                    int letterComparison = string.Compare(value1.Item1, value2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (letterComparison != 0)
                    {
                        e.Result = letterComparison;
                    }
                    else
                    {
                        // Si ambos son iguales, comparar el texto restante
                        e.Result = string.Compare(value1.Item3, value2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                e.Handled = true; // Indicar que se ha manejado el evento
            }
        }


        // Método para extraer partes del código
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            // Empty input uses the largest decimal so blanks sort last when ascending.
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            // Separar las partes: letras, número y texto
            var letras = new string(input.TakeWhile(char.IsLetter).ToArray());
            // Digits are read only after the leading letters; "ABC" has none, gets
            // decimal.MaxValue, and sorts with the blanks, ordered among them by its letters.
            var numeroStr = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            var resto = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            // Intentar convertir el número decimal
            decimal numero;
            // A digit run too long for decimal fails TryParse and is treated like a missing
            // number.
            numero = decimal.TryParse(numeroStr, out numero) ? numero : decimal.MaxValue;

            return Tuple.Create(letras, numero, resto);
        }

        /// <summary>
        /// After any sort the first row takes focus, so the indicator panel follows the new top
        /// row.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            if (sender is GridView oGridView)
            {
                if (oGridView.RowCount > 0)
                    oGridView.FocusedRowHandle = 0;
            }
        }

        private void bbiOcultarPanel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the side indicator column between 0 and 30 percent and swaps the button icon.
        /// The check is for a width of exactly 0, and the designer starts the column at 30.
        /// </summary>
        private void bbiPanelLateral_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (tlpContenido.ColumnStyles[1].Width == 0)
            {
                bbiPanelLateral.ImageOptions.SvgImage = Resources.font_icon60698;
                tlpContenido.ColumnStyles[1].SizeType = SizeType.Percent;
                tlpContenido.ColumnStyles[1].Width = 30;
            }
            else
            {
                bbiPanelLateral.ImageOptions.SvgImage = Resources.RedEye;
                tlpContenido.ColumnStyles[1].SizeType = SizeType.Percent;
                tlpContenido.ColumnStyles[1].Width = 0;
            }
        }

        /// <summary>
        /// Updates the caption whenever the grid's own column filter changes, keeping the current
        /// search text from meFiltros.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e)
        {
            string filtroEnEspanol = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            filtroAplicado = filtroEnEspanol;
            lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
        }

        private void tileNavPane1_Click(object sender, EventArgs e)
        {

        }

        private void tabFormControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Form states handled by CambiarEstado; only Oculto hides the form, and the others set
        /// buttons and grid enablement.
        /// </summary>
        public enum EstadoBusqueda
        {
            Oculto = 0,
            Inicial = 1,
            Buscando = 2,
            SinResultados = 3,
            ConResultados = 4,
            ItemSeleccionado = 5,
        }

        /// <summary>
        /// Modes set by CambiarTipoDeBusqueda: ParaABMC shows the create, edit and view buttons and
        /// ParaSeleccion hides them.
        /// </summary>
        public enum TipoDeBusqueda
        {
            ParaABMC = 0,
            ParaSeleccion = 1,
        }
    }
}
