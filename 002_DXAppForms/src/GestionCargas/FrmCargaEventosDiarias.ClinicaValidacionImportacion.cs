/*
 * Handles the Clinica tab of the bulk event-load form. It reads event rows from an Excel workbook
 * or a semicolon-separated SW file into VM_CargasClinica objects and checks each one against the
 * animals of the current establishment in the database. It then appends them to the BindingList
 * behind gvResultadosDeBusqueda_Clinica. Both import methods fill listaImportada_Clinica first and
 * await ValidaCargaClinicaAsync on it. Only then do they add the rows to listaEntidades_Clinica,
 * inside a BeginUpdate/EndUpdate pair with FocusedRowChanged detached. A row-style handler colors
 * each row from its validation text, and two delete methods remove one confirmed row from the main
 * or the partial list and push the change through TransferirDatosDeVMAEntidad_Clinica.
 */
#region Using directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using CDatos;
using CDatos.DataModel;

using Negocio;
using Negocio.Clases;
using Conexion;
using System.Threading.Tasks;
using System.Data.Entity.Validation;
using System.Resources;
using System.Globalization;
using SpreadsheetLight;
using System.IO;
#endregion

namespace DXApp.Forms.GestionCargas
{
    /// <summary>
    /// Propósito: Mostrar formulario para carga masiva de eventos diarios
    /// </summary>
    public partial class FrmCargaEventosDiarias : RibbonForm
    {
        #region Transferencia de Datos entre UI y Entidad

