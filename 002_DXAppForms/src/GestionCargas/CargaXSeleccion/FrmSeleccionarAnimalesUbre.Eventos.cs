/*
 * Event handlers for a tab form that gathers animals into a grid, checks identifiers against
 * loaded records and keeps the grid's column layout. Filter-dialog picks are merged into the
 * shared listaAnimales without duplicates, and each pick gets its full database entity attached.
 * Lookups try RP first, then the electronic identifier, then traceability, always within the
 * current establishment. ValidaBuscarEnLista matches the found animal against
 * _listalistaEntidades, and BuscarAnimal leaves its result in the shared bovino field. Column
 * layouts are saved, restored or reset through GridLayoutHelper under the form's name, and rows
 * whose RP text ends with "(Animal Inexistente)" are highlighted.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Negocio.Clases;
using CDatos.DataModel;
using CDatos;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.Entity;
using DevExpress.XtraReports.UI;
using System.IO;
using DXApp.Forms.GestionAnimales;
using DevExpress.XtraGrid;
using System.Data;
using DevExpress.XtraWaitForm;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionPlantillas;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesUbre : DevExpress.XtraBars.TabForm
    {
        #region METODOS
        #region EVENTOS

        #region FORMULARIO

        /// <summary>
        /// If a FrmFiltros is already open as an MDI child it is brought forward; otherwise a modal
        /// filter dialog is set up for Animal entities with this form's current filtro. After the
        /// dialog closes, the selection is read from the static
        /// FrmFiltros.RespuestaFiltroAnimalesCargas, not from the dialog instance.
        /// </summary>
        private void bbiReclutar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var _formFiltros = this.MdiChildren.FirstOrDefault(x => x is FrmFiltros);
            if (_formFiltros != null)
            {
                _formFiltros.BringToFront();
            }
            else
            {
                var FormFiltros = new FrmFiltros();

                // Both sex flags are set to false before the dialog is shown.
                FormFiltros.Origen = 1;
                FormFiltros.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Animal);
                FormFiltros.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosAnimales";
                FormFiltros.panelFiltrosDeBusqueda.Filtro = filtro;
                FormFiltros.EsHembra = false;
                FormFiltros.EsMacho = false;
                FormFiltros.ShowDialog();
                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {
                    // The new empty list is replaced on the next line; only the static selection
                    // is used.
                    BindingList<VM_Animal> seleccionados = new BindingList<VM_Animal>();
                    seleccionados = FrmFiltros.RespuestaFiltroAnimalesCargas;
                    using (var context = ConexionActual.CrearDbContext())
                    {
                        foreach (VM_Animal animal in seleccionados)
                        {
                            // Only animals whose AnimalId is not in the grid are added, so picking
                            // the same animal twice still gives one row.
                            bool existe = listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId);
                            if (!existe)
                            {
                                // The related records are loaded in this query, so EntidadOrigen
                                // still carries them after the context is disposed. The shared
                                // bovino field is overwritten on each new animal and ends holding
                                // the last one looked up.
                                bovino = context.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Ubres).Include(x => x.Descartes).FirstOrDefault(x => x.AnimalId == animal.AnimalId);
                                // An animal missing from the database is still added, but without
                                // an EntidadOrigen.
                                if (bovino != null) animal.EntidadOrigen = bovino;
                                listaAnimales.Add(animal);
                            }
                        }
                    };
                    // The grid is rebound to listaAnimales after the merge and then sorted by RP
                    // in ascending order.
                    gridControl.DataSource = listaAnimales;
                    gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    EjecutarBusquedaAnimales();

                }
            }
        }

        /// <summary>
        /// Shows the wait cursor during the spreadsheet import. On any exception the full exception
        /// text is shown and the default cursor is restored.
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
        /// Returns true when the animal identified by rp already has an entry in
        /// _listalistaEntidades on the same calendar day as fecha. The animal's RP, traceability
        /// and chip are each compared with the entry's RP field, ignoring case. For example, if rp
        /// "1234" matches an animal's traceability and that animal's RP is "A12", an entry with RP
        /// "a12" on the same day returns true. If no animal is found, all three values stay empty,
        /// every loop is skipped and the result is false.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool retorno = false;
            string rpAlternativo = "";
            string chipAlternativo = "";
            string trazabilidadAlternativo = "";
            Animal animal;
            using (var context = ConexionActual.CrearDbContext())
            {
                // The lookup goes in order: RP first, then the electronic identifier only if RP
                // found nothing, then traceability. Each step is limited to the current
                // establishment.
                Animal animalEncontrado = context.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (animalEncontrado == null)
                {
                    //si no existe continua con el chip..
                    animalEncontrado = context.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                    if (animalEncontrado == null)
                    {
                        //si no existe continua con la trazabilidad...
                        animalEncontrado = context.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                }
                // Only the three identifiers are copied out; the comparison below runs after the
                // context is closed.
                animal = animalEncontrado;
                if (animal != null)
                {
                    rpAlternativo = animal.RP;
                    chipAlternativo = animal.IdentificadorElectronico;
                    trazabilidadAlternativo = animal.Trazabilidad;
                }
            };
            // Comparing only .Date ignores the time of day on both sides. The first match in any
            // loop returns at once.
            foreach (VM_CargasUbre cargaEncontrada in _listalistaEntidades)
            {
                if (rpAlternativo != "")
                {
                    if (string.Equals(rpAlternativo, cargaEncontrada.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date == cargaEncontrada.Fecha.Date)
                    {
                        return true;
                    };
                }
            };
            foreach (VM_CargasUbre cargaEncontrada in _listalistaEntidades)
            {
                if (trazabilidadAlternativo != "")
                {
                    if (string.Equals(trazabilidadAlternativo, cargaEncontrada.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date == cargaEncontrada.Fecha.Date)
                    {
                        return true;
                    };
                }
            };
            foreach (VM_CargasUbre cargaEncontrada in _listalistaEntidades)
            {
                if (chipAlternativo != "")
                {
                    if (string.Equals(chipAlternativo, cargaEncontrada.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date == cargaEncontrada.Fecha.Date)
                    {
                        return true;
                    };
                }
            };
            return retorno;
        }

        /// <summary>
        /// Clears any earlier error on the date editor, then widens what the user typed. Text of 2
        /// characters is rewritten as day/month, and text of 5 characters as day/month/year. Both
        /// are taken from the date already parsed into EditValue, so "05/03" is shown with the year
        /// that EditValue holds.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");

            var editor = sender as DateEdit;
            if (editor != null && editor.EditValue is DateTime)
            {
                var fecha = (DateTime)editor.EditValue;
                if (editor.Text.Length == 2)
                {
                    editor.Text = fecha.ToString("dd/MM");
                }
                else if (editor.Text.Length == 5)
                {
                    editor.Text = fecha.ToString("dd/MM/yyyy");
                }
            }

        }
        #endregion

        #region TECLAS DE FUNCIÓN

        /// <summary>
        /// Enter moves focus to the add button. The numeric-keypad multiply key is consumed and
        /// raises TeclaMasPresionada for any subscriber.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                sbAgregar.Focus();
            }
            // The Handled check keeps the event from being raised twice if another handler has
            // already taken the key.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true; // Evita que el evento se propague
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }


        #endregion
        #endregion

        #region GUARDAR-LEER CONFIGURACION COLUMNAS DEL GRID

        /// <summary>
        /// Clears the summary on the last visible column, then opens the column template dialog
        /// modally. The dialog gets the grid and the property names listed for "Animal". Once it
        /// closes, the layout is normalized and saved under this form's name.
        /// </summary>
        private void bbiColumnas_ElementClick(object sender, NavElementEventArgs e)
        {

            GridColumn lastFixedColumn = gridView1.VisibleColumns[gridView1.VisibleColumns.Count - 1];
            gridView1.Columns[lastFixedColumn.AbsoluteIndex].Summary.Clear();


            // Obtener lista de nombres de propiedades
            var listadoNombreDeVMNegocio = new Negocio.Clases.NListado_NombreDeVM();
            var listadoNombreDeVMDatamodel = listadoNombreDeVMNegocio.NombreVM("Animal");

            // Crear y mostrar formulario
            var formColumnas = new DXApp.Forms.GestionPlantillas.FrmPlantillaColumnasAnimales(gridView1, listadoNombreDeVMDatamodel);
            formColumnas.ConfigurarTituloDelFormulario();
            formColumnas.ShowDialog();
            var order = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            GridLayoutHelper.Normalize(gridView1);
            // Guardar diseño en JSON en la carpeta del ejecutable
            GridLayoutHelper.SaveLayout(gridView1, this.Name);
        }



        /// <summary>
        /// The file check decides between two paths. With a user logged in, it looks for a per-user
        /// layout file named from form, grid and login; otherwise it looks for one without a login.
        /// If that file exists, GridLayoutHelper restores the layout; if not, the default column
        /// state is applied.
        /// </summary>
        private void FrmSeleccionarAnimalesUbre_Load(object sender, EventArgs e)
        {
            // Determinar si existe un layout guardado para el usuario actual
            string layoutPath = null;
            if (RepositorioParametros.UsuarioActual != null)
            {
                string login = RepositorioParametros.UsuarioActual.Login;
                layoutPath = Path.Combine(Application.StartupPath, "GridLayouts", this.Name + "_" + gridView1.Name + "_" + login + ".json");
            }
            else
            {
                layoutPath = Path.Combine(Application.StartupPath, "GridLayouts", this.Name + "_" + gridView1.Name + ".json");
            }

            if (File.Exists(layoutPath))
            {
                // Restaurar el estado guardado del grid.
                GridLayoutHelper.LoadLayout(gridView1, this.Name);
            }
            else
            {
                // Configuración por defecto
                InicializarEstadoDeColumnas();

            }




        }

        /// <summary>
        /// Normalizes the grid before saving, in the same order as the column dialog, so both save
        /// the layout the same way.
        /// </summary>
        private void bbiGuardarConfiguracion_ElementClick(object sender, NavElementEventArgs e)
        {
            GridLayoutHelper.Normalize(gridView1);
            GridLayoutHelper.SaveLayout(gridView1, this.Name);
        }
        #endregion


        /// <summary>
        /// Nothing changes unless the user confirms. The saved layout is then removed through the
        /// helper, the defaults are applied, and the grid is refreshed so the change shows at once.
        /// </summary>
        private void bbiRestablecer_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("¿Desea restaurar la configuración de columnas por defecto?",
                                                        "Confirmar Restauración",
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                // Elimina el layout guardado para el usuario actual
                GridLayoutHelper.ResetLayout(gridView1, this.Name);


                // Aplica la configuración por defecto inmediatamente
                InicializarEstadoDeColumnas();

                // Refresca la grilla para asegurarte que se actualiza la interfaz
                gridControl.RefreshDataSource();
                gridView1.RefreshData();
            }
        }
        /// <summary>
        /// A null or empty rp does nothing and leaves bovino as it was. Otherwise the animal and
        /// its related records are looked up by RP, then chip, then traceability in the current
        /// establishment. The result goes into bovino, which is null when nothing matches.
        /// </summary>
        private void BuscarAnimal(string rp)
        {
            if (!string.IsNullOrEmpty(rp))
            {
                Animal animal;
                using (var context = ConexionActual.CrearDbContext())
                {
                    Animal animalEncontrado = context.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1)
                                                                              .Include(x => x.Ubres)
                                                                              .Include(x => x.Descartes)
                                                                              .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    if (animalEncontrado == null)
                    {
                        //si no existe continua con el chip..
                        animalEncontrado = context.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1)
                                                                                   .Include(x => x.Ubres)
                                                                                   .Include(x => x.Descartes)
                                                                                   .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                        if (animalEncontrado == null)
                        {
                            //si no existe continua con la trazabilidad...
                            animalEncontrado = context.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1)
                                                                                       .Include(x => x.Ubres)
                                                                                       .Include(x => x.Descartes)
                                                                                       .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                    }
                    bovino = animalEncontrado;
                };
            }
        }

        /// <summary>
        /// Negative row handles are group rows, so only data rows are checked. A row whose RP
        /// display text ends with "(Animal Inexistente)" gets a light yellow background and red
        /// text.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView Gridview = sender as GridView;
            // Verifica si es una fila de datos (no una fila de agrupación).
            if (e.RowHandle >= 0)
            {

                // Obtén el valor de la columna "RP" para la fila actual.
                string rpValue = Gridview.GetRowCellDisplayText(e.RowHandle, Gridview.Columns["RP"]);

                // Comprueba si "RP" termina con "(Animal Inexistente)".

                if (rpValue.EndsWith("(Animal Inexistente)"))
                {

                    // Aplica el estilo para resaltar la fila.
                    e.Appearance.BackColor = Color.LightYellow;
                    e.Appearance.ForeColor = Color.Red; // Opcionalmente cambia el color del texto.            
                    // HighPriority lets this style take precedence over other appearance settings
                    // for the row.
                    e.HighPriority = true; // Elevar la prioridad del estilo.
                }
            }
        }
        #endregion

        /// <summary>
        /// The components container is disposed only on an explicit dispose, not from a finalizer,
        /// and the base form is always disposed afterwards.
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
