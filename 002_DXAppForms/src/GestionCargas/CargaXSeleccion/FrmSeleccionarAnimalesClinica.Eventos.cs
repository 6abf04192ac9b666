/*
 * Event handlers and helpers for a form that picks animals for a clinical load and shows them in
 * gridView1. Animals come in through the FrmFiltros filter dialog and through a spreadsheet
 * import. They are merged into the shared listaAnimales without duplicate AnimalIds and bound to
 * gridControl. Identifier lookups resolve a typed code by RP, then electronic identifier, then
 * traceability tag, always within the current establishment. BuscarAnimal and the recruit handler
 * both overwrite the shared bovino field. The column layout of gridView1 is saved and restored
 * through GridLayoutHelper, keyed by the form name, and falls back to InicializarEstadoDeColumnas
 * when no stored layout file is found.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using Negocio;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using DXApp.Forms.GestionAnimales;
using DevExpress.XtraPrinting;
using System.IO;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Net.Http;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.XtraBars;
using Conexion;
using CriarUpdater;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using FluentFTP;
using Newtonsoft.Json;
using System.Resources;
using DXApp.Forms.GestionPlantillas;


namespace DXApp.Forms.GestionCargas.CargaXSeleccion {
    public partial class FrmSeleccionarAnimalesClinica : DevExpress.XtraBars.TabForm {

        #region Eventos

        private void bbiReclutar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e) {
          
            // If a FrmFiltros is already open as an MDI child, it is brought forward instead of
            // opening a second filter window.
            Form frmDuplicado = this.MdiChildren.FirstOrDefault(x => x is FrmFiltros);
            if (frmDuplicado != null) {
                frmDuplicado.BringToFront();
            } else {
                FrmFiltros frmFiltro = new FrmFiltros();
                // The filter is set up for Animal entities with the form's current filtro, and
                // both sex flags are cleared. ShowDialog blocks, so the result is read only after
                // the user closes the filter.
                frmFiltro.Origen = 1;
                frmFiltro.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.Animal);
                frmFiltro.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosAnimales";
                frmFiltro.panelFiltrosDeBusqueda.Filtro = filtro;
                frmFiltro.EsHembra = false;
                frmFiltro.EsMacho = false;
                frmFiltro.ShowDialog();

                // Chequeos...
                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null) {
                    BindingList<DXApp.Forms.GestionAnimales.VM_Animal> listaDatos = new BindingList<DXApp.Forms.GestionAnimales.VM_Animal>();
                    listaDatos = FrmFiltros.RespuestaFiltroAnimalesCargas;
                    using (Model dbContext = ConexionActual.CrearDbContext()) {

                        foreach (DXApp.Forms.GestionAnimales.VM_Animal a in listaDatos) {
                            // Duplicates are skipped by AnimalId. For example, if listaAnimales
                            // already holds AnimalId 7 and the filter returns 7 and 9, only 9 is
                            // loaded and appended.
                            if (!listaAnimales.Cast<DXApp.Forms.GestionAnimales.VM_Animal>().Any(x => x.AnimalId == a.AnimalId)) {
                                // busco la entidad completa
                                bovino = dbContext.Animales
                                  .Include(x => x.Madre)
                                  .Include(x => x.Padre)
                                  .Include(x => x.LoteActual)
                                  .Include(x => x.TipoAnimal)
                                  .Include(x => x.Raza1)
                                  .Include(x => x.EventosSanitarios)
                                  .Include(x => x.Descartes)
                                  .FirstOrDefault(x => x.AnimalId == a.AnimalId);

                                // The view model is added even when no entity is found. In that
                                // case EntidadOrigen simply stays as it came from the filter.
                                if (bovino != null) {
                                    a.EntidadOrigen = bovino;
                                }

                                listaAnimales.Add(a);
                            }
                        }
                    }

                    // The grid is rebound after the merge and sorted by RP ascending before the
                    // search runs over the updated list.
                    gridControl.DataSource = listaAnimales;
                    this.gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    EjecutarBusquedaAnimales();
                }
            }
            
        }
        private void bbiCargarIdentificacion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e) {

            // The wait cursor is reset on both paths. Any exception from the import is shown in
            // full text in a message box and is not rethrown.
            Cursor.Current = Cursors.WaitCursor;
            try {
                ImportarIdentificacorExcelSpreadSheet();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString());
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Returns true when the animal that the code rp resolves to already has an entry in
        /// _listalistaEntidades on the same calendar day. The match is tried against any of the
        /// animal's RP, traceability or electronic identifier, compared case-insensitively with the
        /// entry's RP.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha) {
            var retorno = false;
            string rpAux = "";
            string elecAux = "";
            string tracaAux = "";


            Animal animalEncontrado;
            using (Model dbContext = ConexionActual.CrearDbContext()) {
                // The lookup order is RP first, then electronic identifier, then traceability, and
                // it is limited to the current establishment. The first match found wins.
                var animalAuxiliar = dbContext.Animales.FirstOrDefault(x =>
                    (x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase)) &&
                    x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                if (animalAuxiliar == null)
                {
                    animalAuxiliar = dbContext.Animales.FirstOrDefault(x =>
                        (x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase)) &&
                        x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId) ??
                    dbContext.Animales.FirstOrDefault(x =>
                        (x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase)) &&
                        x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId); ;
                }

                animalEncontrado = animalAuxiliar;
                // When no animal matches, all three codes stay empty, every loop below skips, and
                // the method returns false.
                if (animalEncontrado != null) {
                    rpAux = animalEncontrado.RP;
                    elecAux = animalEncontrado.IdentificadorElectronico;
                    tracaAux = animalEncontrado.Trazabilidad;
                }
            }

            // Each loop compares one of the animal's codes with the stored RP and ignores the time
            // of day. For example, if rp "123" is the electronic identifier of an animal with RP
            // "A12", and the list holds RP "A12" dated the same day at any hour, the result is
            // true.
            foreach (var l in _listalistaEntidades) {
                if (rpAux != "") {
                    if (string.Equals(rpAux, l.RP, StringComparison.OrdinalIgnoreCase)) {
                        if (fecha.Date == l.Fecha.Date) {
                            retorno = true; break;
                        }
                    }
                }
            }

            foreach (var l in _listalistaEntidades) {
                if (tracaAux != "") {
                    if (string.Equals(tracaAux, l.RP, StringComparison.OrdinalIgnoreCase)) {
                        if (fecha.Date == l.Fecha.Date) {
                            retorno = true; break;
                        }
                    }
                }
            }

            foreach (var l in _listalistaEntidades) {
                if (elecAux != "") {
                    if (string.Equals(elecAux, l.RP, StringComparison.OrdinalIgnoreCase)) {
                        if (fecha.Date == l.Fecha.Date) {
                            retorno = true; break;
                        }
                    }
                }
            }

            return retorno;
        }

        private void deFecha_EditValueChanged(object sender, EventArgs e) {

            // Any earlier validation error on the date editor is cleared as soon as its value
            // changes.
            dxErrorProvider.SetError(deFecha, "");
            DevExpress.XtraEditors.DateEdit txt = sender as DevExpress.XtraEditors.DateEdit;
            if (txt != null && txt.EditValue is DateTime) {
                DateTime dateTimeValue = (DateTime)txt.EditValue;
                // Formatea la cadena según la longitud del texto
                if (txt.Text.Length == 2) {
                    txt.Text = dateTimeValue.ToString("dd/MM");
                }
                else if (txt.Text.Length == 5) {
                    txt.Text = dateTimeValue.ToString("dd/MM/yyyy");
                }
            }
        }

        private void meNotas_KeyDown(object sender, KeyEventArgs e) {
         
            // Enter moves focus to the add button, so a single key confirms the note.
            if (e.KeyCode.Equals(Keys.Return)) {
                sbAgregar.Focus();
            }

            // The keypad multiply key is consumed so that no '*' reaches the notes text. It raises
            // TeclaMasPresionada instead, and the Handled check keeps it from being raised twice
            // for one key press.
            if (e.KeyCode == Keys.Multiply && !e.Handled) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);             
            }
        }
      
        private void bbiColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The summary of the last visible column is cleared before the column template dialog
            // opens, so the dialog's changes do not keep that summary.
            var columna = gridView1.VisibleColumns[gridView1.VisibleColumns.Count - 1];
            gridView1.Columns[columna.AbsoluteIndex].Summary.Clear();

            NListado_NombreDeVM nombreVM = new NListado_NombreDeVM();
            Listado_NombreDeVM listado = nombreVM.NombreVM("Animal");
            // The dialog edits gridView1 directly, using the column listing registered for the
            // "Animal" view model. The layout is normalized and saved only after the dialog
            // closes.
            FrmPlantillaColumnasAnimales frmPlantillaColumnas = new FrmPlantillaColumnasAnimales(gridView1, listado);
            frmPlantillaColumnas.ConfigurarTituloDelFormulario();
            frmPlantillaColumnas.ShowDialog();
            string[] CamposString = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            GridLayoutHelper.Normalize(gridView1);
            GridLayoutHelper.SaveLayout(gridView1, this.Name);
        }

        private void FrmSeleccionarAnimalesClinica_Load(object sender, EventArgs e) {
            // The path includes the user's login when a user is signed in and omits it otherwise.
            // It is used here only to decide between loading the stored layout and setting up the
            // default column state.
            string gridLayoutFilePath = null;

            if (RepositorioParametros.UsuarioActual != null)
            {
                string login = RepositorioParametros.UsuarioActual.Login;
                gridLayoutFilePath = Path.Combine(Application.StartupPath, "GridLayouts", this.Name + "_" + gridView1.Name + "_" + login + ".json");
            }
            else
            {
                gridLayoutFilePath = Path.Combine(Application.StartupPath, "GridLayouts", this.Name + "_" + gridView1.Name + ".json");
            }

            if (File.Exists(gridLayoutFilePath))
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
            // The layout is normalized before it is saved, the same sequence used after editing
            // the column template.
            GridLayoutHelper.Normalize(gridView1);
            GridLayoutHelper.SaveLayout(gridView1, this.Name);
        }

        private void bbiRestablecer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing changes unless the user confirms with Yes.
            DialogResult result = MessageBox.Show("¿Desea restaurar la configuración de columnas por defecto?", "Confirmar Restauración", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // The stored layout is reset first, then the default column state is applied, and
                // then the data is refreshed so the grid redraws with the restored columns.
                GridLayoutHelper.ResetLayout(gridView1, this.Name); // Restablecer diseño de la grilla
                InicializarEstadoDeColumnas(); // Restablecer el estado de las columnas
                gridControl.RefreshDataSource(); // Refrescar la grilla y sus columnas
                gridView1.RefreshData();
            }
        }
        #endregion
        /// <summary>
        /// Resolves rp to a fully loaded Animal of the current establishment and stores it in
        /// bovino. The lookup order is RP, then electronic identifier, then traceability. A null or
        /// empty rp leaves bovino unchanged.
        /// </summary>
        private void BuscarAnimal(string rp) {

            if (!string.IsNullOrEmpty(rp)) {

                using (Model dbContext = ConexionActual.CrearDbContext()) {
                    var animalAuxiliar = dbContext.Animales
                          .Include(x => x.Madre)
                          .Include(x => x.Padre)
                          .Include(x => x.LoteActual)
                          .Include(x => x.TipoAnimal)
                          .Include(x => x.Raza1)
                          .Include(x => x.Descartes)
                          .Include(x => x.EventosSanitarios)
                          .FirstOrDefault(x =>
                          (x.RP != null && x.RP != "" && x.RP.Equals(rp,StringComparison.OrdinalIgnoreCase)) &&
                          x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                    // Each fallback query runs only when the previous one found nothing, and each
                    // loads the same related data so that bovino has the same shape whichever code
                    // matched.
                    if (animalAuxiliar == null)
                    {
                        animalAuxiliar = dbContext.Animales
                            .Include(x => x.Madre)
                            .Include(x => x.Padre)
                            .Include(x => x.LoteActual)
                            .Include(x => x.TipoAnimal)
                            .Include(x => x.Raza1)
                            .Include(x => x.Descartes)
                            .Include(x => x.EventosSanitarios)
                            .FirstOrDefault(x =>
                            (x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase)) &&
                          x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                        if (animalAuxiliar == null)
                        {
                            animalAuxiliar = dbContext.Animales
                           .Include(x => x.Madre)
                           .Include(x => x.Padre)
                           .Include(x => x.LoteActual)
                           .Include(x => x.TipoAnimal)
                           .Include(x => x.Raza1)
                           .Include(x => x.Descartes)
                           .Include(x => x.EventosSanitarios)
                           .FirstOrDefault(x =>
                           x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) &&
                           x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                    }

                    // bovino is set to null when none of the three codes matches.
                    bovino = animalAuxiliar;

                }
            }

        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Only data rows are styled. Negative row handles, such as group rows, are skipped.
            if (e.RowHandle >= 0)
            {
                string auxName = view.GetRowCellDisplayText(e.RowHandle, view.Columns["RP"]);
                // Rows whose RP display text ends with "(Animal Inexistente)" get a light yellow
                // background and red text. HighPriority makes this style take precedence over
                // other appearance settings for the row.
                if (auxName.EndsWith("(Animal Inexistente)"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightYellow; // Establecer color de fondo necesario
                    e.Appearance.ForeColor = System.Drawing.Color.Red; // Establecer color de fuente necesario
                    e.HighPriority = true; // Necesario para que el estilo se aplique correctamente
                }
                GridView view1 = sender as GridView;
                if (view1 == null) return;
                if (e.RowHandle >= 0 || view1.GroupCount == 0) return;
                Hashtable gridHashtable = view1.GetGroupSummaryValues(e.RowHandle);
                GridSummaryItem summItem = view1.GroupSummary[0];
                int numData = Convert.ToInt32(gridHashtable[summItem]);
            }
        }

        protected override void Dispose(bool disposing) {
            // The designer-created components container is disposed only during explicit disposal,
            // before the base form releases its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
