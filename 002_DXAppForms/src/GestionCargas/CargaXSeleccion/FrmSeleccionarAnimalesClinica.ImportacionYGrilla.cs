/*
 * Loads animals into a selection grid from an Excel sheet and controls how that grid shows, sorts
 * and selects them. The import reads header names from the first row and resolves each later row
 * against the database for the current establishment. It merges the results into listaAnimales and
 * then calls EjecutarBusquedaAnimales, which selects every grid row and adds a count footer.
 * Selection changes pass through ShowSelection into ArrayToString, which rebuilds
 * animalesSeleccionados from the selected row handles. The RP column is ordered by a custom
 * comparison built on ExtraerPartes, dates display as day/month/year, and a double-click opens or
 * brings forward a FrmFichaAnimalEventos.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAnimales;
using MySql.Data.MySqlClient;
using Negocio.Clases;
using Newtonsoft.Json;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesClinica : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Asks for an .xlsx file and adds one VM_Animal to listaAnimales for each data row that
        /// has an identifier; cancelling the dialog does nothing. Any exception, whether from
        /// opening the file or from a query, lands in the catch. Because merging happens only after
        /// the loop, rows processed before a failure are never added to listaAnimales.
        /// </summary>
        public void ImportarIdentificacorExcelSpreadSheet()
        {
           
            string rutaArchivo = string.Empty;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
           
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
            dialog.Title = "Seleccione el archivo de Excel";
            dialog.FileName = string.Empty;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (!dialog.FileName.Equals(""))
                {
                    rutaArchivo = dialog.FileName;
                    SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                    SplashScreenManager.Default.SetWaitFormCaption("Abriendo Archivo y Cargando Identificación...");
                    var sld = new SLDocument(rutaArchivo); // Abrir el archivo especificado
                    // EndRowIndex and EndColumnIndex are the last used row and column, both
                    // 1-based, so the loops below run inclusive to these values.
                    SLWorksheetStatistics stats = sld.GetWorksheetStatistics();
                    int rowCount = stats.EndRowIndex;
                    int colCount = stats.EndColumnIndex;

                    // Headers are later found by exact, case-sensitive text ("Caravana",
                    // "Trazabilidad", "IdentificadorElectronico"). The cell column is FindIndex +
                    // 1 because list indexes start at 0 while SpreadsheetLight columns start at 1,
                    // so header index 0 maps to column 1.
                    List<string> cabeceras = new List<string>();
                   
                    for (int col = 1; col <= colCount; col++)
                    {
                        cabeceras.Add(sld.GetCellValueAsString(1, col));
                    }

                    Cursor.Current = Cursors.WaitCursor;
                    // The form stays disabled for the whole import; both the success path and the
                    // catch turn it back on.
                    this.Enabled = false;

                    BindingList<VM_Animal> resultados = new BindingList<VM_Animal>();

                   
                    // Data starts at row 2 because row 1 holds the headers.
                    for (int row = 2; row <= rowCount; row++)
                    {
                        // A row is skipped only when all three identifier cells are empty or
                        // whitespace; one filled cell is enough to keep it.
                        if (string.IsNullOrWhiteSpace(sld.GetCellValueAsString(row, cabeceras.FindIndex(x => x == "Caravana") + 1)) &&
                            string.IsNullOrWhiteSpace(sld.GetCellValueAsString(row, cabeceras.FindIndex(x => x == "Trazabilidad") + 1)) &&
                            string.IsNullOrWhiteSpace(sld.GetCellValueAsString(row, cabeceras.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                        {
                            continue;
                        }

                        string RpExcel = null;

                        string TrazabilidadExcel = null;

                        string IdentificadorElectronicoExcel = null;
                        VM_Animal animal = new VM_Animal();


                        // The else-if chain keeps only the first non-empty cell in the order
                        // Caravana, Trazabilidad, IdentificadorElectronico. For example, a row
                        // with Caravana "A12" and Trazabilidad "X9" yields RP "A12" and a null
                        // Trazabilidad. A whitespace-only cell counts as a value here, since only
                        // null and "" are tested.
                        if (sld.GetCellValueAsString(row, cabeceras.FindIndex(x => x == "Caravana") + 1) != null && sld.GetCellValueAsString(row, cabeceras.FindIndex(x => x == "Caravana") + 1) != "")
                        {
                            RpExcel = sld.GetCellValueAsString(row, cabeceras.FindIndex(x => x == "Caravana") + 1);
                        }

                        else if (sld.GetCellValueAsString(row, cabeceras.FindIndex(x => x == "Trazabilidad") + 1) != null && sld.GetCellValueAsString(row, cabeceras.FindIndex(x => x == "Trazabilidad") + 1) != "")
                        {
                            TrazabilidadExcel = sld.GetCellValueAsString(row, cabeceras.FindIndex(x => x == "Trazabilidad") + 1);
                        }

                        else if (sld.GetCellValueAsString(row, cabeceras.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sld.GetCellValueAsString(row, cabeceras.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                        {
                            IdentificadorElectronicoExcel = sld.GetCellValueAsString(row, cabeceras.FindIndex(x => x == "IdentificadorElectronico") + 1);
                        }
                        animal.RP = RpExcel;
                        animal.Trazabilidad = TrazabilidadExcel;
                        animal.IdentificadorElectronico = IdentificadorElectronicoExcel;

                        // At most one of the three values is non-null, so rpGlobal ends up holding
                        // whichever one was read; the electronic id assignment never overrides
                        // another value in practice.
                        var rpGlobal = default(string);
                        if (!string.IsNullOrEmpty(RpExcel))
                            rpGlobal = RpExcel;
                        else if (!string.IsNullOrEmpty(TrazabilidadExcel))
                            rpGlobal = TrazabilidadExcel;

                        if (!string.IsNullOrEmpty(IdentificadorElectronicoExcel))
                            rpGlobal = IdentificadorElectronicoExcel;

                            if (rpGlobal != null)
                            {
                    // A new context is opened for each row and disposed at the end of the using
                    // block, so related data needed afterwards is loaded eagerly with Include.
                    using (CDatos.Model dg = CDatos.ConexionActual.CrearDbContext())
                    {
                        // The single value is tried against RP, then against the electronic id,
                        // then against Trazabilidad, each case-insensitively and within the
                        // current establishment, and the first hit wins. So a Trazabilidad cell
                        // equal to some animal's RP resolves to that animal. The result goes into
                        // the form field bovino, which every row overwrites.
                        bovino = dg.Animales
                                                        .Include(x => x.Madre)
                                                        .Include(x => x.Padre)
                                                        .Include(x => x.LoteActual)
                                                        .Include(x => x.TipoAnimal)
                                                        .Include(x => x.Raza1)
                                                        .Include(x => x.EventosSanitarios)
                                                        .Include(x => x.Descartes)
                                                        .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rpGlobal, StringComparison.OrdinalIgnoreCase) &&
                                                           x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        if (bovino == null)
                        {
                            bovino = dg.Animales
                                .Include(x => x.Madre)
                                .Include(x => x.Padre)
                                .Include(x => x.LoteActual)
                                .Include(x => x.TipoAnimal)
                                .Include(x => x.Raza1)
                                .Include(x => x.EventosSanitarios)
                                .Include(x => x.Descartes)
                                .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rpGlobal, StringComparison.OrdinalIgnoreCase) &&
                                          x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }

                        if (bovino == null)
                        {
                            bovino = dg.Animales
                                    .Include(x => x.Madre)
                                    .Include(x => x.Padre)
                                    .Include(x => x.LoteActual)
                                    .Include(x => x.TipoAnimal)
                                    .Include(x => x.Raza1)
                                    .Include(x => x.EventosSanitarios)
                                    .Include(x => x.Descartes)
                                    .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rpGlobal, StringComparison.OrdinalIgnoreCase) &&
                                            x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }


                    // On a match, Trazabilidad, RP and electronic id are overwritten from the
                    // database. Without a match AnimalId stays 0 and RP gets the
                    // suffix. If the value came from another column, RP becomes just " (Animal
                    // Inexistente)".
                    if (bovino != null)
                    {

                                        // Agregar valores a la lista
                                        animal.AnimalId = bovino.AnimalId;
                                        animal.RP = bovino.RP;
                                        animal.IdentificadorElectronico = bovino.IdentificadorElectronico;
                                        animal.FechaNacimiento = bovino.FechaNacimiento;
                                        animal.Trazabilidad = bovino.Trazabilidad;

                                        // Descriptions come from the cached RepositorioParametros
                                        // lists; an id with no entry leaves the property null
                                        // through the ?. operator.
                                        animal.TipoAnimal = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == bovino.TipoAnimalId)?.Descripcion;
                                        animal.EstadoReproductivo = RepositorioParametros.EstadosReproductivos.FirstOrDefault(x => x.EstadoReproductivoId == bovino.EstadoReproductivoId)?.Descripcion;
                                        animal.EstadoAnimal = RepositorioParametros.EstadosAnimal.FirstOrDefault(x => x.EstadoAnimalId == bovino.EstadoAnimalId)?.Descripcion;
                                        // The lot name needs a separate query on the same open
                                        // context; a null or non-positive LoteActualId leaves
                                        // LoteActual unset.
                                        if (bovino.LoteActualId != null && bovino.LoteActualId > 0)
                                        {
                                            Lote lote = dg.Lotes.FirstOrDefault(x => x.LoteId == bovino.LoteActualId);
                                            if (lote != null) animal.LoteActual = lote.Descripcion;
                                        }
                                        // EntidadOrigen keeps the loaded entity, with its included
                                        // navigations, after the context is disposed.
                                        animal.EntidadOrigen = bovino;
                                    }
                                    else
                                    {
                                        animal.RP = animal.RP  + " (Animal Inexistente)";
                                    }
                    }
                            }
                            // Every row that reached this point is collected, matched or not.
                            resultados.Add(animal);

                     
                       
                    }

                    // Rows are merged by AnimalId, so an animal already in the list is not added
                    // again. Every unmatched row keeps AnimalId 0 and is always listed.
                    foreach (var animal in resultados)
                    {
                        if (animal.AnimalId <= 0 || !listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                            listaAnimales.Add(animal);
                    }
                    // The merged list is rebound, and the ascending RP sort goes through
                    // gridView1_CustomColumnSort once the RP column's SortMode is Custom, as
                    // InicializarEstadoDeColumnas sets it.
                    gridControl.DataSource = listaAnimales;
                    gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    // Runs while the wait form is still up, so all rows are selected and the
                    // footer is rebuilt before the user regains control.
                    EjecutarBusquedaAnimales();
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                   
                    this.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }
            }

            }
            catch (Exception ex)
            {
                // A wait form exists only if the failure happened after a file was chosen, hence
                // the check before closing it.
                if (SplashScreenManager.Default != null) SplashScreenManager.CloseForm(false);
                this.Enabled = true;
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(ex.Message);
            }
          
        }

        /// <summary>
        /// Selects every row of the view and then refreshes the count footer. BeginUpdate and
        /// EndUpdate wrap only BuscarAnimalesCoincidentes, so the later selection runs with normal
        /// repainting.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {

            gridControl.BeginUpdate();
            string[] arrayTxt = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray<string>();
            BuscarAnimalesCoincidentes(listaAnimales, arrayTxt);
            gridControl.EndUpdate();
            // Row handles 0 to RowCount - 1 are the view's data rows in display order. When
            // GridView1_SelectionChanged handles the resulting selection events,
            // animalesSeleccionados is rebuilt from the growing selection.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                DataRow row = gridView1.GetRow(i) as DataRow;
                gridView1.SelectRow(i);
            }
            PonerTotales();
        }
        /// <summary>
        /// Casts the list to BindingList&lt;VM_Animal&gt;; a list of any other type throws
        /// InvalidCastException, which the catch turns into a silent return.
        /// </summary>
        private void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                BindingList<VM_Animal> lista = (BindingList<VM_Animal>)listaDeEntidadesGenerica;
             
            }
            catch (Exception)
            {
                return;

            }
        }
        /// <summary>
        /// Attaches a Count summary to Columns[1], the second column in the Columns collection
        /// rather than the second visible one; nothing happens when no column is visible. The
        /// display format embeds left-aligned markup around the count, and the footer draw handler
        /// forces near alignment for that one cell.
        /// </summary>
        private void PonerTotales()
        {
            if (gridView1.VisibleColumns.Count > 0)
            {
                GridColumnSummaryItem item1 = new GridColumnSummaryItem();
                gridView1.Columns[1].Summary.Clear();
                gridView1.Columns[1].Width = 200;
                item1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item1.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";
                gridView1.Columns[1].Summary.Add(item1);

                gridView1.CustomDrawFooterCell += (sender, e) =>
                {   // Check if the custom draw for a Footer Summary Cell is required
                    if (e.Column == gridView1.Columns[1])
                    {   // Do not apply text alignment to the panel
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gridView1.OptionsView.ShowFooter = true;

            }
        }

        /// <summary>
        /// GetFocusedRow returns null when no row has focus, which the null check catches. An
        /// unmatched row carries AnimalId 0, so ConsultarAnimal finds no animal and passes a null
        /// Bovino to the form.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {

            Object obj = new object();
            obj = (VM_Animal)gridView1.GetFocusedRow();
            if (obj != null)
            {
                VM_Animal focusedAnimal = (VM_Animal)obj;
                if (focusedAnimal != null) ConsultarAnimal(focusedAnimal.AnimalId);

            }
        }

        /// <summary>
        /// Loads the animal and its indicator in one context and stores the animal in the field
        /// bovino; the Include calls load Madre, Padre and the other navigations before the context
        /// is disposed. When a FrmFichaAnimalEventos child is already open it is only brought to
        /// the front, and the newly loaded data is not handed to it.
        /// </summary>
        private void ConsultarAnimal(int AnimalId)
        {
            CDatos.DataModel.IndicadoresAnimal indicador = null;
            using (CDatos.Model dg = CDatos.ConexionActual.CrearDbContext())
            {

                bovino = dg.Animales
                                .Include(x => x.Madre)
                                .Include(x => x.Padre)
                                .Include(x => x.LoteActual)
                                .Include(x => x.TipoAnimal)
                                .Include(x => x.Raza1)
                                .Include(x => x.Descartes)
                                .FirstOrDefault(x => x.AnimalId == AnimalId);

                // busco el indicador del animal
                indicador = dg.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == AnimalId);
            }

            Form animalExistente = MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos);
            if (animalExistente != null)
            {
                animalExistente.BringToFront();
            }
            else
            {
                FrmFichaAnimalEventos fa = new FrmFichaAnimalEventos();
                fa.VMAnimal = indicador;
                fa.Bovino = bovino;
                fa.Show();
            }
        }
        /// <summary>
        /// A custom column display text example
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // In a custom format, "/" is replaced by the current culture's date separator, so the
            // exact output depends on the culture.
            if (e.Value is DateTime)
            {
                DateTime fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// A custom column sorting example
        /// </summary>
        private void gridView1_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only RP is handled here; other columns keep default sorting. The order is number
            // first, then letter prefix, then remainder. For example, "B2" sorts before "A10"
            // because 2 < 10, "A5" sorts before "B5", and "12" sorts before "12 (Animal
            // Inexistente)" because an empty remainder compares lower.
            if (e.Column.FieldName == "RP")
            {
                // Extrae las partes de RP: texto, número, y resto
                var partsA = ExtraerPartes(e.Value1?.ToString());
                var partsB = ExtraerPartes(e.Value2?.ToString());

                // Comparar primero los números
                int result = partsA.Item2.CompareTo(partsB.Item2);
                if (result != 0)
                {
                    e.Result = result;
                }
                else
                {
                    // Comparar los textos
                    result = string.Compare(partsA.Item1, partsB.Item1, StringComparison.OrdinalIgnoreCase);
                    if (result != 0)
                    {
                        e.Result = result;
                    }
                    else
                    {
                        // Comparar el resto después del número
                        e.Result = string.Compare(partsA.Item3, partsB.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                e.Handled = true; // Indicar que se maneja la comparación de esta columna
            }
        }

        /// <summary>
        /// Splits a value into leading letters, the digits right after them, and whatever follows
        /// the first run of letters and digits. "AB12-3" gives ("AB", 12, "-3"). "12AB" gives ("",
        /// 12, "") because the remainder skips both the digits and the letters. An empty value, a
        /// value without those digits, or digits too long to fit a decimal gets decimal.MaxValue,
        /// so it sorts after numbered values in ascending order.
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            // Extraer la parte alfabética al principio
            string textPart = new string(input.TakeWhile(char.IsLetter).ToArray());

            // Extraer la parte numérica en medio
            string numberPartStr = new string(input.SkipWhile(char.IsLetter)
                                                    .TakeWhile(char.IsDigit)
                                                    .ToArray());

            // Extraer lo que está después del número (incluyendo posibles letras o guiones)
            string restPart = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            // Convertir la parte numérica a un decimal para la comparación
            decimal numberPart;
            numberPart = decimal.TryParse(numberPartStr, out decimal parsedNumber) ? parsedNumber : decimal.MaxValue;

            return Tuple.Create(textPart, numberPart, restPart);
        }

        /// <summary>
        /// After any sort, focus moves to handle 0, which is the top row in the new order.
        /// </summary>
        private void gridView1_EndSorting(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0; // Selecciona el primer registro tras reordenar
            }
        }

        private void GridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ShowSelection();
        }



        /// <summary>
        /// Records the currently visible field names in columnasCargadas before hiding anything,
        /// then keeps visible only the five columns matched by Name. Positions are set by FieldName
        /// through the Columns indexer. FechaPP is assigned index 3 last, so it takes that position
        /// ahead of EstadoReproductivo.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            this.columnasCargadas = new List<string>();

            string[] arrayTxt = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray<string>();
            foreach (string s in arrayTxt)
            {
                this.columnasCargadas.Add(s);
            }

            var gridViewColumns = gridView1.Columns.ToArray();
            foreach (var column in gridViewColumns)
            {
                column.Visible = false;
                if (column.Name == "colRP")
                {
                    column.Visible = true;
                }
                if (column.Name == "colEdad")
                {
                    column.Visible = true;
                }
                if (column.Name == "colLoteActual")
                {
                    column.Visible = true;
                }
                if (column.Name == "colEstadoReproductivo")
                {
                    column.Visible = true;
                }
                if (column.Name == "colEstadoReproductivoC")
                {
                    column.Visible = true;
                }
            }

            gridView1.Columns["RP"].VisibleIndex = 0;
            gridView1.Columns["Edad"].VisibleIndex = 1;
            gridView1.Columns["LoteActual"].VisibleIndex = 2;
            gridView1.Columns["EstadoReproductivo"].VisibleIndex = 3;
            gridView1.Columns["EstadoReproductivoC"].VisibleIndex = 4;
            gridView1.Columns["FechaPP"].VisibleIndex = 3;
            // Custom sort mode is what routes RP comparisons to gridView1_CustomColumnSort, and
            // the fixed style keeps RP pinned on the left while scrolling.
            gridView1.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            gridView1.Columns["RP"].Fixed = FixedStyle.Left;


        }

        private void  ShowSelection()
        {
            ArrayToString(gridView1.GetSelectedRows());
        }

        /// <summary>
        /// Clears animalesSeleccionados and refills it from the selected row handles, casting each
        /// row to VM_Animal. Both branches add the id, so every unmatched row contributes 0, and
        /// several unmatched rows add 0 several times. A null array simply leaves the list empty.
        /// </summary>
        public void ArrayToString(int[] arr)
        {
            animalesSeleccionados.Clear();
            if (arr != null)
            {

                foreach (int i in arr)
                {
                    VM_Animal a = (VM_Animal)gridView1.GetRow(i);
                    if (a.AnimalId > 0) { animalesSeleccionados.Add(a.AnimalId); } else { animalesSeleccionados.Add(a.AnimalId); }
                   
                }
            }
        }


    }
}
