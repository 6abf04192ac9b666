/*
 * Imports medication records from a semicolon-separated ".sw" file into the form's binding list
 * and marks rows already present in it. It then walks the user through tab pages that assign each
 * medication to eight display groups, validates every row, and saves the load. ImportarSW fills
 * listaEntidades and sbSiguiente_Click moves the wizard from page to page. On the last page,
 * ValidaCarga sets each row's ErrorValidacion, CodigoValidacion and Validacion. The row-style
 * handler and the radio-button filters read those fields. LogicadelBotonGuardar passes
 * listaEntidades and the group lists to RutinasCargas to persist them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionCargas;
using Negocio.Clases;
using System.Linq;
using CDatos.DataModel;
using System.IO;
using System.Text;
using DevExpress.XtraPrinting;

namespace DXApp.Forms.GestionMedicamentos
{
    public partial class FrmImportarMedicamentos : TabForm
    {

        #region Import
        /// <summary>
        /// Reads the chosen file line by line and keeps only lines whose first field is "130". It
        /// builds one VM_Medicamentos per kept line and appends all of them to listaEntidades once
        /// the whole file has been read. If any line fails to parse, nothing from that file is
        /// appended, because appending happens only after the read loop ends. The method disables
        /// the form and never re-enables it; the caller does that.
        /// </summary>
        public void ImportarSW()
        {
            string rutaArchivo = "";
            // Declared outside the try block so the catch can show the last line read, which is
            // the line that failed.
            string LineaImportada = "";
            // True only between BeginUpdate/unsubscribe and EndUpdate/resubscribe, so the catch
            // knows whether it must undo those two steps.
            bool enActualizacion = false;

            try
            {
                OpenFileDialog myDialog = new OpenFileDialog();
                myDialog.Filter = "Archivos de Medicamentos (Med*.sw)|Med*.sw";
                myDialog.Title = "Seleccione el archivo de Medicamentos";
                myDialog.FileName = string.Empty;

                if (myDialog.ShowDialog() == DialogResult.OK)
                {
                    // A cancelled or empty selection leaves the form and the list untouched.
                    if (!myDialog.FileName.Equals(""))
                    {
                        rutaArchivo = myDialog.FileName;
                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;

                        listaImportada = new List<VM_Medicamentos>();
                        listaImportada.Clear();

                        // Suspends grid repainting while rows are added; it must be paired with
                        // EndUpdate, either below or in the catch.
                        gcResultadosDeBusqueda.BeginUpdate();

                        // Quitar el evento FocusedRowChanged temporalmente
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        enActualizacion = true;

                        // Obtener los campos de las columnas visibles del GridView de destino
                        string[] camposExcel = gvResultadosDeBusqueda.VisibleColumns
                                                 .Select(c => c.FieldName)
                                                 .ToArray();

                        using (var reader = new StreamReader(rutaArchivo, Encoding.Default))
                        {
                            while ((LineaImportada = reader.ReadLine()) != null)
                            {
                                string[] campos = LineaImportada.Split(';');
                                // Lines with any other first field are skipped.
                                if (campos[0] == "130")
                                {
                                    VM_Medicamentos c = new VM_Medicamentos();

                                    // Field 1 is the code, 2 the description, 3 the alternative
                                    // name, 4 the type text, 6 the protocol days and 7 the active
                                    // flag; field 5 is not read. A kept line with fewer than eight
                                    // fields, or a non-numeric code or day count, throws here and
                                    // is reported by the catch below.
                                    if (campos[1] != null && campos[1] != "") c.Codigo = int.Parse(campos[1]);
                                    c.Descripcion = campos[2].Trim();
                                    c.Alternativo = campos[3].Trim();
                                    c.TipoMedicamento = campos[4].Trim();
                                    if (campos[6] != null && campos[6] != "") c.DiasProtocolo = int.Parse(campos[6]);
                                    // Only the exact text "1" makes the medication active; an
                                    // empty or any other value makes it inactive.
                                    if(campos[7] != null && campos[7] != "" && campos[7] == "1") c.Activo = true;
                                    else c.Activo = false;
                                    // EstadoCarga 0 is the state ValidaCarga checks; rows with any
                                    // other value skip its checks.
                                    c.EstadoCarga = 0;

                                    // The duplicate check runs against rows already in
                                    // listaEntidades, which does not yet contain rows read from
                                    // this file. This exact message text is what ValidaCarga later
                                    // looks for to keep the row in error.
                                    if (ValidaBuscarEnLista(c.Descripcion,c.TipoMedicamento))
                                    {
                                        c.ErrorValidacion = "Ya existe el medicamento en la carga. ";
                                        c.CodigoValidacion = 1;
                                        c.Validacion = "Error";
                                    }

                                    listaImportada.Add(c);
                                }

                            }
                        }

                        // Requires listaEntidades to actually be a BindingList; otherwise this
                        // cast throws and the catch reports it.
                        BindingList<VM_Medicamentos> lista = (BindingList<VM_Medicamentos>)this.listaEntidades;

                        foreach (VM_Medicamentos cargado in listaImportada)
                        {
                            // Each row points to itself as its origin unless an origin is already
                            // set.
                            if (cargado.EntidadOrigen == null)//Agregado para que no se repitan los origen siempre los seteo al cargar
                            {
                                // Aquí estamos creando la referencia recursiva
                                cargado.EntidadOrigen = cargado;
                            }
                            lista.Add(cargado);
                        }

                        // Grid updates are re-enabled only after every row is in the list, so the
                        // grid refreshes once.
                        InicializarEstadoDeColumnas();

                        // Volver a agregar el evento FocusedRowChanged
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;

                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;

                        // Runs the focused-row handler once by hand, now that it is subscribed
                        // again; its body here is empty.
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);

                    }
                }

            }
            catch (Exception ex)
            {
                // Restores the event subscription and ends the grid update only if the failure
                // happened after they were changed.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                MessageBox.Show("error en linea: " + LineaImportada + ex.ToString());
            }
        }



        #endregion

        #region Eventos

        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Colors each data row by the text in its ErrorValidacion column. Text starting with "ok"
        /// gives white, exactly "insertado" gives gainsboro, and text starting with "advertencia"
        /// gives light yellow; any other non-empty text gives red on white. For example,
        /// "Advertencia-Sin Tipo de Medicamento..." fails the "ok" and "insertado" tests and its
        /// first 11 characters lower-case to "advertencia", so the row turns light yellow.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {

            GridView View = sender as GridView;

            // Negative handles are group rows, so only data rows are styled.
            if (e.RowHandle >= 0)
            {

                string utilizar = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);

                // An empty validation text leaves the default appearance.
                if (utilizar != "")
                {
                    if (utilizar.Substring(0,2).ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if (utilizar.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.Gainsboro;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if (utilizar.Substring(0, 11).ToLower() == "advertencia")
                    {
                        e.Appearance.BackColor = Color.LightYellow;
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
                // Checked after the validation colors, so EstadoCarga "1" overrides them with
                // gainsboro.
                string emergencia = View.GetRowCellDisplayText(e.RowHandle, View.Columns["EstadoCarga"]);

                if (emergencia == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }

                GridView view = sender as GridView;
                if (view == null) return;
                if (e.RowHandle >= 0 || view.GroupCount == 0) return;
                Hashtable summary = view.GetGroupSummaryValues(e.RowHandle);
                GridSummaryItem item = view.GroupSummary[0];
                int value = Convert.ToInt32(summary[item]);
            }
        }

        #endregion

        #region Metodos 


        /// <summary>
        /// Sets the three validation fields of one row and returns false when the row ends in error
        /// (CodigoValidacion 1). Warnings (code 2) and clean rows (code 0) return true. Checks run
        /// in this order: duplicate in the load, empty name, empty type, type lookup, then existing
        /// medication in the database, then group membership. Later checks can overwrite an earlier
        /// warning message.
        /// </summary>
        private bool ValidaCarga(VM_Medicamentos entidad)
        {
            bool retorno = true;
            int errores = 0;
            int advertencias = 0;
            string descripcion = null;
            string tipo = null;

            descripcion = entidad.Descripcion;
            tipo = entidad.TipoMedicamento;

            // The duplicate marker set by ImportarSW is compared by exact text, so changing either
            // string breaks this link. Such a row keeps its error and skips every other check.
            if (entidad.ErrorValidacion == "Ya existe el medicamento en la carga. ")
            {
                retorno = false;
            }
            else
            {
                // Every other row starts from "Ok" and is re-evaluated from scratch, so running
                // validation again does not keep stale results.
                entidad.ErrorValidacion = "Ok";
                entidad.CodigoValidacion = 0;
                entidad.Validacion = "Ok";
                retorno = true;

                errores = advertencias;

                // Rows with EstadoCarga other than 0 keep the "Ok" result without further checks.
                if (entidad.EstadoCarga == 0)
                {

                    if (descripcion == null || descripcion == "")
                    {
                        entidad.ErrorValidacion = "Debe Cargar un Nombre para el Medicamento. ";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        retorno = false;
                    }
                    else
                    {
                        if (tipo == null || tipo == "")
                        {
                            entidad.ErrorValidacion = "Debe Cargar un Tipo para el Medicamento. ";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            retorno = false;
                        }
                        else
                        {
                            TipoMedicamento tm = null;
                            if (tipo != "" && tipo != null)
                            {

                                tm = null;
                                // Type names are matched ignoring case against the parameter
                                // repository.
                                tm = RepositorioParametros.TiposMedicamento.Where(x => x.Descripcion.Equals(tipo, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();

                                if (tm == null)
                                {
                                    // An unknown type is a warning, not an error.
                                    // TipoMedicamentoId falls back to 1, and the database lookup
                                    // below uses that fallback id.
                                    entidad.ErrorValidacion = "Advertencia-Sin Tipo de Medicamento, se Cargara a Normal.";
                                    entidad.CodigoValidacion = 2;
                                    entidad.TipoMedicamentoId = 1;
                                    entidad.Validacion = "Advertencia";
                                }
                                else
                                {
                                    entidad.TipoMedicamentoId = tm.TipoMedicamentoId;
                                }
                            }
                            else
                            {
                                entidad.ErrorValidacion = "Advertencia-Sin Tipo de Medicamento, se Cargara a Normal.";
                                entidad.CodigoValidacion = 2;
                                entidad.TipoMedicamentoId = 1;
                                entidad.Validacion = "Advertencia";
                            }

                            Medicamento mm = null;
                            if (descripcion != "" && descripcion != null)
                            {

                                mm = null;
                                // A medication with the same name (ignoring case) and the same
                                // resolved type id already in the repository makes the row an
                                // error. For example, an unknown type resolves to id 1, so a
                                // stored medication with that name and type id 1 matches.
                                mm = (from x in RepositorioParametros.Medicamentos
                                      where (x.Descripcion.Equals(descripcion, StringComparison.OrdinalIgnoreCase) && x.TipoMedicamentoId == entidad.TipoMedicamentoId)
                                      select x).FirstOrDefault();

                                if (mm != null)
                                {
                                    entidad.ErrorValidacion = "Ya existe el nombre del Medicamento en la base. ";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                    retorno = false;
                                }
                            }

                            // The group search runs only for rows not already in error.
                            if (!(entidad.CodigoValidacion == 1))
                            {
                                // Searches the group lists in order: General, Suplemento,
                                // Profilaxis, Desparacitado, Castracion, Pata, Ubre, Reproductivo.
                                // Each search matches name and type text ignoring case and stops
                                // at the first list that has a match.
                                VM_Medicamentos med = listaGeneral.FirstOrDefault(x => x.Descripcion.Equals(entidad.Descripcion, StringComparison.OrdinalIgnoreCase) && x.TipoMedicamento.Equals(entidad.TipoMedicamento, StringComparison.OrdinalIgnoreCase));
                                if (med == null)
                                {
                                    med = listaSuplemento.FirstOrDefault(x => x.Descripcion.Equals(entidad.Descripcion, StringComparison.OrdinalIgnoreCase) && x.TipoMedicamento.Equals(entidad.TipoMedicamento, StringComparison.OrdinalIgnoreCase));
                                    if (med == null)
                                    {
                                        med = listaProfilaxis.FirstOrDefault(x => x.Descripcion.Equals(entidad.Descripcion, StringComparison.OrdinalIgnoreCase) && x.TipoMedicamento.Equals(entidad.TipoMedicamento, StringComparison.OrdinalIgnoreCase));
                                        if (med == null)
                                        {
                                            med = listaDesparacitado.FirstOrDefault(x => x.Descripcion.Equals(entidad.Descripcion, StringComparison.OrdinalIgnoreCase) && x.TipoMedicamento.Equals(entidad.TipoMedicamento, StringComparison.OrdinalIgnoreCase));
                                            if (med == null)
                                            {
                                                med = listaCastracion.FirstOrDefault(x => x.Descripcion.Equals(entidad.Descripcion, StringComparison.OrdinalIgnoreCase) && x.TipoMedicamento.Equals(entidad.TipoMedicamento, StringComparison.OrdinalIgnoreCase));
                                                if (med == null)
                                                {
                                                    med = listaPata.FirstOrDefault(x => x.Descripcion.Equals(entidad.Descripcion, StringComparison.OrdinalIgnoreCase) && x.TipoMedicamento.Equals(entidad.TipoMedicamento, StringComparison.OrdinalIgnoreCase));
                                                    if (med == null)
                                                    {
                                                        med = listaUbre.FirstOrDefault(x => x.Descripcion.Equals(entidad.Descripcion, StringComparison.OrdinalIgnoreCase) && x.TipoMedicamento.Equals(entidad.TipoMedicamento, StringComparison.OrdinalIgnoreCase));
                                                        if (med == null)
                                                        {
                                                            med = listaReproductivo.FirstOrDefault(x => x.Descripcion.Equals(entidad.Descripcion, StringComparison.OrdinalIgnoreCase) && x.TipoMedicamento.Equals(entidad.TipoMedicamento, StringComparison.OrdinalIgnoreCase));
                                                            if (med == null)
                                                            {
                                                                // A row found in no group is added to listaGeneral
                                                                // with a code 2 warning. This replaces any type
                                                                // warning message set above while keeping the result
                                                                // true.
                                                                entidad.ErrorValidacion = "Advertencia-Medicamento sin Grupo de Visualizacion, se Cargara a General.";
                                                                entidad.CodigoValidacion = 2;
                                                                listaGeneral.Add(entidad);
                                                                entidad.Validacion = "Advertencia";
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }



            return retorno;
        }

        /// <summary>
        /// Returns true if any row in listaEntidades has exactly the same description and type
        /// text; the comparison is case-sensitive. An empty name never matches, and the loop scans
        /// the whole list even after a match.
        /// </summary>
        private bool ValidaBuscarEnLista(string nombre, string tipo)
        {
            bool retorno = false;

            foreach (VM_Medicamentos enti in listaEntidades)
            {
                if (nombre != "")
                {
                    if (nombre == enti.Descripcion && tipo == enti.TipoMedicamento)
                    {
                        retorno = true;
                    }
                }
            }
            return retorno;
        }
        #endregion

        #region DecoradorBotones
        /// <summary>
        /// Rebinds the grid to the full list after resetting its bindings, then refreshes the
        /// totals.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                BindingList<VM_Medicamentos> lista = (BindingList<VM_Medicamentos>)this.listaEntidades;
                lista.ResetBindings();
                gcResultadosDeBusqueda.DataSource = lista;
                PonerTotales();
            }
        }

        /// <summary>
        /// Shows only rows in error (CodigoValidacion 1); the grid is bound to a query over the
        /// list rather than to the list itself.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                BindingList<VM_Medicamentos> lista = (BindingList<VM_Medicamentos>)this.listaEntidades;
                IEnumerable<VM_Medicamentos> lCorrientes = from m in lista
                                                          where m.CodigoValidacion == 1
                                                          select m;

                gcResultadosDeBusqueda.DataSource = lCorrientes;
                PonerTotales();
            }
        }

        /// <summary>
        /// Shows only rows with warnings (CodigoValidacion 2).
        /// </summary>
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_Medicamentos> lista = (BindingList<VM_Medicamentos>)this.listaEntidades;
                IEnumerable<VM_Medicamentos> lCorrientes = from m in lista
                                                          where m.CodigoValidacion == 2
                                                          select m;

                gcResultadosDeBusqueda.DataSource = lCorrientes;
                PonerTotales();
            }
        }

        /// <summary>
        /// Shows only rows that passed (CodigoValidacion 0).
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_Medicamentos> lista = (BindingList<VM_Medicamentos>)this.listaEntidades;
                IEnumerable<VM_Medicamentos> lCorrientes = from m in lista
                                                           where m.CodigoValidacion == 0
                                                           select m;

                gcResultadosDeBusqueda.DataSource = lCorrientes;
                PonerTotales();
            }
        }

        private void sbGuardar_Click(object sender, EventArgs e)
        {
            LogicadelBotonGuardar();
        }

        /// <summary>
        /// Disables the form behind a wait splash while RutinasCargas saves the load together with
        /// the eight group lists. When saving fails, listaEntidades is emptied after the message,
        /// so the grid below shows nothing. Either way, the filter buttons and panels are hidden
        /// and the form is enabled again.
        /// </summary>
        private void LogicadelBotonGuardar()
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;

            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");

            // The splash form must be closed on every path; here only a false result is handled,
            // not an exception.
            bool retorno = RutinasCargas.GuardarCargaMedicamentos((BindingList<VM_Medicamentos>)this.listaEntidades, listaGeneral
                                                                    , listaSuplemento, listaProfilaxis, listaDesparacitado
                                                                    , listaCastracion, listaUbre, listaPata, listaReproductivo);

            if (!retorno)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult decision = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.True);
                listaEntidades.Clear();
            }
            SplashScreenManager.CloseForm();

            BindingList<VM_Medicamentos> lista = (BindingList<VM_Medicamentos>)this.listaEntidades;
            // After saving, rows in error are hidden and only clean and warning rows stay listed.
            IEnumerable<VM_Medicamentos> lCorrientes = from m in lista
                                                          where m.CodigoValidacion != 1
                                                         select m;

            gcResultadosDeBusqueda.DataSource = lCorrientes;
            PonerTotales();
            rbTodos.Visible = false;
            rbConAdvertencia.Visible = false;
            rbConError.Visible = false;
            rbCorrectos.Visible = false;
            flpBotones.Visible = false;
            flpMensaje.Visible = false;

            Cursor.Current = Cursors.Default;
            this.Enabled = true;
        }



        #endregion

        #region DecoradorNavBar
        /// <summary>
        /// Hides the wizard controls, runs the file import, then re-enables the filters and shows
        /// the message, filter and Siguiente panels. ImportarSW handles its own errors and leaves
        /// the form disabled, so the Enabled = true below is what restores the form, even after a
        /// failed import.
        /// </summary>
        private void bbiSW_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                sbAnterior.Visible = false;
                flpChecks.Visible = false;
                sbGuardar.Visible = false;
                flpMensaje.Visible = false;
                sbSiguiente.Visible = false;

                ImportarSW();
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;

                flpMensaje.Visible = true;
                flpChecks.Visible = true;
                sbSiguiente.Visible = true;

                Cursor.Current = Cursors.Default;

                // Checking rbCorrectos before rbTodos gives rbTodos a state change to report, so
                // its CheckedChanged handler can rebind the full list even if it was already
                // checked.
                rbCorrectos.Checked = true;
                rbTodos.Checked = true;
                PonerTotales();

                this.Enabled = true;
                gcResultadosDeBusqueda.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Same sequence as the .sw import, but runs the spreadsheet import and sets only rbTodos.
        /// </summary>
        private void bbiExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                sbAnterior.Visible = false;
                flpChecks.Visible = false;
                sbGuardar.Visible = false;
                flpMensaje.Visible = false;
                sbSiguiente.Visible = false;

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

                this.Enabled = true;
                gcResultadosDeBusqueda.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Disposing the form closes it, and any imported data not yet saved is dropped.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Converts the grid's active filter into Spanish text and passes it, with the title, to
        /// the custom print preview of the grid.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e)
        {

            string loFiltradoEnEspanol = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);

            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, lcTitulo.Text, "", loFiltradoEnEspanol, "", true);
        }

        #endregion

        /// <summary>
        /// Moves the wizard forward one page at a time: General, GeneralM, Suplemento, Profilaxis,
        /// Desparacitado, Castracion, Pata, Ubre, Reproductivo, then back to General for saving.
        /// Validation runs only on the last step, after group assignment, because ValidaCarga needs
        /// the group lists to be complete.
        /// </summary>
        private void sbSiguiente_Click(object sender, EventArgs e)
        {
            if(tabPane1.SelectedPage == tPGeneral)
            {
                BindingList<VM_Medicamentos> lista = (BindingList<VM_Medicamentos>)this.listaEntidades;
                // Only active rows become candidates, and each one is added to all eight candidate
                // lists. A medication can therefore be placed in several display groups.
                foreach (VM_Medicamentos item in lista)
                {
                    if(item.Activo)
                    {
                        listaMedicamentosGeneral.Add(item);
                        listaMedicamentosSuplemento.Add(item);
                        listaMedicamentosProfilaxis.Add(item);
                        listaMedicamentosDesparacitado.Add(item);
                        listaMedicamentosCastracion.Add(item);
                        listaMedicamentosPata.Add(item);
                        listaMedicamentosUbre.Add(item);
                        listaMedicamentosReproductivo.Add(item);
                    }
                }
                tabPane1.SelectedPage = tPGeneralM;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = @"Seleccione los Medicamentos a incluir en el grupo de visualización General... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tPGeneralM)
            {
                tabPane1.SelectedPage = tPSuplemento;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = @"Seleccione los Medicamentos a incluir en el grupo de visualización Suplemento... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tPSuplemento)
            {
                tabPane1.SelectedPage = tPProfilaxis;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = @"Seleccione los Medicamentos a incluir en el grupo de visualización Profilaxis... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tPProfilaxis)
            {
                tabPane1.SelectedPage = tPDesparacitado;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = @"Seleccione los Medicamentos a incluir en el grupo de visualización Desparacitado... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tPDesparacitado)
            {
                tabPane1.SelectedPage = tpCastracion;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = @"Seleccione los Medicamentos a incluir en el grupo de visualización Castración... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tpCastracion)
            {
                tabPane1.SelectedPage = tpPata;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = @"Seleccione los Medicamentos a incluir en el grupo de visualización Enfemedades Podales... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tpPata)
            {
                tabPane1.SelectedPage = tpUbre;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = @"Seleccione los Medicamentos a incluir en el grupo de visualización Enfemedades de Ubre... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tpUbre)
            {
                tabPane1.SelectedPage = tpReproductivo;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = @"Seleccione los Medicamentos a incluir en el grupo de visualización Reproductivo... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tpReproductivo)
            {
                // Validates every row against the group lists now filled by the user, then
                // refreshes the grid so the row colors and filters reflect the new codes.
                BindingList<VM_Medicamentos> lista = (BindingList<VM_Medicamentos>)this.listaEntidades;
                foreach (VM_Medicamentos item in lista)
                {
                    ValidaCarga(item);
                }
                gvResultadosDeBusqueda.RefreshData();
                tabPane1.SelectedPage = tPGeneral;
                lcMensaje.Text = @"Guardar para Finalizar.";
                flpChecks.Visible = true;
                sbGuardar.Visible = true;
                sbSiguiente.Visible = false;
                sbAnterior.Visible = true;
            }

        }

        /// <summary>
        /// Moves the selected rows from the General candidates to listaGeneral. Rows are collected
        /// first and removed afterwards, because removing them inside the loop would change which
        /// row each remaining selected handle points to.
        /// </summary>
        private void PasarAGeneral()
        {
            int[] selectedRows = gvMedicamentosGeneral.GetSelectedRows();
            List<VM_Medicamentos> medicamentosSeleccionados = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRows)
            {
                // Negative handles are group rows and carry no medication.
                if (rowHandle >= 0)
                {
                    VM_Medicamentos medicamentoSeleccionado = gvMedicamentosGeneral.GetRow(rowHandle) as VM_Medicamentos;

                    if (medicamentoSeleccionado != null)
                    {
                        medicamentosSeleccionados.Add(medicamentoSeleccionado);
                        listaGeneral.Add(medicamentoSeleccionado);
                    }
                }
            }

            foreach (VM_Medicamentos med in medicamentosSeleccionados)
            {
                listaMedicamentosGeneral.Remove(med);
            }
            gvMedicamentosGeneral.ClearSelection();
        }
        /// <summary>
        /// Reverse of PasarAGeneral: returns the selected rows from listaGeneral to the General
        /// candidate list, again collecting them before removing.
        /// </summary>
        private void SacarDeGeneral()
        {
            int[] selectedRows = gvGeneral.GetSelectedRows();
            List<VM_Medicamentos> medicamentosSeleccionados = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRows)
            {
                if (rowHandle >= 0)
                {
                    VM_Medicamentos medicamentoSeleccionado = gvGeneral.GetRow(rowHandle) as VM_Medicamentos;

                    if (medicamentoSeleccionado != null)
                    {
                        medicamentosSeleccionados.Add(medicamentoSeleccionado);
                        listaMedicamentosGeneral.Add(medicamentoSeleccionado);
                    }
                }
            }

            foreach (VM_Medicamentos med in medicamentosSeleccionados)
            {
                listaGeneral.Remove(med);
            }
            gvGeneral.ClearSelection();
        }

        /// <summary>
        /// Same two-pass move as PasarAGeneral, from the Suplemento candidates into
        /// listaSuplemento.
        /// </summary>
        private void PasarASuplemento()
        {
            int[] selectedRows = gvMedicamentosSuplemento.GetSelectedRows();
            List<VM_Medicamentos> medicamentosSeleccionados = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRows)
            {
                if (rowHandle >= 0)
                {
                    VM_Medicamentos medicamentoSeleccionado = gvMedicamentosSuplemento.GetRow(rowHandle) as VM_Medicamentos;

                    if (medicamentoSeleccionado != null)
                    {
                        medicamentosSeleccionados.Add(medicamentoSeleccionado);
                        listaSuplemento.Add(medicamentoSeleccionado);
                    }
                }
            }

            foreach (VM_Medicamentos med in medicamentosSeleccionados)
            {
                listaMedicamentosSuplemento.Remove(med);
            }
            gvMedicamentosSuplemento.ClearSelection();
        }

    }
}