        /// <summary>
        /// Runs the database lookup on a thread-pool task and writes the results into the passed
        /// rows themselves. Both importers call it before the rows are added to the bound list, so
        /// no grid row changes while it runs. A row's RP text may hold any of the three animal
        /// identifiers, so one query fetches every animal of the current establishment whose RP,
        /// Trazabilidad or IdentificadorElectronico is in the list. EventosSanitarios and Descartes
        /// are loaded with them for the rule checks.
        /// </summary>
        public async Task ValidaCargaClinicaAsync(List<VM_CargasClinica> listaAnimales)
        {
            await Task.Run(() =>
            {
                List<string> rpList = listaAnimales.Select(y => y.RP).ToList();
                using (CDatos.Model dbContext = new CDatos.Model())
                {
                    var aniList = dbContext.Animales.Include(x => x.EventosSanitarios)
                        .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                        (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico))).ToList();

                    foreach (var entidap in listaAnimales)
                    {
                        var entidad = entidap;
                        // Matching happens in memory, ignores case, and prefers RP over
                        // Trazabilidad over IdentificadorElectronico. If "A1" is one animal's RP
                        // and another animal's Trazabilidad, the first animal wins. A row whose RP
                        // is null matches nothing, because string.Equals with a null argument
                        // returns false.
                        var drAnimal = aniList.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                            ?? aniList.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                            ?? aniList.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        //  1- Animal no se encuentra en el establecimiento
                        if (drAnimal != null)
                        {
                            // A found animal hands the row to the shared rule checks in
                            // RutinasCargas, which set its validation fields.
                            RutinasCargas.ValidaCarga_Clinica(entidad, drAnimal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            // An unmatched row gets code 1 and the resource text. This replaces
                            // any message the importer set earlier, such as the duplicate-in-load
                            // error.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Deletes one row from the main grid after a Yes/No confirmation. entidadPrincipal_Clinica
        /// is rebuilt from the row before the dialog opens, so it reflects that row even if the
        /// user answers No.
        /// </summary>
        private void Borrar_Clinica(object entidad)
        {
            entidadPrincipal_Clinica = new CDatos.DataModel.EventoEvSanitario();
            TransferirDatosDeEntidadAEntidadPrincipal_Clinica((VM_CargasClinica)entidad);
            var entidadActualT = new VM_CargasClinica();
            entidadActualT = (VM_CargasClinica)entidad;

            XtraMessageBox.SmartTextWrap = true;
            DialogResult resultado = XtraMessageBox.Show("Esta a punto de Eliminar una Clinica con fecha " + entidadActualT.Fecha.ToString() + " para el Animal  " + entidadActualT.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

            if (resultado == DialogResult.Yes)
            {
                var listaCampos = gvResultadosDeBusqueda_Clinica.VisibleColumns.Cast<GridColumn>().Select(c => c.FieldName).ToArray();
                int i = 0;
                int posicionEliminar = 0;
                bool encontrado = false;
                // The confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasClinica entidadVM in listaEntidades_Clinica)
                {
                    string rp = entidadVM.RP;

                    if (entidadVM == entidadActualT)
                    {
                        posicionEliminar = i;
                        encontrado = true;
                    }

                    i++;
                }
                // When the row is no longer in the list, nothing is removed, but the transfer and
                // refresh below still run.
                if (encontrado)
                    listaEntidades_Clinica.RemoveAt(posicionEliminar);

                listaEntidades_Clinica.ListChanged += OnListChanged;

                // The cast requires listaEntidades_Clinica to really be a
                // BindingList<VM_CargasClinica>. ResetBindings then makes the grid reread the
                // whole list after the removal and the transfer to the entities.
                var listVm = (BindingList<VM_CargasClinica>)listaEntidades_Clinica;
                TransferirDatosDeVMAEntidad_Clinica();

                listVm.ResetBindings();

                LimpiarControles_Clinica();
            }// Si el resultado es YES
        }

        /// <summary>
        /// Same confirm-and-remove flow as Borrar_Clinica, but applied to
        /// listaEntidadesParciales_Clinica, the rows pending inclusion, and its grid.
        /// </summary>
        private void BorrarParcial_Clinica(object entidad)
        {
            entidadPrincipal_Clinica = new CDatos.DataModel.EventoEvSanitario();
            TransferirDatosDeEntidadAEntidadPrincipal_Clinica((VM_CargasClinica)entidad);
            var entidadActualT = new VM_CargasClinica();
            entidadActualT = (VM_CargasClinica)entidad;

            XtraMessageBox.SmartTextWrap = true;
            DialogResult resultado = XtraMessageBox.Show("Esta a punto de quitar el evento Clinica con fecha " + entidadActualT.Fecha.ToString()
                + " para el Animal  " + entidadActualT.RP + "  de los pendientes a Incluir, Desea Continuar?",
                this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

            if (resultado == DialogResult.Yes)
            {
                var listaCampos = gvParcial_Clinica.VisibleColumns.Cast<GridColumn>().Select(c => c.FieldName).ToArray();

                int i = 0;
                int posicionEliminar = 0;
                bool encontrado = false;

                foreach (VM_CargasClinica entidadVM in listaEntidadesParciales_Clinica)
                {
                    string rp = entidadVM.RP;
                    if (entidadVM == entidadActualT)
                    {
                        posicionEliminar = i;
                        encontrado = true;
                    }
                    i++;
                }
                if (encontrado)
                    listaEntidadesParciales_Clinica.RemoveAt(posicionEliminar);
         
                // se actualizan las listas en memoria a partir de los cambios realizados en UI
                TransferirDatosDeVMAEntidad_Clinica();

                LimpiarControles_Clinica();

                // Setting DataSource to null before reassigning the same list forces the partial
                // grid to rebind and drop the removed row.
                gridControlParcial_Clinica.DataSource = null;
                gridControlParcial_Clinica.DataSource = listaEntidadesParciales_Clinica;

                // Once nothing is pending, the load-mode choices and the import button are enabled
                // again.
                if (listaEntidadesParciales_Clinica.Count() == 0)
                {
                    rbIndividual.Enabled = true;
                    rbMasiva.Enabled = true;
                    bbiImportar.Enabled = true;
                }

            }// Si el resultado es YES

        }

        #endregion

        #region Configuración de Componentes

        /// <summary>
        /// Hides bookkeeping columns of the main grid: EntidadOrigen, CodigoValidacion, Validacion,
        /// and every column whose field name ends in "Id", such as DiagnosticoId or OrigenCargaId.
        /// </summary>
        private void ConfigurarColumnasGrilla_Clinica()
        {
            GridColumn[] cols = gvResultadosDeBusqueda_Clinica.Columns.ToArray();

            foreach (GridColumn col in cols)
            {
                if (col.FieldName == "EntidadOrigen")
                    col.Visible = false;
                else if (col.FieldName == "CodigoValidacion")
                    col.Visible = false;
                else if (col.FieldName == "Validacion")
                    col.Visible = false;
                else if (col.FieldName.EndsWith("Id"))
                    col.Visible = false;
            }
        }

        /// <summary>
        /// Looks for duplicates in the main list by RP (case-sensitive), exact Fecha including
        /// time, and DiagnosticoId, where two nulls count as equal. It returns true only for two or
        /// more matches, so a row that is itself in the list does not count against itself.
        /// </summary>
        private bool BuscarEnLista_Clinica(string rp, DateTime fecha, int? diagnostico)
        {
            bool Existe = false;

            // Works on a copy, so the list bound to the grid is only read.
            List<VM_CargasClinica> lEntidad = new List<VM_CargasClinica>((IEnumerable<VM_CargasClinica>)listaEntidades_Clinica);
            List<VM_CargasClinica> coincidencias = new List<VM_CargasClinica>();
            coincidencias = lEntidad.Where(x => x.RP == rp && x.Fecha == fecha && x.DiagnosticoId == diagnostico).ToList();
            if (coincidencias.Count() > 1) Existe = true;

            return Existe;
        }

        /// <summary>
        /// Checks the pending list by RP and Fecha only, ignoring the diagnosis. A single match is
        /// enough: a row for the same animal and date that is already pending returns true.
        /// </summary>
        private bool BuscarEnListaParcial_Clinica(string rp, DateTime fecha)
        {
            bool Existe = false;
            List<VM_CargasClinica> coincidencias = new List<VM_CargasClinica>();
            coincidencias = listaEntidadesParciales_Clinica.Where(x => x.RP == rp && x.Fecha == fecha).ToList();

            if (coincidencias.Count() > 0) Existe = true;

            return Existe;
        }

        #endregion

        #region Eventos de la grilla

        /// <summary>
        /// Colors main-grid rows from the displayed ErrorValidacion text, compared without case.
        /// "ok" is white, "insertado" is dark green, text starting with "advertencia" is light
        /// yellow, and any other non-empty text is red. An empty cell keeps the default look.
        /// </summary>
        private void gvResultadosDeBusqueda_Clinica_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative handles are not data rows, so they are left unstyled.
            if (e.RowHandle < 0)
                return;

            string estadoValidacion = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);

            if (estadoValidacion != "")
            {
                if ((estadoValidacion.ToLower()) == "ok")
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
                else if ((estadoValidacion.ToLower()) == "insertado")
                {
                    e.Appearance.BackColor = Color.DarkGreen;
                    e.Appearance.ForeColor = Color.White;
                    e.HighPriority = true;
                }
                else if (estadoValidacion.ToLower().StartsWith("advertencia"))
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

            // Runs after the validation colors, so a row whose Estado displays as "1" is always
            // gray, whatever its validation text says.
            string estado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
            if (estado == "1")
            {
                e.Appearance.BackColor = Color.Gainsboro;
                e.Appearance.ForeColor = Color.Black;
                e.HighPriority = true;
            }
        }

        #endregion
        #region Importar

        /// <summary>
        /// Imports rows from an .xlsx file chosen by the user. Row 1 is read as headers and each
        /// field is located by its exact header name, so columns may come in any order. Data starts
        /// at row 2, and the new rows are appended after any rows already in the main list.
        /// </summary>
        public async Task ImportarExcelSpreadSheet_Clinica()
        {
            bool enActualizacion = false;
            string ruta = "";
            try
            {
                System.Windows.Forms.OpenFileDialog openfile1 = new System.Windows.Forms.OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;

                if (openfile1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;

                        // The wait form is shown before the workbook is opened, so it also covers
                        // the time spent reading the file.
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(DXApp.WFProceso), true, true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        //leer la  informacion del archivo seleccioando:
                        SLDocument sl = new SLDocument(ruta);

                        // get the document workbook statistics
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();

                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;

                        // EndRowIndex includes the header row, so a sheet passes with at most
                        // 24,999 data rows (rows 2 to 25000). Above that, the splash is closed and
                        // nothing is imported.
                        if (ultimafila > 25000)
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                            MessageBox.Show("El límite de filas para importar es 25000, Divida el archivo y vuelva a importarlo...",
                                        "Cria-R Información",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        }
                        else
                        {
                            List<string> columnas = new List<string>();
                            // Header names are stored in column order, so FindIndex(...) + 1 below
                            // turns a name back into SpreadsheetLight's 1-based column number. For
                            // headers A, B, C, the name C gives index 2 and column 3.
                            for (int columna = 1; columna <= ultimaColumna; columna++)
                            {
                                columnas.Add(sl.GetCellValueAsString(1, columna));
                            }
                            Cursor.Current = Cursors.WaitCursor;
                            this.Enabled = false;

                            listaImportada_Clinica = new List<VM_CargasClinica>();
                            listaImportada_Clinica.Clear();

                            // BeginUpdate suspends grid repainting for the bulk add.
                            // enActualizacion records that it is open, so the catch block can pass
                            // that state to RestaurarEstadoImportacion.
                            gcResultadosDeBusqueda_Clinica.BeginUpdate();
                            enActualizacion = true;

                            // FocusedRowChanged is detached so that adding many rows does not fire
                            // it once per row. It is reattached and called once at the end.
                            gvResultadosDeBusqueda_Clinica.FocusedRowChanged -= gvResultadosDeBusqueda_Clinica_FocusedRowChanged;

                            var listaCampos = gvResultadosDeBusqueda_Clinica.VisibleColumns.Cast<GridColumn>().Select(c => c.FieldName).ToArray();

                            // RP takes the first non-empty of the Caravana, Trazabilidad and
                            // IdentificadorElectronico cells. If all three are empty it stays
                            // null, and ValidaCargaClinicaAsync later marks the row as an unknown
                            // animal. Whichever column supplied it, the database lookup tries the
                            // value against all three animal identifiers.
                            for (int fila = 2; fila <= ultimafila; fila++)
                            {
                                // Buscar Identificadores
                                VM_CargasClinica entidad = new VM_CargasClinica();
                                // RP
                                if (sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                                { entidad.RP = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Caravana") + 1); }
                                else if (sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                                { entidad.RP = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Trazabilidad") + 1); }
                                else if (sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                                { entidad.RP = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1); }

                                entidad.Medicamento = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Medicamento") + 1);
                                entidad.Fecha = sl.GetCellValueAsDateTime(fila, columnas.FindIndex(x => x == "Fecha") + 1);
                                entidad.Observaciones = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Observaciones") + 1); ;
                                entidad.Responsable = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Responsable") + 1);
                                entidad.Diagnostico = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Diagnostico") + 1);
                                entidad.Accion = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Accion") + 1);
                                entidad.Rechazo = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Rechazo") + 1);
                                entidad.CC = sl.GetCellValueAsDouble(fila, columnas.FindIndex(x => x == "CondicionCorporal") + 1);
                                entidad.Peso = sl.GetCellValueAsDouble(fila, columnas.FindIndex(x => x == "Peso") + 1);
                                entidad.LoteNuevo = sl.GetCellValueAsString(fila, columnas.FindIndex(x => x == "Lote") + 1);
                                // OrigenCargaId 4 tags rows from this Excel import; the SW import
                                // uses 5. Estado 0 is not the value the row-style handler grays
                                // out.
                                entidad.OrigenCargaId = 4;
                                entidad.Estado = 0;

                                // The literal reads the same in day-first and month-first
                                // cultures, so this comparison does not depend on the current
                                // culture. Rows flagged here or as duplicates are still added with
                                // code 1, so they show in red.
                                if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                                {
                                    entidad.ErrorValidacion = "Error en Fecha del Evento";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                }
                                else if (ValidaBuscarEnLista_Clinica(entidad.RP, entidad.Fecha, entidad.Diagnostico) == true)
                                {
                                    entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                }

                                listaImportada_Clinica.Add(entidad);
                            }

                            // Validation runs on the whole batch before any row reaches the grid.
                            // For animals that are not found, it overwrites messages set in the
                            // loop above.
                            await ValidaCargaClinicaAsync(listaImportada_Clinica);

                            BindingList<VM_CargasClinica> listVM = (BindingList<VM_CargasClinica>)this.listaEntidades_Clinica;
                            foreach (var entidadOrigen in listaImportada_Clinica)
                            {
                                // A row without an EntidadOrigen is made its own origin before it
                                // is added to the bound list.
                                if (entidadOrigen.EntidadOrigen == null)
                                { entidadOrigen.EntidadOrigen = entidadOrigen; }

                                listVM.Add(entidadOrigen);
                            }

                            // Reestablece el estado de las columnas
                            InicializarEstadoDeColumnas_Clinica();

                            // Se establece el evento que cambia la grilla a la entidad seleccionada
                            gvResultadosDeBusqueda_Clinica.FocusedRowChanged += gvResultadosDeBusqueda_Clinica_FocusedRowChanged;

                            // The handler is reattached before EndUpdate and then called directly
                            // with null arguments, so it runs once for whatever row is focused
                            // after the load.
                            gcResultadosDeBusqueda_Clinica.EndUpdate();
                            enActualizacion = false;
                            gvResultadosDeBusqueda_Clinica_FocusedRowChanged(this, null);
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                        }// maximo lienas = 25000

                    }
                }
            }
            catch(Exception ex)
            {
                // A failure while reading or validating leaves the grid without any of the file's
                // rows, because rows are added only after both steps finish.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Clinica, gvResultadosDeBusqueda_Clinica, gvResultadosDeBusqueda_Clinica_FocusedRowChanged, enActualizacion);
                MessageBox.Show("Error al importar: " + ex.Message, "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Imports a semicolon-separated file named Cli*.sw. Only lines whose first field is "10"
        /// are records. Their fields by index are: 1 RP, 2 Trazabilidad, 3 electronic identifier
        /// ("0" means none), 4 date as dd/MM/yyyy, 5 medicine, 6 diagnosis, 7 action or rejection
        /// text, 8 a flag choosing between the two, 9 CC, 10 responsible, 11 remarks.
        /// </summary>
        public async Task ImportarSW_Clinica()
        {
            bool enActualizacion = false;
            string ruta = "";
            string line = "";
            double cc = 0;
            string rp = "";
            try
            {
                System.Windows.Forms.OpenFileDialog openfile1 = new System.Windows.Forms.OpenFileDialog();
                openfile1.Filter = "Archivos de Clinicas (Cli*.sw)|Cli*.sw";
                openfile1.Title = "Seleccione el archivo de Clinicas";
                openfile1.FileName = string.Empty;

                if (openfile1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;

                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(DXApp.WFProceso), true, true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;

                        listaImportada_Clinica = new List<VM_CargasClinica>();
                        listaImportada_Clinica.Clear();

                        gcResultadosDeBusqueda_Clinica.BeginUpdate();
                        enActualizacion = true;

                        gvResultadosDeBusqueda_Clinica.FocusedRowChanged -= gvResultadosDeBusqueda_Clinica_FocusedRowChanged;

                        var listaCampos = gvResultadosDeBusqueda_Clinica.VisibleColumns.Cast<GridColumn>().Select(c => c.FieldName).ToArray();
                        using (StreamReader reader = new StreamReader(ruta, Encoding.Default))
                        {
                            while ((line = reader.ReadLine()) != null)
                            {
                                string[] fields = line.Split(';');
                                // Records are indexed up to field 11. A record line that has an
                                // identifier but fewer than 12 fields throws
                                // IndexOutOfRangeException, and the catch block aborts the whole
                                // import.
                                if (fields[0] == "10")
                                {
                                    rp = "";
                                    cc = 0;
                                    // rp and cc are reset for each line. A line with no
                                    // identifier is skipped; one with no parsable CC keeps cc at 0.
                                    if (fields[1] != "") { rp = fields[1]; }
                                    else if (fields[2] != "") { rp = fields[2].Trim(); }
                                    else if (fields[3] != "" && fields[3] != "0") { rp = fields[3].Trim(); }
                                    if (rp == "") continue;

                                    // double.TryParse uses the current culture, so whether "3.5"
                                    // or "3,5" parses depends on the machine's regional settings.
                                    if (fields[9] != null && fields[9] != "")
                                    {
                                        double ccValue;
                                        if (double.TryParse(fields[9], out ccValue))
                                        {
                                            cc = ccValue;
                                        }
                                    }

                                    VM_CargasClinica entidad = new VM_CargasClinica();

                                    entidad.RP = rp;
                                    // A value that is not in dd/MM/yyyy form throws
                                    // FormatException here and stops the whole import.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                                    entidad.Medicamento = fields[5].Trim();
                                    entidad.Diagnostico = fields[6].Trim();
                                    // Field 8 decides where field 7 goes. "1" sends it to Rechazo;
                                    // any other number, or an empty field, sends it to Accion;
                                    // non-numeric text makes int.Parse throw. For field 7 " X "
                                    // and field 8 "1", Rechazo becomes "X" and Accion stays unset.
                                    if (fields[8] != null && fields[8] != "")
                                    {
                                        if (int.Parse(fields[8]) == 1) entidad.Rechazo = fields[7].Trim();
                                        else entidad.Accion = fields[7].Trim();
                                    }
                                    else entidad.Accion = fields[7].Trim();
                                    entidad.Responsable = fields[10].Trim();
                                    entidad.Observaciones = fields[11].Trim();
                                    entidad.CC = cc;
                                    entidad.Estado = 0;
                                    // OrigenCargaId 5 tags rows from this SW import. Unlike the
                                    // Excel path, Peso and LoteNuevo are not set here.
                                    entidad.OrigenCargaId = 5;

                                    // The in-load duplicate check uses the diagnosis text. Rows
                                    // flagged here are still added, and ValidaCargaClinicaAsync
                                    // may overwrite the flag for animals it cannot find.
                                    if (ValidaBuscarEnLista_Clinica(entidad.RP, entidad.Fecha, entidad.Diagnostico) == true)
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }

                                    listaImportada_Clinica.Add(entidad);
                                }

                            }
                        }//Using

                        // The same batch validation and append steps as the Excel import follow.
                        await ValidaCargaClinicaAsync(listaImportada_Clinica);

                        BindingList<VM_CargasClinica> listVM = (BindingList<VM_CargasClinica>)this.listaEntidades_Clinica;
                        foreach (var entidadOrigen in listaImportada_Clinica)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            { entidadOrigen.EntidadOrigen = entidadOrigen; }

                            listVM.Add(entidadOrigen);
                        }

                        // Reestablece el estado de las columnas
                        InicializarEstadoDeColumnas_Clinica();

                        // Se establece el evento que cambia la grilla a la entidad seleccionada
                        gvResultadosDeBusqueda_Clinica.FocusedRowChanged += gvResultadosDeBusqueda_Clinica_FocusedRowChanged;

                        gcResultadosDeBusqueda_Clinica.EndUpdate();
                        enActualizacion = false;
                        gvResultadosDeBusqueda_Clinica_FocusedRowChanged(this, null);
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                    }//filename
                }//opendialog
            }
            catch (Exception ex)
            {
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Clinica, gvResultadosDeBusqueda_Clinica, gvResultadosDeBusqueda_Clinica_FocusedRowChanged, enActualizacion);
                // The message shows the last line read, which for a parse error is the failing
                // record. If the failure came after the whole file was read, line is null and only
                // the prefix and the exception text appear.
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }
        }
        #endregion


    }
}
