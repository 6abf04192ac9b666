/*
 * Imports animal identifiers from an Excel sheet into the selection grid and manages that grid's
 * display, sorting and selection. ImportarIdentificacorExcelSpreadSheet reads each data row, looks
 * its identifier up in the database for the current establishment, merges the results into the
 * listaAnimales member and binds it to gridControl; EjecutarBusquedaAnimales then selects every
 * row and adds a count footer. Selection changes flow through ShowSelection and ArrayToString into
 * animalesSeleccionados. The bovino member is overwritten by both the import loop and
 * ConsultarAnimal, which passes it to FrmFichaAnimalEventos on double-click. RP ordering uses
 * gridView1_CustomColumnSort with ExtraerPartes once InicializarEstadoDeColumnas sets its SortMode
 * to Custom.
 */
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAnimales;
using Negocio;
using Negocio.Clases;
using CDatos;
using Newtonsoft.Json;
using SpreadsheetLight;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Data.Entity;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesUbre : DevExpress.XtraBars.TabForm
    {
        //super importar
        public void ImportarIdentificacorExcelSpreadSheet()
        {
            string nombreArchivoSeleccionado = "";
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                OpenFileDialog aFile = new OpenFileDialog();
                aFile.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                aFile.Title = "Seleccione el archivo de Excel";
                aFile.FileName = string.Empty;

                // Cancelling the dialog or returning an empty file name skips the whole import and
                // leaves listaAnimales and the grid unchanged.
                if (aFile.ShowDialog() == DialogResult.OK)
                {
                    if (!aFile.FileName.Equals(""))
                    {
                        nombreArchivoSeleccionado = aFile.FileName;
                        // The splash screen opened here must be closed on both the success path
                        // and the catch block, which is why the catch checks
                        // SplashScreenManager.Default before closing.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Abriendo Archivo y Cargando Identificación...");
                        SLDocument oExcel = new SLDocument(nombreArchivoSeleccionado);

                        SLWorksheetStatistics ws = oExcel.GetWorksheetStatistics();
                        // EndRowIndex is the last used row, and row 1 holds the headers, so data
                        // rows run from 2 through this value inclusive.
                        int cantRegistros = ws.EndRowIndex;


                        List<string> cabeceras = new List<string>();
                        // Header names are collected once so each needed column can be located by
                        // name rather than position; columns may appear in any order in the sheet.
                        for (int i = 1; i <= ws.EndColumnIndex; i++)
                        {
                            cabeceras.Add(oExcel.GetCellValueAsString(1, i));
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        // The form stays disabled while rows are read and looked up, and is
                        // re-enabled either after the grid refresh or in the catch block.
                        this.Enabled = false;
                        BindingList<VM_Animal> listaAux = new BindingList<VM_Animal>();
                        for (int j = 2; j <= cantRegistros; j++)
                        {

                            // FindIndex returns -1 for a missing header, so the computed column
                            // becomes 0. A row whose Caravana, Trazabilidad and
                            // IdentificadorElectronico cells are all blank is skipped and never
                            // reaches the list.
                            if (string.IsNullOrWhiteSpace(oExcel.GetCellValueAsString(j, cabeceras.FindIndex(x => x == "Caravana") + 1)) &&
                                string.IsNullOrWhiteSpace(oExcel.GetCellValueAsString(j, cabeceras.FindIndex(x => x == "Trazabilidad") + 1)) &&
                                string.IsNullOrWhiteSpace(oExcel.GetCellValueAsString(j, cabeceras.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                            {
                                continue;
                            }
                            string RP = null;
                            string Trazabilidad = null;
                            string ID = null;
                            VM_Animal animal = new VM_Animal();

                            // Only the first non-empty column in the order Caravana, Trazabilidad,
                            // IdentificadorElectronico is read. For example, a row with Caravana
                            // "A12" and Trazabilidad "X9" keeps only RP "A12", leaving
                            // Trazabilidad and ID null.
                            if (oExcel.GetCellValueAsString(j, cabeceras.FindIndex(x => x == "Caravana") + 1) != null &&
                                oExcel.GetCellValueAsString(j, cabeceras.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                RP = oExcel.GetCellValueAsString(j, cabeceras.FindIndex(x => x == "Caravana") + 1);
                            }
                            else if (oExcel.GetCellValueAsString(j, cabeceras.FindIndex(x => x == "Trazabilidad") + 1) != null &&
                                       oExcel.GetCellValueAsString(j, cabeceras.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            {
                                Trazabilidad = oExcel.GetCellValueAsString(j, cabeceras.FindIndex(x => x == "Trazabilidad") + 1);

                            }
                            else if (oExcel.GetCellValueAsString(j, cabeceras.FindIndex(x => x == "IdentificadorElectronico") + 1) != null &&
                                       oExcel.GetCellValueAsString(j, cabeceras.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            {
                                ID = oExcel.GetCellValueAsString(j, cabeceras.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            }

                            animal.RP = RP;
                            animal.Trazabilidad = Trazabilidad;
                            animal.IdentificadorElectronico = ID;


                            // Because of the else-if chain above at most one of RP, Trazabilidad
                            // and ID is non-null, so this picks whichever identifier the row
                            // supplied as the single search value.
                            string caravanaTrazaID = null;
                            if (!string.IsNullOrEmpty(RP))
                                caravanaTrazaID = RP;
                            else if (!string.IsNullOrEmpty(Trazabilidad))
                                caravanaTrazaID = Trazabilidad;
                            if (!string.IsNullOrEmpty(ID))
                                caravanaTrazaID = ID;

                            if (!string.IsNullOrEmpty(caravanaTrazaID))
                            {
                                // A short-lived context is created for each row, so each row's
                                // lookup opens and disposes its own context.
                                using (var dbContext = ConexionActual.CrearDbContext())
                                {
                                    // The search value is tried against RP first, then
                                    // IdentificadorElectronico, then Trazabilidad, regardless of
                                    // which sheet column it came from, all case-insensitive and
                                    // limited to the current establishment. A Caravana cell "ab12"
                                    // therefore matches an animal whose RP is "AB12", or one whose
                                    // electronic identifier is "AB12".
                                    bovino = dbContext.Animales
                                    .Include(x => x.Madre)
                                    .Include(x => x.Padre)
                                    .Include(x => x.LoteActual)
                                    .Include(x => x.TipoAnimal)
                                    .Include(x => x.Raza1)
                                    .Include(x => x.Ubres)
                                    .Include(x => x.Descartes)
                                    .FirstOrDefault(x => x.RP != null && x.RP != "" &&
                                                        x.RP.Equals(caravanaTrazaID, StringComparison.OrdinalIgnoreCase) &&
                                                        x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                                    if (bovino == null)
                                    {
                                        bovino = dbContext.Animales
                                        .Include(x => x.Madre)
                                        .Include(x => x.Padre)
                                        .Include(x => x.LoteActual)
                                        .Include(x => x.TipoAnimal)
                                        .Include(x => x.Raza1)
                                        .Include(x => x.Ubres)
                                        .Include(x => x.Descartes)
                                        .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null &&
                                                           x.IdentificadorElectronico.Equals(caravanaTrazaID, StringComparison.OrdinalIgnoreCase) &&
                                                           x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                        if (bovino == null)
                                        {
                                            bovino = dbContext.Animales
                                            .Include(x => x.Madre)
                                            .Include(x => x.Padre)
                                            .Include(x => x.LoteActual)
                                            .Include(x => x.TipoAnimal)
                                            .Include(x => x.Raza1)
                                            .Include(x => x.Ubres)
                                            .Include(x => x.Descartes)
                                            .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null &&
                                                           x.Trazabilidad.Equals(caravanaTrazaID, StringComparison.OrdinalIgnoreCase) &&
                                                           x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                        }
                                    }

                                    // On a match the grid row takes its identifiers from the
                                    // database record, replacing what the sheet supplied, and gets
                                    // descriptions resolved from the cached RepositorioParametros
                                    // lists; an unknown type or state id leaves that description
                                    // null.
                                    if (bovino != null)
                                    {
                                        animal.AnimalId = bovino.AnimalId;
                                        animal.RP = bovino.RP;
                                        animal.IdentificadorElectronico = bovino.IdentificadorElectronico;
                                        animal.FechaNacimiento = bovino.FechaNacimiento;
                                        animal.Trazabilidad = bovino.Trazabilidad;
                                        animal.TipoAnimal = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == bovino.TipoAnimalId)?.Descripcion;
                                        animal.EstadoReproductivo = RepositorioParametros.EstadosReproductivos.FirstOrDefault(x => x.EstadoReproductivoId == bovino.EstadoReproductivoId)?.Descripcion;
                                        animal.EstadoAnimal = RepositorioParametros.EstadosAnimal.FirstOrDefault(x => x.EstadoAnimalId == bovino.EstadoAnimalId)?.Descripcion;
                                        // The lot description is read with a separate query using
                                        // the same context, only when LoteActualId is set and
                                        // positive.
                                        if (bovino.LoteActualId != null && bovino.LoteActualId > 0)
                                        {
                                            Lote lote = dbContext.Lotes.FirstOrDefault(x => x.LoteId == bovino.LoteActualId);
                                            if (lote != null)
                                                animal.LoteActual = lote.Descripcion;
                                        }
                                        // EntidadOrigen keeps the loaded entity, including its
                                        // included navigation properties, attached to the row.
                                        animal.EntidadOrigen = bovino;
                                    }
                                    else
                                    {
                                        // Unmatched rows keep AnimalId 0 and are marked in RP; if
                                        // the value came from Trazabilidad or the electronic ID
                                        // column, RP was null, so RP becomes just " (Animal
                                        // Inexistente)".
                                        animal.RP = animal.RP + " (Animal Inexistente)";
                                    }
                                }
                            }
                            listaAux.Add(animal);
                        }

                        //agregamos al buscado todo aquellas que no estan agregadas
                        foreach (var animal in listaAux)
                        {
                            // Unmatched rows all keep AnimalId 0, so they are always added;
                            // repeated known animals in the file are dropped.
                            if (animal.AnimalId == 0 || !((IEnumerable)listaAnimales).Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                                listaAnimales.Add(animal);
                        }

                        // Rebinding to listaAnimales shows the merged list, including rows present
                        // before this import.
                        this.gridControl.DataSource = listaAnimales;
                        // Ascending order on RP goes through gridView1_CustomColumnSort only when
                        // the column's SortMode is Custom, which InicializarEstadoDeColumnas sets.
                        this.gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        EjecutarBusquedaAnimales();

                        SplashScreenManager.CloseForm();

                        this.Enabled = true;
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                // The splash screen may not be open yet if the exception came before ShowForm,
                // hence the check before closing it.
                if (SplashScreenManager.Default != null)
                    SplashScreenManager.CloseForm(false);
                this.Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Error al importar el archivo: " + ex.Message, "Importar", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Refreshes the grid after data changes and marks every row as selected, so a fresh import
        /// starts with all animals chosen.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {
            // BeginUpdate and EndUpdate bracket the work so the grid repaints once instead of per
            // change.
            gridControl.BeginUpdate();
            string[] columnasPedidasACargar = this.gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            //buscando coincidencia
            BuscarAnimalesCoincidentes(listaAnimales, columnasPedidasACargar);
            gridControl.EndUpdate();
            // Selecting by visible row index covers every row in the current sort and filter
            // order; the resulting selection is what ShowSelection reads into
            // animalesSeleccionados.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                this.gridView1.SelectRow(i);
            }
            PonerTotales();
        }

        private void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                var listaFinal = (BindingList<VM_Animal>)listaDeEntidadesGenerica;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Rebuilds a count summary on the second column of the Columns collection (index 1), which
        /// is not necessarily the second visible column. Clearing that column's summaries first
        /// keeps repeated calls from stacking count items.
        /// </summary>
        private void PonerTotales()
        {
            if (this.gridView1.VisibleColumns.Count > 0)
            {
                GridColumnSummaryItem itemCount = new GridColumnSummaryItem();
                this.gridView1.Columns[1].Summary.Clear();
                this.gridView1.Columns[1].Width = 200;
                itemCount.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // The HTML-like markup in the format string controls alignment of the footer text;
                // the CustomDrawFooterCell handler below also left-aligns that cell.
                itemCount.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";
                this.gridView1.Columns[1].Summary.Add(itemCount);
                this.gridView1.CustomDrawFooterCell += (object sender, FooterCellCustomDrawEventArgs e) =>
                {
                    if (e.Column == this.gridView1.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                this.gridView1.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Double-clicking opens the record of the focused row; for an unmatched imported row this
        /// passes AnimalId 0 to ConsultarAnimal.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            object row = null;
            row = (VM_Animal)this.gridView1.GetFocusedRow();
            if (row != null)
            {
                VM_Animal animal = (VM_Animal)row;
                if (animal != null) ConsultarAnimal(animal.AnimalId);
            }
        }

        /// <summary>
        /// Loads the animal and its indicators in one context, then reuses any open
        /// FrmFichaAnimalEventos by bringing it forward; in that case the newly loaded bovino and
        /// indicators are not handed to it, and only a newly created form receives them.
        /// </summary>
        private void ConsultarAnimal(int AnimalId)
        {
            IndicadoresAnimal indicadores = null;
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                bovino = dbContext.Animales
                    .Include(x => x.Madre)
                    .Include(x => x.Padre)
                    .Include(x => x.LoteActual)
                    .Include(x => x.TipoAnimal)
                    .Include(x => x.Raza1)
                    .Include(x => x.Descartes)
                    .FirstOrDefault(x => x.AnimalId == AnimalId);

                indicadores = dbContext.IndicadoresAnimal
                    .FirstOrDefault(x => x.AnimalId == AnimalId);
            }
            var form = MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
            if (form != null)
            {
                form.BringToFront();
            }
            else
            {
                FrmFichaAnimalEventos frm = new FrmFichaAnimalEventos();
                frm.VMAnimal = indicadores;
                frm.Bovino = bovino;
                frm.Show();
            }
        }

        /// <summary>
        /// Every DateTime cell in any column is shown day-first; the "/" in the format is replaced
        /// by the current culture's date separator.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            DateTime fecha;
            if (e.Value is DateTime)
            {
                fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Orders RP values by number first, then by leading letters, then by the remaining text.
        /// For example "B3" sorts before "A5" because 3 is less than 5, and "A5" before "B5"
        /// because the numbers tie and "A" precedes "B".
        /// </summary>
        private void gridView1_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                var parts1 = ExtraerPartes(e.Value1?.ToString());
                var parts2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar primero por la parte numérica
                var numberComparison = parts1.Item2.CompareTo(parts2.Item2);
                if (numberComparison != 0)
                {
                    e.Result = numberComparison;
                }
                else
                {
                    // Si la parte numérica es igual, comparar por la parte de letras
                    var alphaComparison = string.Compare(parts1.Item1, parts2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (alphaComparison != 0)
                    {
                        e.Result = alphaComparison;
                    }
                    else
                    {
                        // Si ambas partes coinciden, comparar la parte adicional
                        e.Result = string.Compare(parts1.Item3, parts2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }
                // Handled must be set, or the grid ignores Result and falls back to its default
                // comparison.
                e.Handled = true;
            }
        }


        //nuevo metodo para el ordenamiento
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            // Splits a value into leading letters, the digit run right after them, and the rest
            // starting at the first character that is neither letter nor digit. "AB123-X" gives
            // ("AB", 123, "-X"); "12A" gives ("", 12, "") because the whole string is letters or
            // digits. Null or empty input gets decimal.MaxValue, which places it after every
            // numbered value in ascending order.
            if (string.IsNullOrEmpty(input)) return Tuple.Create("", decimal.MaxValue, "");

            string letrasIniciales = new string(input.TakeWhile(char.IsLetter).ToArray());
            string numerosIntermedios = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            string restante = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            decimal numero;
            // When no digits follow the letters, as in "ABC", TryParse fails on the empty string
            // and the number becomes decimal.MaxValue, grouping such values with blanks at the
            // end.
            numero = decimal.TryParse(numerosIntermedios, out decimal parsedNumber) ? parsedNumber : decimal.MaxValue;

            return Tuple.Create(letrasIniciales, numero, restante);
        }

        /// <summary>
        /// After each sort the focus returns to the first row so the focused row is the top of the
        /// new order.
        /// </summary>
        private void gridView1_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            // Asegurarse de que hay filas en la vista.
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        private void GridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ShowSelection();
        }

        /// <summary>
        /// Records the field names visible at start-up in columnasCargadas before hiding columns,
        /// then shows only RP, Edad, LoteActual, EstadoReproductivo and EstadoReproductivoC,
        /// matched by column Name rather than FieldName.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            string[] columnasPedidasACargar = this.gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var item in columnasPedidasACargar)
            {
                columnasCargadas.Add(item);
            }

            DevExpress.XtraGrid.Columns.GridColumn[] columnasVisibles;
            columnasVisibles = this.gridView1.Columns.Select(c => c).ToArray();
            foreach (DevExpress.XtraGrid.Columns.GridColumn columna in columnasVisibles)
            {
                columna.Visible = false;
                if (columna.Name == "colRP") columna.Visible = true;
                if (columna.Name == "colEdad") columna.Visible = true;
                if (columna.Name == "colLoteActual") columna.Visible = true;
                if (columna.Name == "colEstadoReproductivo") columna.Visible = true;
                if (columna.Name == "colEstadoReproductivoC") columna.Visible = true;
            }
            gridView1.Columns["RP"].VisibleIndex = 0;
            gridView1.Columns["Edad"].VisibleIndex = 1;
            gridView1.Columns["LoteActual"].VisibleIndex = 2;
            gridView1.Columns["EstadoReproductivo"].VisibleIndex = 3;
            gridView1.Columns["EstadoReproductivoC"].VisibleIndex = 4;
            gridView1.Columns["FechaPP"].VisibleIndex = 3;
            // Custom sort mode is what routes RP comparisons to gridView1_CustomColumnSort, and
            // fixing the column left keeps the identifier in view when scrolling horizontally.
            gridView1.Columns["RP"].SortMode = ColumnSortMode.Custom;
            gridView1.Columns["RP"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
        }

        private void ShowSelection()
        {
            var tmpRows = this.gridView1.GetSelectedRows();
            ArrayToString(tmpRows);
        }
        /// <summary>
        /// Rebuilds animalesSeleccionados from the selected row handles, clearing it first so it
        /// always mirrors the current selection; a null array leaves it empty. Unmatched imported
        /// rows contribute AnimalId 0 to the list.
        /// </summary>
        public void ArrayToString(int[] arr)
        {
            animalesSeleccionados.Clear();

            if (arr != null)
            {
                foreach (int item in arr)
                {
                    VM_Animal animal = (VM_Animal)this.gridView1.GetRow(item);
                    if (animal.AnimalId > 0)
                        animalesSeleccionados.Add(animal.AnimalId);
                    else
                        animalesSeleccionados.Add(animal.AnimalId);
                }
            }

        }
    }
}
