/*
 * Event handlers for a DevExpress tab form that collects female animals in a grid and checks
 * identifiers against a list of entries. Animals come from a modal filter dialog. Each one not
 * already in listaAnimales is loaded with its relations and added, and listaAnimales is bound to
 * gridControl. The grid's column layout is either restored from a saved per-form file or reset to
 * five default columns, and it is saved through GridLayoutHelper. BuscarAnimal and the filter
 * handler both overwrite the shared field bovino, which ValidaBuscarEnLista reads. For its
 * AnimalId match to concern the animal being checked, bovino must be set before that method runs.
 */
using CDatos;
using CDatos.DataModel;
using Conexion;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionUsuarios;
using Negocio.Clases;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmSeleccionarAnimalesAborto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Runs when no saved layout exists and after a reset. It records the currently visible
        /// field names, hides every column except five, and then sets their order. The loop matches
        /// columns by Name (colRP) while the indexers below match by FieldName (RP), so renaming a
        /// column means updating both spellings.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            // A new list on each call keeps repeated resets from piling up duplicate names. The
            // snapshot is taken before anything is hidden, so it reflects the layout that was on
            // screen.
            columnasCargadas = new List<string>();
            string[] columns = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1)
                .VisibleColumns.Select(c => c.FieldName)
                .ToArray();

            foreach (var column in columns)
            {
                columnasCargadas.Add(column);
            }

            // After this loop, RP, Edad, LoteActual, EstadoReproductivo and EstadoReproductivoC
            // get visible indexes 0 to 4. RP is pinned to the left edge and, with
            // ColumnSortMode.Custom, sorts through the view's custom-sort event instead of by
            // value.
            DevExpress.XtraGrid.Columns.GridColumn[] arrayColumnas = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).Columns.ToArray();
            foreach (DevExpress.XtraGrid.Columns.GridColumn columna in arrayColumnas)
            {
                columna.Visible = false;
                // Name comparisons are exact and case-sensitive. A column whose Name differs in
                // any way from the five listed stays hidden.
                if (columna.Name == "colRP")
                {
                    columna.Visible = true;
                }
                if (columna.Name == "colEdad")
                {
                    columna.Visible = true;
                }
                if (columna.Name == "colLoteActual")
                {
                    columna.Visible = true;
                }
                if (columna.Name == "colEstadoReproductivo")
                {
                    columna.Visible = true;
                }
                
                if (columna.Name == "colEstadoReproductivoC")
                {
                    columna.Visible = true;
                }
            }
            //columnas individuales
            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).Columns["RP"].VisibleIndex = 0;
            
            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).Columns["Edad"].VisibleIndex = 1;

            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).Columns["LoteActual"].VisibleIndex = 2;

            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).Columns["EstadoReproductivo"].VisibleIndex = 3;

            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).Columns["EstadoReproductivoC"].VisibleIndex = 4;

            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).Columns["FechaPP"].VisibleIndex = 3;

            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).Columns["RP"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
        }



        /// <summary>
        /// Rebuilds animalesSeleccionados from the row handles currently selected in gridView1.
        /// </summary>
        void ShowSelection()
        {
            ArrayToString(this.gridView1.GetSelectedRows());
        }

        public void ArrayToString(int[] arr)
        {
            // Clearing first makes the list mirror only the current selection. A null array leaves
            // it empty.
            animalesSeleccionados.Clear();
            if (arr != null)
            {
                foreach (var item in arr)
                {
                    // Each selected handle is cast to VM_Animal, so the grid's data source must
                    // hold VM_Animal rows.
                    DXApp.Forms.GestionAnimales.VM_Animal bovinos = (DXApp.Forms.GestionAnimales.VM_Animal)this.gridView1.GetRow(item);
                    if (bovinos.AnimalId > 0)
                        animalesSeleccionados.Add(bovinos.AnimalId);
                    else
                        animalesSeleccionados.Add(bovinos.AnimalId);
                }
            }
        }

        private void bbiReclutar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            #region "agregado"

            // Brings an already open FrmFiltros to the front instead of opening a second one.
            Form existingForm = MdiChildren.FirstOrDefault(x =>
                x is FrmFiltros);
            if (existingForm != null)
            {
                existingForm.BringToFront();
            }
            else
            {
                // The dialog is set up for female animals only (AnimalHembra entity, female-only
                // filter control) and receives the current filtro, so earlier criteria are shown
                // again.
                FrmFiltros frmAjustes = new FrmFiltros();
                frmAjustes.Origen = 1;
                frmAjustes.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.AnimalHembra);
                frmAjustes.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosSoloHembras";
                frmAjustes.panelFiltrosDeBusqueda.Filtro = filtro;
                frmAjustes.EsHembra = true;
                // ShowDialog blocks until the dialog closes. Its result is then read from the
                // static property FrmFiltros.RespuestaFiltroAnimalesCargas, not from a return
                // value.
                frmAjustes.ShowDialog();

                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {
                    BindingList<VM_Animal> listaSeleccionados = new BindingList<VM_Animal>();
                    listaSeleccionados = FrmFiltros.RespuestaFiltroAnimalesCargas;
                    using (CDatos.Model ctx = ConexionActual.CrearDbContext())
                    {
                        foreach (var animal in listaSeleccionados)
                        {
                            // Deduplication is by AnimalId against listaAnimales. Because each
                            // accepted animal is added right away, repeats inside the returned
                            // list are skipped too: with a result of ids 7, 7 and 9 and 9 already
                            // listed, only one 7 is added.
                            if (!listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                            {
                                // This writes the shared field bovino. After the loop it holds the
                                // entity of the last newly added animal, which ValidaBuscarEnLista
                                // later compares by AnimalId. The Includes load the related data
                                // before the context is disposed.
                                bovino = ctx.Animales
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

                                // If no entity matches the id, the view model is still added, only
                                // without EntidadOrigen.
                                if (bovino != null)//check for null values
                                    animal.EntidadOrigen = bovino;

                                listaAnimales.Add(animal);
                            }
                        }
                    }

                    // The list is rebound and sorted by RP ascending before
                    // EjecutarBusquedaAnimales runs on it.
                    gridControl.DataSource = listaAnimales;
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    EjecutarBusquedaAnimales();
                }
            }


            #endregion
        }

        private void bbiCargarIdentificacion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The wait cursor is reset on both the success path and the failure path.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ImportarIdentificacorExcelSpreadSheet();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is shown to the user and the
                // import is abandoned.
                MessageBox.Show(ex.ToString());
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Resolves rp to one animal of the current establishment, then reports true when that
        /// animal's RP, traceability or electronic id equals the RP of an existing entry on the
        /// same calendar day. A queued entry of the animal being added (bovino) matches by AnimalId,
        /// whatever its label.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool response = false;
            string RP = "";
            string IdElectronico = "";
            string Trazabilidad = "";
            CDatos.DataModel.Animal animal = null;
            using (CDatos.Model ctx = ConexionActual.CrearDbContext())
            {
                // Lookup order is RP (non-empty only), then IdentificadorElectronico, then
                // Trazabilidad. Each step is case-insensitive via ToLower and limited to the
                // current establishment. If none match, all three identifiers stay empty, and only
                // the bovino AnimalId test below can report a duplicate.
                animal = ctx.Animales
                                .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.ToLower() == rp.ToLower() && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId) ??
                                ctx.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.ToLower() == rp.ToLower() && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId) ??
                                ctx.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.ToLower() == rp.ToLower() && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                
                if (animal != null)
                {
                    RP = animal.RP;
                    IdElectronico = animal.IdentificadorElectronico;
                    Trazabilidad = animal.Trazabilidad;
                }
            }

                // The comparison with item.RP ignores case, like the lookup above. Only the
                // date part counts: an entry at 10:00 and a fecha of 18:00 on the
                // same day are a duplicate.
                foreach (DXApp.Forms.GestionCargas.VM_CargasAborto item in _listalistaEntidades_Aborto)
                {
                    // bovino is the form field last set by BuscarAnimal or the filter handler, not
                    // the animal looked up above.
                    if(!string.IsNullOrEmpty(RP) || bovino != null)
                    {
                        if (((!string.IsNullOrEmpty(RP) && string.Equals(RP.ToString(), item.RP, StringComparison.OrdinalIgnoreCase)) || (bovino != null && item.AnimalId == bovino.AnimalId)) && fecha.Date == item.Fecha.Date)
                        {
                            response = true;
                            break;
                        }
                    }
                }
            // The animal's traceability code is tested against item.RP as well. For example, rp
            // "123" resolving to an animal with Trazabilidad "AR-55" matches an entry whose RP is
            // "ar-55" on the same day.
            foreach (DXApp.Forms.GestionCargas.VM_CargasAborto item in _listalistaEntidades_Aborto)
            {
                if (!string.IsNullOrEmpty(Trazabilidad))
                {
                    if (string.Equals(Trazabilidad.ToString(), item.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date == item.Fecha.Date)
                    {
                        response = true;
                        break;
                    }
                }
            }
            // Same test for the electronic identifier. An empty value is skipped, so null
            // identifiers never match an entry with an empty RP.
            foreach (DXApp.Forms.GestionCargas.VM_CargasAborto item in _listalistaEntidades_Aborto)
            {
                if (!string.IsNullOrEmpty(IdElectronico))
                {
                    if (string.Equals(IdElectronico.ToString(), item.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date == item.Fecha.Date)
                    {
                        response = true;
                        break;
                    }
                }
            }



            // Each break leaves only its own loop, so the result is true when any of the three
            // passes found a same-day match.
            return response;
        }

        private void bbiColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The last visible column's summary items are cleared before the editor opens. This
            // expects at least one visible column.
            DevExpress.XtraGrid.Columns.GridColumn unaUltimaColumna = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView1).VisibleColumns[((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView1).VisibleColumns.Count - 1];
            ((System.Collections.CollectionBase)((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView1).Columns[unaUltimaColumna.AbsoluteIndex].Summary).Clear();


            // The column-template editor works directly on gridView1, using the view-model name
            // entry fetched for "Animal".
            Negocio.Clases.NListado_NombreDeVM negocioNombreVM = new Negocio.Clases.NListado_NombreDeVM();
            Listado_NombreDeVM nombreVM = negocioNombreVM.NombreVM("Animal");
            DXApp.Forms.GestionPlantillas.FrmPlantillaColumnasAnimales frmGestionColumnas = new DXApp.Forms.GestionPlantillas.FrmPlantillaColumnasAnimales(gridView1, nombreVM);
            frmGestionColumnas.ConfigurarTituloDelFormulario();
            frmGestionColumnas.ShowDialog();

            string[] Visibles = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1)
               .VisibleColumns.Select(c => c.FieldName)
               .ToArray();

            // The layout is normalized and then saved under the form's Name right after the editor
            // closes, so column changes persist without a separate save.
            GridLayoutHelper.Normalize(this.gridView1);
            GridLayoutHelper.SaveLayout(this.gridView1, Name);
        }

        private void FrmSeleccionarAnimalesAborto_Load(object sender, EventArgs e)
        {
            // The path includes the user's login when there is one, for example GridLayouts\<form
            // Name>_<view Name>_<login>.json under the startup folder. Without a user, the login
            // part is dropped.
            string layoutFilePath = null;

            // Obtener el nombre de la carpeta del usuario actual
            if (RepositorioParametros.UsuarioActual != null)
            {
                string userName = RepositorioParametros.UsuarioActual.Login;

                // Establecer nombre del archivo incluyendo el nombre de usuario para persistencia
                layoutFilePath = Path.Combine(Application.StartupPath, "GridLayouts", Name + "_" + ((DevExpress.XtraGrid.Views.Base.BaseView)this.gridView1).Name + "_" + userName + ".json");
            }
            else
            {
                // Si no hay un usuario actual, usar el nombre de la carpeta por defecto
                layoutFilePath = Path.Combine(Application.StartupPath, "GridLayouts", Name + "_" + ((DevExpress.XtraGrid.Views.Base.BaseView)this.gridView1).Name + ".json");
            }

            // Cargar el diseño de columnas si existe, de lo contrario inicializar
            if (File.Exists(layoutFilePath))
            {
                // The path only decides whether a saved layout exists. LoadLayout itself is given
                // just the view and the form Name.
                GridLayoutHelper.LoadLayout(this.gridView1, Name);
            }
            else
            {
                // With no saved file, the five default columns are applied.
                InicializarEstadoDeColumnas();
            }
        }

        private void bbiGuardarConfiguracion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Normalizes the layout before saving, in the same order as after the column editor.
            GridLayoutHelper.Normalize(this.gridView1);
            GridLayoutHelper.SaveLayout(this.gridView1, Name);
        }

        private void bbiRestablecer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult result = MessageBox.Show(
                "¿Desea restaurar la configuración de columnas por defecto?",
                "Confirmar Restauración",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            // Nothing changes unless the user answers Yes.
            if (result == DialogResult.Yes)
            {
                // The stored layout is reset first, then the defaults are applied and the data is
                // refreshed so the grid redraws with the new columns.
                GridLayoutHelper.ResetLayout(this.gridView1, Name);
                InicializarEstadoDeColumnas();
                this.gridControl.RefreshDataSource();
                this.gridView1.RefreshData();
            }
        }

        private void BuscarAnimal(string rp)
        {
            // An empty or null rp returns without touching bovino, so it keeps its previous value.
            // A non-empty rp with no match sets it to null.
            if (!string.IsNullOrEmpty(rp))
            {
                using (CDatos.Model ctx = ConexionActual.CrearDbContext())
                {
                    // Only animals of the current establishment are searched, case-insensitively,
                    // and an empty RP is never matched. Related collections are included so the
                    // entity stays usable after the context is disposed.
                    bovino = ctx.Animales
                                .Include(x => x.Madre)
                                .Include(x => x.Padre)
                                .Include(x => x.LoteActual)
                                .Include(x => x.TipoAnimal)
                                .Include(x => x.Raza1)
                                .Include(x => x.Partos)
                                .Include(x => x.Abortos)
                                .Include(x => x.Descartes)
                                .Include(x => x.Servicios)
                                .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.ToLower() == rp.ToLower() && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    //Si no la encuentra en RP busca en ID Elect.
                    if (bovino == null)
                    {
                        // This fallback runs only when no animal has that RP. It requires only a
                        // non-null IdentificadorElectronico.
                        bovino = ctx.Animales
                                .Include(x => x.Madre)
                                .Include(x => x.Padre)
                                .Include(x => x.LoteActual)
                                .Include(x => x.TipoAnimal)
                                .Include(x => x.Raza1)
                                .Include(x => x.Partos)
                                .Include(x => x.Abortos)
                                .Include(x => x.Descartes)
                                .Include(x => x.Servicios)
                                .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.ToLower() == rp.ToLower() && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        //Si no la encuentra en ID Elect. busca en Trazabilidad
                        if (bovino == null)
                        {
                            // The last fallback matches on Trazabilidad, again requiring only a
                            // non-null value.
                            bovino = ctx.Animales
                                    .Include(x => x.Madre)
                                    .Include(x => x.Padre)
                                    .Include(x => x.LoteActual)
                                    .Include(x => x.TipoAnimal)
                                    .Include(x => x.Raza1)
                                    .Include(x => x.Partos)
                                    .Include(x => x.Abortos)
                                    .Include(x => x.Descartes)
                                    .Include(x => x.Servicios)
                                    .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.ToLower() == rp.ToLower() && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                    }
                }
            }
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Only data rows (non-negative handles) are styled.
            if (e.RowHandle >= 0)
            {
                object dato = view.GetRowCellDisplayText(e.RowHandle, view.Columns["RP"]);
                // An RP display text ending in "(Animal Inexistente)" marks a row for an animal
                // that does not exist. Such rows get a light yellow background and red text.
                if (dato.ToString().EndsWith("(Animal Inexistente)"))
                {
                    e.Appearance.BackColor = Color.LightYellow;
                    e.Appearance.ForeColor = Color.Red;
                    // HighPriority makes this appearance override other row styling, such as the
                    // selection or focus colors.
                    e.HighPriority = true;
                }

                GridView view1 = sender as GridView;
                if (view1 == null) return;
                // check a summary row
                if (e.RowHandle >= 0 || view1.GroupCount == 0) return;
                Hashtable summaryValues = view1.GetGroupSummaryValues(e.RowHandle);
                GridSummaryItem item = view1.GroupSummary[0];
                int animalesEnRodeo = Convert.ToInt32(summaryValues[item]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on an explicit dispose, before
            // the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
