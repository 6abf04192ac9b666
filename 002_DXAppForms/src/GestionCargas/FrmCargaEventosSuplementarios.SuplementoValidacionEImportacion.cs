/*
 * Validates, imports, looks up and deletes supplement events for the form's results grid and
 * pending list. Spreadsheet rows are read into listaImportada_Suplemento and checked locally for
 * missing dates and duplicates. ValidaCargaSuplementoAsync then matches them against animals of
 * the current establishment, and the rows are appended to the BindingList behind
 * gvResultadosDeBusqueda_Suplemento. Each outcome is written onto the row's ErrorValidacion,
 * CodigoValidacion and Validacion fields, and the row-style handler turns ErrorValidacion into a
 * colour. The duplicate helpers and delete methods work on listaEntidades_Suplemento,
 * listaImportada_Suplemento and listaEntidadesParciales_Suplemento, which the rest of the form
 * also uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using CDatos;
using Negocio;
using CDatos.DataModel;
using Negocio.Clases;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using CriarUpdater;
using DXApp.Forms.Eventos.UC;
using SpreadsheetLight;
using System.Data.SqlClient;
using System.Data.Entity;
using DevExpress.XtraGrid;
using Conexion;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : RibbonForm
    {
        /// <summary>
        /// Checks the header inputs for the selected load mode and returns false if any check
        /// fails. Every check runs, so several errors can show at once, and focus ends on the last
        /// failing control.
        /// </summary>
        bool ValidaInicial_Suplemento()
        {
            bool valido = true;

            // Clears the RP error left by a previous call before it is checked again.
            dxErrorProvider.SetError(teRP, "");

            if (rbIndividual.Checked)
            {
                // Because of the Trim, whitespace-only input counts as empty.
                if (string.IsNullOrEmpty(teRP.Text.Trim()))
                {
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                    teRP.Focus();
                    valido = false;
                }
                // A date counts as missing only when the edit value is null and the text is also
                // empty; either one being set is enough to pass.
                if (ucCargaSuplemento.deFecha.EditValue == null && ucCargaSuplemento.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaSuplemento, "Ingrese fecha de evento.");
                    ucCargaSuplemento.deFecha.Focus();
                    valido = false;
                }
            }

            // The load date is optional: it is checked only when a value is present, and a failed
            // Validaciones.ValidarFecha marks it with an error.
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    deFechaCarga.Focus();
                    valido = false;
                }
            }

            // A fresh EventoSuplemento and the current bovino are handed to the bulk-entry control
            // on every call, whether or not validation passes.
            entidadPrincipal_Suplemento = new EventoSuplemento();
            ucCargaSuplementoMasivo.EntidadPrincipal = entidadPrincipal_Suplemento;
            ucCargaSuplementoMasivo.Bovino = bovino;

            if (rbMasiva.Checked)
            {
                if (ucCargaSuplementoMasivo.deFecha.EditValue == null && ucCargaSuplementoMasivo.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaSuplementoMasivo.deFecha, "Ingrese fecha de evento.");
                    ucCargaSuplementoMasivo.deFecha.Focus();
                    valido = false;
                }
            }
            return valido;
        }

        void CargarInfoEnControles_Suplemento()
        {
        }

        /// <summary>
        /// Validates each row against the database on a thread-pool thread and writes the outcome
        /// onto the row objects themselves; nothing is returned. The import awaits this before
        /// binding the rows, so the grid does not see them change during validation.
        /// </summary>
        public async Task ValidaCargaSuplementoAsync(List<VM_CargasSuplemento> listaAnimales)
        {
            await Task.Run(() =>
            {
                // A row's RP may hold a caravana, a traceability code or an electronic identifier,
                // so the same list is matched against all three columns.
                var rpList = listaAnimales.Select(y => y.RP).ToList();

                using (var db = new Model())
                {
                    // One query loads every candidate animal of the current establishment, with
                    // its Suplementos and Descartes, instead of running one query per row.
                    var animalesInDb = db.Animales.Include(x => x.Suplementos).Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                            (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico))).ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        // Matching is case-insensitive and prefers RP, then Trazabilidad, then
                        // IdentificadorElectronico. For example, row "AB12" picks an animal whose
                        // RP is "ab12" over another animal whose Trazabilidad is "AB12".
                        Animal animalInDb = animalesInDb.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                    animalesInDb.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                    animalesInDb.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        if (animalInDb != null)
                        {
                            RutinasCargas.ValidaCarga_Suplemento(entidad, animalInDb, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            // A row with no matching animal gets error code 1 and the "Error"
                            // status.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Asks for confirmation and, on Yes, removes the given row from listaEntidades_Suplemento,
        /// refreshes the grid and clears the input controls. On No, only
        /// entidadPrincipal_Suplemento has changed, since it is rebuilt from the row before the
        /// question.
        /// </summary>
        void Borrar_Suplemento(object entidad)
        {
            entidadPrincipal_Suplemento = new EventoSuplemento();
            TransferirDatosDeEntidadAEntidadPrincipal_Suplemento((VM_CargasSuplemento)entidad);
            VM_CargasSuplemento EntidadPrincipalLocal = new VM_CargasSuplemento();
            EntidadPrincipalLocal = (VM_CargasSuplemento)entidad;


            XtraMessageBox.SmartTextWrap = true;

            // The message shows the row's date and RP, so the user can tell which of several
            // events for one animal is about to be removed.
            DialogResult dr = XtraMessageBox.Show("Esta a punto de Eliminar el Suplemento con fecha " + EntidadPrincipalLocal.Fecha.ToString() + " para el Animal  " + EntidadPrincipalLocal.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dr == DialogResult.Yes)
            {
                string[] columnasMostradas = gvResultadosDeBusqueda_Suplemento.VisibleColumns.Select(c => c.FieldName).ToArray();
                int Indice = 0;

                int index = 0;
                bool existe = false;
                // The confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasSuplemento x in listaEntidades_Suplemento)
                {
                    string nroCaravana = x.RP;
                    if (x == EntidadPrincipalLocal)
                    {
                        Indice = index;
                        existe = true;
                    }
                    index++;
                }
                // If the row is not found, nothing is removed, but the refresh steps below still
                // run.
                if (existe)
                    listaEntidades_Suplemento.RemoveAt(Indice);

                listaEntidades_Suplemento.ListChanged += OnListChanged;

                // The explicit cast fails at run time unless listaEntidades_Suplemento really is a
                // BindingList<VM_CargasSuplemento>.
                BindingList<VM_CargasSuplemento> listVM = (BindingList<VM_CargasSuplemento>)listaEntidades_Suplemento;

                TransferirDatosDeVMAEntidad_Suplemento();
                // ResetBindings makes the bound grid reread the whole list after the removal.
                listVM.ResetBindings();
                LimpiarControles_Suplemento();
            }
        }

        /// <summary>
        /// Follows the same confirm-and-remove flow as Borrar_Suplemento, but for the pending list
        /// shown in gvParcial_Suplemento.
        /// </summary>
        void BorrarParcial_Suplemento(object entidad)
        {
            entidadPrincipal_Suplemento = new EventoSuplemento();
            TransferirDatosDeEntidadAEntidadPrincipal_Suplemento((VM_CargasSuplemento)entidad);
            VM_CargasSuplemento EntidadPrincipalLocal = new VM_CargasSuplemento();
            EntidadPrincipalLocal = (VM_CargasSuplemento)entidad;


            XtraMessageBox.SmartTextWrap = true;

            DialogResult dr = XtraMessageBox.Show("Esta a punto de quitar el Suplemento con fecha " + EntidadPrincipalLocal.Fecha.ToString() + " para el Animal  " + EntidadPrincipalLocal.RP + "  de los pendientes a Incluir, Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dr == DialogResult.Yes)
            {
                string[] columnasMostradas = gvParcial_Suplemento.VisibleColumns.Select(c => c.FieldName).ToArray();
                int Indice = 0;

                int index = 0;
                bool existe = false;
                foreach (VM_CargasSuplemento x in listaEntidadesParciales_Suplemento)
                {
                    string nroCaravana = x.RP;
                    if (x == EntidadPrincipalLocal)
                    {
                        Indice = index;
                        existe = true;
                    }
                    index++;
                }
                if (existe)
                    listaEntidadesParciales_Suplemento.RemoveAt(Indice);

                TransferirDatosDeVMAEntidad_Suplemento();
                LimpiarControles_Suplemento();

                // Setting DataSource to null and back makes the grid rebind to the changed list.
                gridControlParcial_Suplemento.DataSource = null;
                gridControlParcial_Suplemento.DataSource = listaEntidadesParciales_Suplemento;

                // Once no pending rows remain, the mode radio buttons and the import button are
                // enabled again.
                if (listaEntidadesParciales_Suplemento.Count() == 0)
                {
                    rbIndividual.Enabled = true;
                    rbMasiva.Enabled = true;
                    bbiImportar.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Hides bookkeeping columns from the results grid: the four named fields, plus any field
        /// whose name ends in "Id". For example, a field named OrigenCargaId would be hidden.
        /// </summary>
        void ConfigurarColumnasGrilla_Suplemento()
        {
            GridColumn[] columnas = gvResultadosDeBusqueda_Suplemento.Columns.ToArray();

            foreach (GridColumn columna in columnas)
            {
                if (columna.FieldName == "EntidadOrigen")
                    columna.Visible = false;
                else if (columna.FieldName == "CodigoValidacion")
                    columna.Visible = false;
                else if (columna.FieldName == "Diagnostico")
                    columna.Visible = false;
                else if (columna.FieldName == "Validacion")
                    columna.Visible = false;
                else if (columna.FieldName.EndsWith("Id"))
                    columna.Visible = false;
            }
        }

        /// <summary>
        /// Returns true when a row positioned after Indice has exactly the given RP; earlier rows
        /// and the row at Indice are ignored. For rows with RPs A, B, A, C and Indice 0, the A at
        /// position 2 gives true, while Indice 2 gives false. An empty rp always gives false.
        /// </summary>
        bool BuscarEnGrilla_Suplemento(string rp, string trazabilidad, string identificador, int Indice)
        {
            bool existe = false;

            int index = 0;
            foreach (VM_CargasSuplemento x in listaEntidades_Suplemento)
            {
                if (rp != "")
                {
                    if (rp == x.RP)
                        if (index > Indice)
                        {
                            if (index == Indice)
                                continue;

                            existe = true;
                        }
                }

                index++;
            }

            return existe;
        }

        /// <summary>
        /// Looks for the RP and date pair in both the grid list and the rows imported so far. Dates
        /// compare as full DateTime values, time included, and RP comparison is case-sensitive.
        /// During import, the row being read is not yet in listaImportada_Suplemento, so if a file
        /// repeats a pair, only the second row is flagged. An empty rp gives false.
        /// </summary>
        bool ValidaBuscarEnLista_Suplemento(string rp, DateTime fecha)
        {
            bool existe = false;

            foreach (VM_CargasSuplemento x in listaEntidades_Suplemento)
            {
                if (rp != "")
                {
                    if (rp == x.RP && fecha == x.Fecha)
                        existe = true;
                }
            }
            foreach (VM_CargasSuplemento x in listaImportada_Suplemento)
            {
                if (rp != "")
                {
                    if (rp == x.RP && fecha == x.Fecha)
                        existe = true;
                }
            }
            return existe;
        }

        /// <summary>
        /// Counts matches in the grid list, where a row already in the list matches itself, so this
        /// is true only with more than one match. For example, two rows that are both "A12" on the
        /// same date give true.
        /// </summary>
        bool BuscarEnLista_Suplemento(string rp, DateTime fecha)
        {
            bool existe = false;

            List<VM_CargasSuplemento> l = new List<VM_CargasSuplemento>((IEnumerable<VM_CargasSuplemento>)listaEntidades_Suplemento);

            List<VM_CargasSuplemento> o = new List<VM_CargasSuplemento>();
            o = l.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (o.Count() > 1)
                existe = true;

            return existe;
        }

        /// <summary>
        /// Any single match counts here, unlike BuscarEnLista_Suplemento, so this is true whenever
        /// the pair already exists anywhere in the pending list.
        /// </summary>
        bool BuscarEnListaParcial_Suplemento(string rp, DateTime fecha)
        {
            bool existe = false;

            List<VM_CargasSuplemento> l = new List<VM_CargasSuplemento>();

            l = listaEntidadesParciales_Suplemento.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (l.Count() > 0)
                existe = true;


            return existe;
        }

        /// <summary>
        /// Colours each data row from its ErrorValidacion text, compared case-insensitively. "ok"
        /// gives white, "insertado" dark green, text starting with "advertencia" light yellow, and
        /// anything else red. An empty value keeps the default look.
        /// </summary>
        private void gvResultadosDeBusqueda_Suplemento_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative row handles, such as group rows, are skipped.
            if (e.RowHandle >= 0)
            {
                var validacion = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);
                if (validacion != "")
                {
                    if (validacion.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if (validacion.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (validacion.ToLower().StartsWith("advertencia"))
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

                // Estado is checked after the validation text, so a row with Estado "1" shows grey
                // even when its validation text would give another colour.
                var estado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
                if (estado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }

                GridView view = sender as GridView;

                if (view == null)
                    return;

                if (e.RowHandle >= 0 || view.GroupCount == 0)
                    return;

                // N.B. It's assumed that we have only one summary in the view.
                Hashtable hash = view.GetGroupSummaryValues(e.RowHandle);
                GridSummaryItem item = (GridSummaryItem)view.GroupSummary[0];
                int count = Convert.ToInt32(hash[item]);
            }
        }

        /// <summary>
        /// Imports supplement events from an .xlsx file chosen by the user and appends them to the
        /// results grid. Row 1 holds the headers, and each row from 2 to the last used row becomes
        /// one VM_CargasSuplemento. Fields are found by header name, so the column order in the
        /// file does not matter. Cancelling the dialog leaves everything unchanged.
        /// </summary>
        public async Task ImportarExcelSpreadSheet_Suplemento()
        {
            // Tracks whether BeginUpdate has been called without a matching EndUpdate, so the
            // catch block can restore the grid correctly.
            bool enActualizacion = false;
            string ruta = "";

            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;

                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(string.Empty))
                    {
                        ruta = openfile1.FileName;

                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        SLDocument sl = new SLDocument(ruta);

                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();

                        // EndRowIndex and EndColumnIndex bound the used range, so blank rows
                        // inside that range are still read as rows.
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;

                        List<string> columnas = new List<string>();

                        // Header texts are stored in file order, and FindIndex on this list plus 1
                        // gives the 1-based column number. For example, "Fecha" at list position 2
                        // maps to column 3.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        Cursor.Current = Cursors.WaitCursor;

                        // Disabling the form blocks user input while the file is read and
                        // validated.
                        this.Enabled = false;

                        listaImportada_Suplemento = new List<VM_CargasSuplemento>();
                        // If a failure occurs after this point, the catch block below ends the
                        // grid update, closes the splash form and shows the error.
                        listaImportada_Suplemento.Clear();

                        gcResultadosDeBusqueda_Suplemento.BeginUpdate();
                        enActualizacion = true;

                        // The focus handler is detached so that adding rows does not fire it once
                        // per row; it is reattached and invoked once at the end.
                        gvResultadosDeBusqueda_Suplemento.FocusedRowChanged -= gvResultadosDeBusqueda_Suplemento_FocusedRowChanged;
                        string[] columnasACargar = gvResultadosDeBusqueda_Suplemento.VisibleColumns.Select(c => c.FieldName).ToArray();


                        for (int i = 2; i <= ultimafila; i++)
                        {
                            VM_CargasSuplemento entidad = new VM_CargasSuplemento();

                            // The animal key is the first non-empty value among the Caravana,
                            // Trazabilidad and IdentificadorElectronico columns; if all three are
                            // empty, RP keeps its default.
                            if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1);
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);

                            entidad.Medicamento = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Medicamento") + 1);
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Observaciones") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);

                            entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);
                            entidad.LoteNuevo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Lote") + 1);
                            // Every imported row gets the same origin id and starts with Estado 0,
                            // so the grey style for Estado 1 does not apply to new rows.
                            entidad.OrigenCargaId = 4;
                            entidad.Estado = 0;

                            // A date equal to 1 January 1900 is treated as missing; "01/01/1900"
                            // reads the same in day-first and month-first cultures. Rows that fail
                            // here skip the duplicate check below.
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == Convert.ToDateTime("01/01/1900"))
                            {
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (ValidaBuscarEnLista_Suplemento(entidad.RP, entidad.Fecha))
                            {
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }

                            // Rows flagged as errors are still added, and they still go through
                            // the database validation below.
                            listaImportada_Suplemento.Add(entidad);
                        }

                        // After the await, execution resumes on the UI thread, where the rows are
                        // then bound to the grid.
                        await ValidaCargaSuplementoAsync(listaImportada_Suplemento);

                        BindingList<VM_CargasSuplemento> listVM = (BindingList<VM_CargasSuplemento>)listaEntidades_Suplemento;

                        foreach (VM_CargasSuplemento entidadOrigen in listaImportada_Suplemento)
                        {
                            // A row with no EntidadOrigen is set to point to itself.
                            if (entidadOrigen.EntidadOrigen == null)
                                entidadOrigen.EntidadOrigen = entidadOrigen;

                            listVM.Add(entidadOrigen);
                        }

                        InicializarEstadoDeColumnas_Suplemento();

                        gvResultadosDeBusqueda_Suplemento.FocusedRowChanged += gvResultadosDeBusqueda_Suplemento_FocusedRowChanged;
                        gcResultadosDeBusqueda_Suplemento.EndUpdate();
                        enActualizacion = false;

                        // Runs the focus handler once by hand, with null event args, in place of
                        // the per-row calls suppressed during the load.
                        gvResultadosDeBusqueda_Suplemento_FocusedRowChanged(this, null);

                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Suplemento, gvResultadosDeBusqueda_Suplemento, gvResultadosDeBusqueda_Suplemento_FocusedRowChanged, enActualizacion);
                MessageBox.Show("Error al importar: " + ex.Message, "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
