/*
 * Imports a list of animals from an Excel sheet into the form's grid, looks each row up in the
 * database, and handles display, sorting and opening of records from the grid. The import reads
 * headers from the first row and data from the second row on, matches each identifier against the
 * current establishment's animals, then merges the rows into listaAnimales without repeating an
 * AnimalId. The shared bovino field holds the last animal entity loaded, and both the import and
 * ConsultarAnimal overwrite it. After a merge, EjecutarBusquedaAnimales rebuilds the grid state,
 * selects all rows and refreshes the count footer, while the grid events handle date text, RP
 * ordering and focus.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DXApp;
using DXApp.Forms.GestionAnimales;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesTacto : DevExpress.XtraBars.TabForm
    { 
        #region Identificacion animales importados
        /// <summary>
        /// Runs on the UI thread from file choice to grid refresh. The form is disabled and a
        /// splash shown while rows are read, and either the success path or the catch block
        /// re-enables it.
        /// </summary>
        public void ImportarIdentificacorExcelSpreadSheet()
        {
            string rutaArchivo = "";
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openFileDialog.Title = "Seleccione el archivo de Excel";
                openFileDialog.FileName = string.Empty;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (!openFileDialog.FileName.Equals(""))
                    {
                        rutaArchivo = openFileDialog.FileName;
                        #region FileOpen
                        SplashScreenManager.ShowForm(this, typeof(DXApp.WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Abriendo Archivo y Cargando Identificación...");
                        SLDocument doc = new SLDocument(rutaArchivo);
                        // EndRowIndex and EndColumnIndex give the last used row and column, so
                        // reading stops at the sheet's used range rather than at the first blank
                        // row.
                        SLWorksheetStatistics stats = doc.GetWorksheetStatistics();
                        int filasEnExcel = stats.EndRowIndex;
                        int columnasEnExcel = stats.EndColumnIndex;

                        // Headers keep their sheet order, so FindIndex(name) + 1 turns a header
                        // name into its 1-based column number. Matching is exact and
                        // case-sensitive, and a header that is missing gives -1, so column 0 is
                        // asked for.
                        List<string> columnasExcel = new List<string>();
                        for (int column = 1; column <= columnasEnExcel; column++)
                        {
                            columnasExcel.Add(doc.GetCellValueAsString(1, column));
                        }
                        
                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;
                        var nuevoListado = new BindingList<VM_Animal>();

                        #region verificar columnasXmatch
                        // A row is skipped only when Caravana, Trazabilidad and
                        // IdentificadorElectronico are all blank or whitespace.
                        for (int r = 2; r <= filasEnExcel; r++)
                        {
                            if (string.IsNullOrWhiteSpace(doc.GetCellValueAsString(r, columnasExcel.FindIndex(x => x == "Caravana") + 1)) && string.IsNullOrWhiteSpace(doc.GetCellValueAsString(r, columnasExcel.FindIndex(x => x == "Trazabilidad") + 1)) && string.IsNullOrWhiteSpace(doc.GetCellValueAsString(r, columnasExcel.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                            {
                                continue;
                            }
                            // Only the first non-empty value is kept, in the order Caravana,
                            // Trazabilidad, IdentificadorElectronico. The other two stay null, so
                            // a row with both a caravana and a traceability value carries only the
                            // caravana.
                            string caravana = null;
                            string trazabilidad = null;
                            string identificadorElectronico = null;
                            var bovino = new VM_Animal();


                            // Validar y asignar el valor de la caravana
                            if (doc.GetCellValueAsString(r, columnasExcel.FindIndex(x => x == "Caravana") + 1) != null && doc.GetCellValueAsString(r, columnasExcel.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                caravana = doc.GetCellValueAsString(r, columnasExcel.FindIndex(x => x == "Caravana") + 1);
                            }
                            else if (doc.GetCellValueAsString(r, columnasExcel.FindIndex(x => x == "Trazabilidad") + 1) != null && doc.GetCellValueAsString(r, columnasExcel.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            {
                                trazabilidad = doc.GetCellValueAsString(r, columnasExcel.FindIndex(x => x == "Trazabilidad") + 1);
                            }
                            else if (doc.GetCellValueAsString(r, columnasExcel.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && doc.GetCellValueAsString(r, columnasExcel.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            {
                                identificadorElectronico = doc.GetCellValueAsString(r, columnasExcel.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            }

                            bovino.RP = caravana;
                            bovino.Trazabilidad = trazabilidad;
                            bovino.IdentificadorElectronico = identificadorElectronico;
                            string identificacionBuscarEnDb = null;

                            // Exactly one of the three can be non-null at this point, so this
                            // picks whichever value the row supplied.
                            if (!string.IsNullOrEmpty(caravana)) identificacionBuscarEnDb = caravana;
                            else if (!string.IsNullOrEmpty(trazabilidad)) identificacionBuscarEnDb = trazabilidad;
                            if (!string.IsNullOrEmpty(identificadorElectronico)) identificacionBuscarEnDb = identificadorElectronico;
                            if (!string.IsNullOrEmpty(identificacionBuscarEnDb))
                            {
                                // The single identifier is tried against RP, then the electronic
                                // id, then traceability, each limited to the current
                                // establishment. For example, a value read from the Trazabilidad
                                // column that equals some animal's RP matches that animal by RP.
                                using (var ctx = ConexionActual.CrearDbContext())
                                {
                                    // this.bovino is the form's entity field, while the
                                    // unqualified bovino in this loop is the new grid row. The
                                    // entity found here is copied into the row below.
                                    this.bovino = ctx.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios)
                                        .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(identificacionBuscarEnDb, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                    //VAMOS POR IDENTIFICADOR ELECTRONICO
                                    if (this.bovino == null)
                                    {
                                        this.bovino = ctx.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios)
                                        .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(identificacionBuscarEnDb, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                        if (this.bovino == null)
                                        {
                                            this.bovino = ctx.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios)
                                                .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(identificacionBuscarEnDb, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                        }
                                    }
                                }

                                if (this.bovino != null)
                                {
                                    // When a match is found, the row is filled from the database
                                    // record. Traceability, RP and electronic id are overwritten.
                                    bovino.AnimalId = this.bovino.AnimalId;
                                    bovino.RP = this.bovino.RP;
                                    bovino.IdentificadorElectronico = this.bovino.IdentificadorElectronico;
                                    bovino.FechaNacimiento = this.bovino.FechaNacimiento;
                                    bovino.Trazabilidad = this.bovino.Trazabilidad;
                                    // An id with no entry in the cached parameter list leaves the
                                    // description empty.
                                    bovino.TipoAnimal = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == this.bovino.TipoAnimalId)?.Descripcion;
                                    bovino.EstadoReproductivo = RepositorioParametros.EstadosReproductivos.FirstOrDefault(x => x.EstadoReproductivoId == this.bovino.EstadoReproductivoId)?.Descripcion;
                                    bovino.EstadoAnimal = RepositorioParametros.EstadosAnimal.FirstOrDefault(x => x.EstadoAnimalId == this.bovino.EstadoAnimalId)?.Descripcion;

                                    // The lot description is read with a fresh context because the
                                    // one used for the lookup has already been disposed.
                                    if (this.bovino.LoteActualId != null && this.bovino.LoteActualId > 0)
                                    {
                                        using (var ctx = ConexionActual.CrearDbContext())
                                        {
                                            var loteProd = ctx.Lotes.FirstOrDefault(x => x.LoteId == this.bovino.LoteActualId);
                                            if (loteProd != null) bovino.LoteActual = loteProd.Descripcion;
                                        }

                                    }

                                    // Keeps the loaded entity on the row, so later code can reach
                                    // the full record without another query.
                                    bovino.EntidadOrigen = this.bovino;
                                }
                                else
                                {
                                    // Marks rows with no match. When the row had no caravana, RP
                                    // was null, so it becomes just " (Animal Inexistente)" and the
                                    // traceability or electronic id from the file stays in its own
                                    // column.
                                    bovino.RP += " (Animal Inexistente)";
                                }
                            }
                            nuevoListado.Add(bovino);

                        }
                        #endregion

                        #endregion

                        #region animalesAgregarPorIdentificacion
                        // listaAnimales grows inside this loop, so two file rows that match the
                        // same animal add it only once. The second is skipped by the Any check.
                        foreach (var animal in nuevoListado)
                        {
                            // Rows are deduplicated by AnimalId against the existing list. Every
                            // unmatched row shares the same default id, so those are always added.
                            if (animal.AnimalId <= 0 || !((IEnumerable)this.listaAnimales).Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                                this.listaAnimales.Add(animal);

                        }

                    

                        #endregion
                        
                        // Rebinds the grid and sorts by RP ascending, and that ordering is decided
                        // by gridView1_CustomColumnSort.
                        gridControl.DataSource = listaAnimales;
                        gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        EjecutarBusquedaAnimales();
                        SplashScreenManager.CloseForm();

                        this.Enabled = true;
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening the file or querying ends here, so the splash is
                // closed and the form re-enabled before the message is shown.
                SplashScreenManager.CloseForm(false);
                this.Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
           
        }
        #endregion

        #region EjecutarBusquedaAnimales
        /// <summary>
        /// Collects the visible column names under BeginUpdate/EndUpdate, then selects every row
        /// the view currently shows and rebuilds the count footer. Each selection change raises
        /// SelectionChanged.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {
            gridControl.BeginUpdate();
            string[] listaColumnasVistas = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarAnimalesCoincidentes(listaAnimales, listaColumnasVistas);

            gridControl.EndUpdate();

            // RowCount counts only the rows the view shows after filtering, so hidden rows are not
            // selected.
            for (int rowHandle = 0; rowHandle < gridView1.RowCount; rowHandle++)
            {
                gridView1.GetRow(rowHandle);
                gridView1.SelectRow(rowHandle);
            }
            PonerTotales();
        }
        #endregion

        #region BuscarAnimalesCoincidentes
        private void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                BindingList<VM_Animal> listaDeEntidades = (BindingList<VM_Animal>)listaDeEntidadesGenerica;
            }
            catch (Exception)
            { }
        }
        #endregion

        #region PonerTotales
        /// <summary>
        /// Puts a Count summary on the column at index 1. Its summaries are cleared first so
        /// repeated calls keep a single item, and the footer is turned on to show it.
        /// </summary>
        private void PonerTotales()
        {
            if (gridView1.VisibleColumns.Count > 0)
            {
                var item = new GridColumnSummaryItem();
                gridView1.Columns[1].Summary.Clear();
                gridView1.Columns[1].Width = (200);
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";
                gridView1.Columns[1].Summary.Add(item);
                // Left-aligns the footer text only for the summarised column, so the count label
                // is drawn from the left edge.
                gridView1.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gridView1.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                gridView1.OptionsView.ShowFooter = true;
            }
        }
        #endregion



        #region Eventos GridControl
        /// <summary>
        /// Opens the record for the focused row. GetFocusedRow returns null when no row has focus,
        /// and the null check then skips the call.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            object entity = null;
            entity = (VM_Animal)gridView1.GetFocusedRow();
            if (entity != null)
            {
                VM_Animal animal = (VM_Animal)entity;
                if (animal != null)
                    ConsultarAnimal(animal.AnimalId);
            }
        }
        #endregion

        #region Ver Ficha del animal seleccionado (doble click en la grilla)
        /// <summary>
        /// Loads the animal with its related records and its indicator row in one context, then
        /// hands both to the record form.
        /// </summary>
        private void ConsultarAnimal(int AnimalId)
        {
            IndicadoresAnimal indicadoresDelAnimal = null;

            using (var ctx = ConexionActual.CrearDbContext())
            {
                this.bovino = ctx.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Descartes).
                    FirstOrDefault(x => x.AnimalId == AnimalId);
                indicadoresDelAnimal = ctx.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == AnimalId);

            }

            // Only one FrmFichaAnimalEventos is opened from here. When one is already among the
            // MDI children it is brought to the front instead of creating another.
            var fichaAnimalAbierto = this.MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos);
            if (fichaAnimalAbierto != null)
            {
                fichaAnimalAbierto.BringToFront();
            }
            else
            {
                var animalControl = new DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos();
                animalControl.VMAnimal = indicadoresDelAnimal;
                animalControl.Bovino = this.bovino;
                animalControl.Show();
            }





        }
    
        /// <summary>
        /// Any cell whose value is a DateTime is shown as day/month/four-digit year, whatever
        /// column it is in.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            DateTime fecha;
            if (e.Value is DateTime)
            {
                fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }
        /// <summary>
        /// Orders RP values by their numeric part, then by the leading letters, then by the
        /// trailing text, and compares both text parts ignoring case.
        /// </summary>
        private void gridView1_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                // Extraer partes de strings en Value1 y Value2
                var parts1 = ExtraerPartes(e.Value1?.ToString());
                var parts2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar primero por parte numérica
                int numComparison = parts1.Item2.CompareTo(parts2.Item2);
                if (numComparison != 0)
                {
                    e.Result = numComparison;
                }
                else
                {
                    // Si las partes numéricas son iguales, comparar el prefijo (parte alfabética)
                    int alphaComparison = string.Compare(parts1.Item1, parts2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (alphaComparison != 0)
                    {
                        e.Result = alphaComparison;
                    }
                    else
                    {
                        // Si el prefijo es igual, comparar la parte alfanumérica
                        e.Result = string.Compare(parts1.Item3, parts2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                e.Handled = true; // Indica que hemos manejado el ordenamiento
            }
        }

        /// <summary>
        /// Splits a value into its leading letters, the digits right after them, and the rest after
        /// the first letter-or-digit run. For "AB123-x" this gives ("AB", 123, "-x"), and for
        /// "AB12C3-x" it gives ("AB", 12, "-x").
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            // Empty input, or a value with no digits after its letters, gets decimal.MaxValue, so
            // such RPs sort after every numbered one in ascending order.
            if (string.IsNullOrEmpty(input)) return Tuple.Create("", decimal.MaxValue, "");

            // Extraer parte alfabética al inicio
            string parteAlfabetica = new string(input.TakeWhile(char.IsLetter).ToArray());

            // Extraer parte numérica después de las letras
            string parteNumericaStr = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());

            // Extraer parte alfanumérica después de los números
            string parteAlfanumerica = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            // Convertir la parte numérica a número (si es válido)
            decimal parteNumerica = decimal.TryParse(parteNumericaStr, out var num) ? num : decimal.MaxValue;

            return Tuple.Create(parteAlfabetica, parteNumerica, parteAlfanumerica);
        }


        /// <summary>
        /// After every sort the first row of the new order gets the focus, when the view has any
        /// rows.
        /// </summary>
        private void gridView1_EndSorting(object sender, EventArgs e)
        {
            // Obtén la vista actual
            GridView view = sender as GridView;

            // Mueve el foco a la primera fila si hay filas presentes
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0; // Coloca el foco en la primera fila
            }
        }

        /// <summary>
        /// Each change of row selection, including the ones made by EjecutarBusquedaAnimales, calls
        /// ShowSelection.
        /// </summary>
        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowSelection();   
        }

        #endregion
    }

}
