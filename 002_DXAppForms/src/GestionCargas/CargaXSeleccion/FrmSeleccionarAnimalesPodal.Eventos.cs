/*
 * Collects animals into a grid-bound list for selection and handles the grid and editor events
 * around it. Recruiting opens a filter dialog, reloads each chosen animal from the database with
 * its related entities, and appends it to listaAnimales unless its AnimalId is already there.
 * Identifiers are resolved against the current establishment by RP, then electronic identifier,
 * then traceability code, and the result goes into the shared field bovino. Column layouts are
 * saved and restored per form and, when a user is logged in, per user. Rows whose RP text carries
 * the missing-animal marker are highlighted.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionPlantillas;
using Negocio.Clases;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesPodal : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// If a FrmFiltros is already open as an MDI child it is only brought to the front.
        /// Otherwise a modal filter dialog is set up for Animal with both sex flags off, and its
        /// selection is read afterwards from the static FrmFiltros.RespuestaFiltroAnimalesCargas,
        /// which this code treats as "no result" when null.
        /// </summary>
        private void bbiReclutar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var existingForm = MdiChildren.FirstOrDefault(x => x is FrmFiltros);
            if (existingForm != null)
            {
                existingForm.BringToFront();
            }
            else
            {

                FrmFiltros form = new FrmFiltros();
                form.Origen = 1;
                form.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Animal);
                form.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosAnimales";
                form.panelFiltrosDeBusqueda.Filtro = filtro;
                form.EsHembra = false;
                form.EsMacho = false;
                form.ShowDialog();

                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {
                    BindingList<VM_Animal> listaBovinos = new BindingList<VM_Animal>();
                    listaBovinos = FrmFiltros.RespuestaFiltroAnimalesCargas;

                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        foreach (var animal in listaBovinos)
                        {
                            // Animals already in the grid are skipped by AnimalId, so recruiting
                            // the same animal twice leaves a single row.
                            if (listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                                continue;
                            // Related entities are eager-loaded because the context is disposed at
                            // the end of the using block, and the grid reads them later through
                            // EntidadOrigen. The shared field bovino is overwritten on every pass,
                            // so after the loop it holds the last animal loaded.
                            bovino = db.Animales
                                    .Include(x => x.Madre)
                                    .Include(x => x.Padre)
                                    .Include(x => x.LoteActual)
                                    .Include(x => x.TipoAnimal)
                                    .Include(x => x.Raza1)
                                    .Include(x => x.Podales)
                                    .Include(x => x.Descartes)
                                    .FirstOrDefault(x => x.AnimalId == animal.AnimalId); ;
                            // An animal that is not found in the database is still added, just
                            // without EntidadOrigen.
                            if (bovino != null) animal.EntidadOrigen = bovino;
                            listaAnimales.Add(animal);
                        }
                    }

                    // The list is rebound and sorted by RP before EjecutarBusquedaAnimales runs.
                    gridControl.DataSource = listaAnimales;
                    gridView1.Columns["RP"].SortOrder = ColumnSortOrder.Ascending;

                    EjecutarBusquedaAnimales();
                }


            }
        }

        private void bbiCargarIdentificacion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The wait cursor is reset on both the success and the failure path. Any import
            // exception is shown with its full text instead of propagating.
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
        /// Returns true when the animal identified by rp already appears in _listalistaEntidades on
        /// the same calendar day as fecha. The animal is looked up in the current establishment by
        /// RP, then electronic identifier, then traceability code. Each of its three identifiers is
        /// then compared case-insensitively with item.RP. If no animal is found, all three stay
        /// empty, every loop skips its check, and the result is false.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool duplicado = false;
            string rpAnimal = "";
            string idelec = "";
            string trazabilidad = "";
            using (Model db = ConexionActual.CrearDbContext())
            {
                // The database lookup and the list comparisons below both ignore case.
                Animal animal = db.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (animal == null)
                {
                    // The electronic identifier is tried first, and the traceability code only
                    // when that query returns null.
                    animal = db.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                        ?? db.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }
                if (animal != null)
                {
                    rpAnimal = animal.RP;
                    idelec = animal.IdentificadorElectronico;
                    trazabilidad = animal.Trazabilidad;
                }
            }

            // The loops check RP first, then traceability, then electronic identifier, returning
            // on the first match. Only dates are compared: fecha at 18:00 matches an item at 10:00
            // on the same day, and "t55" matches a traceability of "T55".
            foreach (var item in _listalistaEntidades)
            {
                if (rpAnimal != "")
                {
                    if (string.Equals(rpAnimal, item.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date == item.Fecha.Date)
                    {
                        return true;
                    }
                }



            }

            foreach (var item in _listalistaEntidades)
            {
                if (trazabilidad != "")
                {
                    if (string.Equals(trazabilidad, item.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date == item.Fecha.Date)
                    {
                        return true;
                    }
                }



            }

            foreach (var item in _listalistaEntidades)
            {
                if (idelec != "")
                {
                    if (string.Equals(idelec, item.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date == item.Fecha.Date)
                    {
                        return true;
                    }
                }



            }

            return duplicado;
        }

        /// <summary>
        /// Any previous error on deFecha is cleared. Partially typed dates are then expanded once
        /// the editor has parsed a value. Two characters, a day only, become dd/MM, with the month
        /// taken from the parsed date. Five characters, day and month, become dd/MM/yyyy.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");

            // Verificar si el sender es un DateEdit
            if (sender is DevExpress.XtraEditors.DateEdit dateEdit)
            {
                // Verificar si el EditValue es una fecha válida
                if (dateEdit.EditValue is DateTime fecha)
                {
                    if (dateEdit.Text.Length == 2)
                    {
                        // Si se ingresó solo el día, formatear a dd/MM
                        dateEdit.Text = fecha.ToString("dd/MM");
                    }
                    else if (dateEdit.Text.Length == 5)
                    {
                        // Si se ingresó día y mes, formatear a dd/MM/yyyy
                        dateEdit.Text = fecha.ToString("dd/MM/yyyy");
                    }

                }


            }
        }
        /// <summary>
        /// Enter moves focus to sbAgregar. The numeric-keypad multiply key raises
        /// TeclaMasPresionada only if no earlier handler has marked it handled. It is marked
        /// handled and suppressed so the character does not reach the memo.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                sbAgregar.Focus();
            }

            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true; // evita el "ding"
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The last visible column loses its summary before the column template dialog opens, so at
        /// least one column must be visible. After the dialog closes, the layout is normalized and
        /// saved under the form name.
        /// </summary>
        private void bbiColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {


            GridColumn ultimaColumna = this.gridView1.VisibleColumns[gridView1.VisibleColumns.Count - 1];
            gridView1.Columns[ultimaColumna.AbsoluteIndex].Summary.Clear();

            Negocio.Clases.NListado_NombreDeVM nListado = new Negocio.Clases.NListado_NombreDeVM();
            Listado_NombreDeVM listado = nListado.NombreVM(nameof(Animal));
            var frm = new FrmPlantillaColumnasAnimales(gridView1, listado);
            frm.ConfigurarTituloDelFormulario();
            frm.ShowDialog();

            GridLayoutHelper.Normalize(gridView1);
            GridLayoutHelper.SaveLayout(gridView1, this.Name);




        }

        /// <summary>
        /// The layout file name combines form name, view name and, when a user is logged in, the
        /// login. An example is
        /// GridLayouts/FrmSeleccionarAnimalesPodal_gridView1_&lt;login&gt;.json under the startup
        /// folder. If that file exists the saved layout is loaded. Otherwise the default column
        /// state is applied.
        /// </summary>
        private void FrmSeleccionarAnimalesPodal_Load(object sender, EventArgs e)
        {


            // Cargar configuración de columnas
            string layoutFilePath = null;

            // Determinar el archivo de layout específico del usuario y el formulario
            if (RepositorioParametros.UsuarioActual != null)
            {
                string usuario = RepositorioParametros.UsuarioActual.Login;

                layoutFilePath = Path.Combine(
                Application.StartupPath,
                "GridLayouts",
                $"{this.Name}_{gridView1.Name}_{usuario}.json");
            }
            else
            {
                layoutFilePath = Path.Combine(
                Application.StartupPath,
                "GridLayouts",
                $"{this.Name}_{gridView1.Name}.json");
            }


            if (File.Exists(layoutFilePath))
            {
                GridLayoutHelper.LoadLayout(gridView1, this.Name);
            }
            else
            {
                InicializarEstadoDeColumnas();
            }
        }

        /// <summary>
        /// Normalizes before saving, in the same order used after the column template dialog.
        /// </summary>
        private void bbiGuardarConfiguracion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            GridLayoutHelper.Normalize(gridView1);
            GridLayoutHelper.SaveLayout(gridView1, this.Name);
        }

        /// <summary>
        /// Only after confirmation is the stored layout reset and the default column state
        /// reapplied. Both the data source and the view are then refreshed so the grid shows the
        /// restored columns.
        /// </summary>
        private void bbiRestablecer_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult dr = MessageBox.Show(
                "¿Desea restaurar la configuración de columnas por defecto?",
                "Confirmar Restauración",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (dr == DialogResult.Yes)
            {
                GridLayoutHelper.ResetLayout(gridView1, this.Name);
                InicializarEstadoDeColumnas();
                gridControl.RefreshDataSource();

                // Refrescar la vista de la grilla
                gridView1.RefreshData();

            }
        }

        /// <summary>
        /// Uses the same three-step lookup as ValidaBuscarEnLista, but eager-loads the related
        /// entities and stores the result in bovino. A null or empty rp leaves bovino unchanged. A
        /// lookup with no match sets it to null.
        /// </summary>
        private void BuscarAnimal(string rp)
        {
            if (!string.IsNullOrEmpty(rp))
            {
                using (Model db = ConexionActual.CrearDbContext())
                {
                    Animal animal = db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual)
                        .Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Podales)
                        .Include(x => x.Descartes)
                        .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                    if (animal == null)
                    {
                        animal = db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual)
                        .Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Podales)
                        .Include(x => x.Descartes)
                            .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                        if (animal == null)
                        {
                            animal = db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual)
                        .Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Podales)
                        .Include(x => x.Descartes)
                                .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }

                    }

                    bovino = animal;
                }
            }
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;
            // Negative row handles belong to group or other non-data rows and are not styled.
            if (e.RowHandle >= 0)
            {
                // Obtén el valor de texto de la columna "RP"
                string rpValue = view.GetRowCellDisplayText(e.RowHandle, view.Columns["RP"]);

                // Verifica si termina con "(Animal Inexistente)"
                if (rpValue.EndsWith("(Animal Inexistente)"))
                {
                    // HighPriority lets these colors take precedence over the view's other
                    // appearance settings.
                    e.Appearance.BackColor = Color.LightYellow; // Color de fondo
                    e.Appearance.ForeColor = Color.Red;          // Color de texto
                    e.HighPriority = true;
                } 
            }
        }

        /// <summary>
        /// The designer components container is released only on an explicit dispose, before the
        /// base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
