/*
 * Imports animals into the abort-selection grid from an Excel sheet and handles the grid's
 * display, sorting, totals and drill-down. ImportarIdentificacorExcelSpreadSheet reads each data
 * row's identification, looks the animal up in the current establishment and appends new animals
 * to the shared listaAnimales, which is then bound to gridControl. EjecutarBusquedaAnimales then
 * selects every row and adds a count footer. The grid handlers format dates, sort the RP column by
 * its numeric part and open an animal's record on double-click. The import and ConsultarAnimal
 * both write the shared bovino field.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAnimales;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Point = System.Drawing.Point;


namespace DXApp.Forms.GestionCargas
{
    public partial class FrmSeleccionarAnimalesAborto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Reads a .xlsx file with SpreadsheetLight: row 1 holds the headers and rows 2 to the last
        /// used row hold the data. A column is found by the exact header text "Caravana",
        /// "Trazabilidad" or "IdentificadorElectronico". On any exception the catch closes the
        /// splash form, re-enables the form, restores the cursor and rethrows.
        /// </summary>
        public void ImportarIdentificacorExcelSpreadSheet()
        {

            string FileName = "";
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
                        FileName = openFileDialog1.FileName;
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Abriendo Archivo y Cargando Identificación...");

                        SLDocument sl = new SLDocument(FileName);
                        // EndRowIndex and EndColumnIndex give the last used row and column of the
                        // active worksheet, which bound both loops below.
                        SLWorksheetStatistics stats = sl.GetWorksheetStatistics();
                        int iNumberOfRows = stats.EndRowIndex;
                        int iNumberOfCols = stats.EndColumnIndex;


                        // FindIndex on this list is 0-based, while SpreadsheetLight columns are
                        // 1-based, so each lookup below adds 1 to the index.
                        List<string> nombresColumnas = new List<string>();
                        for (int i = 1; i <= iNumberOfCols; i++)
                        {
                            nombresColumnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        // The form stays disabled until the import finishes or the catch
                        // re-enables it.
                        this.Enabled = false;


                        var animales = new BindingList<VM_Animal>(); /*Lista que se va a cargar*/
                        for (int row = 2; row <= iNumberOfRows; row++)
                        {

                            // A row is skipped only when all three identification cells are null,
                            // empty or whitespace.
                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(row, nombresColumnas.FindIndex(x => x == "Caravana") + 1)) &&
                                    string.IsNullOrWhiteSpace(sl.GetCellValueAsString(row, nombresColumnas.FindIndex(x => x == "Trazabilidad") + 1)) &&
                                    string.IsNullOrWhiteSpace(sl.GetCellValueAsString(row, nombresColumnas.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                            {
                                // Si todas las columnas están vacías, se salta la fila

                            }
                            else
                            {
                                string RP = null;
                                string trazabilidad = null;
                                string identificadorElectronico = null;

                                VM_Animal animal = new VM_Animal();


                                // Only the first non-empty cell in the order Caravana,
                                // Trazabilidad, IdentificadorElectronico is kept, and the other
                                // two stay null. For example, a row with Caravana "123" and a
                                // traceability code yields RP "123" and a null Trazabilidad.
                                if (sl.GetCellValueAsString(row, nombresColumnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(row, nombresColumnas.FindIndex(x => x == "Caravana") + 1) != "")
                                {
                                    RP = sl.GetCellValueAsString(row, nombresColumnas.FindIndex(x => x == "Caravana") + 1);
                                }
                                else if (sl.GetCellValueAsString(row, nombresColumnas.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(row, nombresColumnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                                {
                                    trazabilidad = sl.GetCellValueAsString(row, nombresColumnas.FindIndex(x => x == "Trazabilidad") + 1);
                                }
                                else if (sl.GetCellValueAsString(row, nombresColumnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(row, nombresColumnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                                {
                                    identificadorElectronico = sl.GetCellValueAsString(row, nombresColumnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                                }

                                animal.RP = RP;
                                animal.Trazabilidad = trazabilidad;
                                animal.IdentificadorElectronico = identificadorElectronico;

                                string identificacionTomar = null;

                                // Because the chain above sets at most one of the three values,
                                // the search key always ends up as that one value.
                                if (!string.IsNullOrEmpty(RP))
                                {
                                    identificacionTomar = RP;
                                }
                                else if (!string.IsNullOrEmpty(trazabilidad))
                                {
                                    identificacionTomar = trazabilidad;
                                }

                                if (!string.IsNullOrEmpty(identificadorElectronico))
                                {
                                    identificacionTomar = identificadorElectronico;
                                }



                                if (!string.IsNullOrEmpty(identificacionTomar))
                                {
                                    // Each row opens and disposes its own context, so each row's
                                    // lookup runs in a new context.
                                    using (Model dbContext = ConexionActual.CrearDbContext())
                                    {
                                        // The same key is tried against RP, then
                                        // IdentificadorElectronico, then Trazabilidad,
                                        // case-insensitively and only within the current
                                        // establishment. A value read from the Trazabilidad column
                                        // can therefore match another animal's RP first. The
                                        // related parents, lot, type, breed and event collections
                                        // are loaded with the animal.
                                        bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(identificacionTomar, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                                        if (bovino == null)
                                        {

                                            bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(identificacionTomar, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                            if (bovino == null)
                                            {
                                                bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(identificacionTomar, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                            }


                                        }

                                        // When an animal matches, its RP, electronic id and
                                        // traceability code from the database replace the ones
                                        // from the sheet, and the type, reproductive and animal
                                        // states are shown as descriptions taken from the cached
                                        // parameter lists.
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

                                            // The lot description is read with the still-open
                                            // context, so this must stay inside the using block.
                                            if (bovino.LoteActualId != null && bovino.LoteActualId > 0)
                                            {
                                                Lote lote = dbContext.Lotes.FirstOrDefault(x => x.LoteId == bovino.LoteActualId);
                                                if (lote != null) animal.LoteActual = lote.Descripcion;
                                            }
                                            // The entity is kept on the row so later code can
                                            // reach the loaded animal.
                                            animal.EntidadOrigen = bovino;

                                        }
                                        else
                                        {
                                            // When RP is null, the concatenation leaves only the
                                            // marker text, so the row still shows that no animal
                                            // was found.
                                            animal.RP = animal.RP + " (Animal Inexistente)";
                                        }


                                    }
                                }



                                // Matched and unmatched rows are both collected. Unmatched rows
                                // keep AnimalId at its default and carry only the marked RP.
                                animales.Add(animal);
                            }



                        }

                        // Rows whose AnimalId is already present are dropped. Loading the same
                        // sheet twice, or a sheet that names one animal twice, adds each animal
                        // only once, and the first occurrence wins. Unmatched rows have no id
                        // set, so they are always kept.
                        foreach (var animal in animales)
                        {
                            if (animal.AnimalId <= 0 || !listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                                listaAnimales.Add(animal);
                        }


                        // The grid is rebound to the shared list, which includes rows from earlier
                        // imports.
                        gridControl.DataSource = listaAnimales;

                        // Sorting sets RP as the ascending sort column of the view.
                        gridView1.Columns["RP"].SortOrder = ColumnSortOrder.Ascending;
                        // Selection and the footer total are refreshed only after the list is
                        // rebound.
                        EjecutarBusquedaAnimales();
                        SplashScreenManager.CloseForm();
                        if (listaAnimales.Count > 0)
                        {
                        }
                        this.Enabled = true;
                        Cursor.Current = Cursors.Default;

                    }
                }
            }
            catch
            {
                SplashScreenManager.CloseForm(false);
                this.Enabled = true;
                Cursor.Current = Cursors.Default;
                throw;
            }
        }

        /// <summary>
        /// Wraps the call in BeginUpdate/EndUpdate so the grid repaints once. It passes the field
        /// names of the visible columns along with the shared list, then selects every row and adds
        /// the footer count.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {

            gridControl.BeginUpdate();
            string[] columnasACargar = ((ColumnView)gridView1).VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarAnimalesCoincidentes(listaAnimales, columnasACargar);
            gridControl.EndUpdate();

            // Rows are walked in view order, so every row the current filter shows starts out
            // selected.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                gridView1.GetRow(i);
                gridView1.SelectRow(i);
            }

            PonerTotales();


        }

        /// <summary>
        /// The cast throws when the list is not a BindingList&lt;VM_Animal&gt;, and the catch
        /// absorbs that exception, so the call returns normally for any list.
        /// </summary>
        void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                BindingList<VM_Animal> ListaAnimales = (BindingList<VM_Animal>)listaDeEntidadesGenerica;
            }
            catch (Exception ex)
            {


            }


        }

        /// <summary>
        /// Puts a Count summary on the second column and shows the footer. The column's summary
        /// items are cleared first so repeated calls show a single total. Nothing is added when no
        /// column is visible.
        /// </summary>
        private void PonerTotales()
        {
            if (gridView1.VisibleColumns.Count > 0)
            {
                GridColumnSummaryItem item = new GridColumnSummaryItem();
                gridView1.Columns[1].Summary.Clear();
                gridView1.Columns[1].Width = 200;

                item.SummaryType = SummaryItemType.Count;
                item.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";
                gridView1.Columns[1].Summary.Add(item);


                // The footer cell of that column is left-aligned, matching the left-aligned HTML
                // in the display format.
                gridView1.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gridView1.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;

                    }

                };

                gridView1.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Opens the record of the focused row's animal. The row is treated as a VM_Animal through
        /// dynamic conversion.
        /// </summary>
        private void gridControl_DoubleClick(object sender, System.EventArgs e)
        {
            dynamic RowSeleccionado = gridView1.GetFocusedRow();
            if (RowSeleccionado != null)
            {
                VM_Animal animal = RowSeleccionado;
                if (animal != null)
                ConsultarAnimal(animal.AnimalId);
            }

        }

        /// <summary>
        /// Loads the animal and its indicator row by id in a short-lived context. If an
        /// FrmFichaAnimalEventos is already open as an MDI child of this form, it is only brought
        /// to front and keeps its current data. The loaded animal is handed only to a new form.
        /// </summary>
        private void ConsultarAnimal(int AnimalId)
        {
            IndicadoresAnimal vmAnimal = null;

            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                // The shared bovino field is overwritten here as well as during the import.
                bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Descartes).FirstOrDefault(x => x.AnimalId == AnimalId);
                vmAnimal = dbContext.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == AnimalId);

            }

          

            var ficha = this.MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
            if (ficha != null)
            {
                ficha.BringToFront();
            }
            else
            {
                FrmFichaAnimalEventos FrmFichaAnimalEventos = new FrmFichaAnimalEventos();
                FrmFichaAnimalEventos.VMAnimal = vmAnimal;
                FrmFichaAnimalEventos.Bovino = bovino;
               
                FrmFichaAnimalEventos.Show();
            }



        }

        /// <summary>
        /// Any DateTime cell value in any column is shown as day/month/four-digit year, for example
        /// 2023-03-05 as 05/03/2023. Other values keep their default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            DateTime dt;
            if (e.Value is DateTime)
            {
                dt = (DateTime)e.Value;

                e.DisplayText = dt.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Orders RP values by their number first, then by the leading letters, then by the rest,
        /// each text part compared case-insensitively. For example, "B2" sorts before "A10" because
        /// 2 &lt; 10, and "A5" before "B5" because the numbers tie. Other columns fall through to
        /// the default sort.
        /// </summary>
        private void gridView1_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName=="RP")
            {
                var (text1, num1, suffix1) = ExtraerPartes(e.Value1?.ToString());
                var (text2, num2, suffix2) = ExtraerPartes(e.Value2?.ToString());

                int numberComparison = num1.CompareTo(num2);
                if (numberComparison != 0)
                {
                    e.Result = numberComparison;
                }
                else
                {
                    int textComparison = string.Compare(text1, text2, StringComparison.OrdinalIgnoreCase);
                    if (textComparison != 0)
                    {
                        e.Result = textComparison;
                    }
                    else
                    {
                        e.Result = string.Compare(suffix1, suffix2, StringComparison.OrdinalIgnoreCase);
                    }
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Splits a value into its leading letters, the digits right after them, and everything
        /// from the first character that is neither letter nor digit. For example, "AB123-x" gives
        /// ("AB", 123, "-x"). For "12B" the suffix is empty, because the B is skipped with the
        /// digits. An empty value or one with no digits gets decimal.MaxValue, so it sorts after
        /// every numbered RP in ascending order.
        /// </summary>
        private (string text, decimal number, string suffix) ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input)) return ("", decimal.MaxValue, "");

            string text = new string(input.TakeWhile(char.IsLetter).ToArray());
            string numberStr = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            string suffix = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            decimal number;
            if (!decimal.TryParse(numberStr, out number))
            {
                number= decimal.MaxValue;
            }

            return (text, number, suffix);
        }

        /// <summary>
        /// After each sort the first row is focused, whatever row had focus before.
        /// </summary>
        private void gridView1_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Every selection change, including the ones made by EjecutarBusquedaAnimales, refreshes
        /// the selection display.
        /// </summary>
        private void GridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            ShowSelection();
        }
    }
}
