/*
 * Lets the user gather animals into a grid (gridView1 bound to listaAnimales), track which rows
 * are selected, persist the grid's column layout per form and user, and resolve typed codes
 * against the database. The recruit button opens FrmFiltros modally, reads its static result,
 * attaches each new animal's database entity and rebinds the grid. Each selection change rebuilds
 * animalesSeleccionados from the grid's selected rows. Column layout is either loaded from a saved
 * JSON file on Load or built by InicializarEstadoDeColumnas, and the save, columns and reset
 * buttons write it back through GridLayoutHelper. Lookups search the current establishment by RP,
 * then electronic identifier, then traceability, and share the bovino field and the
 * _listalistaEntidades list with the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Customization;

using CDatos;
using CDatos.DataModel;

using Negocio.Clases;

using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionPlantillas;
using DevExpress.XtraGrid.Views.Base;

using System.IO;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesServicio : DevExpress.XtraBars.TabForm
    {
        #region View Events

        /// <summary>
        /// After any sort the focus moves to row handle 0, the top row of the new order; an empty
        /// view is left alone because handle 0 would not exist.
        /// </summary>
        private void gridView1_EndSorting(object sender, EventArgs e)
        {

            var view = sender as GridView;
            if (view.RowCount <= 0)
                return;
               view.FocusedRowHandle = 0;

        }

        /// <summary>
        /// The selected id list is rebuilt from scratch on every change instead of being patched
        /// with the added or removed rows.
        /// </summary>
        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowSelection();
        }

        #endregion
        /// <summary>
        /// Builds the default column state used when no saved layout exists and after a reset.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            // Read before the loop below hides columns, so columnasCargadas keeps the field names
            // that were visible beforehand.
            var columnas = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var nombre in columnas) 
            {
                columnasCargadas.Add(nombre);
            }
               
            // Visibility is matched on the column Name (such as "colRP"), while the index
            // assignments below look columns up by field name (such as "RP").
            var cols = gridView1.Columns.ToArray();
            foreach (var col in cols)
            {
                col.Visible = false;
                if (col.Name == "colRP")
                {
                    col.Visible = true;
                }
                if (col.Name == "colEdad")
                {
                    col.Visible = true;
                }
                if (col.Name == "colLoteActual")
                {
                    col.Visible = true;
                }
                if (col.Name == "colEstadoReproductivo")
                {
                    col.Visible = true;
                }
                if (col.Name == "colEstadoReproductivoC")
                {
                    col.Visible = true;
                }

            }
            // FechaPP is placed at index 3 after EstadoReproductivo already took it, so FechaPP
            // ends up in that slot and the columns placed there earlier shift one position to the
            // right.
            gridView1.Columns["RP"].VisibleIndex = 0;
            gridView1.Columns["Edad"].VisibleIndex = 1;
            gridView1.Columns["LoteActual"].VisibleIndex = 2;
            gridView1.Columns["EstadoReproductivo"].VisibleIndex = 3;
            gridView1.Columns["EstadoReproductivoC"].VisibleIndex = 4;
            gridView1.Columns["FechaPP"].VisibleIndex = 3;
            // RP is ordered through the view's custom sort event rather than by raw value, and is
            // pinned to the left edge so it stays in view while scrolling horizontally.
            gridView1.Columns["RP"].SortMode = ColumnSortMode.Custom;
            gridView1.Columns["RP"].Fixed = FixedStyle.Left;
        }


        private void ShowSelection()
        {
            int[] numeros = gridView1.GetSelectedRows();
            ArrayToString(numeros);
        }

        /// <summary>
        /// Clears animalesSeleccionados and refills it with the AnimalId of each row handle in arr;
        /// a null array leaves the list empty, and handles whose row is null (such as group rows)
        /// are skipped.
        /// </summary>
        public void ArrayToString(int[] arr)
        {
            
            animalesSeleccionados.Clear();
             
            if (arr != null)
            {
                
                foreach (var i in arr)
                {
                    
                    var animal = (VM_Animal)gridView1.GetRow(i);
                    if (animal == null)
                        continue;
                    // Both branches add the id, so zero or negative ids are kept as well.
                    if (animal.AnimalId>0)
                        animalesSeleccionados.Add(animal.AnimalId);
                    else
                        animalesSeleccionados.Add(animal.AnimalId);
                }
            
            }
            
        }

        #region Métodos privados

        #endregion
        #region  eventos globales
        /// <summary>
        /// If a FrmFiltros window is already an MDI child it is only brought to the front and
        /// nothing is loaded; otherwise a new filter dialog is shown modally and its result is
        /// merged into the grid.
        /// </summary>
        private void bbiReclutar_ElementClick(object sender, NavElementEventArgs e)
        {
            var childForm = MdiChildren.Where(x => x is FrmFiltros).FirstOrDefault();
            if (childForm != null)
            {
                childForm.BringToFront();
            }
            else
            {
                FrmFiltros frmFiltroCargas = new FrmFiltros();
                frmFiltroCargas.Origen = 1;
                frmFiltroCargas.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(AnimalHembra);
                frmFiltroCargas.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosSoloHembras";
                frmFiltroCargas.panelFiltrosDeBusqueda.Filtro = filtro;
                frmFiltroCargas.EsHembra = true;
                frmFiltroCargas.ShowDialog();
                // The result is read from a static property of FrmFiltros once the modal dialog
                // has closed.
                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {
                    BindingList<VM_Animal> Seleccion = new BindingList<VM_Animal>();
                    // The BindingList created above is discarded here; Seleccion now refers to the
                    // same list object that FrmFiltros exposes.
                    Seleccion = FrmFiltros.RespuestaFiltroAnimalesCargas;

                    // One context serves every lookup in the loop and is disposed once the merge
                    // is done.
                    using (var dbcontext = ConexionActual.CrearDbContext())
                    {
                        foreach (var animal in Seleccion)
                        {
                            //Excluye los animales que ya se encuentran agregados
                            if (!listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                            {

                                // Navigation properties are eager-loaded so they are already in
                                // memory after the context is disposed; bovino is overwritten on
                                // each new animal and ends holding the last one looked up.
                                bovino = dbcontext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => x.AnimalId == animal.AnimalId);

                                // An animal with no database match is still added to the grid,
                                // just without an EntidadOrigen.
                                if (bovino != null)
                                    animal.EntidadOrigen = bovino;

                                listaAnimales.Add(animal);
                            }
                        }
                    }

                    // The grid is rebound and sorted by RP ascending, which goes through the
                    // custom RP sort, before the search runs over the updated list.
                    gridControl.DataSource = listaAnimales;
                    this.gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    EjecutarBusquedaAnimales();
                }
            }
        }

        /// <summary>
        /// Shows a wait cursor while the spreadsheet import runs; any exception is shown in a
        /// message box with its full text and the cursor is restored, so the error does not leave
        /// the handler.
        /// </summary>
        private void bbiCargarIdentificacion_ElementClick(object sender, NavElementEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {

                ImportarIdentificacorExcelSpreadSheet();

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

        }
        /// <summary>
        /// Returns true when the code rp resolves to an animal in the current establishment and
        /// _listalistaEntidades already has an entry on the same calendar day whose RP equals that
        /// animal's RP, traceability or electronic identifier.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool validar = false;
            string valorRP = "";
            string valorIdentificador = "";
            string valorTrazabilidad = "";

            Animal animal;
            using (var dbcontext = ConexionActual.CrearDbContext())
            {
                // The first hit wins: a code that is one animal's RP and another animal's
                // identifier resolves to the RP owner.
                animal = dbcontext.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (animal == null)
                {
                    animal = dbcontext.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                      ?? dbcontext.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }

                // When no animal is found, all three values stay empty, no pass below can match
                // and the method returns false.
                if (animal != null)
                {
                    valorRP = animal.RP;
                    valorIdentificador = animal.IdentificadorElectronico;
                    valorTrazabilidad= animal.Trazabilidad;
                }
            }

            // Each pass compares one of the animal's codes against the entry's RP field; only Date
            // parts are compared, so a morning and an evening time on the same day match.
            foreach (VM_CargasServicio datos in _listalistaEntidades)
            {
                if (valorRP != "")
                {
                    if (string.Equals(valorRP, datos.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date==datos.Fecha.Date)
                    {
                        validar = true;
                        return validar;
                    }
                }
            }
            foreach (VM_CargasServicio datos in _listalistaEntidades)
            {
                if (valorTrazabilidad != "")
                {
                    if (string.Equals(valorTrazabilidad, datos.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date == datos.Fecha.Date)
                    {
                        validar = true;
                        return validar;
                    }
                }
            }
            foreach (VM_CargasServicio datos in _listalistaEntidades)
            {
                if (valorIdentificador != "")
                {
                    if (string.Equals(valorIdentificador, datos.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date == datos.Fecha.Date)
                    {
                        validar = true;
                        return validar;
                    }
                }
            }
            return validar;
        }
        /// <summary>
        /// Clears the summary of the last visible column, opens the column template dialog on
        /// gridView1, then normalizes and saves the layout so the dialog's changes persist.
        /// </summary>
        private void bbiColumnas_ElementClick(object sender, NavElementEventArgs e)
        {
            GridColumn columnafoco = gridView1.VisibleColumns[gridView1.VisibleColumns.Count - 1];
            gridView1.Columns[columnafoco.AbsoluteIndex].Summary.Clear();

            NListado_NombreDeVM listadovm = new NListado_NombreDeVM();
            // The column template list is looked up under the VM name "Animal".
            Listado_NombreDeVM datos = listadovm.NombreVM("Animal");
            FrmPlantillaColumnasAnimales frm = new FrmPlantillaColumnasAnimales(gridView1, datos);
            frm.ConfigurarTituloDelFormulario();
            frm.ShowDialog();
            var columnas = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            GridLayoutHelper.Normalize(gridView1);
            GridLayoutHelper.SaveLayout(gridView1, this.Name);
        }
        /// <summary>
        /// Picks the layout file path:
        /// StartupPath\GridLayouts\&lt;form&gt;_&lt;view&gt;_&lt;login&gt;.json when a user is
        /// logged in, otherwise without the login part.
        /// </summary>
        private void FrmSeleccionarAnimalesServicio_Load(object sender, EventArgs e)
        {
            string settingsFile = null;

            if (RepositorioParametros.UsuarioActual != null)
            {
                string usuario = RepositorioParametros.UsuarioActual.Login;
                settingsFile = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "GridLayouts", this.Name + "_" + gridView1.Name + "_" + usuario + ".json");
            }
            else
            {
                settingsFile = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "GridLayouts", this.Name + "_" + gridView1.Name + ".json");
            }
            if (File.Exists(settingsFile))
            {
                // LoadLayout is given only the view and form name, so the path checked above must
                // match the one GridLayoutHelper resolves for a stored layout to be found.
                GridLayoutHelper.LoadLayout(gridView1, this.Name);
            }
            else
            {
                InicializarEstadoDeColumnas();
            }
        }
        /// <summary>
        /// Persists the current column layout under this form's Name on demand.
        /// </summary>
        private void bbiGuardarConfiguracion_ElementClick(object sender, NavElementEventArgs e)
        {

            GridLayoutHelper.Normalize(gridView1);
            GridLayoutHelper.SaveLayout(gridView1, this.Name);
        }
        private void bbiRestablecer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var result = MessageBox.Show(
        "¿Desea restaurar la configuración de columnas por defecto?",
        "Confirmar Restauración",
        MessageBoxButtons.YesNo,
        MessageBoxIcon.Question);

            // Only on Yes: the stored layout is reset, the default columns are rebuilt and the
            // data is refreshed so the grid redraws with them.
            if (result == DialogResult.Yes)
            {
                GridLayoutHelper.ResetLayout(gridView1, this.Name);
                InicializarEstadoDeColumnas();
                gridControl.RefreshDataSource();
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// Sets bovino to the animal of the current establishment whose RP, then electronic
        /// identifier, then traceability equals rp, with related data eager-loaded, or to null if
        /// none matches; a null or empty rp leaves bovino unchanged.
        /// </summary>
        private void BuscarAnimal(string rp)
        {
            if (!string.IsNullOrEmpty(rp) == true)
            {
                using (var dbcontext = ConexionActual.CrearDbContext())
                {

                    Animal animal = dbcontext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    if (animal == null)
                    {
                        animal = dbcontext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                          ?? dbcontext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                    }
                    bovino = animal;
                }
            }
        }

        #endregion

        /// <summary>
        /// Highlights rows whose RP text ends with "(Animal Inexistente)"; negative handles such as
        /// group rows are skipped because they are not data rows.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0)
                return;
            string columnaRP = view.GetRowCellDisplayText(e.RowHandle, view.Columns["RP"]);
            if (columnaRP.EndsWith("(Animal Inexistente)"))
            {
                e.Appearance.BackColor = Color.LightYellow;
                e.Appearance.ForeColor = Color.Red;
                // HighPriority lets these colors win over the focused and selected row appearance.
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Enter moves focus to sleTipoSemen when it is enabled, otherwise to the first enabled
        /// control in layoutControlGroupÚnico if there is one.
        /// </summary>
        private void sleToro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (sleTipoSemen.Enabled)
                    sleTipoSemen.Focus();
                else if (ObtenerPrimerControlHabilitado(layoutControlGroupÚnico) != null)
                    EstablecerFocoEnPrimerControl();
            }
            // Keys.Multiply is the numeric keypad asterisk; it is consumed here and reported to
            // subscribers through TeclaMasPresionada with this form as sender.
            if (e.KeyCode == Keys.Multiply)
            {
                if (!e.Handled)
                {
                    e.Handled = true; // Marca como gestionado
                    e.SuppressKeyPress = true; // Evita que el asterisco se escriba

                    // Lanza el evento hacia el padre
                    TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container only when called from Dispose, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
