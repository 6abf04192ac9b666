/*
 * Event handlers and helpers for a grid of female animals chosen for a birth load, with rows kept
 * in listaAnimales and the selected ids in animalesSeleccionados. The filter dialog adds animals
 * to listaAnimales, each one enriched with its database entity through the shared bovino field;
 * the grid is then rebound and EjecutarBusquedaAnimales runs. Each selection change rebuilds
 * animalesSeleccionados from the selected row handles. The column layout comes from a per-user
 * JSON file through GridLayoutHelper when one exists, otherwise from InicializarEstadoDeColumnas,
 * and the template, save and restore buttons write or reset that layout. BuscarAnimal and
 * ValidaBuscarEnLista resolve a typed identifier by RP, then IdentificadorElectronico, then
 * Trazabilidad, within the current establishment.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionPlantillas;
using MethodInvoker = System.Windows.Forms.MethodInvoker;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.IO;
using System.Linq;

using System.Windows.Forms;
using Negocio.Clases;
namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesParto : DevExpress.XtraBars.TabForm
    {
        #region Funciones

        /// <summary>
        /// Splits a code into its leading letters, the digit run right after them, and the text
        /// from the first character that is neither letter nor digit; for "A1B2-C" this gives ("A",
        /// 1, "-C"), since the letters take "A", the digits take "1", and the remainder skips
        /// "A1B2". With no digits after the letters the number comes back as decimal.MaxValue, as
        /// for "ABC".
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            // Null and empty input both give two empty strings and decimal.MaxValue.
            if (string.IsNullOrEmpty(input))
                return Tuple.Create(string.Empty, decimal.MaxValue, string.Empty);

            // Extraer la parte inicial de letras
            string letras = new string(input.TakeWhile(char.IsLetter).ToArray());

            // Extraer los números después de las letras
            string numeroStr = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());

            // Extraer la parte restante después del número
            string restante = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            // Intentar convertir la parte numérica a decimal
            decimal numeroDecimal = decimal.TryParse(numeroStr, out decimal resultado) ? resultado : decimal.MaxValue;

            // Retornar las partes en una tupla
            return Tuple.Create(letras, numeroDecimal, restante);
        }

        /// <summary>
        /// After a sort the focus moves to row handle 0, the top row in the new order; an empty
        /// grid keeps its focus as it was.
        /// </summary>
        private void gridView1_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        private void GridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Each selection change rebuilds animalesSeleccionados from scratch, so the list
            // always mirrors the rows currently selected.
            ShowSelection();
        }

        #region Inicializar Columnas
        /// <summary>
        /// Default layout, applied when no saved layout file exists and after a restore: it records
        /// which fields were visible, hides every column, then shows five by Name and orders them
        /// by FieldName.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            // A new list on every call, so columnasCargadas holds the fields visible just before
            // this call and nothing from earlier calls.
            columnasCargadas = new List<string>();

            // Obtener las columnas cargadas inicialmente
            var columnasIniciales = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            // Captured before the loop below hides the columns, so it reflects the previous
            // layout.
            foreach (var columna in columnasIniciales)
            {
                columnasCargadas.Add(columna);
            }

            // Ocultar columnas no requeridas
            var columns = gridView1.Columns.ToArray();
            foreach (var column in columns)
            {
                column.Visible = false;
                // Visibility is matched on the column Name ("colRP"), while the ordering below
                // indexes Columns by FieldName ("RP").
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

            // Asegurarse de que las columnas cargadas inicialmente estén visibles
            gridView1.Columns["RP"].VisibleIndex = 0;
            // In DevExpress, giving a column a non-negative VisibleIndex also shows it, so FechaPP
            // appears here even though the loop above hid it.
            gridView1.Columns["Edad"].VisibleIndex = 1;
            gridView1.Columns["LoteActual"].VisibleIndex = 2;
            gridView1.Columns["EstadoReproductivo"].VisibleIndex = 3;
            gridView1.Columns["EstadoReproductivoC"].VisibleIndex = 4;
            // FechaPP is assigned index 3 after EstadoReproductivo, so it takes that position when
            // the grid applies the order.
            gridView1.Columns["FechaPP"].VisibleIndex = 3;            

            // Configurar el ordenamiento de columnas
            gridView1.Columns["RP"].SortMode = ColumnSortMode.Custom;
            // Custom sort mode makes the grid raise its CustomColumnSort event for RP; fixing it
            // left keeps it on screen during horizontal scrolling.
            gridView1.Columns["RP"].Fixed = FixedStyle.Left;
        }

        #endregion

        private void ShowSelection()
        {           
            // Returns row handles, not data indexes; each handle is turned into its row object by
            // ArrayToString.
            int[] arr2 = gridView1.GetSelectedRows();
            ArrayToString(arr2);            
        }

        /// <summary>
        /// Clears animalesSeleccionados and refills it with the AnimalId of every row handle in
        /// arr; a null array leaves the list empty.
        /// </summary>
        public void ArrayToString(int[] arr)
        {
            // Clearing first keeps ids from an earlier selection from surviving or being added
            // twice.
            animalesSeleccionados.Clear(); // Limpia la lista antes de volver a llenarla

            if (arr != null)
            {
                foreach (var g in arr)
                {
                    var animal = (VM_Animal)gridView1.GetRow(g);
                    // Both branches add the id, so every handled row contributes its AnimalId
                    // whatever its value.
                    if (animal.AnimalId > 0)
                        animalesSeleccionados.Add(animal.AnimalId);
                    else
                        animalesSeleccionados.Add(animal.AnimalId);
                }
            }
        }

        /// <summary>
        /// Opens the female-animal filter dialog and appends its results to the grid; if a
        /// FrmFiltros is already an MDI child, it is only brought to the front and nothing is
        /// added.
        /// </summary>
        private void bbiReclutar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var frmFiltros = MdiChildren.FirstOrDefault(x => x is FrmFiltros);

            // Verificar si el formulario ya está abierto
            if (frmFiltros != null)
            {
                // Si ya está abierto, traerlo al frente
                frmFiltros.BringToFront();

            }
            else
            {
                FrmFiltros frmFiltrosNuevo = new FrmFiltros();
                // Configures the dialog for female entities and passes this form's filtro into its
                // filter panel.
                frmFiltrosNuevo.Origen = 1;

                frmFiltrosNuevo.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(AnimalHembra);
                frmFiltrosNuevo.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosSoloHembras";
                frmFiltrosNuevo.panelFiltrosDeBusqueda.Filtro = filtro;
                frmFiltrosNuevo.EsHembra = true;

                // Modal: the code below runs only after the dialog closes and reads its result
                // from the static FrmFiltros.RespuestaFiltroAnimalesCargas.
                frmFiltrosNuevo.ShowDialog();

                // A null result leaves the grid and listaAnimales untouched.
                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {

                    BindingList<VM_Animal> respuesta = new BindingList<VM_Animal>();
                    respuesta = FrmFiltros.RespuestaFiltroAnimalesCargas;

                    // One context serves all lookups in the loop and is disposed once it ends.
                    using (Model dbContext = ConexionActual.CrearDbContext())
                    {
                        foreach (var animal in respuesta)
                        {
                            // When the animal is already in the list, it is skipped entirely:
                            // no lookup, no EntidadOrigen and no second row.
                            if (listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                                continue;

                                // Loads the full animal with its lot, type, breed, parents,
                                // births, abortions, culls and services into the shared bovino
                                // field, which BuscarAnimal also writes.
                                bovino = dbContext.Animales.Include(x => x.LoteActual)
                                .Include(x => x.TipoAnimal)
                                .Include(x => x.Raza1)
                                .Include(x => x.Padre)
                                .Include(x => x.Madre)
                                .Include(x => x.Partos)
                                .Include(x => x.Abortos)
                                .Include(x => x.Descartes)
                                .Include(x => x.Servicios)
                                .FirstOrDefault(x => x.AnimalId == animal.AnimalId);
                            // An animal missing from the database is still added, keeping whatever
                            // EntidadOrigen the filter returned.
                            if (bovino != null)
                                animal.EntidadOrigen = bovino;
                            // Add runs only for returned animals not already in the list.
                            listaAnimales.Add(animal);
                        }
                    }


                    // The grid is rebound to the whole list and sorted by RP before the search
                    // runs on the combined rows.
                    gridControl.DataSource = listaAnimales;
                    gridView1.Columns["RP"].SortOrder = ColumnSortOrder.Ascending;

                    EjecutarBusquedaAnimales();
                }
            }

        }

        private void bbiCargarIdentificacion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The wait cursor is reset in both paths; any exception from the import is shown as
            // its full text and not rethrown.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ImportarIdentificacorExcelSpreadSheet();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Cursor.Current = Cursors.Default;

            }
        }

        /// <summary>
        /// Returns true when rp resolves to an animal of the current establishment and some entry
        /// in _listalistaEntidades has the same calendar date and an RP equal, ignoring case, to
        /// that animal's RP, Trazabilidad or IdentificadorElectronico. Example: rp matches an
        /// animal's electronic id, the animal's RP is "R15", an entry has RP "r15" on the same day
        /// at another hour, so the result is true.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool res = false;
            string RP = "";
            string Caravana = "";
            string Tropero = "";
            using (Model dbContext = ConexionActual.CrearDbContext())
            {
               // The ?? chain runs each query only when the one before returned null, so RP
               // matches win over electronic id, and electronic id over Trazabilidad.
               var resAnimal = dbContext.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)??
                               dbContext.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId) ??
                               dbContext.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                // With no animal found all three identifiers stay "", every pass below skips its
                // items, and the method returns false.
                if (resAnimal != null)
                {
                    RP = resAnimal.RP;
                    Caravana = resAnimal.IdentificadorElectronico;
                    Tropero = resAnimal.Trazabilidad;
                }
            }
            // Each pass compares one of the animal's identifiers against item.RP; only the date
            // part of both timestamps counts.
            foreach (var item in _listalistaEntidades)
            {
                if (RP != "")
                {
                    if(string.Equals(RP, item.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date ==item.Fecha.Date)
                    {
                        return true;
                    }
                }
            }
            foreach (var item in _listalistaEntidades)
            {
                if (Tropero != "")
                {
                    if(string.Equals(Tropero, item.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date ==item.Fecha.Date)
                    {
                        return true;
                    }
                }
            }
            foreach (var item in _listalistaEntidades)
            {
                if (Caravana != "")
                {
                    if(string.Equals(Caravana, item.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date ==item.Fecha.Date)
                    {
                        return true;
                    }
                }
            }

            return res;
        }


        /// <summary>
        /// These button handlers have empty bodies, so clicking the editor buttons they handle runs
        /// no code here.
        /// </summary>
        private void sleServicio_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void sleTamanioCria2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void sleCalostradoCria2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void sleRazaCria2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void sleCalostradoCria3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void sleRazaCria3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void sleTamanioCria3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void sleTamanioCria4_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void sleRazaCria4_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void sleCalostradoCria4_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void sleRazaCria5_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void sleTamanioCria5_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void sleCalostradoCria5_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void sleRazaCria1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void sleTamanioCria1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void sleCalostradoCria1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// Clears the summary on the last visible column, opens the column template dialog for the
        /// "Animal" view-model entry, then normalizes and saves the resulting layout under this
        /// form's name.
        /// </summary>
        private void bbiColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            GridColumn lastColumn = gridView1.VisibleColumns[gridView1.VisibleColumns.Count - 1];
            // AbsoluteIndex maps the column from VisibleColumns back to the same column in
            // Columns.
            gridView1.Columns[lastColumn.AbsoluteIndex].Summary.Clear();
            Negocio.Clases.NListado_NombreDeVM nListado_NombreDeVM = new Negocio.Clases.NListado_NombreDeVM();
            Listado_NombreDeVM existingItem = nListado_NombreDeVM.NombreVM("Animal");
            FrmPlantillaColumnasAnimales frmPlantillaColumnas = new FrmPlantillaColumnasAnimales(gridView1, existingItem);
            frmPlantillaColumnas.ConfigurarTituloDelFormulario();
            frmPlantillaColumnas.ShowDialog();
            // Obtener las columnas configuradas
            var configuredColumns = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            // Guardar el layout del GridView
            GridLayoutHelper.Normalize(gridView1);
            // Saved after the modal dialog closes, whatever the user did in it.
            GridLayoutHelper.SaveLayout(gridView1, this.Name);
        }

        /// <summary>
        /// Builds the layout file path only to check that it exists:
        /// GridLayouts\FrmSeleccionarAnimalesParto_gridView1_admin.json for login "admin", or the
        /// name without the login suffix when no user is set. GridLayoutHelper.LoadLayout receives
        /// only the form name.
        /// </summary>
        private void FrmSeleccionarAnimalesParto_Load(object sender, EventArgs e)
        {
            string filePath = null; // Asignar el valor predeterminado
            if (RepositorioParametros.UsuarioActual != null)
            {
                string apellidoYNombre = RepositorioParametros.UsuarioActual.Login;
                filePath = Path.Combine(Application.StartupPath, "GridLayouts", this.Name + "_" + gridView1.Name + "_" + apellidoYNombre + ".json");
            }
            else
            {
                filePath = Path.Combine(Application.StartupPath, "GridLayouts", this.Name + "_" + gridView1.Name + ".json");
            }

            // With no saved file the default five-column layout is applied instead.
            if (File.Exists(filePath))
            {
                GridLayoutHelper.LoadLayout(gridView1, this.Name);
            }
            else
            {
                InicializarEstadoDeColumnas();
            }
        }

        private void bbiGuardarConfiguracion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Normalizes the view before saving, as the template button also does.
            GridLayoutHelper.Normalize(gridView1);
            GridLayoutHelper.SaveLayout(gridView1, this.Name);
        }

        private void bbiRestablecer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult result = MessageBox.Show("¿Desea restaurar la configuración de columnas por defecto?",
                "Confirmar Restauración", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Only a Yes answer resets the saved layout, reapplies the default columns and
            // refreshes both the data source and the view.
            if (result == DialogResult.Yes)
            {
                GridLayoutHelper.ResetLayout(gridView1, this.Name);
                InicializarEstadoDeColumnas();
                gridControl.RefreshDataSource();
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// Resolves rp to an animal of the current establishment, trying RP, then
        /// IdentificadorElectronico, then Trazabilidad, and loads the same related data as the
        /// filter path. An empty or null rp runs no query and leaves bovino as it was.
        /// </summary>
        private void BuscarAnimal(string rp)
        {
            if (!String.IsNullOrEmpty(rp))
            {
                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    Animal animal = dbContext.Animales.Include(x => x.LoteActual)
                            .Include(x => x.TipoAnimal)
                            .Include(x => x.Raza1)
                            .Include(x => x.Padre)
                            .Include(x => x.Madre)
                            .Include(x => x.Partos)
                            .Include(x => x.Abortos)
                            .Include(x => x.Descartes)
                            .Include(x => x.Servicios)
                            .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    // Each later query runs only when the previous one found nothing.
                    if (animal == null)
                    {
                        animal = dbContext.Animales.Include(x => x.LoteActual)
                               .Include(x => x.TipoAnimal)
                               .Include(x => x.Raza1)
                               .Include(x => x.Padre)
                               .Include(x => x.Madre)
                               .Include(x => x.Partos)
                               .Include(x => x.Abortos)
                               .Include(x => x.Descartes)
                               .Include(x => x.Servicios)
                               .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        if (animal == null)
                        {
                            animal = dbContext.Animales.Include(x => x.LoteActual)
                              .Include(x => x.TipoAnimal)
                              .Include(x => x.Raza1)
                              .Include(x => x.Padre)
                              .Include(x => x.Madre)
                              .Include(x => x.Partos)
                              .Include(x => x.Abortos)
                              .Include(x => x.Descartes)
                              .Include(x => x.Servicios)
                              .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                    }
                    // Overwrites bovino even with null, so a failed search clears any animal found
                    // before.
                    bovino = animal;
                }
            }

        }

        #endregion
    }
}
