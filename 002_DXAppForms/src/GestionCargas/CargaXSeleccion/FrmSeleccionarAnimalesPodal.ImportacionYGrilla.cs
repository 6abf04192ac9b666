/*
 * Imports animal identifiers from an Excel sheet into the selection grid of
 * FrmSeleccionarAnimalesPodal, and drives that grid's sorting, date display, footer totals and
 * selection. ImportarIdentificacorExcelSpreadSheet reads each sheet row, looks its identifier up
 * in the database for the current establishment, builds VM_Animal rows and merges them into the
 * shared listaAnimales, which becomes the grid's data source. EjecutarBusquedaAnimales then
 * selects every row and adds a count footer, and selection changes handled by
 * GridView1_SelectionChanged rebuild the id list animalesSeleccionados.
 * InicializarEstadoDeColumnas switches the RP column to custom sort mode, which is what routes RP
 * sorting through gridView1_CustomColumnSort. The shared bovino field holds the last animal loaded
 * by either the import or the double-click lookup.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionLotes;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesPodal : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Asks for an .xlsx file whose first row holds column headers and reads data from row 2
        /// on. The columns are found by exact header text (Caravana, Trazabilidad,
        /// IdentificadorElectronico), so they may be in any order. Cancelling the dialog returns
        /// without touching the grid. On any error the wait form is closed, the form is re-enabled
        /// and the exception is rethrown to the caller.
        /// </summary>
        public void ImportarIdentificacorExcelSpreadSheet()
        {
            string rutaarchivo = "";
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openFileDialog1.Title = "Seleccione el archivo de Excel";
                openFileDialog1.FileName = string.Empty;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (!openFileDialog1.FileName.Equals(""))
                    {
                        rutaarchivo = openFileDialog1.FileName;                        
                       
                        // The wait form is shown before the workbook opens, since opening it and
                        // the per-row database lookups can take a while.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Abriendo Archivo y Cargando Identificación...");
                        

                        SLDocument slDoc = new SLDocument(rutaarchivo);                        
                        SLWorksheetStatistics stats = slDoc.GetWorksheetStatistics();
                        // EndRowIndex and EndColumnIndex are the last used row and column, 1-based
                        // like the cell accessors below, so the loops run up to and including
                        // them.
                        int iTotalRows = stats.EndRowIndex;
                        int iTotalColumns = stats.EndColumnIndex;

                        // Header texts by position: index 0 holds column 1, so FindIndex(...) + 1
                        // turns a header name back into a sheet column number. With headers
                        // Caravana and Trazabilidad in A1:B1, Trazabilidad maps to column 2.
                        List<string> lstColumnas = new List<string>();
                        for (int i = 1; i <= iTotalColumns; i++)
                        {
                            lstColumnas.Add(slDoc.GetCellValueAsString(1, i));
                        }

                        //Ponemos la interface en modo de espera hasta que finalice el proceso.                        
                        Cursor.Current = Cursors.WaitCursor;
                        // The form stays disabled until the grid has been refreshed, so the user
                        // cannot act on a half-built list.
                        this.Enabled = false;

                        var bindingListAnimales = new BindingList<VM_Animal>();

                        // A row whose three identifier cells are all empty or whitespace produces
                        // no grid row; every other row yields exactly one VM_Animal, whether or
                        // not an animal is found.
                        for (int i = 2; i <= iTotalRows; i++)
                        {
                            if (string.IsNullOrWhiteSpace(slDoc.GetCellValueAsString(i, lstColumnas.FindIndex(x => x == "Caravana") + 1)) &&
                                string.IsNullOrWhiteSpace(slDoc.GetCellValueAsString(i, lstColumnas.FindIndex(x => x == "Trazabilidad") + 1)) &&
                                string.IsNullOrWhiteSpace(slDoc.GetCellValueAsString(i, lstColumnas.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                            { }
                            else
                            {
                                string caravana = null;
                                string trazabilidad = null;
                                string identificadorElectronico = null;
                                VM_Animal vmAnimal = new VM_Animal();
                                // Only one identifier is kept per row, in the priority Caravana,
                                // then Trazabilidad, then IdentificadorElectronico. A row with
                                // Caravana 'A12' and a Trazabilidad value keeps only 'A12', and
                                // the other two fields stay null.
                                if (slDoc.GetCellValueAsString(i, lstColumnas.FindIndex(x => x == "Caravana") + 1) != null &&
                                    slDoc.GetCellValueAsString(i, lstColumnas.FindIndex(x => x == "Caravana") + 1) != "")
                                {
                                    caravana = slDoc.GetCellValueAsString(i, lstColumnas.FindIndex(x => x == "Caravana") + 1);
                                }
                                else if (slDoc.GetCellValueAsString(i, lstColumnas.FindIndex(x => x == "Trazabilidad") + 1) != null &&
                                    slDoc.GetCellValueAsString(i, lstColumnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                                {
                                    trazabilidad = slDoc.GetCellValueAsString(i, lstColumnas.FindIndex(x => x == "Trazabilidad") + 1);
                                }
                                else if (slDoc.GetCellValueAsString(i, lstColumnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null &&
                                    slDoc.GetCellValueAsString(i, lstColumnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                                {
                                    identificadorElectronico = slDoc.GetCellValueAsString(i, lstColumnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                                }

                                vmAnimal.RP = caravana;
                                vmAnimal.Trazabilidad = trazabilidad;
                                vmAnimal.IdentificadorElectronico = identificadorElectronico;

                                // identificador is the single value chosen above, and it is used
                                // for all three database searches regardless of which column it
                                // came from.
                                string identificador = null;
                                if (!String.IsNullOrEmpty(caravana))
                                    identificador = caravana;
                                else if (!String.IsNullOrEmpty(trazabilidad))
                                    identificador = trazabilidad;
                                else if (!String.IsNullOrEmpty(identificadorElectronico))
                                    identificador = identificadorElectronico;

                                if (!string.IsNullOrEmpty(identificador))
                                {
                                    // The Includes load the related entities now, because this
                                    // context is disposed at the end of the block while bovino and
                                    // EntidadOrigen outlive it.
                                    using (Model dbContext = ConexionActual.CrearDbContext())
                                    {
                                        // Search order is RP, then IdentificadorElectronico, then
                                        // Trazabilidad, each limited to the current establishment;
                                        // the first match wins. A value taken from the
                                        // Trazabilidad column is therefore still tried against RP
                                        // first.
                                        var animal = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Podales).Include(x => x.Descartes).FirstOrDefault(x =>
                                                 (x.RP != null && x.RP != "") && x.RP.Equals(identificador, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                        if (animal == null)
                                        {
                                            animal = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Podales).Include(x => x.Descartes).FirstOrDefault(x =>
                                                                         (x.IdentificadorElectronico != null && x.IdentificadorElectronico != null) &&
                                                                         x.IdentificadorElectronico.Equals(identificador, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                            if (animal == null)
                                            {
                                                animal = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Podales).Include(x => x.Descartes).FirstOrDefault(x =>
                                                                                                       (x.Trazabilidad != null && x.Trazabilidad != null) &&
                                                                                                       x.Trazabilidad.Equals(identificador, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                            }
                                        }
                                        // bovino is a form field shared with ConsultarAnimal;
                                        // after the import it holds the animal of the last row
                                        // that had an identifier, or null if that row matched
                                        // nothing.
                                        bovino = animal;
                                        if (bovino != null)
                                        {
                                            // A found animal takes its identifiers from the
                                            // database, replacing whatever the sheet row supplied.
                                            vmAnimal.AnimalId = bovino.AnimalId;
                                            vmAnimal.RP = bovino.RP;
                                            vmAnimal.IdentificadorElectronico = bovino.IdentificadorElectronico;
                                            vmAnimal.FechaNacimiento = bovino.FechaNacimiento;
                                            vmAnimal.Trazabilidad = bovino.Trazabilidad;

                                            // These descriptions come from the cached lists in
                                            // RepositorioParametros. An id missing from a list
                                            // leaves the description empty.
                                            vmAnimal.TipoAnimal = Negocio.Clases.RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == bovino.TipoAnimalId)?.Descripcion;
                                            vmAnimal.EstadoReproductivo = Negocio.Clases.RepositorioParametros.EstadosReproductivos.FirstOrDefault(x => x.EstadoReproductivoId == bovino.EstadoReproductivoId)?.Descripcion;
                                            vmAnimal.EstadoAnimal = Negocio.Clases.RepositorioParametros.EstadosAnimal.FirstOrDefault(x => x.EstadoAnimalId == bovino.EstadoAnimalId)?.Descripcion;

                                            // The lot description is read from the database only
                                            // for a positive lot id; otherwise LoteActual stays
                                            // unset.
                                            if (bovino.LoteActualId != null && bovino.LoteActualId > 0)
                                            {
                                                var lote = dbContext.Lotes.FirstOrDefault(x => x.LoteId == bovino.LoteActualId);
                                                if (lote != null)
                                                    vmAnimal.LoteActual = lote.Descripcion;
                                            }

                                            // EntidadOrigen keeps the loaded entity itself
                                            // alongside the display values copied above.
                                            vmAnimal.EntidadOrigen = bovino;
                                        }
                                        else
                                        {
                                            // Unmatched rows stay in the grid, marked in RP. If
                                            // the row had no Caravana, RP was null and becomes
                                            // just ' (Animal Inexistente)'.
                                            vmAnimal.RP = vmAnimal.RP + " (Animal Inexistente)";
                                        }
                                    }
                                }

                                bindingListAnimales.Add(vmAnimal);
                            }
                        }

                        foreach (var animal in bindingListAnimales)
                        {
                            // Rows whose AnimalId is already in listaAnimales are skipped. The
                            // list grows inside this loop, so repeats within the same file are
                            // dropped too. Unmatched rows have no id set, so they are always kept.
                            if (animal.AnimalId <= 0 || !((System.Collections.IEnumerable)listaAnimales).Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId)){
                                listaAnimales.Add(animal);
                            }
                            
                        }
                        gridControl.DataSource = listaAnimales;
                        // Ascending RP order goes through gridView1_CustomColumnSort when the
                        // column is in custom sort mode, as InicializarEstadoDeColumnas sets it.
                        gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                        // Runs after rebinding so that the selection and footer count cover the
                        // newly added rows.
                        EjecutarBusquedaAnimales();
                        SplashScreenManager.CloseForm();
                        
                        this.Enabled = true;
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch
            {
                // Any failure ends the import and the caller shows it. Nothing is added to the grid,
                // because listaAnimales is only updated after the row loop.
                if (SplashScreenManager.Default != null)
                    SplashScreenManager.CloseForm(false);
                this.Enabled = true;
                Cursor.Current = Cursors.Default;
                throw;
            }
        }

        /// <summary>
        /// Refreshes the grid inside a BeginUpdate/EndUpdate pair, then selects every row handle
        /// from 0 to RowCount - 1 and rebuilds the count footer. RowCount reflects the view after
        /// filtering, so only rows that pass the active filter are selected.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {
            gridControl.BeginUpdate();

            var columns = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarAnimalesCoincidentes(listaAnimales, columns);
            gridControl.EndUpdate();

            for (int rowHandle = 0; rowHandle < gridView1.RowCount; rowHandle++)
            {

                object row = gridView1.GetRow(rowHandle);
                // Each SelectRow can raise SelectionChanged, which through
                // GridView1_SelectionChanged rebuilds animalesSeleccionados from the selected
                // rows.
                gridView1.SelectRow(rowHandle);
            }
            PonerTotales();
        }

        private void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                BindingList<VM_Animal> listasAcargar = (BindingList<VM_Animal>)listaDeEntidadesGenerica;
            }
            catch (Exception)
            {//Nomas controlar errores.                
            }

        }

        /// <summary>
        /// Puts a row-count summary in the footer of Columns[1], the second column in the
        /// collection rather than the second visible one, and shows the footer. The {0} in the
        /// format receives the count of rows in the view. Clearing that column's summaries first
        /// keeps a single count item however often this runs.
        /// </summary>
        private void PonerTotales()
        {
            if (gridView1.VisibleColumns.Count > 0)
            {
                // Create a summary item to display column totals
                GridColumnSummaryItem summary = new GridColumnSummaryItem();
                gridView1.Columns[1].Summary.Clear();
                gridView1.Columns[1].Width = 200;
                summary.SummaryType = DevExpress.Data.SummaryItemType.Count;
                summary.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";//pie gris, izq, cantidad total
                gridView1.Columns[1].Summary.Add(summary);

                // Handle the CustomDrawFooterCell event and align
                // the text of the specific footer cell content to the left.
                gridView1.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gridView1.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                // Show the footer 
                gridView1.OptionsView.ShowFooter = true;
            }

        }

        /// <summary>
        /// Opens the record of the focused row's animal; with no focused row GetFocusedRow returns
        /// null and nothing happens.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            object row = null;
            row = (VM_Animal)gridView1.GetFocusedRow();
            if (row != null)
            {
                VM_Animal item = (VM_Animal)row;
                if (item != null)
                    ConsultarAnimal(item.AnimalId);
            }
        }

        /// <summary>
        /// Loads the animal and its indicator row in one context and stores the animal in the
        /// shared bovino field; an unknown id leaves both null. If a FrmFichaAnimalEventos is
        /// already among this form's MDI children it is only brought to front and does not receive
        /// the new data; otherwise a new one is created with both values and shown.
        /// </summary>
        private void ConsultarAnimal(int AnimalId)
        {
            IndicadoresAnimal indicadorAnimal = null;
            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1)
                     .Include(x => x.Descartes).FirstOrDefault(x => x.AnimalId == AnimalId);

                //Traemos los indicadores
                indicadorAnimal = dbContext.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == AnimalId);
            }

            Form form = MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
            if (form != null)
            {
                form.BringToFront();
            }
            else
            {
                FrmFichaAnimalEventos frm1;
                frm1 = new FrmFichaAnimalEventos();
                frm1.VMAnimal = indicadorAnimal;
                frm1.Bovino = bovino;
                frm1.Show();
            }
        }

        /// <summary>
        /// Applies to every column: any DateTime value is shown as day/month/year, so 5 March 2021
        /// becomes 05/03/2021. Only the displayed text changes, not the underlying value.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime data)
            {
                e.DisplayText = data.ToString("dd/MM/yyyy");
            }
        }
        /// <summary>
        /// Only RP is handled here; other columns keep the grid's own ordering. Values compare by
        /// number first, then by leading letters ignoring case, then by suffix. 'B2' sorts before
        /// 'A10' because 2 &lt; 10; 'ab5' and 'AC5' tie on 5, and then 'ab' comes before 'AC'.
        /// </summary>
        private void gridView1_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                var parts1 = ExtraerPartes(e.Value1?.ToString());
                var parts2 = ExtraerPartes(e.Value2?.ToString());

                // Empty values, and values with no digits right after their letters, get
                // decimal.MaxValue, so in ascending order they come after every numbered RP. This
                // includes ' (Animal Inexistente)' rows that had no Caravana, since a leading
                // space yields no number.
                int prefixComparison = parts1.Item2.CompareTo(parts2.Item2);
                if (prefixComparison != 0)
                {
                    e.Result = prefixComparison;
                    e.Handled = true;
                    return;
                }

                int letterComparison = string.Compare(parts1.Item1, parts2.Item1, StringComparison.OrdinalIgnoreCase);
                if (letterComparison != 0)
                {
                    e.Result = letterComparison;
                    e.Handled = true;
                    return;
                }

                e.Result = string.Compare(parts1.Item3, parts2.Item3, StringComparison.OrdinalIgnoreCase);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Splits an RP into its leading letters, the digits right after them, and everything from
        /// the first character that is neither a letter nor a digit. 'AB12C-3' gives 'AB', 12 and
        /// '-3', with the 'C' in none of the parts; '123 (Animal Inexistente)' gives '', 123 and '
        /// (Animal Inexistente)'. A digit run too long for decimal fails to parse and also becomes
        /// MaxValue.
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            // Separa letras iniciales
            string letters = new string(input.TakeWhile(char.IsLetter).ToArray());

            // Separa números después de letras
            string numberPart = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());

            // Separa el sufijo restante
            string suffix = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            // Convierte números a decimal para ordenar correctamente
            decimal number = decimal.TryParse(numberPart, out decimal parsedNumber) ? parsedNumber : decimal.MaxValue;

            return Tuple.Create(letters, number, suffix);
        }

        /// <summary>
        /// After any sort, focus moves to the top row.
        /// </summary>
        private void gridView1_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0; // Primer fila
            }
        }

        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowSelection();
        }

        /// <summary>
        /// Records the currently visible field names in columnasCargadas before hiding anything,
        /// then leaves visible only the columns named colRP, colEdad, colLoteActual,
        /// colEstadoReproductivo and colEstadoReproductivoC. The indexer lookups below use field
        /// names, which the trailing comments pair with those column names.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            this.columnasCargadas = new List<string>();
            //Obtenemos las columnas que est[a visibles ya que desde el excel pueden haber cargado columnas no disponibles
            // para su visualizacion en el grid.
            string[] columns = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var columna in columns)
            {
                columnasCargadas.Add(columna);
            }

            GridColumn[] allColumns = gridView1.Columns.ToArray();

            foreach (GridColumn c in allColumns)
            {
                c.Visible = false;
                if (c.Name == "colRP")
                {
                    c.Visible = true;
                }
                if (c.Name == "colEdad")
                {
                    c.Visible = true;
                }
                if (c.Name == "colLoteActual")
                {
                    c.Visible = true;
                }
                if (c.Name == "colEstadoReproductivo")
                {
                    c.Visible = true;
                }
                if (c.Name == "colEstadoReproductivoC")
                {
                    c.Visible = true;
                }
            }

            gridView1.Columns["RP"].VisibleIndex = 0;//colRP
            gridView1.Columns["Edad"].VisibleIndex = 1;//colEdad
            gridView1.Columns["LoteActual"].VisibleIndex = 2;//colLoteActual
            gridView1.Columns["EstadoReproductivo"].VisibleIndex = 3;//colEstadoReproductivo
            gridView1.Columns["EstadoReproductivoC"].VisibleIndex = 4;//colEstadoReproductivoC
            gridView1.Columns["FechaPP"].VisibleIndex = 3;

            // Custom mode is what routes RP sorting through gridView1_CustomColumnSort, and fixing
            // the column on the left keeps RP in view during horizontal scrolling.
            gridView1.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            gridView1.Columns["RP"].Fixed = FixedStyle.Left;
        }

        private void ShowSelection()
        {
            ArrayToString(gridView1.GetSelectedRows());
        }

        /// <summary>
        /// Rebuilds animalesSeleccionados from scratch with the AnimalId of each selected row
        /// handle, so it mirrors the current selection; a null array leaves it empty. Both branches
        /// add the id, so rows that matched no animal add theirs too.
        /// </summary>
        public void ArrayToString(int[] arr)
        {
            animalesSeleccionados.Clear();
            if (arr != null)
            {
                foreach (int num in arr)
                {
                    VM_Animal animal = (VM_Animal)gridView1.GetRow(num);
                    if (animal.AnimalId > 0)
                        animalesSeleccionados.Add(animal.AnimalId);
                    else
                        animalesSeleccionados.Add(animal.AnimalId);
                }
            }
        }

    }
}
