/*
 * Imports animal identifiers from an .xlsx sheet into this form's grid, looks each one up among
 * the current establishment's animals, and manages that grid: row selection, a footer count, date
 * display, RP ordering and opening an animal's record on double-click.
 * ImportarIdentificacorExcelSpreadSheet builds VM_Animal rows and merges them into listaAnimales.
 * It then binds the grid and calls EjecutarBusquedaAnimales, which selects every row and sets up
 * the footer through PonerTotales. The bovino field is shared: the import leaves it on the last
 * looked-up match, ConsultarAnimal overwrites it, and LimpiarControles sets it back to null.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Properties;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesServicio : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resets only the editors that are currently enabled, so a disabled editor keeps its
        /// value. Both Text and EditValue are cleared so the lookup shows no leftover text and
        /// holds no selected key. It also drops the form-level bovino reference.
        /// </summary>
        public void LimpiarControles()
        {
            if (sleMedicamento.Enabled)
            {
                sleMedicamento.Text = "";
                sleMedicamento.EditValue = null;
            }
            if (sleRechazo.Enabled)
            {
                sleRechazo.Text = "";
                sleRechazo.EditValue = null;
            }

            if (sleToro.Enabled)
            {
                sleToro.Text = "";
                sleToro.EditValue = null;
            }

            if (sleAccion.Enabled)
            {
                sleAccion.Text = "";
                sleAccion.EditValue = null;
            }

            if (sleTipo.Enabled)
            {
                sleTipo.Text = "";
                sleTipo.EditValue = null;
            }

            if (sleResponsable.Enabled)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }
            if (sleAtributo.Enabled)
            {
                sleAtributo.Text = "";
                sleAtributo.EditValue = null;
            }
            if (sleTipoSemen.Enabled)
            {
                sleTipoSemen.Text = "";
                sleTipoSemen.EditValue = null;
            }
            // The notes memo follows the same rule: it is cleared only when enabled.
            if (meNotas.Enabled) meNotas.Text = "";

            bovino = null;


        }
        /// <summary>
        /// Enter moves focus to the add button so typing can go straight on to adding. The
        /// numeric-keypad multiply key raises TeclaMasPresionada instead of typing a '*' into the
        /// notes.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                sbAgregar.Focus();
            }

            // Checking e.Handled keeps the event from being raised twice if another handler
            // already consumed the key. SuppressKeyPress stops the character from reaching the
            // memo.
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

        /// <summary>
        /// Reads the first worksheet row as headers and takes every later row as one animal. It
        /// finds the cells by the header names Caravana, Trazabilidad and IdentificadorElectronico.
        /// Any failure while opening or reading the file ends in the catch block, which closes the
        /// splash, re-enables the form and shows the message.
        /// </summary>
        public void ImportarIdentificacorExcelSpreadSheet()
        {
            String path = "";
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();

                fileDialog.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                fileDialog.Title = "Seleccione el archivo de Excel";
                fileDialog.FileName = string.Empty;


                // A cancelled dialog leaves the method without touching the grid.
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {

                    if (!fileDialog.FileName.Equals(""))
                    {
                        path = fileDialog.FileName;
                        // The wait form stays open until the grid is rebound, or until the catch
                        // block closes it.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Abriendo Archivo y Cargando Identificación...");

                        SLDocument sl = new SLDocument(path);
                        SLWorksheetStatistics stats = sl.GetWorksheetStatistics();
                        // EndRowIndex and EndColumnIndex are the last used row and column. Both
                        // loops below include them, so a sheet whose data ends at row 50 gives
                        // rows 2 to 50.
                        var fl = stats.EndRowIndex;
                        var cl = stats.EndColumnIndex;

                        // Header names are stored in column order, so FindIndex(...) + 1 converts
                        // a header name back into the 1-based column number that
                        // GetCellValueAsString expects.
                        var col_header = new List<String>();
                        for (int i = 1; i <= cl; i++)
                        {
                            col_header.Add(sl.GetCellValueAsString(1, i));
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        // The form is disabled while rows are read so the user cannot edit the
                        // grid mid-import. Both the success path and the catch block re-enable it.
                        Enabled = false;

                        var animales = new BindingList<VM_Animal>();

                        for (int i = 2; i <= fl; i++)
                        {
                            // Rows whose three identifier cells are all blank or whitespace are
                            // skipped entirely and add no grid line.
                            if (
                                string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, col_header.FindIndex(x => x == "Caravana") + 1)) &&
                                string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, col_header.FindIndex(x => x == "Trazabilidad") + 1)) &&
                                string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, col_header.FindIndex(x => x == "IdentificadorElectronico") + 1))
                                )
                                continue;


                            String? rp_csv = null;
                            String? trazabilidad_csv = null;
                            String? ide_csv = null;
                            VM_Animal animal = new VM_Animal();
                            // Only one identifier per row is kept, in priority order Caravana,
                            // then Trazabilidad, then IdentificadorElectronico. A row with both
                            // Caravana and Trazabilidad is stored and searched by Caravana alone.
                            if (sl.GetCellValueAsString(i, col_header.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(i, col_header.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                rp_csv = sl.GetCellValueAsString(i, col_header.FindIndex(x => x == "Caravana") + 1);
                            }
                            else if (sl.GetCellValueAsString(i, col_header.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(i, col_header.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            {
                                trazabilidad_csv = sl.GetCellValueAsString(i, col_header.FindIndex(x => x == "Trazabilidad") + 1);
                            }
                            else if (sl.GetCellValueAsString(i, col_header.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(i, col_header.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            {
                                ide_csv = sl.GetCellValueAsString(i, col_header.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            }




                            animal.RP = rp_csv;
                            animal.Trazabilidad = trazabilidad_csv;
                            animal.IdentificadorElectronico = ide_csv;

                            // Because the chain above sets at most one of the three values, ide
                            // ends up holding whichever one was filled.
                            var ide = "";
                            if (!string.IsNullOrEmpty(rp_csv))
                                ide = rp_csv;

                            if (!string.IsNullOrEmpty(trazabilidad_csv))
                                ide = trazabilidad_csv;


                            if (!string.IsNullOrEmpty(ide_csv))
                                ide = ide_csv;

                            if (!string.IsNullOrEmpty(ide))
                            {

                                {
                                    // A new context is opened for each row and disposed at the end
                                    // of this block. The lookup therefore runs once per non-blank
                                    // row.
                                    using var dbContext = ConexionActual.CrearDbContext();
                                    // The value is tried as RP first, then as
                                    // IdentificadorElectronico, then as Trazabilidad. Each query
                                    // is restricted to
                                    // RepositorioParametros.EstablecimientoActual, so an animal
                                    // from another establishment never matches.
                                    var bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => (x.RP != null && x.RP != "" && x.RP.Equals(ide, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId));
                                    if (bovino == null)
                                    {
                                        bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => (x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(ide, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId));
                                        if (bovino == null)
                                        {
                                            bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => (x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(ide, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId));
                                        }
                                    }
                                    // The form-level bovino is overwritten on every row. After the
                                    // loop it refers to the last row's match, or to null if that
                                    // row matched nothing.
                                    this.bovino = bovino;
                                    if (this.bovino != null)
                                    {
                                        // On a match, the displayed identifiers are replaced by
                                        // the stored animal's values, so every matched row shows
                                        // its full RP, electronic ID and traceability number.
                                        animal.AnimalId = bovino.AnimalId;
                                        animal.RP = bovino.RP;
                                        animal.IdentificadorElectronico = bovino.IdentificadorElectronico;
                                        animal.FechaNacimiento = bovino.FechaNacimiento;
                                        animal.Trazabilidad = bovino.Trazabilidad;
                                        // Type, reproductive state and animal state are shown as
                                        // descriptions taken from the cached parameter lists. An
                                        // id missing from a list leaves the field null instead of
                                        // throwing.
                                        animal.TipoAnimal = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == bovino.TipoAnimalId)?.Descripcion;
                                        animal.EstadoReproductivo = RepositorioParametros.EstadosReproductivos.FirstOrDefault(x => x.EstadoReproductivoId == bovino.EstadoReproductivoId)?.Descripcion;
                                        animal.EstadoAnimal = RepositorioParametros.EstadosAnimal.FirstOrDefault(x => x.EstadoAnimalId == bovino.EstadoAnimalId)?.Descripcion;
                                        // The lot description is read only when the animal has a
                                        // positive LoteActualId. Otherwise LoteActual stays unset.
                                        if (bovino.LoteActualId != null && bovino.LoteActualId > 0)
                                        {
                                            var lote = dbContext.Lotes.FirstOrDefault(x => x.LoteId == bovino.LoteActualId);
                                            if (lote != null)
                                                animal.LoteActual = lote.Descripcion;
                                        }
                                        // EntidadOrigen keeps the loaded entity for code that
                                        // reads the grid rows later. Its navigation properties
                                        // were eagerly included by the query above.
                                        animal.EntidadOrigen = this.bovino;
                                    }
                                    else
                                    {
                                        // Unmatched rows are kept but marked in RP. For example, a
                                        // row found only by Trazabilidad has a null RP, and
                                        // concatenating the marker onto null yields just " (Animal
                                        // Inexistente)".
                                        animal.RP = animal.RP + " (Animal Inexistente)";
                                    }
                                }
                            }
                            animales.Add(animal);
                        }

                        // Deduplicates by AnimalId against rows already listed, so importing the
                        // same sheet twice adds no matched animal again. Unmatched rows carry no
                        // AnimalId and are always kept.
                        foreach (var animal in animales)
                        {
                            if (animal.AnimalId <= 0 || !listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                                listaAnimales.Add(animal);
                        }

                        // The merged list is rebound even when it already was the data source, so
                        // the grid picks up the added rows.
                        gridControl.DataSource = listaAnimales;

                        gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                        // Runs the selection and footer setup on the refreshed rows before the
                        // splash closes.
                        EjecutarBusquedaAnimales();


                        SplashScreenManager.CloseForm();

                        Enabled = true;
                        Cursor.Current = Cursors.Default;

                    }

                }
            }
            catch (Exception ex)
            {
                // CloseForm(false) is used here because the exception may occur before the splash
                // was shown.
                SplashScreenManager.CloseForm(false);
                Enabled = true;
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }
        /// <summary>
        /// Works on the current contents of listaAnimales. The search call runs between BeginUpdate
        /// and EndUpdate so the grid repaints once.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {

            gridControl.BeginUpdate();
            // Only the field names of visible columns are passed, so hidden columns take no part
            // in the search.
            var todos_los_campos = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();

            BuscarAnimalesCoincidentes(listaAnimales, todos_los_campos);


            gridControl.EndUpdate();

            // Selects every row in the view, so after each import all listed animals start
            // selected.
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                var row = gridView1.GetRow(i);
                gridView1.SelectRow(i);
            }
            PonerTotales();
        }
        void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                var lista = (BindingList<VM_Animal>)listaDeEntidadesGenerica;

            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Puts a count summary on the column at index 1 and forces that column to a width of 200.
        /// It clears that column's existing summaries first, so repeated calls leave a single count
        /// item. Nothing happens when the view has no visible columns.
        /// </summary>
        private void PonerTotales()
        {

            if (gridView1.VisibleColumns.Count > 0)
            {
                DevExpress.XtraGrid.GridColumnSummaryItem item1 = new DevExpress.XtraGrid.GridColumnSummaryItem();

                gridView1.Columns[1].Summary.Clear();
                gridView1.Columns[1].Width = 200;
                item1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // The display format contains HTML-like markup for left alignment. The
                // CustomDrawFooterCell handler below also sets near alignment for this column.
                item1.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";
                gridView1.Columns[1].Summary.Add(item1);

                // The handler left-aligns the footer text only for the column at index 1. Other
                // footer cells keep their default drawing.
                gridView1.CustomDrawFooterCell += delegate (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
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

        /// <summary>
        /// Double-clicking opens the record of the animal in the focused row. Nothing happens when
        /// no row has focus.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            Object row = null;
            row = (VM_Animal)gridView1.GetFocusedRow();
            if (row != null)
            {
                VM_Animal rowView = (VM_Animal)row;
                if (rowView != null)
                    ConsultarAnimal(rowView.AnimalId);



            }
        }
        /// <summary>
        /// Loads the animal with its parents, lot, type, breed and discards, plus its
        /// IndicadoresAnimal row, in a context that is disposed before any window is opened. It
        /// assigns the result to the shared bovino field.
        /// </summary>
        private void ConsultarAnimal(Int32 AnimalId)
        {
            IndicadoresAnimal Indicadores = null;
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Descartes).FirstOrDefault(x => (x.AnimalId == AnimalId));
                 Indicadores = dbContext.IndicadoresAnimal.FirstOrDefault(x => (x.AnimalId == AnimalId));
            }



            // If a FrmFichaAnimalEventos is already among the MDI children, that window is only
            // brought to the front. It is not given the newly loaded animal or indicators.
            Form? formularioExistente = MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmFichaAnimalEventos);

            if (formularioExistente != null)
            {
                formularioExistente.BringToFront();
            }
            else
            {
                // Only a newly created window receives the animal and its indicators.
                FrmFichaAnimalEventos ventana = new GestionAnimales.FrmFichaAnimalEventos();
                ventana.VMAnimal = Indicadores;
                ventana.Bovino = bovino;
                ventana.Show();


            }
        }


        /// <summary>
        /// Every DateTime cell in any column is shown as day/month/four-digit year, for example
        /// 05/03/2021. Cells of other types keep their default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            DateTime dateTime;

            if (e.Value is DateTime)
            {
                dateTime = (DateTime)(e.Value);

                e.DisplayText = dateTime.ToString("dd/MM/yyyy");
            }


        }

        /// <summary>
        /// Applies only to the RP column and orders values by number first, then by letter prefix,
        /// then by the remaining text. For example, "B2" sorts before "A10" because 2 is less than
        /// 10. "A5" sorts before "B5" because the numbers tie and A comes before B. Letters and the
        /// rest are compared ignoring case.
        /// </summary>
        private void gridView1_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                var rp1 = ExtraerPartes(e.Value1?.ToString());
                var rp2 = ExtraerPartes(e.Value2?.ToString());

                int resultado = rp1.Item2.CompareTo(rp2.Item2);
                if (resultado != 0)
                {
                    e.Result = resultado;
                }
                else
                {
                    int resultado2 = string.Compare(rp1.Item1, rp2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (resultado2 != 0)
                    {
                        e.Result = resultado2;
                    }
                    else
                    {
                        e.Result = string.Compare(rp1.Item3, rp2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }
                // Setting Handled makes the grid use this result instead of its default
                // comparison.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Splits a value into a leading run of letters, the digits that follow, and the text after
        /// the first character that is neither a letter nor a digit. For example, "AB12-x" gives
        /// ("AB", 12, "-x").
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {

            // Null or empty values get decimal.MaxValue as their number, so they sort after every
            // numbered RP in ascending order.
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            var letras = new string(input.TakeWhile(char.IsLetter).ToArray());
            var numeros = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            // The remainder skips every leading letter and digit. For example, "A1B2-x" yields
            // "-x", not "B2-x".
            var restante = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            decimal numero;
            // When no digits follow the letters, the number becomes decimal.MaxValue. For example,
            // "ABC" sorts after any RP that has a number.
            numero = decimal.TryParse(numeros, out decimal val) ? val : decimal.MaxValue;

            return Tuple.Create(letras, numero, restante);
        }

    }
}
