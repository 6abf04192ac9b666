/*
 * These are the event handlers of a form that loads a batch of VM_CargasAborto rows. The rows are
 * held in listaEntidades, a BindingList bound to the gcResultadosDeBusqueda grid, and every
 * filter, edit, delete and import works on that list. The radio buttons rebind the grid to a
 * subset chosen by CodigoValidacion. Code 1 is an error. Code 2, or code 0 with CambioDG equal to
 * 1, is a warning. Code 0 with a null CambioDG is correct. Other handlers import rows, revalidate
 * an edited row against its animal in the database, remove single rows or the whole in-memory
 * list, print or export the grid, and delete a saved batch identified by idCarga.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data.Entity;
using System.Windows.Forms;
using CDatos.DataModel;
using Negocio.Clases;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DXApp.Properties;
using DevExpress.XtraBars.Navigation;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoAbortoNEW : DevExpress.XtraBars.TabForm
    {
        #region Eventos SLE Responsable

        /// <summary>
        /// Dispatches on the Tag of the pressed editor button. "MAS" opens the creation dialog and
        /// reloads the lookup. "DELETE" clears both the value and the shown text, so no stale text
        /// stays visible. Any other tag does nothing.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string d = Convert.ToString(e.Button.Tag); 
            if (d == "MAS")
            {
                MasResponsable();
            }
            if (d == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }
        /// <summary>
        /// Opens FrmCRUDResponsable modally in create mode. It then reloads the active responsables
        /// whether or not the dialog saved one, so a newly created one becomes selectable right
        /// away.
        /// </summary>
        private void MasResponsable()
        {
            DXApp.Forms.GestionResponsables.FrmCRUDResponsable frm = new DXApp.Forms.GestionResponsables.FrmCRUDResponsable();
            CDatos.DataModel.Responsable entidad = null;
            frm.PrepararFormulario(DXApp.Forms.GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref entidad, null);
            frm.ShowDialog();

            using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
            {
                // Proxy creation is turned off so the loaded entities are plain instances, not
                // lazy-loading proxies tied to this context, which is disposed when the using
                // block ends.
                db.Configuration.ProxyCreationEnabled = false;
                // The shared RepositorioParametros.Responsables list is replaced too, so any other
                // reader of that list also sees the refreshed set.
                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }
            // The form keeps its own copy of the list, and a new BindingSource is assigned so the
            // lookup rebinds to the new rows.
            this.listaResponsables = RepositorioParametros.Responsables.ToList();
            BindingSource bs = new BindingSource { DataSource = this.listaResponsables };
            this.sleResponsable.Properties.DataSource = bs;
        }
        #endregion

        #region Eventos KeyDown

        private void deFechaCarga_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
            }

        }

        /// <summary>
        /// Uses the editor that raised the event, so the same handler can serve any popup editor.
        /// The popup is closed before the value is cleared, so pressing Delete leaves the editor
        /// empty and collapsed.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.PopupBaseEdit cbe = sender as DevExpress.XtraEditors.PopupBaseEdit;
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    cbe.ClosePopup();
                    cbe.EditValue = null;
                    break;
            }
        }
        #endregion

        #region Eventos Click Barra Botones Superior

        /// <summary>
        /// Asks for confirmation only when some row still has Estado 0 and is not an error row. For
        /// example, if the only unsaved row has CodigoValidacion 1, the form closes without asking.
        /// Yes disposes the form, while No or Cancel keep it open.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            // listaEntidades must actually be a BindingList<VM_CargasAborto>, because this hard
            // cast throws for any other list type.
            BindingList<VM_CargasAborto> boundList = (BindingList<VM_CargasAborto>)this.listaEntidades;
            IEnumerable<VM_CargasAborto> filteredList = boundList.Where(m => m.Estado == 0 && m.CodigoValidacion != 1 );
            if (filteredList.Count() > 0)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    Dispose();
                }
                else if (dialogResult == DialogResult.Cancel || dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                Dispose();
            }
        }
        /// <summary>
        /// Returns true when the animal identified by rp already has a row with the same Fecha in
        /// listaEntidades or listaImportada. rp is resolved within the current establecimiento by
        /// RP first, then by electronic identifier, then by trazabilidad, all case-insensitive.
        /// That animal's three identifiers are then each compared with item.RP of the loaded rows.
        /// For example, rp "ab12" finds an animal with RP "AB12" and trazabilidad "T9", and a
        /// loaded row whose RP is "T9" on the same date returns true. If no animal is found, all
        /// three identifiers stay empty and the result is false.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool resultado = false;
            // lo reemplazo con busqueda en tabla animales
            string rplista = "";
            string identificadorlista = "";
            string trazabilidadlista = "";
            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                // Empty RP values are excluded so that an empty rp cannot match an animal with a
                // blank RP.
                var animallist = db.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                // The electronic identifier is tried only when no animal matched by RP.
                if (animallist == null) { animallist = db.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId); }
                // Trazabilidad is the last lookup and is tried only when the first two found
                // nothing.
                if (animallist == null) { animallist = db.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId); }
                if (animallist != null)
                {
                    rplista = animallist.RP;
                    identificadorlista = animallist.IdentificadorElectronico;
                    trazabilidadlista = animallist.Trazabilidad;
                }
            }
            // De la carga en session.
            foreach (VM_CargasAborto item in listaEntidades)
            {
                if(rplista !="")
                {
                    if(rplista == item.RP && fecha == item.Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (var item in listaImportada)
            {
                if (rplista != "")
                {
                    if (rplista == item.RP && fecha == item.Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (VM_CargasAborto item in listaEntidades)
            {
                if (trazabilidadlista != "")
                {
                    if (trazabilidadlista == item.RP && fecha == item.Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (var item in listaImportada)
            {
                if (trazabilidadlista != "")
                {
                    if (trazabilidadlista == item.RP && fecha == item.Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (VM_CargasAborto item in listaEntidades)
            {
                if (identificadorlista != "")
                {
                    if (identificadorlista == item.RP && fecha == item.Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (var item in listaImportada)
            {
                if (identificadorlista != "")
                {
                    if (identificadorlista == item.RP && fecha == item.Fecha)
                    {
                        return true;
                    }
                }
            }

            return resultado;
        }
        /// <summary>
        /// Prints the grid with the form text as its title and the establecimiento name as a
        /// header, followed by the owner's name in parentheses. When there is no Propietario, the
        /// parentheses stay empty, for example "Campo ()".
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e)
        {
            string dueño = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                dueño = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, this.Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + dueño + ")", true);
        }
        private void bbiBorrarCarga_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaDelBotonEliminar();
        }
        /// <summary>
        /// Disables the form while asking. Rows are deleted only when the user answers Yes and a
        /// saved batch is open (idCarga &gt; 0). On failure an error message is shown and the form
        /// is enabled again. On success the form is hidden, shared animal data is refreshed, and
        /// the form is disposed.
        /// </summary>
        private async void LogicaDelBotonEliminar()
        {
            Enabled = false;
            bool puedeBorrar = true;
            // The question names the batch by the date currently in deFechaCarga, shown in the
            // short date format of the current culture.
            string stext = "Desea Borrar la carga de Abortos correspondiente al " + this.deFechaCarga.DateTime.ToShortDateString() + "?\n" + " y todos los eventos asociados. \n  Esta operación es irreversible!.";

            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                if (idCarga > 0)
                {
                    if (puedeBorrar)
                    {
                        // A wait form stays up over this form while the asynchronous deletion
                        // runs.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando Abortos...");                        
                        if (!await EliminarCarga())
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {

                            // The cache of active animals is cleared so that later reads reload
                            // animals from the database instead of returning data from before the
                            // deletion.
                            AnimalCache.ClearCacheAnimalesActivos();
                            Hide();
                            // The toros data and the animal indicators are refreshed before
                            // Dispose, because the deleted events can change both.
                            await DataBases.ActualizarDatosToros();
                            await DataBases.CargarIndicadoresAnimales();
                            Dispose();
                        }

                    }
                }
            }
            Enabled = true;
        }
        private async void bbiSW_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!(idCarga > 0)) // si no abro una carga
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId); // traigo el ultimo codigo o el ultimo insertado.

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
                sbGuardar.Enabled = true;
                lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
                // Totals are recalculated after the filter switch so the counts match the freshly
                // imported rows.
                PonerTotales();
                Enabled = true;
                // Brings forward the first open instance of this form type among the main window's
                // MDI children, which is this one when only one instance is open.
                Form frm = ((Form)CPrimario.MainForm).MdiChildren.FirstOrDefault(x => x is FrmCargaEventoAbortoNEW);
                if (frm != null)
                {
                    frm.BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Opens FrmEditarAborto for the focused row. After the dialog closes it reads the edited
        /// row from the static Respuesta property and revalidates it against the animal in the
        /// database. The result replaces the original at the same position in listaEntidades, so
        /// grid order is kept. If the original row is no longer in the list (index -1), the edit is
        /// discarded. The Edit button is disabled afterwards in every case.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                object entidad = (VM_CargasAborto)this.gvResultadosDeBusqueda.GetFocusedRow();
                if (entidad != null)
                {
                    entidad = (VM_CargasAborto)this.gvResultadosDeBusqueda.GetFocusedRow();
                    var c = (VM_CargasAborto)entidad;
                    var index = listaEntidades.IndexOf(entidad);
                    DXApp.Forms.Eventos.FrmEditarAborto frm = new DXApp.Forms.Eventos.FrmEditarAborto();
                    frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    frm.Identificacion = c.RP;
                    frm.CargarEntidadEnControles(c);
                    frm.lcTitulo.Text = "Edición Aborto " + c.RP + " / Fecha: " + c.Fecha.ToShortDateString();
                    frm.ShowDialog();
                    VM_CargasAborto newEnt = DXApp.Forms.Eventos.FrmEditarAborto.Respuesta;
                    using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
                    {
                        // The animal's partos, abortos, descartes and servicios are loaded in the
                        // same query so ValidaCarga_Aborto receives its event history. The columns
                        // are lowercased before comparison, while newEnt.RP is used as is.
                        CDatos.DataModel.Animal animalOrigen = db.Animales.Include(x => x.Partos).
                                                               Include(x => x.Abortos).
                                                               Include(x => x.Descartes).
                                                               Include(x => x.Servicios).
                          Where(x => (x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId) && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP)).FirstOrDefault();
                        if (animalOrigen != null)
                        {
                            // Only Sexo 2 goes on to full validation. Any other value marks the
                            // row as an error with code 1, just like a missing animal.
                            if (animalOrigen.Sexo != 2)
                            {
                                newEnt.ErrorValidacion = "Animal Macho, no se admite para el evento";
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";
                            }
                            else
                            {
                                RutinasCargas.ValidaCarga_Aborto(newEnt, animalOrigen, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            }
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    // The edited row keeps the OrigenCargaId of the row it replaces, so it stays
                    // linked to the same import origin.
                    newEnt.OrigenCargaId = c.OrigenCargaId;
                    if (!(index == -1))
                    {
                        listaEntidades[index] = newEnt;
                    }
                }
            }
            sbEditar.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Exports the grid as currently filtered to Excel with the title "Aborto".
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        /// <summary>
        /// Exports the grid as currently filtered to PDF with the same title.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Aborto");
        }
        /// <summary>
        /// Toggles row 1 of tlpContenido. A height of 0 means hidden, so a click sets the row to an
        /// absolute 44 px, and any other height collapses it back to 0. The icon is swapped to
        /// match the new state.
        /// </summary>
        private void bbiPanelSuperior_ElementClick(object sender, NavElementEventArgs e)
        {
            if (tlpContenido.RowStyles[1].Height == 0)
            {          
                bbiPanelLateral.ImageOptions.SvgImage = Resources.font_icon60698;

                tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 44;
            }
            else
            {
                bbiPanelLateral.ImageOptions.SvgImage = Resources.RedEye;
                tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }
        }
        /// <summary>
        /// Every DateTime cell is shown as dd/MM/yyyy, whatever the current culture, and the time
        /// part is dropped. For example, the fifth day of March shows as 05/03 followed by the
        /// four-digit year.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            DateTime dateValue;
            object value = e.Value;
            if ((value is DateTime))
            {
                dateValue = (DateTime)value;
                e.DisplayText = dateValue.ToString("dd/MM/yyyy");
            }
        }
        #region Eventos Click
        /// <summary>
        /// After confirmation, clears the input controls and restores the radio buttons' base
        /// captions. It also empties the in-memory list and resets agregaRango so the next load
        /// starts fresh.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            string stext = "Desea Eliminar todos los registros de la Carga?.";

            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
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
        /// Passes the focused row's EntidadOrigen, not the row itself, to Borrar. Borrar casts it
        /// back to VM_CargasAborto, so EntidadOrigen must hold one. Nothing happens when no row is
        /// focused or when EntidadOrigen is null.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            object entidad = null;
            VM_CargasAborto filaFoco = (VM_CargasAborto)this.gvResultadosDeBusqueda.GetFocusedRow();
            if (filaFoco != null)
                entidad = filaFoco.EntidadOrigen;
            if (entidad != null)
                Borrar(entidad);

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// After confirmation, finds the row in listaEntidades with the same RP and Fecha and
        /// removes it. Because the loop keeps overwriting the index, the last match wins. For
        /// example, with matches at positions 2 and 5, only position 5 is removed. Afterwards it
        /// refreshes the bindings and reapplies the active filter.
        /// </summary>
        private void Borrar(object entidad)
        {
            VM_CargasAborto d = new VM_CargasAborto();
            d = (VM_CargasAborto)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show("Esta a punto de Eliminar una Aborto con fecha " + d.Fecha.ToString() + " para el Animal  " + d.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                // nueva forma de hacerlo sin k salte la busqueda de la celda se desborda
                var _myVisibleColumns = (from DevExpress.XtraGrid.Columns.GridColumn c in gvResultadosDeBusqueda.VisibleColumns select c.FieldName).ToArray();

                var _rowCount = 0;
                var _rowIndice = 0;
                var encontrar = false;
                // busco el origen
                foreach (VM_CargasAborto e2 in listaEntidades)
                {
                    var resultado = e2.RP;
                    var _detalleFecha = e2.Fecha;
                    // Rows are matched by value, not by reference, so a different object with the
                    // same RP and date counts as the same row.
                    if (resultado == d.RP && _detalleFecha == d.Fecha)
                    {
                        _rowIndice = _rowCount;
                        encontrar = true;
                    }
                    _rowCount++;
                }
                // lo borro
                if (encontrar) listaEntidades.RemoveAt(_rowIndice);
                // actualizo el grid
                listaEntidades.ListChanged += OnListChanged;
                BindingList<VM_CargasAborto> boundList = (BindingList<VM_CargasAborto>)this.listaEntidades;
                boundList.ResetBindings();
                // traigo la grilla con el resultado
                if (rbConError.Checked)
                {
                    BindingList<VM_CargasAborto> bS = (BindingList<VM_CargasAborto>)this.listaEntidades;
                    IEnumerable<VM_CargasAborto> fL = bS.Where(m => m.CodigoValidacion == 1);
                    gcResultadosDeBusqueda.DataSource = fL;
                    PonerTotales();
                }
                else
                {
                    if (rbConAdvertencia.Checked)
                    {
                        BindingList<VM_CargasAborto> bS = (BindingList<VM_CargasAborto>)this.listaEntidades;
                        IEnumerable<VM_CargasAborto> fL = bS.Where(m => m.CodigoValidacion == 2 || (m.CodigoValidacion == 0 && m.CambioDG == 1));
                        gcResultadosDeBusqueda.DataSource = fL;
                        PonerTotales();
                    }
                    else
                    {
                        if (rbCorrectos.Checked)
                        {
                            BindingList<VM_CargasAborto> bS = (BindingList<VM_CargasAborto>)this.listaEntidades;
                            IEnumerable<VM_CargasAborto> fL = bS.Where(m => m.CodigoValidacion == 0 && m.CambioDG == null);
                            gcResultadosDeBusqueda.DataSource = fL;
                            PonerTotales();
                        }
                    }
                }
                LimpiarControles();
            }
        }
        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }

        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                BindingList<VM_CargasAborto> bS = (BindingList<VM_CargasAborto>)this.listaEntidades;
                bS.ResetBindings();
                gcResultadosDeBusqueda.DataSource = bS;
                PonerTotales();
            }
        }

        /// <summary>
        /// Shows only rows with CodigoValidacion 1. The deferred query is evaluated when the grid
        /// binds, so later list changes appear only after it is assigned again.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                BindingList<VM_CargasAborto> bS = (BindingList<VM_CargasAborto>)this.listaEntidades;
                IEnumerable<VM_CargasAborto> fL = bS.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda.DataSource = fL;
                PonerTotales();
            }
        }

        /// <summary>
        /// Warnings are rows with code 2, plus rows with code 0 whose CambioDG is 1.
        /// </summary>
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_CargasAborto> bS = (BindingList<VM_CargasAborto>)this.listaEntidades;
                IEnumerable<VM_CargasAborto> fL = bS.Where(m => m.CodigoValidacion == 2 || (m.CodigoValidacion == 0 && m.CambioDG == 1));
                gcResultadosDeBusqueda.DataSource = fL;
                PonerTotales();
            }
        }

        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_CargasAborto> bS = (BindingList<VM_CargasAborto>)this.listaEntidades;
                IEnumerable<VM_CargasAborto> fL = bS.Where(m => m.CodigoValidacion == 0 && m.CambioDG == null);
                gcResultadosDeBusqueda.DataSource = fL;
                PonerTotales();
            }
        }

        /// <summary>
        /// Runs the save logic and turns any exception into an error message. Before showing the
        /// message it closes the wait form, restores the cursor and enables the form again, so the
        /// form is not left in a busy state.
        /// </summary>
        private async void sbGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                await LogicadelBotonGuardar();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                Cursor.Current = Cursors.Default;
                this.Enabled = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
