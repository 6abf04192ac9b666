/*
 * Validates imported diagnosis rows and drives the import wizard that sorts them into display
 * groups. An import, either from SW or from an Excel sheet, fills listaEntidades. From the General
 * page, Siguiente offers every active row to four group pages (Tacto, Ubre, Pata, Clinica) through
 * candidate lists, and the Pasar/Sacar methods move selected rows between each candidate list and
 * its group list. Leaving the Clinica page runs ValidaCarga on every row, which sets
 * CodigoValidacion to 0 (ok), 1 (error) or 2 (warning). The radio buttons filter the grid by that
 * code, and Guardar hands the full list and the four group lists to the save routine. Every
 * handler here casts listaEntidades to BindingList<VM_Diagnosticos>, so it must hold that type.
 */
#region #Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionCargas;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Negocio.Clases;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Controls;
using CDatos.DataModel;

#endregion


namespace DXApp.Forms.GestionDiagnosticos
{
    public partial class FrmImportarDiagnosticos : DevExpress.XtraBars.TabForm
    {

        /// <summary>
        /// Validates one row and records the outcome on the row itself, in ErrorValidacion,
        /// CodigoValidacion and Validacion. The returned bool is false when a blocking error was
        /// found. The wizard caller discards it and reads CodigoValidacion instead. Only the most
        /// recent message survives, because each check overwrites the previous one. For example, a
        /// subtype that is not found sets code 2, then a description that already exists sets code
        /// 1 and replaces the message. The type lookup succeeding after that does not reset
        /// anything, so the row ends as code 1 and returns false.
        /// </summary>
        bool ValidaCarga(VM_Diagnosticos entidad) // false no valida true valida
        {
            bool retorno = true;
            #region #DECLARACIONES
            string descripcion = null;
            string tipo = null;
            string subtipo = null;
            // The three inputs are copied as strings once, so every check below tests the same
            // snapshot. A null or empty string counts as missing.
            descripcion = entidad.Descripcion?.ToString();

            if (entidad.TipoDiagnostico != null)
                tipo = entidad.TipoDiagnostico.ToString();

            if (entidad.SubTipoDiagnostico != null)
                subtipo = entidad.SubTipoDiagnostico.ToString();

            #endregion

            // A row already marked as duplicated within the load keeps that mark and is not
            // re-validated. This exact message is what identifies it, so changing the text where
            // that mark is set would silently stop this skip from happening.
            if (entidad.ErrorValidacion == "Ya existe el diagnóstico en la carga. ")
            {
                retorno = false;
            }
            else
            {
                // Every other row starts from a clean Ok state, so running validation again after
                // the user edits the groups does not keep stale errors.
                entidad.ErrorValidacion = "Ok";
                entidad.CodigoValidacion = 0;
                entidad.Validacion = "Ok";
                retorno = true;

                #region #VALIDA#

                // Only rows with EstadoCarga 0 are checked. Any other state leaves the row as Ok
                // with code 0 and makes the method return true.
                if (entidad.EstadoCarga == 0)
                {

                    #region #Descripcion#
                    // An empty description and an empty type each stop validation at once with
                    // code 1. No lookup runs for these rows and they are never added to a group.
                    if (descripcion == null || descripcion == "")
                    {
                        entidad.ErrorValidacion = "Debe Cargar un Nombre para el Diagnóstico. ";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        retorno = false;
                    }
                    #endregion

                    #region #Tipo#
                    else if (tipo == null || tipo == "") // error de que no tiene nada el tipo
                    {
                        entidad.ErrorValidacion = "Debe Cargar un Tipo para el Diagnóstico. ";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        retorno = false;
                    }
                    else
                    {

                        #region #BuscarSubTipo#

                        SubTipoDiagnostico subtipoencontrado = null;

                        // The subtype is optional. When text is given but matches no repository
                        // subtype (ignoring case), the row becomes a warning and is loaded with a
                        // null SubtipoDiagnosticoId rather than being rejected.
                        if (subtipo != "" && subtipo != null)
                        {
                            subtipoencontrado = null;
                            subtipoencontrado = RepositorioParametros.SubtiposDiagnosticos.Where(x => x.Descripcion.Equals(subtipo, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();

                            #region #Si Null#
                            if (subtipoencontrado == null)
                            {
                                entidad.ErrorValidacion = "Advertencia-SubTipo de Diagnóstico no Encontrado, se cargará sin SubTipo.";
                                entidad.CodigoValidacion = 2;
                                entidad.SubtipoDiagnosticoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            #endregion
                            else
                                entidad.SubtipoDiagnosticoId = subtipoencontrado.SubTipoDiagnosticoId;

                        }
                        #endregion

                        #region #BuscarDescripción#

                        Diagnostico encontradoDesc = null;

                        if (descripcion != "" && descripcion != null)
                        {
                            encontradoDesc = null;
                            // A clash with the database is tested on the pair of description
                            // (ignoring case) and TipoDiagnosticoId. The id compared is whatever
                            // the row holds at this moment. The type lookup below only assigns it
                            // afterwards in this call, so the comparison uses the value set before
                            // this call.
                            encontradoDesc = RepositorioParametros.Diagnosticos.Where(x => x.Descripcion.Equals(descripcion, StringComparison.OrdinalIgnoreCase) && x.TipoDiagnosticoId == entidad.TipoDiagnosticoId).FirstOrDefault();


                            #region #SiExiste#
                            if (encontradoDesc != null)
                            {
                                // Overwrites any subtype warning set above, so that the blocking
                                // error is the message the user sees.
                                entidad.ErrorValidacion = "Ya existe el nombre del diagnóstico en la base. ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                                retorno = false;
                            }
                            #endregion
                        }
                        #endregion

                        #region #BuscarTipo#

                        TipoDiagnostico tipoencontrado = null;

                        if (tipo != "" && tipo != null)
                        {
                            tipoencontrado = null;
                            // Resolves the type text to its repository id, ignoring case. A type
                            // that is not found is an error and clears the id, so no stale id
                            // reaches the save.
                            tipoencontrado = RepositorioParametros.TiposDiagnostico.Where(x => x.Descripcion.Equals(tipo, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();

                            #region #Si Null#
                            if (tipoencontrado == null)
                            {
                                entidad.ErrorValidacion = "Tipo de Diagnóstico no encontrado. ";
                                entidad.CodigoValidacion = 1;
                                entidad.TipoDiagnosticoId = null;
                                entidad.Validacion = "Error";
                                retorno = false;
                            }
                            #endregion
                            else
                                entidad.TipoDiagnosticoId = tipoencontrado.TipoDiagnosticoId;

                        }
                        else
                        {
                            entidad.ErrorValidacion = "Advertencia-Sin Tipo de Diagnóstico, se Cargara a Normal.";
                            entidad.CodigoValidacion = 2;
                            entidad.TipoDiagnosticoId = 1;
                            entidad.Validacion = "Advertencia";
                        }
                        #endregion

                        #region #Buscar En grupos#
                        // The group check is skipped for any row that already carries an error.
                        // Warnings (code 2) still take part in it.
                        if (entidad.CodigoValidacion != 1)
                        {
                            #region #TACTO#

                            // The groups are searched in the order Tacto, Ubre, Pata, Clinica,
                            // each matching on description and type text while ignoring case. The
                            // first match ends the search. A row the user placed in a group on the
                            // earlier wizard pages matches itself here, because its own
                            // description and type are compared.
                            VM_Diagnosticos encontradoEnTacto = listaTacto.FirstOrDefault(x => x.Descripcion.Equals(entidad.Descripcion, StringComparison.OrdinalIgnoreCase) && x.TipoDiagnostico.Equals(entidad.TipoDiagnostico, StringComparison.OrdinalIgnoreCase));
                            #region #Sino 2#

                            if (encontradoEnTacto == null)
                            {
                                #region #UBRE#

                                VM_Diagnosticos encontradoEnUbre = listaUbre.FirstOrDefault(x => x.Descripcion.Equals(entidad.Descripcion, StringComparison.OrdinalIgnoreCase) && x.TipoDiagnostico.Equals(entidad.TipoDiagnostico, StringComparison.OrdinalIgnoreCase));
                                #region #Sino#
                                if (encontradoEnUbre == null)
                                {
                                    #region #PATA#

                                    VM_Diagnosticos encontradoEnPata = listaPata.FirstOrDefault(x => x.Descripcion.Equals(entidad.Descripcion, StringComparison.OrdinalIgnoreCase) && x.TipoDiagnostico.Equals(entidad.TipoDiagnostico, StringComparison.OrdinalIgnoreCase));
                                    #region #Sino#
                                    if (encontradoEnPata == null)
                                    {
                                        #region #CLINICA#

                                        VM_Diagnosticos encontradoEnClinica = listaClinica.FirstOrDefault(x => x.Descripcion.Equals(entidad.Descripcion, StringComparison.OrdinalIgnoreCase) && x.TipoDiagnostico.Equals(entidad.TipoDiagnostico, StringComparison.OrdinalIgnoreCase));

                                        #region #Sino#
                                        if (encontradoEnClinica == null)
                                        {
                                            // A row found in none of the four groups is appended
                                            // to listaClinica and flagged as a warning. Running
                                            // validation a second time finds it there and does not
                                            // add it again.
                                            entidad.ErrorValidacion = "Advertencia-Diagnóstico sin Grupo de Visualizacion, se Cargara a Clinica.";
                                            entidad.CodigoValidacion = 2;
                                            listaClinica.Add(entidad);
                                            entidad.Validacion = "Advertencia";

                                        }
                                        #endregion

                                        #endregion
                                    }

                                    #endregion

                                    #endregion
                                }

                                #endregion

                                #endregion
                            }

                            #endregion

                            #endregion

                        }
                        #endregion

                    }
                    #endregion
                }

                #endregion VALIDA



            }
            // retorno is false for an empty description or type, a description already in the
            // database, or an unknown type. Every other path returns true, including rows that
            // only carry a warning.
            return retorno;

        }


        /// <summary>
        /// Reports whether listaEntidades already holds a row with exactly this description and
        /// type text. The comparison is ordinal and case-sensitive, unlike ValidaCarga. An empty
        /// name always gives false. The loop does not stop at the first hit, but the result is the
        /// same.
        /// </summary>
        private bool ValidaBuscarEnLista(string nombre, string tipo)
        {

            bool retorno = false;
            foreach (VM_Diagnosticos item in listaEntidades)
            {
                if (nombre != "")
                {
                    if (nombre == item.Descripcion && tipo == item.TipoDiagnostico)
                    {
                        retorno = true;
                    }

                }

            }
            return retorno;
        }


        /// <summary>
        /// Shows every row. ResetBindings makes the grid reread all items, so edits made while a
        /// filtered view was shown appear again.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                BindingList<VM_Diagnosticos> lista = (BindingList<VM_Diagnosticos>)listaEntidades;
                lista.ResetBindings();
                gcResultadosDeBusqueda.DataSource = lista;
                PonerTotales();
            }

        }

        /// <summary>
        /// Shows only rows with code 1. The grid is given a lazy LINQ sequence, not the
        /// BindingList, so the filter is evaluated when the grid reads it, and the result does not
        /// notify the grid of later list changes.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                BindingList<VM_Diagnosticos> lista = (BindingList<VM_Diagnosticos>)listaEntidades;

                var buscado = lista.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda.DataSource = buscado;
                PonerTotales();
            }

        }

        /// <summary>
        /// Shows only rows with code 2 (warnings), in the same lazy way as the error filter.
        /// </summary>
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_Diagnosticos> lista = (BindingList<VM_Diagnosticos>)listaEntidades;

                var buscado = lista.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda.DataSource = buscado;
                PonerTotales();
            }

        }


