/*
 * Lists animals named in an Excel sheet in a grid so they can be selected. The import reads the
 * header names from row 1 and turns each later row into a VM_Animal by looking up its identifier
 * in the database. It then appends the rows it has not already seen to the shared listaAnimales,
 * which is the grid's data source. EjecutarBusquedaAnimales then selects every grid row and
 * rebuilds the count footer through PonerTotales. The import, ConsultarAnimal and LimpiarControles
 * all overwrite the shared field bovino, and other grid handlers open an animal's detail window,
 * format dates and order the RP column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DXApp.Forms.GestionAnimales;
using Negocio;
using Negocio.Clases;
using SpreadsheetLight;
using System.ComponentModel;
using System.Data;
using System.Linq.Expressions;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using System.Data.Entity;
using DevExpress.XtraGrid;
using DevExpress.XtraWaitForm;
using DevExpress.XtraGrid.Views.Base;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesParto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resets the entry editors and shared state. Only enabled editors are cleared, so a
        /// disabled editor keeps its value. DG is set to 0 and bovino to null whatever the editors'
        /// state.
        /// </summary>
        public void LimpiarControles()
        {
            if (sleRechazo.Enabled) { sleRechazo.Text = string.Empty; sleRechazo.EditValue = null; }
            if (sleToro.Enabled) { sleToro.Text = string.Empty; sleToro.EditValue = null; }
            if (sleAccion.Enabled) { sleAccion.Text = string.Empty; sleAccion.EditValue = null; }
            if (sleTipo.Enabled) { sleTipo.Text = string.Empty; sleTipo.EditValue = null; }
            if (sleResponsable.Enabled) { sleResponsable.Text = string.Empty; sleResponsable.EditValue = null; }
            if (meNotas.Enabled) meNotas.Text = string.Empty;

            DG = 0;

            if (sleTamanioCria1.Enabled) { sleTamanioCria1.Text = string.Empty; sleTamanioCria1.EditValue = null; }
            if (sleRazaCria1.Enabled) { sleRazaCria1.Text = string.Empty; sleRazaCria1.EditValue = null; }
            if (sleCalostradoCria1.Enabled) { sleCalostradoCria1.Text = string.Empty; sleCalostradoCria1.EditValue = null; }
            if (meNotasCria1.Enabled) meNotasCria1.Text = string.Empty;
            bovino = null;

            bovino = null;
        }


        /// <summary>
        /// The Return key moves focus to sbAgregar. The two key checks are independent of each
        /// other.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode.Equals(Keys.Return))
            {
                sbAgregar.Focus();
            }
            // Checking e.Handled stops a second raise when another handler already took the key.
            // SuppressKeyPress keeps the asterisk from being typed into the notes, so the key only
            // raises TeclaMasPresionada.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }

        }

        private void seDG_Enter(object sender, EventArgs e)
        {
        }

        #region Importacion



        /// <summary>
        /// Lets the user pick an .xlsx file and adds the animals it names to listaAnimales. Row 1
        /// must hold headers, and columns are found by their exact header text "Caravana",
        /// "Trazabilidad" and "IdentificadorElectronico", so their position in the sheet does not
        /// matter. Cancelling the dialog adds nothing.
        /// </summary>
        public void ImportarIdentificacorExcelSpreadSheet()
        {
            string rutaArchivo = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                var opf = new OpenFileDialog();
                opf.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                opf.Title = "Seleccione el archivo de Excel";
                opf.FileName = string.Empty;
                if (opf.ShowDialog() == DialogResult.OK)
                {
                    if (!opf.FileName.Equals(""))
                    {
                        rutaArchivo = opf.FileName;
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Abriendo Archivo y Cargando Identificación...");
                        SLDocument sl = new SpreadsheetLight.SLDocument(rutaArchivo);
                        // The worksheet statistics give the last used row and column, which bound
                        // both loops below.
                        SLWorksheetStatistics stats = sl.GetWorksheetStatistics();
                        int iEndRowIndex = stats.EndRowIndex;
                        int iEndColumnIndex = stats.EndColumnIndex;

                        // Keeps header texts in column order. FindIndex on this list plus 1 turns
                        // a header name back into a 1-based spreadsheet column. Example: with
                        // Caravana in A and Trazabilidad in B, FindIndex gives 1 for Trazabilidad,
                        // so cells are read from column 2.
                        List<string> columnas = new List<string>();
                        for (int i = 1; i <= iEndColumnIndex; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        // The form is disabled while rows are queried. Any exception is handled
                        // by the catch below, which closes the splash, re-enables the form and
                        // shows the error.
                        this.Enabled = false;

                        var listaAnimalesNuevosExcel = new BindingList<VM_Animal>();
                        // Data starts at row 2. A row whose three identifier cells are all blank
                        // or whitespace is skipped and adds nothing to the grid.
                        for (int f = 2; f <= iEndRowIndex; f++)
                        {
                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Caravana") + 1)) && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Trazabilidad") + 1)) && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                            {
                            }
                            else
                            {
                                string caravana = null;
                                string trazabilidad = null;
                                string caravanaElectronica = null;
                                VM_Animal animal = new VM_Animal();
                                // Only the first non-empty identifier, checked in the order
                                // Caravana, Trazabilidad, IdentificadorElectronico, is kept, and
                                // the other two stay null even when filled. Example: Caravana
                                // "A12" with a traceability value gives RP "A12" and Trazabilidad
                                // null.
                                if (sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                                {
                                    caravana = sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Caravana") + 1);
                                }
                                else if (sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                                {
                                    trazabilidad = sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                                }
                                else if (sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                                    caravanaElectronica = sl.GetCellValueAsString(f, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                                animal.RP = caravana;
                                animal.Trazabilidad = trazabilidad;
                                animal.IdentificadorElectronico = caravanaElectronica;
                                // Since at most one of the three identifiers was kept, Codigo is
                                // simply that value, whichever column it came from.
                                string Codigo = null;
                                if (!string.IsNullOrEmpty(caravana))
                                    Codigo = caravana;
                                else if (!string.IsNullOrEmpty(trazabilidad))
                                    Codigo = trazabilidad;
                                if (!string.IsNullOrEmpty(caravanaElectronica))
                                    Codigo = caravanaElectronica;
                                if (!string.IsNullOrEmpty(Codigo))
                                {
                                    // Each row opens and disposes its own context, so related data
                                    // must be loaded before the using block ends.
                                    using (var dbContext = ConexionActual.CrearDbContext())
                                    {
                                        // The code is matched first against RP, then against the
                                        // electronic ID, then against traceability. Each match
                                        // ignores case and is limited to the current
                                        // establishment. A value read from the Trazabilidad column
                                        // is therefore still tried against RP first. The Includes
                                        // load the related data that stays on the entity stored in
                                        // EntidadOrigen.
                                        var animalEncontrado = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(Codigo, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                        if (animalEncontrado == null)
                                        {
                                            animalEncontrado = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(Codigo, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                            if (animalEncontrado == null)
                                            {
                                                animalEncontrado = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(Codigo, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                            }
                                        }
                                        // After the loop, the shared bovino holds the match for
                                        // the last row that had a code, or null.
                                        bovino = animalEncontrado;
                                        if (bovino != null)
                                        {
                                            //ASIGNAR DATOS DE ENTIDAD
                                            animal.AnimalId = bovino.AnimalId;
                                            animal.RP = bovino.RP;
                                            animal.IdentificadorElectronico = bovino.IdentificadorElectronico;
                                            animal.FechaNacimiento = bovino.FechaNacimiento;
                                            animal.Trazabilidad = bovino.Trazabilidad;
                                            // Descriptions come from the lists in
                                            // RepositorioParametros. An ID absent from a list
                                            // leaves the text null through the null-conditional
                                            // access.
                                            animal.TipoAnimal = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == bovino.TipoAnimalId)?.Descripcion;
                                            animal.EstadoReproductivo = RepositorioParametros.EstadosReproductivos.FirstOrDefault(x => x.EstadoReproductivoId == bovino.EstadoReproductivoId)?.Descripcion;
                                            animal.EstadoAnimal = RepositorioParametros.EstadosAnimal.FirstOrDefault(x => x.EstadoAnimalId == bovino.EstadoAnimalId)?.Descripcion;
                                            // The lot description needs a separate query and is
                                            // fetched only for a positive LoteActualId.
                                            if (bovino.LoteActualId != null && bovino.LoteActualId > 0)
                                            {
                                                Lote lote = dbContext.Lotes.FirstOrDefault(x => x.LoteId == bovino.LoteActualId);
                                                if (lote != null) animal.LoteActual = lote.Descripcion;

                                            }
                                            animal.EntidadOrigen = bovino;
                                        }
                                        else
                                        {
                                            // For an unknown animal AnimalId stays at its default,
                                            // and the duplicate check below always keeps such a
                                            // row. When the row gave only
                                            // traceability or an electronic ID, RP was null and
                                            // the note becomes the whole RP text.
                                            animal.RP += " (Animal Inexistente)";
                                        }
                                    }
                                }
                                listaAnimalesNuevosExcel.Add(animal);
                            }
                        }

                        // Rows with AnimalId <= 0 are always appended. A found animal is appended
                        // only if its AnimalId is not already in listaAnimales. Each row is added
                        // to listaAnimales as it goes, so repeats in the same file are dropped
                        // too. Example: A12 appearing twice for animal 7 adds one row, and so does
                        // importing a file again.
                        foreach (var animal in listaAnimalesNuevosExcel)
                        {
                            if (animal.AnimalId <= 0 || !listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                                listaAnimales.Add(animal);
                        }
                        // Rebinds and sorts by RP. EjecutarBusquedaAnimales runs afterwards, so
                        // the selection and the footer reflect the merged list.
                        gridControl.DataSource = listaAnimales;
                        gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                        EjecutarBusquedaAnimales();
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                        // On the success path the form and cursor are restored here. The catch
                        // below does the same on failure.
                        this.Enabled = true;
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while reading or querying rows happens before the merge loop, so
                // listaAnimales is unchanged in that case.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                this.Enabled = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show("Error al importar el archivo: " + ex.Message);
            }
        }


        #endregion

        #region Grilla y Filtros
        /// <summary>
        /// Refreshes the grid, then selects each row index the view reports, so every displayed
        /// animal ends up selected after an import. The footer count is rebuilt last. BeginUpdate
        /// and EndUpdate hold back repaints while BuscarAnimalesCoincidentes runs.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {
            gridControl.BeginUpdate();
            var camposAMostrar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            this.BuscarAnimalesCoincidentes(listaAnimales, camposAMostrar);
            gridControl.EndUpdate();
            for (int rowIndex = 0; rowIndex < gridView1.RowCount; rowIndex++)
            {
                var row = gridView1.GetRow(rowIndex);
                gridView1.SelectRow(rowIndex);
            }
            PonerTotales();
        }
        private void BuscarAnimalesCoincidentes(System.ComponentModel.IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                BindingList<VM_Animal> listaAnimales = (BindingList<VM_Animal>)listaDeEntidadesGenerica;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Puts a row count in the footer of gridView1.Columns[1], which is picked by its position
        /// in the column collection and not by its visible order, and then shows the footer. The
        /// count covers the rows that pass the current filter, hence its caption. Clearing the
        /// column's summaries first keeps repeated calls from stacking count items.
        /// </summary>
        private void PonerTotales()
        {
            if (gridView1.VisibleColumns.Count > 0)
            {
                GridColumnSummaryItem item2 = new GridColumnSummaryItem();
                gridView1.Columns[1].Summary.Clear();
                gridView1.Columns[1].Width = 200;

                item2.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item2.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";
                gridView1.Columns[1].Summary.Add(item2);
                // Each call attaches this handler again. Every copy only left-aligns the footer
                // cell of the same column, so the drawn result is the same.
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




        #region Filtro

        /// <summary>
        /// Opens the detail window for the focused row when the grid control is double-clicked.
        /// With no focused row nothing happens. A row for an unknown animal passes its default
        /// AnimalId.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            object row = null;
            row = (VM_Animal)gridView1.GetFocusedRow();
            if (row != null)
            {
                VM_Animal animal = (VM_Animal)row;
                if (animal != null)
                    ConsultarAnimal(animal.AnimalId);
            }
        }
        /// <summary>
        /// Loads the animal with its related data and its IndicadoresAnimal entry through a
        /// short-lived context, storing the animal in the shared bovino, and either query may give
        /// null. If an FrmFichaAnimalEventos is already an MDI child, it is only brought to the
        /// front and is not given the newly loaded data. Otherwise a new window gets indicadores as
        /// VMAnimal and bovino as Bovino.
        /// </summary>
        private void ConsultarAnimal(int AnimalId)
        {
            IndicadoresAnimal indicadores = null;
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Descartes).FirstOrDefault(x => x.AnimalId == AnimalId);
                indicadores = dbContext.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == AnimalId);
            }

            var formExistente = MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
            if (formExistente != null)
            {
                formExistente.BringToFront();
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
        /// Shows every DateTime cell, in any column, as zero-padded day/month/four-digit year.
        /// Other values keep their default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime fecha)
            {
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Only the RP column gets a custom order. Its values, or null when a cell is empty, go
        /// through ExtraerPartes. The results are compared by Item2 first, then by Item1, then by
        /// Item3, with the text parts compared ordinally and ignoring case. Other columns keep the
        /// grid's default sort because e.Handled stays false for them.
        /// </summary>
        private void gridView1_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                e.Handled = true; // Indica que hemos manejado la comparación manualmente

                var parte1 = ExtraerPartes(e.Value1?.ToString());
                var parte2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar numéricamente la parte número
                int resultadoNumerico = parte1.Item2.CompareTo(parte2.Item2);
                if (resultadoNumerico != 0)
                {
                    e.Result = resultadoNumerico;
                    return;
                }

                // Si los números son iguales, comparar alfabeticamente las parte letras
                int resultadoParteLetras = string.Compare(parte1.Item1, parte2.Item1, StringComparison.OrdinalIgnoreCase);
                if (resultadoParteLetras != 0)
                {
                    e.Result = resultadoParteLetras;
                    return;
                }


                // Si llegamos aquí, comparar alfabéticamente la tercera parte
                e.Result = string.Compare(parte1.Item3, parte2.Item3, StringComparison.OrdinalIgnoreCase);
            }

        }

        #endregion
    }
}
