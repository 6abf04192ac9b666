/*
 * Handlers for the grid, lookups and buttons of the tacto entry screen. Each row is a
 * VM_CargasTacto held in listaEntidades, and imported rows sit in listaImportada. The handlers
 * share idCarga, agregaRango and entidadPrincipal: NuevaCarga sets idCarga to -1, which blocks
 * deletion until a load id is found or saved, and bbiSW_ElementClick looks up an existing load
 * only while idCarga is not positive. Row colours come from the display text of the validation
 * columns. Editing revalidates the row against the database and puts the result back at the
 * position of its source entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.Eventos;
using DXApp.Forms.GestionResponsables;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas
{
    // The grid, lookup and button handlers of this entry screen, taken from
    // FrmCargaEventoTactoNEW.OtraVersion.cs, whose other members belong to another version of the program.
    public partial class FrmCargaEventoTactoNEW : DevExpress.XtraBars.TabForm
    {

        /// <summary>
        /// Rebuilds the grid columns from the bound type. It records every column that starts out
        /// visible in columnasCargadas, then hides the internal ones.
        /// </summary>
        public void InicializarEstadoDeColumnas()
        {
            // Replaced rather than cleared, so each call starts from the current visible set only.
            columnasCargadas = new List<string>();
            gvResultadosDeBusqueda.PopulateColumns();
            var columnasPrincipales = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (var item in columnasPrincipales)
            {
                columnasCargadas.Add(item);
            }

            // Hiding matches the column Name (for example "colEstado"), while the width settings
            // below use FieldName. Any column whose Name ends in "Id" is hidden as well.
            var columnasSecundarias = gvResultadosDeBusqueda.Columns.ToArray();

            foreach (var columna in columnasSecundarias)
            {
                if (columna.Name == "colEstado") columna.Visible = false;
                if (columna.Name == "colCodigoValidacion") columna.Visible = false;
                if (columna.Name.EndsWith("Id")) columna.Visible = false;
                if (columna.Name == "colValidacion") columna.Visible = false;
                if (columna.Name == "colEntidadOrigen") columna.Visible = false;
                if (columna.Name == "colCambioDG") columna.Visible = false;
                if (columna.Name == "colLinea") columna.Visible = false;


            }

            // Each of these field names must exist in the bound type. Otherwise ColumnByFieldName
            // yields no column and the Width assignment throws.
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;
            // In Custom mode the grid raises the view's CustomColumnSort event for each RP
            // comparison instead of comparing the strings itself.
            gvResultadosDeBusqueda.Columns["RP"].SortMode = ColumnSortMode.Custom;
        }

        /// <summary>
        /// Resets the screen for a fresh load: controls, lookup data, read-only state, the row list
        /// and the filter labels.
        /// </summary>
        private void NuevaCarga()
        {
            this.LimpiarControles();
            // A non-positive idCarga marks the load as unsaved. LogicaDelBotonEliminar then does
            // nothing, and bbiSW_ElementClick will look the load up by date.
            this.idCarga = -1;
            f = new FocoControles();

            // el control de fecha solo acepta fechas anteriores a la actual.
            this.deFechaCarga.Properties.MaxValue = DateTime.Now;
            this.deFechaCarga.EditValue = DateTime.Now;
            // Cleared before CargarCombos and recreated after it, so the combos load while no
            // entity is attached.
            this.entidadPrincipal = null;
            EntidadOrigen = null;
            this.CargarCombos();
            this.EstablecerControlesEnSoloLectura(false);
            entidadPrincipal = new EventoTacto();
            // Re-enables range addition, which the import and clear paths turn off after the first
            // load.
            agregaRango = false;
            this.listaEntidades.Clear();
            flpBotones.Visible = true;
            rbTodos.Text = "Todos" ;
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            // Hidden because a new load has nothing stored to delete.
            bbiBorrarCarga.Visible=false;

        }


        /// <summary>
        /// Colours each data row from the display text of ErrorValidacion, CambioDG and Estado. An
        /// empty ErrorValidacion keeps the default look, and Estado "1" overrides every other
        /// colour.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;

            // Negative handles are group and special rows, which carry no row values and keep the
            // default style.
            if (e.RowHandle >= 0)
            {
                // The comparisons use display text, so CambioDG and Estado must render exactly as
                // "1" to count as set.
                var flgErrores = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);
                var cambioDG = View.GetRowCellDisplayText(e.RowHandle, View.Columns["CambioDG"]);
                if (flgErrores != "")
                {
                    // The length checks keep Substring from throwing on short text. For example,
                    // "x" fails every test and falls through to the red error style.
                    if (flgErrores.Length >= 2 && flgErrores.Substring(0, 2).ToLower() == "ok")
                    {
                        // A validated row with CambioDG "1" gets red text on light yellow, the
                        // same style as a warning with CambioDG.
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
                    else if (flgErrores.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (flgErrores.Length >= 11 && flgErrores.Substring(0, 11).ToLower() == "advertencia")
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
                    else
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                }

                // Checked last so it wins over the validation colours. A row with Estado "1" is
                // grey whatever its ErrorValidacion says.
                var estadoColumna = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
                if (estadoColumna == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
            }
        }

        /// <summary>
        /// Enter in the responsable lookup moves focus to the notes only when the notes box can
        /// take it.
        /// </summary>
        private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode.Equals(Keys.Return))
            {
                if (meNotas.Enabled) meNotas.Focus();

            }
        }


        /// <summary>
        /// Metodo que ocurre cuando se clickea el boton para navegar en el SearchLookUpEdit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var slu = (SearchLookUpEdit)sender;
            string buttonTag = Convert.ToString(e.Button.Tag);

            if (buttonTag == "MAS")
            {
                MasResponsable();
            }

            if (buttonTag == "DELETE")
            {
                // Both the value and the text are cleared, so no leftover search text remains in
                // the editor.
                sleResponsable.EditValue = null;

                sleResponsable.Text = null;
            }
        }

        /// <summary>
        /// Opens the create dialog modally, then reloads active responsables whether or not one was
        /// created. Any new record therefore shows up in the lookup at once.
        /// </summary>
        private void MasResponsable()
        {
            var frm = new FrmCRUDResponsable();
            Responsable res = null;
            frm.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref res, null);
            frm.ShowDialog();

            using (var dbcontext = ConexionActual.CrearDbContext())
            {
                // Proxies are turned off so the loaded entities are plain objects that stay usable
                // after the context is disposed.
                dbcontext.Configuration.ProxyCreationEnabled = false;

                // Replaces the shared list in RepositorioParametros, so other code reading
                // Responsables sees the reload too.
                RepositorioParametros.Responsables = dbcontext.Responsables.Where(x => x.Activo == true).ToList();
            }

            // The lookup gets its own copy wrapped in a BindingSource, so it is not bound directly
            // to the shared list.
            listaResponsables = new List<Responsable>(RepositorioParametros.Responsables);

            BindingSource bs = new BindingSource() { DataSource = listaResponsables };


            sleResponsable.Properties.DataSource = bs;
        }

        /// <summary>
        /// Delete closes the dropdown and clears the selection of whichever lookup raised the
        /// event.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            var ctl = sender as LookUpEditBase;
            if (e.KeyCode == Keys.Delete)
            {
                ctl.ClosePopup();
                ctl.EditValue = null;
            }
        }

        /// <summary>
        /// Asks before closing only when rows are pending. A pending row has Estado 0 and
        /// CodigoValidacion other than 1, so rows carrying a validation error do not block closing.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            //se fija en mi coleccion
            var a = listaEntidades as BindingList<VM_CargasTacto>;
            // The cast requires listaEntidades to be a BindingList<VM_CargasTacto>; with any other
            // type, a is null and the query throws.
            IEnumerable<VM_CargasTacto> sinGuardar = a.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (sinGuardar.Count() > 0)
            {

                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question);


                // Yes disposes the form. No and Cancel both leave it open with its rows.
                if (dr == DialogResult.Yes)
                {
                    this.Dispose();
                }
                else if (dr == DialogResult.Cancel || dr == DialogResult.No)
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
        /// Busca en la lista por rp e id electronico
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool encontrado = false;

            string rpEnVaca = string.Empty;
            string trazabilidadEnVaca = string.Empty;
            string idEnVaca = string.Empty;
            //se fija si el rp ya fue cargado en mi coleccion
            using (var db = ConexionActual.CrearDbContext())
            {
                // Resolves rp within the current establishment by RP first, then electronic id,
                // then traceability, ignoring case. The first match wins.
                var vaca = db.Animales
                                    .Where(x => x.RP != null && x.RP != string.Empty && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) &&
                                           x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                    .FirstOrDefault() ??
                                 db.Animales
                                    .Where(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) &&
                                                x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                    .FirstOrDefault() ??
                                 db.Animales
                                    .Where(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) &&
                                                 x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                    .FirstOrDefault();


                // When no animal matches, all three values stay empty, every loop below is skipped
                // and the result is false.
                if (vaca != null)
                {
                    rpEnVaca = vaca.RP;
                    idEnVaca = vaca.IdentificadorElectronico;
                    trazabilidadEnVaca = vaca.Trazabilidad;

                }
            }
            // Row comparisons are exact: == on o.RP is case-sensitive, and Fecha must match to the
            // tick, time of day included. For example, if rp "A12" is the electronic id of an
            // animal with RP "45", a row with RP "45" on the same Fecha returns true.
            foreach (VM_CargasTacto o in listaEntidades)
            {
                if (rpEnVaca != "")
                {
                    if (rpEnVaca == o.RP && fecha == o.Fecha)
                    {
                        encontrado = true;
                        return encontrado;
                    }
                }

            }
            foreach (VM_CargasTacto o in listaImportada)
            {
                if (rpEnVaca != "")
                {
                    if (rpEnVaca == o.RP && fecha == o.Fecha)
                    {
                        encontrado = true;
                        return encontrado;
                    }
                }

            }

            // Rows keyed by the animal's traceability are caught here, since o.RP may hold any of
            // the three identifiers.
            foreach (VM_CargasTacto o in listaEntidades)
            {
                if (trazabilidadEnVaca != "")
                {
                    if (trazabilidadEnVaca == o.RP && fecha == o.Fecha)
                    {
                        encontrado = true;
                        return encontrado;
                    }
                }

            }
            foreach (VM_CargasTacto o in listaImportada)
            {
                if (trazabilidadEnVaca != "")
                {
                    if (trazabilidadEnVaca == o.RP && fecha == o.Fecha)
                    {
                        encontrado = true;
                        return encontrado;
                    }
                }

            }

            // Last check: a row whose RP field holds the electronic id.
            foreach (VM_CargasTacto o in listaEntidades)
            {
                if (idEnVaca != "")
                {
                    if (idEnVaca == o.RP && fecha == o.Fecha)
                    {
                        encontrado = true;
                        return encontrado;
                    }
                }

            }
            foreach (VM_CargasTacto o in listaImportada)
            {
                if (idEnVaca != "")
                {
                    if (idEnVaca == o.RP && fecha == o.Fecha)
                    {
                        encontrado = true;
                        return encontrado;
                    }
                }

            }

            return encontrado;
        }

        /// <summary>
        /// Prints the grid with the establishment name and its owner name in the header.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e)
        {
            var nombrePropietario = null as string;
            if(RepositorioParametros.EstablecimientoActual.Propietario != null)
                nombrePropietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre ;

            // Without an owner the name is null and concatenates as empty, giving a header like
            // "Name ()".
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " ("+ nombrePropietario+")", true);

        }


        private void bbiBorrarCarga_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaDelBotonEliminar();
        }

        /// <summary>
        /// Deletes the saved load and its events after confirmation. The method is async void, so
        /// the button handler returns at once while the form stays disabled.
        /// </summary>
        private async void LogicaDelBotonEliminar()
        {
            Enabled = false;
            bool puedeBorrar = true;

            string stext = "Desea Borrar la carga de Tactos correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados. \n  Esta operación es irreversible!.";
            XtraMessageBox.SmartTextWrap = true;
            var dialogResult = XtraMessageBox.Show(
                stext,
                this.Text,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (dialogResult == DialogResult.Yes)
            {
                // Only a load with a positive idCarga exists to delete. After NuevaCarga (-1), a
                // confirmed dialog does nothing further.
                if (idCarga > 0)
                {
                    if (puedeBorrar)
                    {
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando Tactos...");
                        // EliminarCargaTacto reports failure as false. The splash is closed before
                        // the error message, so the message is not hidden behind it.
                        if (!await EliminarCargaTacto())
                        {
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        else
                        {
                            // On success the animal cache and derived data are refreshed before
                            // the form is disposed, so other screens do not keep showing the
                            // deleted tactos.
                            AnimalCache.ClearCacheAnimalesActivos();
                            this.Hide();
                            await DataBases.ActualizarDatosToros();
                            await DataBases.CargarIndicadoresAnimales();
                            this.Dispose();
                        }
                    }

                }

            }
            Enabled = true;
        }

        /// <summary>
        /// Imports rows into this screen, then resets the controls and enables saving, filtering
        /// and row editing.
        /// </summary>
        private async void bbiSW_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Finds an existing load for the chosen date, load type and establishment when
                // this screen has no id yet.
                if (!(idCarga > 0))
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                // Brings to front the first open MDI child of this form type, which may be this
                // instance or another one.
                var frm = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoTactoNEW) as FrmCargaEventoTactoNEW;
                if (frm != null)
                {
                    frm.BringToFront();
                }

                // The import runs before LimpiarControles and the button changes, so those steps
                // apply to the state after import.
                await ImportarSW();
                LimpiarControles();
                // Range addition is only allowed before the first import.
                agregaRango = false; //solo dejo agregar rango a la primera carga
                sbGuardar.Enabled = true;

                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbCorrectos.Enabled = true;
                rbConAdvertencia.Enabled = true;
                

                Cursor.Current = Cursors.Default;
                rbTodos.Checked = true;
                sbGuardar.Enabled = true;

                    lciAdvertencia.Visibility = LayoutVisibility.Always;
                    lciErrores.Visibility = LayoutVisibility.Always;
                    lciCorrectos.Visibility = LayoutVisibility.Always;
                    lciTodos.Visibility = LayoutVisibility.Always;

                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;

                sbEditar.Enabled = true;
                PonerTotales();

                Enabled = true;
            }
            catch (Exception ee)
            {

                // Any failure, including one during the import, shows the full exception text. The
                // cursor is reset afterwards in either case.
                MessageBox.Show(ee.ToString());
            }
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Edits the focused row in a modal dialog, revalidates it and writes it back. The edit
        /// button is disabled afterwards whatever happens.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                var row = ((DevExpress.XtraGrid.Views.Base.ColumnView)gvResultadosDeBusqueda).GetFocusedRow();
                if (row != null)
                {
                    // The grid row is swapped for its EntidadOrigen, which must itself be a
                    // VM_CargasTacto for the cast below. Its position in listaEntidades decides
                    // where the edit goes.
                    row = ((VM_CargasTacto)((DevExpress.XtraGrid.Views.Base.ColumnView)gvResultadosDeBusqueda).GetFocusedRow()).EntidadOrigen;

                    VM_CargasTacto ent = ((VM_CargasTacto)row);
                    int selectedIndex = listaEntidades.IndexOf(row);

                    FrmEditarTacto frm = new FrmEditarTacto();
                    frm.Identificacion = ent.RP;
                    frm.CargarEntidadEnControles(ent);
                    frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    // A Resultado starting with "P" in any case selects the pregnant option;
                    // anything else selects empty.
                    if (ent.Resultado.Substring(0, 1).ToUpper() == "P")
                    {
                        frm.rbPreniada.Checked = true;
                    }
                    else
                        frm.rbVacia.Checked = true;

                    frm.lcTitulo.Text = "Edición Tacto " + ent.RP + " / Fecha: " + ent.Fecha.ToShortDateString();
                    frm.ShowDialog();

                    // The edited entity is read from the static Respuesta on FrmEditarTacto after
                    // the dialog closes.
                    var newEnt = FrmEditarTacto.Respuesta;

                    using (var dbcontext = ConexionActual.CrearDbContext())
                    {
                        // Looks the edited identifier up in the current establishment by RP,
                        // traceability or electronic id. Partos, Abortos, Descartes and Servicios
                        // are loaded for the validation.
                        var animal = dbcontext.Animales.Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios).Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP))
                         .FirstOrDefault();
                        if (animal != null)
                        {
                            // Only Sexo 2 goes through ValidaCarga_Tacto. Any other sex gets error
                            // code 1 without further checks.
                            if(animal.Sexo == 2)
                                RutinasCargas.ValidaCarga_Tacto(newEnt, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            else
                            {
                                newEnt.ErrorValidacion = "Animal Macho, no se admite para el evento";
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";
                            }
                        }
                        else
                        {
                            // An unknown identifier is marked as an error with code 1, the same
                            // code that keeps a row out of the unsaved count.
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }


                    // Keeps the source of the original row on the replacement.
                    newEnt.OrigenCargaId = ent.OrigenCargaId;
                    // If the source entity is not in listaEntidades, the index is -1 and the edit
                    // is dropped.
                    if (!(selectedIndex == -1))
                    {
                        listaEntidades[selectedIndex] = newEnt;
                    }
                }
            }
            sbEditar.Enabled = false;
        }

        /// <summary>
        /// Toggles row 1 of tlpContenido between hidden (height 0) and 44 pixels, and swaps the
        /// icon of bbiPanelLateral to match.
        /// </summary>
        private void bbiPanelSuperior_ElementClick(object sender, NavElementEventArgs e)
        {
            if (tlpContenido.RowStyles[1].Height == 0)
            {
                bbiPanelLateral.ImageOptions.SvgImage = Properties.Resources.font_icon60698;
                tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 44;

            }
            else
            {
                bbiPanelLateral.ImageOptions.SvgImage = Properties.Resources.RedEye;
                tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }
        }

        /// <summary>
        /// Dates in any column show day first, with two-digit day and month and a four-digit year,
        /// whatever the current culture.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime dateTimeValue)
            {
                e.DisplayText = dateTimeValue.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// After confirmation, empties the whole load list and the controls and blocks range
        /// addition. idCarga is not changed here.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {

            string mensaje = "Desea Eliminar todos los registros de la Carga?.";

            XtraMessageBox.SmartTextWrap = true;
            DialogResult dr=XtraMessageBox.Show(mensaje,
                this.Text,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                LimpiarControles();
                rbTodos.Text = "Todos";
                rbConAdvertencia.Text = "Con Advertencia";
                rbConError.Text = "Con Error";
                listaEntidades.Clear();
                agregaRango = false; //solo dejo agregar rango a la primera carga
            }
        }


        /// <summary>
        /// Removes the focused row's source entity through Borrar. With no focused row, the
        /// null-conditional leaves row null and nothing is removed.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            object row = null;
            row = ((VM_CargasTacto)((DevExpress.XtraGrid.Views.Base.ColumnView)gvResultadosDeBusqueda).GetFocusedRow())?.EntidadOrigen;
            if (row != null)
                Borrar(row);
            Cursor.Current = Cursors.Default;
        }
    }
}
