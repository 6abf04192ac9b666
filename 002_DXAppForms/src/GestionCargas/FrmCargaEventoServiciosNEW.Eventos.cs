/*
 * Handlers and helpers for a form that holds a batch of service rows (VM_CargasServicio) in
 * listaEntidades, shows them in gcResultadosDeBusqueda, and lets the user import, edit, remove,
 * filter, print, export, save or delete the batch. Import (bbiSW) fills the list and turns on the
 * filter and editing controls. The four radio buttons rebind the grid to all rows or to rows with
 * CodigoValidacion 1 (error), 2 (warning) or 0 (correct). Saving and deleting go through
 * RutinasCargas and EliminarCargaServicio, and after a successful save or delete the active-animal
 * cache is cleared and bull data and animal indicators are reloaded. State shared across handlers
 * includes listaEntidades, listaImportada, idCarga, Estado and agregaRango.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraSplashScreen;
using CDatos;
using CDatos.DataModel;

using DXApp.Forms.Eventos;
using Negocio.Clases;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using SpreadsheetLight;
using System.Dynamic;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars.Navigation;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoServiciosNEW : TabForm
    {
        /// <summary>
        /// Returns true when a row with the same date already exists for the animal that the
        /// identifier rp resolves to. It looks in listaEntidades and listaImportada, matching the
        /// animal's RP, traceability or electronic id against each row's RP field. The first match
        /// returns at once.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)

            {
            // Nothing in the method sets this to true, so reaching the end always returns false.
            bool existe = false;
            
            // These hold the animal's identifiers when one is found. While a value is empty, the
            // loops that use it skip every row. So if no animal is found, all loops are skipped
            // and the method returns false.
            string rprp = "";
            string rpIdElec = "" ;
            string rpTraz = "";
            Animal animal = null;            


            // The context lives only for the lookup; afterwards only the three identifier strings
            // are used.
            using (Model context = ConexionActual.CrearDbContext())
            {
                // The ?? chain runs up to three queries in order: RP, then electronic id, then
                // traceability, all limited to the current establishment. A later query runs only
                // if the earlier ones returned null. Example: rp "X5" matches no RP but matches an
                // electronic id, so the second query supplies the animal, and its RP, traceability
                // and electronic id are all used below.
                animal = context.Animales
               .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId) ??
               context.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId) ??
               context.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            }

            if (animal != null)
            {
                rprp = animal.RP;
                rpIdElec = animal.IdentificadorElectronico;
                rpTraz = animal.Trazabilidad;
            }

            // BUSCA EN LA LISTA 1
            foreach (VM_CargasServicio item in listaEntidades)
            {
                // All RP checks run over both lists before the traceability and electronic-id
                // checks. The order only decides which loop returns, not the result.
                if (rprp != "")
                {
                    // Fecha is compared with DateTime equality, so the time of day must match too.
                    // A row with the same RP on the same day but a different time is not counted.
                    if (rprp == item.RP  && fecha == item.Fecha)
                    {

                        return true;
                    }
                }
                
            }

            //BUSCA EN LA LISTA 2
            foreach (VM_CargasServicio item in listaImportada)
                {
                     if (rprp != "")
                     {
                        if (rprp == item.RP && fecha == item.Fecha)
                        {

                            return true;
                        }
                    }
                }

            //BUSCA EN LA LISTA 1
            foreach (VM_CargasServicio item in listaEntidades)
            {
                // Rows keep whatever identifier was loaded in their RP field, so the animal's
                // traceability code is also compared against item.RP.
                if (rpTraz != "")
                {
                    if (rpTraz == item.RP && fecha == item.Fecha)
                    {

                        return true;
                    }
                }
            }

            //BUSCA EN LA LISTA 2
            foreach (VM_CargasServicio item in listaImportada)
            {
                if (rpTraz != "")
                {
                    if (rpTraz == item.RP && fecha == item.Fecha)
                    {

                        return true;
                    }
                }
            }

            //BUSCA EN LA LISTA 1
            foreach (VM_CargasServicio item in listaEntidades)
            {
                // Same check using the animal's electronic identifier.
                if (rpIdElec != "")
                {
                    if (rpIdElec == item.RP && fecha == item.Fecha)
                    {

                        return true;
                    }
                }
            }

            //BUSCA EN LA LISTA 2
            foreach (VM_CargasServicio item in listaImportada)
            {
                if (rpIdElec != "")
                {
                    if (rpIdElec == item.RP && fecha == item.Fecha)
                    {

                        return true;
                    }
                }
            }

            // Reached only when none of the six loops found a row with a matching identifier and
            // date.
            return existe;
        }

        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e)
        {
            string propietario = null;
            // Concatenating a null owner name yields empty text, so a missing owner prints as
            // "Name ()" in the viewer header.
            if (RepositorioParametros.EstablecimientoActual.Propietario != null) propietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre; Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, this.Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + propietario+ ")", true);
        }

        private void bbiBorrarCarga_ElementClick(object sender, NavElementEventArgs e)
        {
            // Eliminar
            LogicaDelBotonEliminar();
        }

        /// <summary>
        /// Deletes the whole saved batch after a Yes/No confirmation. The form is disabled for the
        /// duration and re-enabled at the end on every path. Nothing is deleted while idCarga is 0
        /// or less, so a batch that has only been imported and never saved is left alone.
        /// </summary>
        private async void LogicaDelBotonEliminar()
        {
            this.Enabled = false;
            bool puedeBorrar = true;
            string stext = "Desea Borrar la carga de Servicios correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados. \n  Esta operación es irreversible!.";
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
            if (dialogResult == DialogResult.Yes)
            {
                if (idCarga > 0)
                {
                    if (puedeBorrar)
                    {
                        SplashScreenManager.ShowForm(this, typeof(DXApp.WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando Servicios...");
                        // The splash is closed here only on failure, right before the error
                        // message.
                        if (!await EliminarCargaServicio())
                        {
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                        }
                        else
                        {
                            // After a successful delete, the form is hidden before the awaited
                            // reloads of bull data and animal indicators, then disposed.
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

        private async void bbiSW_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // If no batch id is known yet, one is looked up by date, load type and
                // establishment. The current idCarga is passed along as well.
                if (!(idCarga > 0))
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                // Brings forward the first open MDI child of this form type, which may be this
                // instance or another one.
                Form frm = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoServiciosNEW);
                if (frm != null)
                    frm.BringToFront();

                await ImportarSW();

                LimpiarControles();

                // Reset here, as sbAnterior_Click also does, before the user starts reviewing the
                // imported rows.
                agregaRango = false;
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
                this.Enabled = true;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the edit dialog for the focused row, then revalidates the result against the
        /// database. An unknown animal or any Sexo other than 2 is flagged as error code 1.
        /// Otherwise RutinasCargas.ValidaCarga_Servicio sets the validation fields. The edited row
        /// replaces the original in listaEntidades. The Edit button is disabled afterwards whether
        /// or not a row was edited.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                // The focused grid row may come from a filtered query; its EntidadOrigen is the
                // element held in listaEntidades, which IndexOf needs to locate it.
                object EntidadOrigen = (VM_CargasServicio)gvResultadosDeBusqueda.GetFocusedRow();
                if (EntidadOrigen != null)
                {
                    EntidadOrigen = ((VM_CargasServicio)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    VM_CargasServicio Entidad = (VM_CargasServicio)EntidadOrigen;
                    // Indice is -1 when the origin is not in the list; then the replacement below
                    // is skipped.
                    int Indice = listaEntidades.IndexOf(EntidadOrigen);

                    FrmEditarServicio frm = new FrmEditarServicio();
                    frm.Identificacion = Entidad.RP;
                    frm.CargarEntidadEnControles(Entidad);
                    frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    frm.lcTitulo.Text = "Edición Servicio " + Entidad.RP + " / Fecha: " + Entidad.Fecha.ToShortDateString();


                    frm.ShowDialog();
                    // The dialog's answer is read from the static FrmEditarServicio.Respuesta
                    // after ShowDialog returns.
                    VM_CargasServicio newEnt = FrmEditarServicio.Respuesta;
                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        // A single query matches newEnt.RP against the lowercased RP, traceability
                        // or electronic id. The navigation properties are loaded here because the
                        // validation below receives the animal.
                        Animal Animal = context.Animales
                            .Include(x => x.Partos)
                            .Include(x => x.Abortos)
                            .Include(x => x.Descartes)
                            .Include(x => x.Servicios)
                            .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP)).FirstOrDefault();
                        if (Animal != null)
                        {
                            // Only Sexo 2 is accepted. Every other value gets code 1, which is
                            // what the "Con Error" filter selects.
                            if (Animal.Sexo != 2)
                            {
                                newEnt.ErrorValidacion = "Animal Macho, no se admite para el evento";
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";                                
                            }
                            else
                                RutinasCargas.ValidaCarga_Servicio(newEnt, Animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";                            
                        }
                    }
                    // The replacement row keeps the OrigenCargaId of the row it replaces.
                    newEnt.OrigenCargaId = Entidad.OrigenCargaId;
                    if (!(Indice == -1))
                    {
                        listaEntidades[Indice] = newEnt;
                    }
                }
            }
            
            sbEditar.Enabled = false;
        }

        private void barButtonItem2_ElementClick(object sender, NavElementEventArgs e)
        {
            // Exports the grid as it is currently shown, so an active filter limits the exported
            // rows.
            ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Servicio");
        }

        private void barButtonItem3_ElementClick(object sender, NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Servicio");
        }

        private void bbiPanelSuperior_ElementClick(object sender, NavElementEventArgs e)
        {
            // Toggles row 1 of tlpContenido between hidden (height 0) and 44 pixels, and swaps the
            // bbiPanelLateral icon to match the new state.
            if (tlpContenido.RowStyles[1].Height == 0) //Si está oculto, lo muestra.
            {
                bbiPanelLateral.ImageOptions.SvgImage = Properties.Resources.font_icon60698;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 44;
            }
            else       //Si no, lo oculta.
            {
                bbiPanelLateral.ImageOptions.SvgImage = Properties.Resources.RedEye;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }
        }

        /// <summary>
        /// Every DateTime cell is shown as dd/MM/yyyy, dropping the time. Other values keep their
        /// default text.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            DateTime result;
            if (e.Value is DateTime dateTime)
            {
                result = dateTime;
                e.DisplayText = result.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// After confirmation, empties the in-memory batch and resets the filter captions. It does
        /// not touch the database or idCarga, so a saved batch stays stored.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            string stext = "Desea Eliminar todos los registros de la Carga?.";
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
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

        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            
            // The focused row's EntidadOrigen, not the displayed object, is passed on so Borrar
            // works on the element stored in the list.
            object Origen = (VM_CargasServicio)gvResultadosDeBusqueda.GetFocusedRow();
            if (Origen != null)
                Origen = ((VM_CargasServicio)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (Origen != null)
                Borrar(Origen);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Removes one row matching the entity's RP and Fecha from listaEntidades, then refreshes
        /// the grid under the active filter. Because the loop keeps overwriting Indice, the last
        /// match wins. Example: with rows [A1@d, B2@d, A1@d], index 2 is removed.
        /// </summary>
        private void Borrar(object entidad)
        {
            // The new instance is replaced immediately by the cast argument.
            VM_CargasServicio Entid = new VM_CargasServicio();

            Entid = (VM_CargasServicio)entidad;

            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show("Esta a punto de Eliminar una Servicio con fecha " + Entid.Fecha.ToString() + " para el Animal  " + Entid.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
            if (dialogResult == DialogResult.Yes)
            {
                string[] columns = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                int contador = 0;
                int Indice = 0;
                bool Encontrado = false;
                foreach (VM_CargasServicio item in listaEntidades)
                {
                    string RP = item.RP;
                    DateTime Fecha = item.Fecha;

                    if (RP == Entid.RP && Fecha == Entid.Fecha)
                    {
                        Indice = contador;
                        Encontrado = true;
                    }
                    contador++;
                }
                // When no row matches, the list is left as it was, but the grid is still
                // refreshed.
                if (Encontrado) listaEntidades.RemoveAt(Indice);
                listaEntidades.ListChanged += new ListChangedEventHandler(OnListChanged);

                BindingList<VM_CargasServicio> listVM = (BindingList<VM_CargasServicio>)listaEntidades;
                listVM.ResetBindings();


                // The filtered views are deferred Where queries, so they are rebuilt and rebound
                // here to reflect the removal.
                if (rbConError.Checked)
                {
                    BindingList<VM_CargasServicio> listVM1 = (BindingList<VM_CargasServicio>)listaEntidades;
                    IEnumerable<VM_CargasServicio> sel = listVM1.Where(m => m.CodigoValidacion == 1);
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();

                }

                else if (rbConAdvertencia.Checked)
                {
                    BindingList<VM_CargasServicio> listVM2 = (BindingList<VM_CargasServicio>)listaEntidades;
                    IEnumerable<VM_CargasServicio> sel = listVM2.Where(m => m.CodigoValidacion == 2);
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();

                }
                else if (rbCorrectos.Checked)
                {
                    BindingList<VM_CargasServicio> listVM3 = (BindingList<VM_CargasServicio>)listaEntidades;
                    IEnumerable<VM_CargasServicio> sel = listVM3.Where(m => m.CodigoValidacion == 0);
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }
                LimpiarControles();
            }
        }

        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }

        /// <summary>
        /// Binds the grid to the list itself, so later additions and removals show up through the
        /// list's change notifications.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                BindingList<VM_CargasServicio> listVM4 = (BindingList<VM_CargasServicio>)listaEntidades;
                listVM4.ResetBindings();
                gcResultadosDeBusqueda.DataSource = listVM4;
                PonerTotales();
            }
        }

        /// <summary>
        /// Binds a deferred query of error rows (code 1); it does not track later list changes
        /// until it is rebound.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                BindingList<VM_CargasServicio> listVM5 = (BindingList<VM_CargasServicio>)listaEntidades;
                IEnumerable<VM_CargasServicio> sel = listVM5.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();
            }
        }

        /// <summary>
        /// Same pattern for warning rows (code 2).
        /// </summary>
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_CargasServicio> listVM = (BindingList<VM_CargasServicio>)listaEntidades;
                IEnumerable<VM_CargasServicio> sel = listVM.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();
            }
        }

        /// <summary>
        /// Correct rows (code 0). This one runs on Click rather than CheckedChanged, but still
        /// checks Checked first.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_CargasServicio> listVM = (BindingList<VM_CargasServicio>)listaEntidades;
                IEnumerable<VM_CargasServicio> sel = listVM.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();
            }
        }

        /// <summary>
        /// LogicadelBotonGuardar disables the form and shows a splash before anything can fail.
        /// This catch closes the splash, restores the cursor and re-enables the form before showing
        /// the exception.
        /// </summary>
        private async void sbGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                await LogicadelBotonGuardar();
            }
            catch (Exception x)
            {
                SplashScreenManager.CloseForm(false);
                Cursor.Current = Cursors.Default;
                this.Enabled = true;
                MessageBox.Show(x.ToString());
            }
        }

        /// <summary>
        /// Saves the batch. When Estado is 1 and a batch id exists, the header row is updated first
        /// (responsible, date without time, notes). Then all rows are saved in one call. After a
        /// successful save the caches are refreshed; after any save error rows are hidden, the
        /// filter items are hidden and the action buttons are disabled. If the save failed, the
        /// buttons are turned back on.
        /// </summary>
        private async Task LogicadelBotonGuardar()
        {
            int ResponsableId = 0;
            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;

            SplashScreenManager.ShowForm(this, typeof(DXApp.WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");
            // A null or empty selection leaves ResponsableId at 0. A non-numeric value makes
            // int.Parse throw, which sbGuardar_Click catches.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

            //Primero Actualizar Cabeza
            if (Estado == 1 && idCarga > 0)
            {
                using (Model model = ConexionActual.CrearDbContext())
                {
                    Carga myCarga = model.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                    if (myCarga != null)
                    {
                        // A ResponsableId of 0 keeps the header's current responsible.
                        if (ResponsableId > 0)
                            myCarga.ResponsableId = ResponsableId;
                        myCarga.Fecha = deFechaCarga.DateTime.Date;
                        myCarga.Observaciones = meNotas.Text;
                        model.Cargas.Attach(myCarga);
                        // Marking the entity Modified makes SaveChanges update every mapped column
                        // of the header row, not only the ones assigned above.
                        model.Entry(myCarga).State = EntityState.Modified;
                        model.SaveChanges();
                    }
                }
            }

            // Rows are saved as one batch; on failure the list is kept, so the save can be
            // retried.
            var guardo = await RutinasCargas.GuardarCarga_ServicioAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasServicio>)listaEntidades);
            {
                // On failure the rows stay in listaEntidades, and the message points the user to
                // the log.
                if (!(guardo))
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                }
                else
                {
                    AnimalCache.ClearCacheAnimalesActivos();
                    //ACTUALIZA DATOS TOROS
                    await DataBases.ActualizarDatosToros();                    
                    await DataBases.CargarIndicadoresAnimales();                    
                }
            }
            // Closed on both the success and failure paths.
            SplashScreenManager.CloseForm();

            BindingList<VM_CargasServicio> listVM = (BindingList<VM_CargasServicio>)listaEntidades;
            // After saving, error rows are hidden and the filter buttons are turned off; after a
            // successful save, save, remove, clear and edit are turned off until another import.
            IEnumerable<VM_CargasServicio> sel = listVM.Where(m => m.CodigoValidacion != 1);
            // Rows with code 1 are excluded; codes 0 and 2 stay visible.
            gcResultadosDeBusqueda.DataSource = sel;
            PonerTotales();


            lciAdvertencia.Visibility = LayoutVisibility.Never;
            lciErrores.Visibility = LayoutVisibility.Never;
            lciCorrectos.Visibility = LayoutVisibility.Never;
            lciTodos.Visibility = LayoutVisibility.Never;

            sbGuardar.Enabled = false;
            sbEliminar.Enabled = false;
            sbAnterior.Enabled = false;
            sbEditar.Enabled = false;
            // A failed save turns save, remove, clear and edit back on, so the user can correct
            // rows and retry.
            if (!guardo)
            {
                sbGuardar.Enabled = true;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
            }

            Cursor.Current = Cursors.Default;
            this.Enabled = true;

        }

        private void FrmCargaEventoServicioNEW_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On closing, RepositorioParametros.ListaToros is reloaded with animals of TipoAnimalId 10
        /// and Sexo 1, ordered by Apodo. The query has no establishment filter. Then, if any row
        /// has Estado 0 and is not an error, the user is asked to confirm.
        /// </summary>
        private void FrmCargaEventoServicioNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clear empties the existing list object before the property gets a new list, so any
            // other holder of the old reference sees it empty.
            RepositorioParametros.ListaToros.Clear();
            using (Model context = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.ListaToros = context.Animales.Where(x => x.TipoAnimalId == 10 && x.Sexo == 1).OrderBy(x => x.Apodo).ToList();
            }

            BindingList<VM_CargasServicio> listVM = (BindingList<VM_CargasServicio>)listaEntidades;
            // Error rows (code 1) are not counted as pending, so a batch with only errors closes
            // without asking.
            IEnumerable<VM_CargasServicio> sel = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (sel.Count() > 0)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                // Yes disposes and lets the form close. No and Cancel both keep the form open.
                if (dialogResult == DialogResult.Yes)
                {
                    base.Dispose();
                }
                else if (dialogResult == DialogResult.Cancel || dialogResult == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                base.Dispose();
            }
        }
    }
}
