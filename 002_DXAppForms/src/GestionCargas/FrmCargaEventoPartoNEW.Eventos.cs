/*
 * Runs the birth-event load screen. It sets up the results grid, resets the form for a new load
 * and colours each row by its validation text. It also refreshes the responsible lookup and
 * detects duplicate birth rows in the working lists. Other handlers import, edit and revalidate
 * rows, delete a whole saved load, export or print the grid, and ask before closing. The handlers
 * share form state: listaEntidades holds the rows shown in the grid, and listaImportada is checked
 * for duplicates. idCarga is the saved load id, where -1 or 0 means not saved, and agregaRango is
 * reset whenever the rows are cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using DevExpress.Utils;
using DXApp.Forms.GestionResponsables;
using DevExpress.XtraGrid;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoPartoNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Rebuilds every grid column from the current data source, then stores the field names
        /// visible right after that rebuild in columnasCargadas. The list is filled before the hide
        /// loop below, so it also keeps fields that end up hidden, such as Estado or any field
        /// ending in Id.
        /// </summary>
        public void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            gvResultadosDeBusqueda.PopulateColumns();

            string[] colModelNames = gvResultadosDeBusqueda.VisibleColumns
                .Select(c => c.FieldName)
                .ToArray();

            foreach (var ca in colModelNames)
            {
                columnasCargadas.Add(ca);
            }

            var columns = gvResultadosDeBusqueda.Columns.ToArray();

            foreach (var columna in columns)
            {
                if (columna.Name == "colEstado") columna.Visible = false;
                if (columna.Name == "colCodigoValidacion") columna.Visible = false;
                // This matches on the column Name, not the field name. For example, a column named
                // colEstablecimientoId is hidden.
                if (columna.Name.EndsWith("Id")) columna.Visible = false;
                if (columna.Name == "colValidacion") columna.Visible = false;
                if (columna.Name == "colEntidadOrigen") columna.Visible = false;
                if (columna.Name == "colCambioDG") columna.Visible = false;
                if (columna.Name == "colLinea") columna.Visible = false;
            }
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;
            // With custom sort mode, the grid orders RP through the view's custom sort event, not
            // by plain value comparison.
            gvResultadosDeBusqueda.Columns["RP"].SortMode = ColumnSortMode.Custom;
        }

        /// <summary>
        /// Resets the form to an empty, unsaved load. An idCarga of -1 makes the import handler
        /// look up an existing load by date. It also makes the delete-load logic do nothing,
        /// because that logic needs an id above 0.
        /// </summary>
        private void NuevaCarga()
        {
            LimpiarControles();
            idCarga = -1;
            f = new FocoControles();
            // The date editor's maximum is the current moment, so a load date in the future can't
            // be picked.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            entidadPrincipal = null;
            EntidadOrigen = null;
            CargarCombos();
            bbiBorrarCarga.Visible = false;
            EstablecerControlesEnSoloLectura(false);
            entidadPrincipal = new EventoParto();
            agregaRango = false;
            // Clearing listaEntidades empties the grid rows and the first list that duplicate
            // checks search.
            listaEntidades.Clear();
            flpBotones.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
        }

        /// <summary>
        /// Estilo de Celda en Busqueda
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative row handles mark group rows and other special rows, not data rows, so they
            // keep their default style. The variable rowHandle actually holds the ErrorValidacion
            // display text.
            var view = sender as GridView;
            if (e.RowHandle < 0) return;

            var rowHandle = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
            var cambioDG = view.GetRowCellDisplayText(e.RowHandle, view.Columns["CambioDG"]);

            // An empty validation text skips the whole colour chain, so only the Estado check
            // below can still restyle the row.
            if (rowHandle != "")
            {
                // The branches are checked in this order. Text starting with ok gets white, or
                // light yellow with red text when CambioDG is 1. Exactly insertado, in any case,
                // gets dark green. A start of advertencia gets light yellow, with red text when
                // CambioDG is 1. Anything else falls to red with white text.
                if (rowHandle.StartsWith("ok", StringComparison.OrdinalIgnoreCase))
                {
                    if (cambioDG == "1")
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Red;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                }
                else if (rowHandle.ToLower() == "insertado")
                {
                    e.Appearance.BackColor = Color.DarkGreen;
                    e.Appearance.ForeColor = Color.White;
                    e.HighPriority = true;
                }
                else if (rowHandle.StartsWith("advertencia", StringComparison.OrdinalIgnoreCase))
                {
                    if (cambioDG == "1")
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Red;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                }
                else if (rowHandle.StartsWith("Servicio", StringComparison.Ordinal))
                {
                    e.Appearance.BackColor = Color.DarkOrange;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
                else
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                    e.HighPriority = true;
                }
            }

            // This runs after the validation colouring and overrides it. For example, a row with
            // an advertencia text and Estado 1 ends up Gainsboro with black text.
            var estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
            if (estado == "1")
            {
                e.Appearance.BackColor = Color.Gainsboro;
                e.Appearance.ForeColor = Color.Black;
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Pressing Enter in the responsible lookup moves focus to the notes editor, but only when
        /// that editor is enabled.
        /// </summary>
        private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (meNotas.Enabled) meNotas.Focus();
            }

        }

        /// <summary>
        /// Dispatches on the Tag of the pressed editor button. MAS opens the dialog for creating a
        /// responsible. DELETE clears both the value and the typed text, so no leftover search text
        /// stays in the editor.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit edit = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                MasResponsable();
            }

            if (tag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }


        }

        /// <summary>
        /// Opens the create dialog modally, then reloads the active responsibles whatever the
        /// dialog's outcome. The result replaces the shared RepositorioParametros.Responsables list
        /// and is bound to the lookup through a new BindingSource, so a newly created responsible
        /// shows up right away.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable fr = new FrmCRUDResponsable();
            Responsable responsable = null;
            fr.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref responsable, null);
            fr.ShowDialog();

            using (var dbContext = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, Entity Framework returns plain entity objects with no
                // lazy loading. The cached list can then be used after the context is disposed at
                // the end of the using block.
                dbContext.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables =
                dbContext.Responsables.Where(x => x.Activo == true).ToList();
            }

            listaResponsables = RepositorioParametros.Responsables.ToList();
            BindingSource source = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = source;
        }

        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
            }
        }

        /// <summary>
        /// The Delete key closes any open dropdown before clearing the value, so the popup can't
        /// put a selection back.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEditBase edit = sender as LookUpEditBase;

            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        /// <summary>
        /// Counts rows that are still unsaved (Estado 0) and not marked as errors (CodigoValidacion
        /// other than 1). Error rows alone don't trigger the warning. Yes disposes the form, and No
        /// or Cancel keep it open.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var lista = listaEntidades as BindingList<VM_CargasParto>;
            var query = lista.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);

            if (query.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                var res = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    this.Dispose();
                }
                else if (res == DialogResult.Cancel || res == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                this.Dispose();
            }
        }  

        /// <summary>
        /// Resolves rp to an animal of the current establishment. It looks up RP first, then the
        /// electronic identifier, then the traceability code. It takes that animal's three
        /// identifiers and returns true when any row in listaEntidades or listaImportada has an RP
        /// equal to one of them and the same Fecha. For example, if the user types the electronic
        /// id and the animal's RP is 123, a listed row with RP 123 and the same date counts as a
        /// duplicate.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool resp = false;
            string rp1 = "";
            string rp2 = "";
            string rp3 = "";

            using (var dbContext = ConexionActual.CrearDbContext())
            {
                var ax = dbContext.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (ax == null)
                {
                    ax = dbContext.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                        ?? dbContext.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }
                // If no animal matches, all three identifiers stay empty, every loop below is
                // skipped, and the method returns false.
                if (ax != null)
                {
                    rp1 = ax.RP;
                    rp2 = ax.IdentificadorElectronico;
                    rp3 = ax.Trazabilidad;
                }
            }
            // The date test is an exact DateTime equality, so two values on the same day with
            // different time parts don't match.
            foreach (VM_CargasParto item in listaEntidades)
            {
                if (rp1 != "") { if ((rp1 == item.RP) && (fecha == item.Fecha)) { return true; } }
            }

            foreach (VM_CargasParto item in listaImportada)
            {
                if (rp1 != "") { if ((rp1 == item.RP) && (fecha == item.Fecha)) { return true; } }
            }

            foreach (VM_CargasParto item in listaEntidades)
            {
                if (rp3 != "") { if ((rp3 == item.RP) && (fecha == item.Fecha)) { return true; } }
            }

            foreach (VM_CargasParto item in listaImportada)
            {
                if (rp3 != "") { if ((rp3 == item.RP) && (fecha == item.Fecha)) { return true; } }
            }

            foreach (VM_CargasParto item in listaEntidades)
            {
                if (rp2 != "") { if ((rp2 == item.RP) && (fecha == item.Fecha)) { return true; } }
            }

            foreach (VM_CargasParto item in listaImportada)
            {
                if (rp2 != "") { if ((rp2 == item.RP) && (fecha == item.Fecha)) { return true; } }
            }

            return resp;

        }

        /// <summary>
        /// The report subtitle is the establishment name followed by the owner's name in
        /// parentheses. With no owner, the null name adds nothing, which leaves empty parentheses.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            string propietario = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null) propietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, this.Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + propietario + ")", true);
        }

        private void bbiBorrarCarga_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
             LogicaDelBotonEliminar();
        }
         /// <summary>
         /// Disables the form while it runs. After the user confirms, it deletes only a load that
         /// has a saved id above 0. On success it clears the cached active animals, hides the form,
         /// and refreshes the bull data and animal indicators before disposing. On failure it shows
         /// the localized delete error and leaves the form open.
         /// </summary>
         private async void LogicaDelBotonEliminar()
        {
            this.Enabled = false;
            bool puedeBorrar = true;
            string stext = "Desea Borrar la carga de Partos correspondiente al " + this.deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados. \n  Esta operación es irreversible!.";
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                if (idCarga > 0)
                {
                    if (puedeBorrar)
                    {
                        // The wait form runs while the awaited deletion runs, with a caption that
                        // shows deletion is in progress.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando Partos...");
                        if (!await EliminarCargaParto())
                        {
                            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                            DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            AnimalCache.ClearCacheAnimalesActivos();
                            this.Hide();
                            await DataBases.ActualizarDatosToros();
                            await DataBases.CargarIndicadoresAnimales();
                            this.Dispose();

                        }
                    }
                }
            }
            this.Enabled = true;
        }

        private async void bbiSW_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (idCarga <= 0)
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                // Brings the first open MDI child of this form type to the front, which may be
                // this same instance.
                var frm = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoPartoNEW);
                if (frm != null)
                {
                    frm.BringToFront();
                }
                await ImportarSW();
                LimpiarControles();
                agregaRango = false;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbCorrectos.Enabled = true;
                rbConAdvertencia.Enabled = true;
                rbServicioNoEncontrado.Enabled = true;
                Cursor.Current = Cursors.Default;
                rbTodos.Checked = true;
                sbGuardar.Enabled = true;
                this.lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciServiciosNoEncontrados.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
                PonerTotales();
                this.Enabled = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Edits the focused row's EntidadOrigen, the object actually stored in listaEntidades, in
        /// the modal FrmEditarParto. It then reads the edited result from the static Respuesta,
        /// revalidates that result and writes it back at the original list position. The edit
        /// button is disabled afterwards whether or not a row was edited.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                object row = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasParto;
                if (row != null)
                {
                    row = (gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasParto).EntidadOrigen;
                    var ent = (VM_CargasParto)row;
                    int indexEntidadEnLista = listaEntidades.IndexOf(row);

                    var frm = new Forms.Eventos.FrmEditarParto();
                    frm.Identificacion = ent.RP;
                    frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    frm.CargarEntidadEnControles(ent);
                    frm.lcTitulo.Text = "Edición Parto " + ent.RP+" / Fecha: "+ent.Fecha.ToShortDateString() ;
                    frm.ShowDialog();
                    var newEnt = Forms.Eventos.FrmEditarParto.Respuesta;

                    using (var dbContext = ConexionActual.CrearDbContext())
                    {
                        // Loads the animal with its birth, abortion and discard collections in one
                        // query before validation. The matching compares the lowercased RP,
                        // traceability or electronic identifier against the edited RP.
                        var ax = dbContext.Animales.Include(x => x.Partos)
                                   .Include(x => x.Abortos)
                                   .Include(x => x.Descartes).Where(x=>x.EstablecimientoId ==RepositorioParametros.EstablecimientoActual.EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == (newEnt.RP)))
                                   .FirstOrDefault();
                        if (ax != null)
                        {
                            // Any Sexo value other than 2 is rejected as a male animal.
                            // CodigoValidacion 1 marks an error, the same code the exit check
                            // leaves out of its unsaved count.
                            if (ax.Sexo != 2)
                            {
                                newEnt.ErrorValidacion = "Animal Macho, no se admite para el evento";
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";
                            }
                            else
                            {
                                RutinasCargas.ValidaCarga_Parto(newEnt, ax, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            }
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    // The edited entity keeps the OrigenCargaId of the row it replaces, so it
                    // stays tied to the same load origin.
                    newEnt.OrigenCargaId = ((VM_CargasParto)row).OrigenCargaId;
                    // IndexOf returns -1 when the origin object isn't in the list, and then
                    // nothing is replaced.
                    if (indexEntidadEnLista != -1)
                    {
                        listaEntidades[indexEntidadEnLista] = newEnt;
                    }
                }
            }
            sbEditar.Enabled = false;
        }

        /// <summary>
        /// Exports the grid as shown to Excel, with Parto as the title.
        /// </summary>
        private void barButtonItem2_ElementClick(object sender, NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Parto");
        }

        /// <summary>
        /// Exports the grid as shown to PDF, with Parto as the title.
        /// </summary>
        private void barButtonItem3_ElementClick(object sender, NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Parto");
        }

        /// <summary>
        /// Toggles row 1 of the content table between 44 pixels and 0, which shows or hides the
        /// upper panel. It also swaps the icon on the bbiPanelLateral button to match the new
        /// state.
        /// </summary>
        private void bbiPanelSuperior_ElementClick(object sender, NavElementEventArgs e)
        {
            if (tlpContenido.RowStyles[1].Height == 0)
            {
                bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.font_icon60698;
                tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 44;
            }
            else
            {
                bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.RedEye;
                tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }
        }

        /// <summary>
        /// Shows every DateTime cell value as day/month/year and drops the time part. The
        /// underlying value is unchanged, so sorting and editing still use the full DateTime.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            DateTime datetimeValue;

            if (e.Value is DateTime)
            {
                datetimeValue = (DateTime)e.Value;
                e.DisplayText = datetimeValue.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// After confirmation, clears every row of the current load from the grid list and restores
        /// the filter radio captions to their plain text. It also resets agregaRango. It doesn't
        /// touch the database.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            string stext = "Desea Eliminar todos los registros de la Carga?.";
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult res = DevExpress.XtraEditors.XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                LimpiarControles();
                rbTodos.Text = "Todos";
                rbConAdvertencia.Text = "Con Advertencia";
                rbConError.Text = "Con Error";
                listaEntidades.Clear();
                agregaRango = false;
            }
        }

        /// <summary>
        /// Passes the focused row's EntidadOrigen to Borrar. When no row is focused, the
        /// null-conditional access gives null and nothing is removed.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var row = new object();
            row = (gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasParto)?.EntidadOrigen;
            if (row != null) Borrar(row);
            Cursor.Current = Cursors.Default;
        }

    }
}
