/*
 * Implements part of a bulk animal-load form. It opens a read-only animal record, sets up and
 * colors the results grid, resets the form for a new load, picks or creates a responsible person,
 * imports rows, edits a row, exports, and deletes a whole load. The grid shows listaEntidades, a
 * list of VM_AltaMasiva rows that import, edit and exit logic read or replace. idCarga names the
 * current load and is -1 for a new one, which stops deletion. Deletion runs from the button
 * through LogicaDelBotonEliminar to EliminarCarga, which unlinks and removes the load's animals in
 * one transaction and then deletes or updates the load record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.Eventos;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionResponsables;
using Negocio;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas {
    public partial class FrmAltaAnimalesNEW : TabForm {

        /// <summary>
        /// Loads the animal with its discards and current lot in a short-lived context with
        /// AsNoTracking. The entity is therefore detached when it is handed by ref to the detail
        /// form, which opens in Consultar mode with the main form as owner. If no row matches the
        /// id, an error box is shown instead and no form opens.
        /// </summary>
        private void ConsultarRegistro(int idAni) {
            Animal entidad = null;
            Cursor.Current = Cursors.WaitCursor;
            using (Model context = ConexionActual.CrearDbContext()) {
                entidad = context.Animales
                    .Include(e => e.Descartes)
                    .Include(x => x.LoteActual)
                    .AsNoTracking()
                    .FirstOrDefault(x => x.AnimalId == idAni);
            }
            if (entidad != null) {
                var formulario = new DXApp.Forms.GestionAnimales.FrmFichaAnimalNEW(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                formulario.PrepararFormulario(DXApp.Forms.GestionAnimales.FrmFichaAnimalNEW.Verbo.Consultar, ref entidad);
                formulario.Owner = CPrimario.MainForm;
                formulario.Show();
            }
            else {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Stores the field names of the columns that are visible at design time in
        /// columnasCargadas before hiding any. The snapshot therefore still lists fields that the
        /// loop below hides.
        /// </summary>
        private void InicializarEstadoDeColumnas() {
            columnasCargadas = new List<string>();
            var columnasIniciales = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var propiedad in columnasIniciales) {
                columnasCargadas.Add(propiedad);
            }
            var columnasOcultas = gvResultadosDeBusqueda.Columns.ToArray();
            foreach (GridColumn item in columnasOcultas) {
                if (item.Name == "colEstado") item.Visible = false;
                if (item.Name == "colAproximada") item.Visible = false;
                if (item.Name == "colCodigoValidacion") item.Visible = false;
                // Matches on the column's Name, not its FieldName, so a column named colLoteId is
                // hidden whatever field it is bound to.
                if (item.Name.EndsWith("Id")) item.Visible = false;
                if (item.Name == "colValidacion") item.Visible = false;
                if (item.Name == "colEntidadOrigen") item.Visible = false;
            }
            // ColumnByFieldName returns null for an unknown field, so these lines need columns
            // bound to ErrorValidacion, RP and Observaciones to exist. If one is missing, a
            // NullReferenceException is thrown.
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;
            // Custom sort mode makes the grid raise its custom sort event for RP instead of
            // comparing values itself. The comparison is done by whichever handler is attached to
            // that event.
            gvResultadosDeBusqueda.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }

        /// <summary>
        /// Resets the form to an unsaved new load. idCarga set to -1 makes LogicaDelBotonEliminar
        /// skip deletion and makes the import resolve a load id first. The date picker is capped at
        /// the current time, so a future load date cannot be chosen.
        /// </summary>
        private void NuevaCarga() {
            LimpiarControles();
            idCarga = -1;
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            // entidadPrincipal stays null while CargarCombos and EstablecerControlesEnSoloLectura
            // run, and only gets a fresh Animal afterwards.
            entidadPrincipal = null;
            EntidadOrigen = null;
            CargarCombos();
            EstablecerControlesEnSoloLectura(false);
            entidadPrincipal = new Animal();
            // With agregaRango false, the next import clears listaEntidades instead of appending
            // to it.
            agregaRango = false;
            listaEntidades.Clear();
            flpBotones.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
        }

        /// <summary>
        /// Colors each data row from the display text of ErrorValidacion, compared
        /// case-insensitively. "ok" gives white, "insertado" dark green, text starting with
        /// "advertencia" light yellow, and any other non-empty text red. Empty text keeps the
        /// default look. The Estado check runs last and overrides these colors: a row whose text is
        /// "Error RP" and whose Estado shows "1" ends up gray.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e) {
            GridView view = sender as GridView;
            // Negative row handles belong to group or new-item rows, which carry no record to
            // color.
            if (e.RowHandle >= 0) {
                string estilo = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                if (estilo != "") {
                    if (estilo.ToLower() == "ok") {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                    else if (estilo.ToLower() == "insertado") {
                        e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }
                    else if (estilo.ToLower().StartsWith("advertencia")) {
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                    else {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }
                }
                // Reads the display text rather than the raw value, so the match on "1" depends on
                // how the Estado column formats its value.
                string estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
                if (estado == "1") {
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                }
            }
        }

        private void sleResponsable_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode.Equals(Keys.Enter)) {
                // Enter moves focus to the notes only when that editor is enabled; otherwise focus
                // stays where it is.
                if (meNotas.Enabled) meNotas.Focus();
            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            SearchLookUpEdit item = (SearchLookUpEdit)sender;
            // The button's Tag picks the action. "MAS" creates a responsible person, "DELETE"
            // clears the selection, and any other tag does nothing.
            switch (Convert.ToString(e.Button.Tag)) {
                case "MAS": {
                        MasResponsable();
                        break;
                    }
                case "DELETE": {
                        sleResponsable.EditValue = null;
                        sleResponsable.Text = null;
                        break;
                    }
            }
        }

        /// <summary>
        /// Opens the creation dialog modally and then always reloads the active Responsables,
        /// whether or not one was created. The reload replaces the shared RepositorioParametros
        /// cache and rebinds the lookup.
        /// </summary>
        private void MasResponsable() {
            FrmCRUDResponsable formEvento = new FrmCRUDResponsable();
            Responsable entidadEvento = null;
            formEvento.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref entidadEvento, null);
            formEvento.ShowDialog();
            using (Model context = ConexionActual.CrearDbContext()) {
                // With proxy creation off, the list holds plain entities that stay usable after
                // the context is disposed.
                context.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = context.Responsables.Where(x => (x.Activo == true)).ToList<Responsable>();
            }
            // Binds a copy of the cache, so later replacement of
            // RepositorioParametros.Responsables does not change the lookup's rows.
            listaResponsables = RepositorioParametros.Responsables.ToList<Responsable>();
            BindingSource biResponsables = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = biResponsables;
        }
        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode.Equals(Keys.Enter)) {
            }
        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e) {
            SearchLookUpEdit lookUpEdit = sender as SearchLookUpEdit;
            // Delete closes the popup before clearing the value, so the selection is removed
            // without an open list staying on screen.
            if (e.KeyCode == Keys.Delete) {
                lookUpEdit.ClosePopup();
                lookUpEdit.EditValue = null;
            }
        }

        /// <summary>
        /// Counts a row as unsaved when its Estado is 0 and its CodigoValidacion is not 1. For
        /// example, three rows with Estado 0 and codes 1, 1 and 2 give one unsaved row, which
        /// triggers the prompt. The form is disposed only on Yes, or directly when no unsaved row
        /// exists. The cast throws if listaEntidades is not a BindingList&lt;VM_AltaMasiva&gt;.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e) {
            BindingList<VM_AltaMasiva> lista = (BindingList<VM_AltaMasiva>)listaEntidades;
            var listaSinGrabar = lista.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (listaSinGrabar.Count() > 0) {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dr == DialogResult.Yes) {
                    Dispose();
                }
                else {
                    if (dr == DialogResult.Cancel || dr == DialogResult.No) {
                        return;
                    }
                }
            }
            else {
                Dispose();
            }
        }

        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e) {
            string strPropietario = null;
            // Without an owner, strPropietario stays null and concatenates as empty text, so the
            // header reads "Name ()".
            if (RepositorioParametros.EstablecimientoActual.Propietario != null) strPropietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, this.Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + strPropietario + ")", true);
        }

        private void bbiBorrarCarga_ElementClick(object sender, NavElementEventArgs e) {
            LogicaDelBotonEliminar();
        }
        /// <summary>
        /// Disables the form while the user confirms and the deletion runs. Deletion happens only
        /// on Yes with a saved load (idCarga &gt; 0). On success, the active-animal cache is
        /// cleared, the form is hidden, bull data and animal indicators are refreshed, and the form
        /// is disposed.
        /// </summary>
        private async void LogicaDelBotonEliminar() {
            this.Enabled = false;
            bool puedeBorrar = true;
            string stext = "Desea Borrar la carga de Animales correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?" + "\n " + "y todos los eventos asociados." + " \n " +
            " Esta operación es irreversible!.";
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(stext, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dialogResult == DialogResult.Yes) {
                if (idCarga > 0) {
                    if (puedeBorrar) {
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando Animals...");
                        // The splash is closed here on failure, because EliminarCarga closes it
                        // only on its success path.
                        if (!await EliminarCarga()) {
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        }
                        else {
                            AnimalCache.ClearCacheAnimalesActivos();
                            Hide();
                            await DataBases.ActualizarDatosToros();
                            await DataBases.CargarIndicadoresAnimales();
                            Dispose();
                        }
                    }
                }
            }
            this.Enabled = true;
        }

        /// <summary>
        /// Returns true once the animals are deleted and the load record is handled, and false on
        /// any exception. On failure it logs each inner exception's message. The order is: clear
        /// links into the load's animals, remove dependent rows, save, remove the animals, save,
        /// commit, and then handle the Cargas row.
        /// </summary>
        private async Task<bool> EliminarCarga() {
            try {
                Trace.TraceInformation("Iniciando EliminarCarga Animales..." + DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                Cursor.Current = Cursors.WaitCursor;
                using (Model context = ConexionActual.CrearDbContext()) {
                    using (var transaction = context.Database.BeginTransaction()) {
                        try {
                            // Copies the field into a local, so every query in this method uses
                            // the same id across the awaits.
                            int cargaId = idCarga;
                            Trace.TraceInformation($"Eliminando carga con ID: {cargaId}");
                            // This list of ids drives every later query through Contains, which EF
                            // turns into an SQL IN list. An empty load matches nothing, so no rows
                            // are updated or removed.
                            List<int> animalIds = await context.Animales
                                .Where(x => x.CargaId == cargaId)
                                .Select(a => a.AnimalId)
                                .ToListAsync();
                            Trace.TraceInformation($"Se encontraron {animalIds.Count} animales a borrar.");
                            Trace.TraceInformation("Limpiando referencias de parto y madre en los animales...");
                            // Any animal whose mother or father is an animal of this load must
                            // lose that link first. Otherwise the delete below would leave rows
                            // referencing animals that no longer exist. Only the matching link is
                            // cleared; a calf of a load mother also loses PartoId, as her births
                            // go with her.
                            var animalesParaActualizar = await context.Animales
                                .Where(a =>
                                    animalIds.Contains((int)a.MadreId) || animalIds.Contains((int)a.PadreId))
                                .ToListAsync();
                            // Example: an animal with MadreId 10, which is in the load, and
                            // PadreId 20, which is not, gets MadreId and PartoId set to null and
                            // keeps PadreId 20.
                            animalesParaActualizar.ForEach(ani => {
                                if (ani.MadreId.HasValue && animalIds.Contains(ani.MadreId.Value)) {
                                    ani.MadreId = null;
                                    ani.PartoId = null;
                                }
                                if (ani.PadreId.HasValue && animalIds.Contains(ani.PadreId.Value))
                                    ani.PadreId = null;
                            });
                            SplashScreenManager.Default.SetWaitFormCaption("Limpiando Referencias...");
                            Trace.TraceInformation("Limpiando referencias de crías en los partos...");
                            // A birth record may list up to five calves. Only the slots that
                            // belong to this load are cleared.
                            var partos = await context.Partos
                                .Where(p =>
                                    animalIds.Contains((int)p.Cria1Id) ||
                                    animalIds.Contains((int)p.Cria2Id) ||
                                    animalIds.Contains((int)p.Cria3Id) ||
                                    animalIds.Contains((int)p.Cria4Id) ||
                                    animalIds.Contains((int)p.Cria5Id))
                                .ToListAsync();
                            // Example: a birth with Cria1Id 5 in the load and Cria2Id 6 outside it
                            // has only Cria1Id cleared.
                            partos.ForEach(parto => {
                                if (parto.Cria1Id.HasValue && animalIds.Contains(parto.Cria1Id.Value)) parto.Cria1Id = null;
                                if (parto.Cria2Id.HasValue && animalIds.Contains(parto.Cria2Id.Value)) parto.Cria2Id = null;
                                if (parto.Cria3Id.HasValue && animalIds.Contains(parto.Cria3Id.Value)) parto.Cria3Id = null;
                                if (parto.Cria4Id.HasValue && animalIds.Contains(parto.Cria4Id.Value)) parto.Cria4Id = null;
                                if (parto.Cria5Id.HasValue && animalIds.Contains(parto.Cria5Id.Value)) parto.Cria5Id = null;
                            });
                            SplashScreenManager.Default.SetWaitFormCaption("Eliminando información Relacionada");
                            Trace.TraceInformation("Eliminando registros relacionados en LogBorradoEventos y LogErroresEventos...");
                            // Log and action rows that point at these animals are removed before
                            // the animals themselves. Rows whose AnimalId is null do not match the
                            // translated IN condition and stay.
                            context.LogBorradoEventos.RemoveRange(context.LogBorradoEventos.Where(a => animalIds.Contains((int)a.AnimalId)));
                            context.LogErroresEventos.RemoveRange(context.LogErroresEventos.Where(a => animalIds.Contains((int)a.AnimalId)));
                            Trace.TraceInformation("Eliminando registros relacionados en AccionesASeguir y AccionesRechazos...");
                            context.AccionesASeguir.RemoveRange(context.AccionesASeguir.Where(a => animalIds.Contains((int)a.AnimalId)));
                            context.AccionesRechazos.RemoveRange(context.AccionesRechazos.Where(a => animalIds.Contains((int)a.AnimalId)));
                            Trace.TraceInformation("Eliminando registros en AnimalesCarga...");
                            // Load-membership rows are removed by CargaId, not by the animal id
                            // list.
                            context.AnimalesCarga.RemoveRange(context.AnimalesCarga.Where(x => x.CargaId == cargaId));
                            // The first save writes the cleared links and the removed dependent
                            // rows before any animal is deleted. Both saves belong to the same
                            // transaction, so a rollback undoes both of them.
                            await context.SaveChangesAsync();
                            Trace.TraceInformation("Eliminando animales y sus relaciones en cascada...");
                            // The animals are queried again by CargaId, so the deletion covers the
                            // load's current rows.
                            var animalesABorrar = await context.Animales
                                .Where(x => x.CargaId == cargaId)
                                .ToListAsync();
                            context.Animales.RemoveRange(animalesABorrar);
                            await context.SaveChangesAsync();
                            // The commit happens only after both saves have succeeded.
                            transaction.Commit();
                            SplashScreenManager.CloseForm();
                            Trace.TraceInformation("Terminado OK");
                            // These steps run after Commit, on the same context. When
                            // Validaciones.CargaVacia reports the load empty, the Cargas row is
                            // removed. Otherwise the row gets Visible = 1.
                            if (Validaciones.CargaVacia(cargaId)) {
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                var cargaABorrar = await context.Cargas
                                    .FirstOrDefaultAsync(c => c.CargaId == cargaId);
                                if (cargaABorrar != null) {
                                    context.Cargas.Remove(cargaABorrar);
                                    await context.SaveChangesAsync();
                                }
                            }
                            else {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                var cargaABorrar = await context.Cargas
                                    .FirstOrDefaultAsync(c => c.CargaId == cargaId);
                                if (cargaABorrar != null) {
                                    cargaABorrar.Visible = 1;
                                    // Marking the whole entry as Modified makes EF write every
                                    // column of the Cargas row, not just Visible.
                                    context.Entry(cargaABorrar).State = System.Data.Entity.EntityState.Modified;
                                    await context.SaveChangesAsync();
                                }
                            }
                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception ex) {
                            // The rollback undoes both saves. Only inner exception messages are
                            // logged, so the top-level message is not written to the trace.
                            transaction.Rollback();
                            Exception mensajeInterno = ex.InnerException;
                            while (mensajeInterno != null) {
                                Trace.TraceError("Error en EliminarCargarAnimales: " + mensajeInterno.Message);
                                mensajeInterno = mensajeInterno.InnerException;
                            }
                            Cursor.Current = Cursors.Default;
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex) {
                // This outer handler catches failures raised outside the inner handler, such as
                // errors creating the context or starting the transaction.
                Exception mensajeInterno = ex.InnerException;
                while (mensajeInterno != null) {
                    Trace.TraceError("Error en EliminarCargarAnimales: " + mensajeInterno.Message);
                    mensajeInterno = mensajeInterno.InnerException;
                }
                return false;
            }
        }


        private async void bbiSW_ElementClick(object sender, NavElementEventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                if (idCarga <= 0) {
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                }

                if (!agregaRango) listaEntidades.Clear();
                // Brings to the front the first open child of this form type, which may be this
                // same form.
                Form frm = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmAltaAnimalesNEW);
                if (frm != null) {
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
                Cursor.Current = Cursors.Default;
                rbTodos.Checked = true;
                PonerTotales();
                this.Enabled = true;
            }
            catch (Exception ex) {
                // On an exception, the buttons and filters above are not enabled; only the cursor
                // is reset afterwards.
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Edits the focused row starting from its EntidadOrigen, which holds the original imported
        /// values, not the displayed row. The modal editor's result is revalidated, keeps the
        /// original OrigenCargaId, and replaces the original's entry in listaEntidades. If the
        /// original is not in the list, the index is -1 and the edit is discarded. The button is
        /// disabled afterwards in every case.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e) {
            if (gvResultadosDeBusqueda.RowCount > 0) {
                var linea = (VM_AltaMasiva)gvResultadosDeBusqueda.GetFocusedRow();
                if (linea != null) {
                    object entidad = ((VM_AltaMasiva)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    VM_AltaMasiva valoresOridinales = (VM_AltaMasiva)entidad;
                    int indice = listaEntidades.IndexOf(entidad);
                    FrmEditarAnimal frmEditar = new FrmEditarAnimal();
                    frmEditar.Identificacion = valoresOridinales.RP;
                    frmEditar.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    frmEditar.CargarEntidadEnControles(valoresOridinales);
                    frmEditar.lcTitulo.Text = "Edición Animal " + valoresOridinales.RP + " / Fecha Nac: " + valoresOridinales.FechaNacimiento.ToShortDateString();
                    frmEditar.ShowDialog();
                    // Reads the result from a static property after the dialog closes, so the
                    // value is shared across FrmEditarAnimal instances rather than held by this
                    // dialog.
                    VM_AltaMasiva valoresEditados = FrmEditarAnimal.Respuesta;
                    RutinasCargas.ValidaAnimalCarga(valoresEditados, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    valoresEditados.OrigenCargaId = valoresOridinales.OrigenCargaId;
                    if (!(indice == -1)) {
                        listaEntidades[indice] = valoresEditados;
                    }
                }
            }                
            sbEditar.Enabled = false;
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e) {
            // Exports the results grid to Excel under the title "Animal".
            Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Animal");
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e) {
            // Exports the results grid to PDF under the title "Animal".
            Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Animal");
        }
    }
}
