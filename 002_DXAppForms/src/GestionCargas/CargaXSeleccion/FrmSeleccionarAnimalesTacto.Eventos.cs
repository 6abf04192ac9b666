/*
 * Manages a grid of female animals for one form: it adds animals picked in a filter dialog,
 * imports identifiers from a spreadsheet, and looks animals up by RP, electronic identifier or
 * traceability code within the current establishment. Added rows are deduplicated by AnimalId, and
 * each added animal is given its full database entity with related data. Two radio buttons switch
 * the editor between an empty result and a pregnant result by showing, hiding and clearing layout
 * items. The grid's column layout is saved and loaded per form name through GridLayoutHelper, and
 * falls back to a fixed set of default columns when no saved file exists.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionPlantillas;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DXApp.Forms.GestionAnimales;
using SpreadsheetLight;
using System.IO.Compression;
using CDatos;
using System.Data.Entity.Infrastructure;
using CDatos.Migrations;
using System.Data.Entity;
using DevExpress.Utils;
using System.IO;
using Drawing = System.Drawing;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Controls;
using Establecimiento = CDatos.DataModel.Establecimiento;
using Newtonsoft.Json;
using System.Dynamic;
using DevExpress.Data;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesTacto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Sets the default column layout, which is used when no saved layout file exists and after
        /// a reset. It first records in columnasCargadas which fields were visible, then hides
        /// every column except five, then sets their positions.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            // Reinicia la lista
            columnasCargadas = new List<string>();

            // Primero guarda las columnas actualmente visibles en el grid
            string[] columnasPrevisibles = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            // The snapshot is taken before any column is hidden, so columnasCargadas reflects the
            // layout that was on screen before this call, not the defaults applied below.
            foreach (string s in columnasPrevisibles)
            {
                columnasCargadas.Add(s);
            }

            // Ahora configura la visibilidad y posición de las columnas en el grid
            GridColumn[] todasLasColumnas = gridView1.Columns.ToArray();
            // Visibility is matched on the column's control Name, such as "colRP", while the
            // positions below look columns up by FieldName, such as "RP". Renaming either one
            // breaks that part silently or throws in the indexer.
            foreach (GridColumn c in todasLasColumnas)
            {
                // Oculta todas las columnas inicialmente
                c.Visible = false;

                // Ahora, solo muestra las columnas específicas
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

            // Configuración de visibilidad y orden de columnas en el grid
            gridView1.Columns["RP"].VisibleIndex = 0;
            gridView1.Columns["Edad"].VisibleIndex = 1;
            gridView1.Columns["LoteActual"].VisibleIndex = 2;
            gridView1.Columns["EstadoReproductivo"].VisibleIndex = 3;
            gridView1.Columns["EstadoReproductivoC"].VisibleIndex = 4;
            gridView1.Columns["FechaPP"].VisibleIndex = 3;
            // A custom sort mode makes the grid raise its custom sort event for RP instead of
            // comparing the displayed text. Fixing RP to the left keeps it on screen when the user
            // scrolls sideways.
            gridView1.Columns["RP"].SortMode = ColumnSortMode.Custom;
            gridView1.Columns["RP"].Fixed = FixedStyle.Left;
        }
        /// <summary>
        /// Takes the handles of the currently selected rows and converts them into animal ids in
        /// animalesSeleccionados.
        /// </summary>
        private void ShowSelection()
        {
            int[] selectedRows = gridView1.GetSelectedRows();
            ArrayToString(selectedRows);
        }

        /// <summary>
        /// Rebuilds animalesSeleccionados from scratch on every call. A null array leaves the list
        /// empty, and an empty selection does the same.
        /// </summary>
        public void ArrayToString(int[] arr)
        {
            animalesSeleccionados.Clear();

            if (arr != null)
            {
                foreach (int i in arr)
                {
                    // The cast assumes that every handle belongs to a VM_Animal data row bound to
                    // the grid.
                    var animal = (VM_Animal)gridView1.GetRow(i);

                    if (animal.AnimalId > 0)
                        animalesSeleccionados.Add(animal.AnimalId);
                    else
                        animalesSeleccionados.Add(animal.AnimalId);
                }
            }
        }
        /// <summary>
        /// Opens the female-only filter dialog, merges the animals it returns into listaAnimales
        /// and rebinds the grid. If an FrmFiltros is already an MDI child, that form is only
        /// brought to the front and nothing is merged.
        /// </summary>
        private void bbiReclutar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Buscar si ya existe una instancia del formulario abierta
            Form existingForm = this.MdiChildren.FirstOrDefault(x => x is FrmFiltros);

            // Si el formulario ya está abierto, traerlo al frente
            if (existingForm != null)
            {
                existingForm.BringToFront();
            }
            else
            {
                FrmFiltros frm = new FrmFiltros();
                frm.Origen = 1;
                frm.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(AnimalHembra);
                frm.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosSoloHembras";
                frm.panelFiltrosDeBusqueda.Filtro = filtro;
                frm.EsHembra = true;
                // Mostrar el formulario como un diálogo modal
                frm.ShowDialog();

                // The result is read from a static member of FrmFiltros after the modal dialog
                // closes. Null means no animals were returned, and in that case the grid is left
                // untouched.
                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {
                    BindingList<VM_Animal> bindingList = new BindingList<VM_Animal>();
                    bindingList = FrmFiltros.RespuestaFiltroAnimalesCargas;

                    using (var db = ConexionActual.CrearDbContext())
                    {
                        foreach (var animal in bindingList)
                        {
                            // Deduplicates by AnimalId. For example, if the list already holds an
                            // animal with id 15 and the dialog returns ids 15 and 22, only 22 is
                            // queried and added.
                            if (!listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                            {
                                // Loads the entity with its parents, lot, type, breed, births,
                                // abortions, culls and services, so that later code can read them
                                // after the context is disposed. The bovino field is overwritten
                                // for each new animal and ends up holding the last one loaded.
                                bovino = db.Animales
                                        .Include(x => x.Madre)
                                        .Include(x => x.Padre)
                                        .Include(x => x.LoteActual)
                                        .Include(x => x.TipoAnimal)
                                        .Include(x => x.Raza1)
                                        .Include(x => x.Partos)
                                        .Include(x => x.Abortos)
                                        .Include(x => x.Descartes)
                                        .Include(x => x.Servicios)
                                        .FirstOrDefault(x => x.AnimalId == animal.AnimalId);

                                // An animal that is not found in the database is still added, but
                                // without EntidadOrigen.
                                if (bovino != null) animal.EntidadOrigen = bovino;
                                listaAnimales.Add(animal);
                            }
                        }
                    }
                    // Rebinding to the same list shows the added rows. Sorting by RP ascending is
                    // applied before the search refresh runs.
                    gridControl.DataSource = listaAnimales;
                    gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    EjecutarBusquedaAnimales();
                }
            }
        }
        /// <summary>
        /// Runs the spreadsheet import under a wait cursor. Any exception is shown in full in a
        /// message box, and the cursor is restored on both paths.
        /// </summary>
        private void bbiCargarIdentificacion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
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
        /// Resolves the code to an animal in the current establishment, trying RP first, then the
        /// electronic identifier, then the traceability code. It returns true when an entry in
        /// _listalistaEntidades has the same calendar date and an RP equal, ignoring case, to any
        /// of that animal's three identifiers. If no animal is found, all three strings stay empty
        /// and the result is false.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool existe = false;
            string rpAnimal = "";
            string idAnimal = "";
            string traAnimal = "";
            using (var db = ConexionActual.CrearDbContext())
            {
                var animal = db.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (animal == null)
                {
                    animal = db.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                 ?? db.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }
                if (animal != null)
                {
                    rpAnimal = animal.RP;
                    idAnimal = animal.IdentificadorElectronico;
                    traAnimal = animal.Trazabilidad;
                }
            }

            // The three passes check the RP, then the traceability code, then the electronic
            // identifier. The first match on the same date returns at once. For example, code
            // "123" may match an animal whose electronic id is "123" and whose RP is "A7"; an
            // entry with RP "A7" dated the same day then gives true.
            foreach (var item in _listalistaEntidades)
            {
                if (rpAnimal != "")
                {
                    if (string.Equals(rpAnimal, item.RP, StringComparison.OrdinalIgnoreCase) &&
                        fecha.Date == item.Fecha.Date)
                    {
                        return true;
                    }
                }
            }
            foreach (var item in _listalistaEntidades)
            {
                if (traAnimal != "")
                {
                    if (string.Equals(traAnimal, item.RP, StringComparison.OrdinalIgnoreCase) &&
                        fecha.Date == item.Fecha.Date)
                    {
                        return true;
                    }
                }
            }
            foreach (var item in _listalistaEntidades)
            {
                if (idAnimal != "")
                {
                    if (string.Equals(idAnimal, item.RP, StringComparison.OrdinalIgnoreCase) &&
                        fecha.Date == item.Fecha.Date)
                    {
                        return true;
                    }
                }
            }

            return existe;
        }
        private void sleTipo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Runs only when the button ends up checked, so unchecking does not reconfigure the form.
        /// Focus then moves to the date field.
        /// </summary>
        public void rbVacia_Click(object sender, EventArgs e)
        {
            if (rbVacia.Checked)
            {
                this.ConfigurarVacia();
                deFecha.Focus();
            }
        }

        /// <summary>
        /// Same rule as the empty case: the pregnant configuration is applied only when this button
        /// is checked.
        /// </summary>
        public void rbPreniada_Click(object sender, EventArgs e)
        {
            if (rbPreniada.Checked)
            {
                this.ConfigurarPreniada();
                deFecha.Focus();
            }
        }

        /// <summary>
        /// Shows the gestation-days, bull and service items and hides the diagnosis item. The
        /// diagnosis value and text are both cleared so that no diagnosis from a previous empty
        /// result stays selected.
        /// </summary>
        public void ConfigurarPreniada()
        {
            lciDG.Visibility = LayoutVisibility.Always;
            lciToro.Visibility = LayoutVisibility.Always;
            lciServicio.Visibility = LayoutVisibility.Always;
            lciDiagnostico.Visibility = LayoutVisibility.Never;

            sleDiagnosticos.EditValue = null;
            sleDiagnosticos.Text = "";
        }

        /// <summary>
        /// The mirror of the pregnant configuration: it hides and clears the service, bull and
        /// gestation-days inputs and shows the diagnosis item. This keeps data from a pregnant
        /// result from carrying over into an empty one.
        /// </summary>
        public void ConfigurarVacia()
        {
            lciServicio.Visibility = LayoutVisibility.Never;
            lciDG.Visibility = LayoutVisibility.Never;
            lciToro.Visibility = LayoutVisibility.Never;

            sleServicio.EditValue = null;
            sleServicio.Text = "";

            sleToro.EditValue = null;
            sleToro.Text = "";

            seDG.EditValue = null;
            lciDiagnostico.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Clears the summaries on the last visible column, lets the user choose columns in a modal
        /// template form that edits gridView1 directly, and then normalizes and saves the resulting
        /// layout under this form's Name.
        /// </summary>
        private void bbiColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // 1- Obtiene la ultima columna del Grid
            var lastColumn = gridView1.VisibleColumns[gridView1.VisibleColumns.Count - 1];

            // 2- Borra los totales que pudiera tener
            gridView1.Columns[lastColumn.AbsoluteIndex].Summary.Clear();

            // 1- Obtiene los campos a seleccionar de Listado_NombreDeVM
            NListado_NombreDeVM nListado_NombreDeVM = new NListado_NombreDeVM();
            // The list of selectable fields comes from the entries registered for the "Animal"
            // view model.
            var listado_NombreDeVM = nListado_NombreDeVM.NombreVM("Animal");

            // 2- Crea un form
            FrmPlantillaColumnasAnimales frmPlantillaColumnas = new FrmPlantillaColumnasAnimales(gridView1, listado_NombreDeVM);
            frmPlantillaColumnas.ConfigurarTituloDelFormulario();
            frmPlantillaColumnas.ShowDialog();

            // 3- Despues de seleccionar las columnas que van a aparecer, vuelvo a crear la lista
            var columnasSeleccionadas = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();

            // Saving right after the dialog closes means a column choice persists without pressing
            // the separate save button.
            GridLayoutHelper.Normalize(gridView1);
            GridLayoutHelper.SaveLayout(gridView1, Name);
        }

        /// <summary>
        /// Chooses between the saved layout and the defaults by checking whether a layout file
        /// exists under the GridLayouts folder of the startup directory.
        /// </summary>
        private void FrmSeleccionarAnimalesTacto_Load(object sender, EventArgs e)
        {
            string filePath = null;
            if (RepositorioParametros.UsuarioActual != null)
            {
                var login = RepositorioParametros.UsuarioActual.Login;
                // With a logged-in user, the file name is the form name, the view name and the
                // login joined by underscores, so each user has a separate file. Otherwise the
                // login part is omitted.
                filePath = Path.Combine(Application.StartupPath, "GridLayouts", Name + "_" + gridView1.Name + "_" + login + ".json");
            }
            else
                filePath = Path.Combine(Application.StartupPath, "GridLayouts", Name + "_" + gridView1.Name + ".json");

            // Only the existence check uses this path. LoadLayout receives only the view and the
            // form name.
            if (File.Exists(filePath))
            {
                GridLayoutHelper.LoadLayout(gridView1, Name);
            }
            else
            {
                InicializarEstadoDeColumnas();
            }
        }

        /// <summary>
        /// Normalizes and stores the current column layout under the form's Name so that Load
        /// restores it next time.
        /// </summary>
        private void bbiGuardarConfiguracion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // ESTO ES PARA LA NUEVA FORMA DE GUARDAR EL LAYOUT
            GridLayoutHelper.Normalize(gridView1);
            GridLayoutHelper.SaveLayout(gridView1, Name);
        }
        /// <summary>
        /// After the user confirms, the stored layout is reset, the default columns are reapplied,
        /// and both the data source and the view are refreshed to redraw the rows.
        /// </summary>
        private void bbiRestablecer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Muestra un mensaje emergente que pregunta si se quiere restaurar la configuración
            DialogResult result = MessageBox.Show("¿Desea restaurar la configuración de columnas por defecto?", "Confirmar Restauración", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                GridLayoutHelper.ResetLayout(gridView1, Name);
                InicializarEstadoDeColumnas();
                gridControl.RefreshDataSource();
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// Sets bovino to the animal in the current establishment whose RP, electronic identifier
        /// or traceability code equals the text, ignoring case, tried in that order with full
        /// related data. An empty or null text leaves bovino unchanged.
        /// </summary>
        private void BuscarAnimal(string rp)
        {
            if (!string.IsNullOrEmpty(rp))
            {
                using (var db = ConexionActual.CrearDbContext())
                {
                    var animal = db.Animales
                        .Include(x => x.Madre)
                        .Include(x => x.Padre)
                        .Include(x => x.LoteActual)
                        .Include(x => x.TipoAnimal)
                        .Include(x => x.Raza1)
                        .Include(x => x.Partos)
                        .Include(x => x.Abortos)
                        .Include(x => x.Descartes)
                        .Include(x => x.Servicios)
                        .FirstOrDefault(x => x.RP != null
                                    && x.RP != ""
                                    && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase)
                                    && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    if (animal == null)
                    {
                        animal = db.Animales
                                    .Include(x => x.Madre)
                                    .Include(x => x.Padre)
                                    .Include(x => x.LoteActual)
                                    .Include(x => x.TipoAnimal)
                                    .Include(x => x.Raza1)
                                    .Include(x => x.Partos)
                                    .Include(x => x.Abortos)
                                    .Include(x => x.Descartes)
                                    .Include(x => x.Servicios)
                                    .FirstOrDefault(x => x.IdentificadorElectronico != null
                                                && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase)
                                                && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        if (animal == null)
                        {
                            animal = db.Animales
                                        .Include(x => x.Madre)
                                        .Include(x => x.Padre)
                                        .Include(x => x.LoteActual)
                                        .Include(x => x.TipoAnimal)
                                        .Include(x => x.Raza1)
                                        .Include(x => x.Partos)
                                        .Include(x => x.Abortos)
                                        .Include(x => x.Descartes)
                                        .Include(x => x.Servicios)
                                        .FirstOrDefault(x => x.Trazabilidad != null
                                                    && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase)
                                                    && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                    }
                    // Assigned even when every lookup fails, so a failed search sets bovino to
                    // null.
                    bovino = animal;
                }
            }
        }
        /// <summary>
        /// Paints rows whose RP display text ends with "(Animal Inexistente)" in red on light
        /// yellow.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative handles are not data rows, so they keep their normal style.
            if (e.RowHandle < 0) return;

            // Obtener el valor de la columna RP directamente desde la vista
            string rpValue = View.GetRowCellDisplayText(e.RowHandle, View.Columns["RP"]);

            // Verificar si el valor termina con "(Animal Inexistente)"
            if (rpValue.EndsWith("(Animal Inexistente)"))
            {
                // HighPriority makes this appearance take precedence over other style settings,
                // such as the selection colour.
                e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                e.Appearance.ForeColor = System.Drawing.Color.Red;
                e.HighPriority = true;
            }
        }
    }
}