        /// <summary>
        /// Shows only rows with code 0. This handler is wired to Click rather than CheckedChanged,
        /// so setting rbCorrectos.Checked from code does not run it.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_Diagnosticos> lista = (BindingList<VM_Diagnosticos>)listaEntidades;

                var buscado = lista.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda.DataSource = buscado;
                PonerTotales();
            }

        }

        private void sbGuardar_Click(object sender, EventArgs e)
        {
            LogicadelBotonGuardar();

        }
        /// <summary>
        /// Saves the whole load and then locks the screen into a read-only result view. The form is
        /// disabled and a wait form is shown for the duration of the save.
        /// </summary>
        private void LogicadelBotonGuardar()
        {
            Cursor.Current = Cursors.WaitCursor;
            Enabled = false;

            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");

            // The full row list and the four group lists are passed together, so the group
            // membership built in the wizard is saved along with the rows.
            bool guardado = RutinasCargas.GuardarCargaDiagnosticos((BindingList<VM_Diagnosticos>)listaEntidades, listaTacto, listaUbre, listaPata, listaClinica);


            if (!guardado)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dres = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.True);
                // After a failed save the row list is emptied. The result view below therefore
                // shows nothing, and the import has to be repeated.
                listaEntidades.Clear();
            }

            SplashScreenManager.CloseForm();

            var lista = (BindingList<VM_Diagnosticos>)listaEntidades;


            // After saving, only rows without an error are listed, which are the rows that had
            // code 0 or 2.
            var listafiltrada = lista.Where(m => m.CodigoValidacion != 1);
            gcResultadosDeBusqueda.DataSource = listafiltrada;
            PonerTotales();
            // The filters and wizard buttons are hidden, so this result view cannot be refiltered
            // or saved a second time. A new import shows them again.
            rbTodos.Visible = false;
            rbConAdvertencia.Visible = false;
            rbConError.Visible = false;
            rbCorrectos.Visible = false;
            flpBotones.Visible = false;
            flpMensaje.Visible = false;
            Cursor.Current = Cursors.Default;
            Enabled = true;
        }
        /// <summary>
        /// Imports from the SW source. Wizard controls are hidden during the import and shown again
        /// only if ImportarSW returns normally.
        /// </summary>
        private void bbiSW_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                #region declaracion de Variables


                sbAnterior.Visible = false;
                flpChecks.Visible = false;
                sbGuardar.Visible = false;
                flpMensaje.Visible = false;
                sbSiguiente.Visible = false;
                #endregion

                ImportarSW();

                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;
                flpMensaje.Visible = true;
                flpChecks.Visible = true;
                sbSiguiente.Visible = true;
                Cursor.Current = Cursors.Default;
                // Setting rbTodos.Checked fires its CheckedChanged handler, which binds the full
                // list to the grid. Setting rbCorrectos first only flips the radio state, because
                // that handler listens to Click.
                rbCorrectos.Checked = true;
                rbTodos.Checked = true;
                PonerTotales();
                Enabled = true;
                gcResultadosDeBusqueda.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same flow as the SW import, but reading an Excel spreadsheet. Unlike the SW path, it
        /// does not toggle rbCorrectos before checking rbTodos.
        /// </summary>
        private void bbiExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                #region declaracion de Variables
                sbAnterior.Visible = false;
                flpChecks.Visible = false;
                sbGuardar.Visible = false;
                flpMensaje.Visible = false;
                sbSiguiente.Visible = false;
                #endregion

                ImportarExcelSpreadSheet();

                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;
                flpMensaje.Visible = true;
                flpChecks.Visible = true;
                sbSiguiente.Visible = true;
                Cursor.Current = Cursors.Default;
                rbTodos.Checked = true;
                PonerTotales();
                Enabled = true;
                gcResultadosDeBusqueda.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());

            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Disposing the form closes it, and any unsaved load is discarded with it.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            this.Dispose();
        }

        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e)
        {
            // The current grid filter is turned into readable text so that the printout shows
            // which rows were included.
            string quefiltro = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, lcTitulo.Text, "", quefiltro, "", true);

        }

        /// <summary>
        /// Forward step of the wizard: General, Tacto, Ubre, Pata, Clinica, then back to General
        /// for validation and saving. The selected tab page decides which step runs.
        /// </summary>
        private void sbSiguiente_Click(object sender, EventArgs e)
        {

            if (tabPane1.SelectedPage == tPGeneral)
            {
                BindingList<VM_Diagnosticos> lista = (BindingList<VM_Diagnosticos>)listaEntidades;

                foreach (VM_Diagnosticos entidad in lista)
                {
                    // Only active rows are offered to the groups. A row is added to a group's
                    // candidate list only if it is in neither that group nor its candidate list.
                    // Because of this, returning to General and pressing Siguiente again does not
                    // duplicate rows. The Contains checks use the Equals of VM_Diagnosticos.
                    if (entidad.Activo)
                    {
                        if (!listaTacto.Contains(entidad) && !listaDiagnosticosTacto.Contains(entidad))
                            listaDiagnosticosTacto.Add(entidad);
                        if (!listaUbre.Contains(entidad) && !listaDiagnosticosUbre.Contains(entidad))
                            listaDiagnosticosUbre.Add(entidad);
                        if (!listaPata.Contains(entidad) && !listaDiagnosticosPata.Contains(entidad))
                            listaDiagnosticosPata.Add(entidad);
                        if (!listaClinica.Contains(entidad) && !listaDiagnosticosClinica.Contains(entidad))
                            listaDiagnosticosClinica.Add(entidad);

                    }
                }

                tabPane1.SelectedPage = tPTacto;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = "Seleccione los diagnósticos a incluir en el grupo de visualización Tacto... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tPTacto)
            {
                tabPane1.SelectedPage = tPUbre;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = "Seleccione los diagnósticos a incluir en el grupo de visualización Enfermedades de Ubre... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tPUbre)
            {
                tabPane1.SelectedPage = tPPata;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = "Seleccione los diagnósticos a incluir en el grupo de visualización Enfermedades Podales... Siguiente para continuar >>";
            }

            else if (tabPane1.SelectedPage == tPPata)
            {
                tabPane1.SelectedPage = tPClinica;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = "Seleccione los diagnósticos a incluir en el grupo de visualización Clínica... Siguiente para continuar >>";
            }

            else if (tabPane1.SelectedPage == tPClinica)
            {

               
                // Validation runs only when leaving the Clinica page, after all four groups have
                // been edited. As a result, the group check in ValidaCarga sees the final group
                // membership.
                BindingList<VM_Diagnosticos> lista = (BindingList<VM_Diagnosticos>)listaEntidades;
                foreach (VM_Diagnosticos entidad in lista)
                {
                    ValidaCarga(entidad);
                }

                // ValidaCarga changes the rows in place, so the grid is refreshed to show the new
                // codes and messages.
                gvResultadosDeBusqueda.RefreshData();
                tabPane1.SelectedPage = tPGeneral;
                lcMensaje.Text = "Guardar para Finalizar.";
                flpChecks.Visible = true;
                sbGuardar.Visible = true;
                sbSiguiente.Visible =false;
                sbAnterior.Visible = true;

            }

        }


        /// <summary>
        /// Moves the rows selected in the Tacto candidate grid into the Tacto group. The other
        /// Pasar/Sacar methods follow the same steps with their own pair of lists.
        /// </summary>
        private void PasarATacto()
        {
            int[] selectedRowHandles = gvDiagnosticosTacto.GetSelectedRows();
            List<VM_Diagnosticos> batchSql = new List<VM_Diagnosticos>();
            foreach (int selectedRowHandle in selectedRowHandles)
            {
                // Negative handles mark grid rows that are not data rows, such as group rows.
                // GetRow would give no VM_Diagnosticos for them.
                if (selectedRowHandle < 0)
                    continue;

                if (gvDiagnosticosTacto.GetRow(selectedRowHandle) is VM_Diagnosticos)
                {
                    VM_Diagnosticos entidad = (VM_Diagnosticos)gvDiagnosticosTacto.GetRow(selectedRowHandle);

                    if (entidad != null)
                    {
                        batchSql.Add(entidad);
                        listaTacto.Add(entidad);
                    }
                }


            }
            // Rows are removed from the source list only after every selected handle has been
            // resolved. Removing rows from the list behind the view can renumber the handles that
            // are still to be read.
            foreach (var entidad in batchSql)
            {
                listaDiagnosticosTacto.Remove(entidad);
            }

            // The selection is cleared so that handles left over from before the move are not
            // acted on by the next click.
            gvDiagnosticosTacto.ClearSelection();
        }

        /// <summary>
        /// Reverse of PasarATacto. It returns the selected Tacto group rows to the Tacto candidate
        /// list.
        /// </summary>
        private void SacarDeTacto()
        {
            int[] selectedRowHandles = gvTacto.GetSelectedRows();
            List<VM_Diagnosticos> batchSql = new List<VM_Diagnosticos>();
            foreach (int selectedRowHandle in selectedRowHandles)
            {
                if (selectedRowHandle < 0)
                    continue;

                if (gvTacto.GetRow(selectedRowHandle) is VM_Diagnosticos)
                {
                    VM_Diagnosticos entidad = (VM_Diagnosticos)gvTacto.GetRow(selectedRowHandle);

                    if (entidad != null)
                    {
                        batchSql.Add(entidad);
                        listaDiagnosticosTacto.Add(entidad);
                    }
                }
            }
            foreach (var entidad in batchSql)
            {
                listaTacto.Remove(entidad);
            }

            gvTacto.ClearSelection();
        }

        /// <summary>
        /// Moves the rows selected in the Ubre candidate grid into the Ubre group.
        /// </summary>
        private void PasarAUbre()
        {
            int[] selectedRowHandles = gvDiagnosticosUbre.GetSelectedRows();
            List<VM_Diagnosticos> batchSql = new List<VM_Diagnosticos>();
            foreach (int selectedRowHandle in selectedRowHandles)
            {
                if (selectedRowHandle < 0)
                    continue;

                if (gvDiagnosticosUbre.GetRow(selectedRowHandle) is VM_Diagnosticos)
                {
                    VM_Diagnosticos entidad = (VM_Diagnosticos)gvDiagnosticosUbre.GetRow(selectedRowHandle);

                    if (entidad != null)
                    {
                        batchSql.Add(entidad);
                        listaUbre.Add(entidad);
                    }
                }
            }
            foreach (var entidad in batchSql)
            {
                listaDiagnosticosUbre.Remove(entidad);
            }

            gvDiagnosticosUbre.ClearSelection();

        }

        /// <summary>
        /// Returns the selected Ubre group rows to the Ubre candidate list.
        /// </summary>
        private void SacarDeUbre()
        {
            int[] selectedRowHandles = gvUbre.GetSelectedRows();
            List<VM_Diagnosticos> batchSql = new List<VM_Diagnosticos>();
            foreach (int selectedRowHandle in selectedRowHandles)
            {
                if (selectedRowHandle < 0)
                    continue;

                if (gvUbre.GetRow(selectedRowHandle) is VM_Diagnosticos)
                {
                    VM_Diagnosticos entidad = (VM_Diagnosticos)gvUbre.GetRow(selectedRowHandle);

                    if (entidad != null)
                    {
                        batchSql.Add(entidad);
                        listaDiagnosticosUbre.Add(entidad);
                    }
                }
            }
            foreach (var entidad in batchSql)
            {
                listaUbre.Remove(entidad);
            }

            gvUbre.ClearSelection();

        }

        /// <summary>
        /// Moves the rows selected in the Pata candidate grid into the Pata group.
        /// </summary>
        private void PasarAPata()
        {
            int[] selectedRowHandles = gvDiagnosticosPata.GetSelectedRows();
            List<VM_Diagnosticos> batchSql = new List<VM_Diagnosticos>();
            foreach (int selectedRowHandle in selectedRowHandles)
            {
                if (selectedRowHandle < 0)
                    continue;

                if (gvDiagnosticosPata.GetRow(selectedRowHandle) is VM_Diagnosticos)
                {
                    VM_Diagnosticos entidad = (VM_Diagnosticos)gvDiagnosticosPata.GetRow(selectedRowHandle);

                    if (entidad != null)
                    {
                        batchSql.Add(entidad);
                        listaPata.Add(entidad);
                    }
                }
            }
            foreach (var entidad in batchSql)
            {
                listaDiagnosticosPata.Remove(entidad);
            }

            gvDiagnosticosPata.ClearSelection();

        }

        /// <summary>
        /// Returns the selected Pata group rows to the Pata candidate list.
        /// </summary>
        private void SacarDePata()
        {
            int[] selectedRowHandles = gvPata.GetSelectedRows();
            List<VM_Diagnosticos> batchSql = new List<VM_Diagnosticos>();
            foreach (int selectedRowHandle in selectedRowHandles)
            {
                if (selectedRowHandle < 0)
                    continue;

                if (gvPata.GetRow(selectedRowHandle) is VM_Diagnosticos)
                {
                    VM_Diagnosticos entidad = (VM_Diagnosticos)gvPata.GetRow(selectedRowHandle);

                    if (entidad != null)
                    {
                        batchSql.Add(entidad);
                        listaDiagnosticosPata.Add(entidad);
                    }
                }
            }
            foreach (var entidad in batchSql)
            {
                listaPata.Remove(entidad);
            }

            gvPata.ClearSelection();


        }

        /// <summary>
        /// Moves the rows selected in the Clinica candidate grid into the Clinica group.
        /// ValidaCarga may also add rows to listaClinica on its own, when they belong to no group.
        /// </summary>
        private void PasarAClinica()
        {
            int[] selectedRowHandles = gvDiagnosticosClinica.GetSelectedRows();
            List<VM_Diagnosticos> batchSql = new List<VM_Diagnosticos>();
            foreach (int selectedRowHandle in selectedRowHandles)
            {
                if (selectedRowHandle < 0)
                    continue;

                if (gvDiagnosticosClinica.GetRow(selectedRowHandle) is VM_Diagnosticos)
                {
                    VM_Diagnosticos entidad = (VM_Diagnosticos)gvDiagnosticosClinica.GetRow(selectedRowHandle);

                    if (entidad != null)
                    {
                        batchSql.Add(entidad);
                        listaClinica.Add(entidad);
                    }
                }
            }
            foreach (var entidad in batchSql)
            {
                listaDiagnosticosClinica.Remove(entidad);
            }

            gvDiagnosticosClinica.ClearSelection();

        }


        /// <summary>
        /// Returns the selected Clinica group rows to the Clinica candidate list.
        /// </summary>
        private void SacarDeClinica()
        {
            int[] selectedRowHandles = gvClinica.GetSelectedRows();
            List<VM_Diagnosticos> batchSql = new List<VM_Diagnosticos>();
            foreach (int selectedRowHandle in selectedRowHandles)
            {
                if (selectedRowHandle < 0)
                    continue;

                if (gvClinica.GetRow(selectedRowHandle) is VM_Diagnosticos)
                {
                    VM_Diagnosticos entidad = (VM_Diagnosticos)gvClinica.GetRow(selectedRowHandle);

                    if (entidad != null)
                    {
                        batchSql.Add(entidad);
                        listaDiagnosticosClinica.Add(entidad);
                    }
                }
            }
            foreach (var entidad in batchSql)
            {
                listaClinica.Remove(entidad);
            }

            gvClinica.ClearSelection();

        }

        /// <summary>
        /// Backward step of the wizard, in the reverse order of sbSiguiente_Click. Going back from
        /// General re-enters Clinica, so the next Siguiente validates every row again.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            if (tabPane1.SelectedPage == tPGeneral)
            {
                tabPane1.SelectedPage = tPClinica;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = "Seleccione los diagnósticos a incluir en el grupo de visualización Clínica... Siguiente para continuar >>";
            }

          else  if (tabPane1.SelectedPage == tPClinica)
            {
                tabPane1.SelectedPage = tPPata;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = "Seleccione los diagnósticos a incluir en el grupo de visualización Enfermedades Podales... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tPPata)
            {
                tabPane1.SelectedPage = tPUbre;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = "Seleccione los diagnósticos a incluir en el grupo de visualización Enfermedades de Ubre... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tPUbre)
            {
                tabPane1.SelectedPage = tPTacto;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = "Seleccione los diagnósticos a incluir en el grupo de visualización Tacto... Siguiente para continuar >>";
            }

            else if (tabPane1.SelectedPage == tPTacto)
            {
                // Returning to General from Tacto hides Save and the filters. Saving is only
                // offered after a full pass through the group pages has validated the rows.
                tabPane1.SelectedPage = tPGeneral;
                flpChecks.Visible = false;
                sbGuardar.Visible = false;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = false;
                lcMensaje.Text = "Siguiente para continuar >>";


            }

        }


        /// <summary>
        /// The "ADiagnostico" buttons move rows from a group back to its candidates, and the plain
        /// "A" buttons move them into the group.
        /// </summary>
        private void sbADiagnosticoTacto_Click(object sender, EventArgs e)
        {
            SacarDeTacto();
        }

        private void sbATacto_Click(object sender, EventArgs e)
        {
            PasarATacto();
        }

        private void sbADiagnosticoUbre_Click(object sender, EventArgs e)
        {
            SacarDeUbre();
        }

        private void sbAUbre_Click(object sender, EventArgs e)
        {
            PasarAUbre();
        }

        private void sbADiagnosticoPata_Click(object sender, EventArgs e)
        {
            SacarDePata();
        }

        private void sbAPata_Click(object sender, EventArgs e)
        {
            PasarAPata();

        }

        private void sbADiagnosticoClinica_Click(object sender, EventArgs e)
        {
            SacarDeClinica();

        }

        private void sbAClinica_Click(object sender, EventArgs e)
        {
            PasarAClinica();

        }

        private void bbiCabeceraExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            // Exports an empty sheet with these seven column headers as a template for preparing
            // an Excel load.
            List<string> columnas = new List<string>() { "Descripcion","Codigo","Alternativo","Tipo","Subtipo","Grupo","Activo" };
            Operatoria.ExportarListaAExcel(columnas, "CargaDiagnosticos");


        }

        private void FrmImportarDiagnosticos_Load(object sender, EventArgs e)
        {
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            // After any sort, focus moves to the first row, if there is one. The cast gives null
            // if the sender is not a GridView.
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            //* Seleccionar la primera Fila***********************
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Releases the designer components container before the base TabForm disposes the rest.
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
