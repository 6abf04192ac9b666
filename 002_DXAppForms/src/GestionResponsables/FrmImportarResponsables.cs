/*
 * Loads responsables from an .xlsx sheet or from a semicolon-separated Res*.sw text file and
 * checks each record against the existing responsables, cities and activities. Each record is
 * shown in a read-only grid whose row colour reflects its check result. A nav button runs
 * ImportarExcelSpreadSheet or ImportarSW, each record passes through ValidaCarga, and the rows are
 * appended to listaEntidades, the BindingList bound to the grid. The radio buttons rebind the grid
 * to subsets by CodigoValidacion, and Guardar hands the whole listaEntidades to
 * RutinasCargas.GuardarCargaResponsable. listaEntidades keeps growing across imports, while
 * listaImportada holds only the latest import. Guardar stays hidden until an import button has
 * been clicked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SpreadsheetLight;
using DXApp.ResxFiles;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.Utils;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Concurrent;
using DevExpress.XtraSplashScreen;
using CDatos.DataModel;
using DevExpress.XtraPrinting;
using DXApp.Forms.GestionCargas;

namespace DXApp.Forms.GestionResponsables
{
    public partial class FrmImportarResponsables : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resource manager over the Dialogos resources, used to fetch the text shown when saving
        /// fails.
        /// </summary>
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// Filled by InicializarEstadoDeColumnas with the field names of the columns that are
        /// visible at that moment.
        /// </summary>
        private List<string> columnasCargadas = new List<string>();
        /// <summary>
        /// Rows of the most recent import only. Each import replaces it, and rows are added one by
        /// one after validation, so ValidaBuscarEnLista can spot repeats within the file being
        /// read.
        /// </summary>
        private List<VM_Responsables> listaImportada { get; set; }
        /// <summary>
        /// Every row shown in the grid. Imports append to it rather than replace it, and it is
        /// emptied only when saving fails.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        /// <summary>
        /// The view's columns are cleared before binding so the grid builds its columns from the
        /// VM_Responsables properties of the new empty list instead of keeping the designer's
        /// placeholder column.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            gvResultadosDeBusqueda.Columns.Clear();
            this.listaEntidades = new BindingList<VM_Responsables>();
            gcResultadosDeBusqueda.DataSource = this.listaEntidades;
        }

        /// <summary>
        /// Highest numeric Numero among the existing responsables; a Numero that is not an integer
        /// counts as 0.
        /// </summary>
        private int ContResponsables = 0;

        public FrmImportarResponsables()
        {
            // Order matters here: the list must be bound before InicializarEstadoDeColumnas,
            // because that method hides columns that exist only after binding.
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            resxOwnD = new ComponentResourceManager(typeof(Dialogos));
            InicializarListaDeEntidades();
            InicializarEstadoDeColumnas();

            Negocio.Clases.Operatoria.AdjustFormSizeAndFont(this as Form);


            // The Count check guards Max, which throws on an empty sequence. Example: Numero
            // values "12", "A7" and "30" become 12, 0 and 30, so ContResponsables is 30.
            if (Negocio.Clases.RepositorioParametros.Responsables.Count() > 0)
                ContResponsables = (from e in Negocio.Clases.RepositorioParametros.Responsables select (int.TryParse(e.Numero, out int res) ? res : 0)).Max();

        }


        /// <summary>
        /// Puts a "Total: n" count summary on the first visible column, widens that column to 250
        /// and makes the footer show. It does nothing when no column is visible. Each filter change
        /// calls it so the count follows the current data source.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem item = new GridColumnSummaryItem();
                item.SummaryType = SummaryItemType.Count;
                // Clearing first means repeated calls leave a single Total item on the column
                // instead of stacking several.
                this.gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                this.gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 250;

                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // {0} receives the row count of the data currently bound, so after filtering to
                // errors it counts only error rows.
                item.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                this.gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(item);
                // The handler compares against the column captured when PonerTotales ran and
                // left-aligns only that footer cell.
                this.gvResultadosDeBusqueda.CustomDrawFooterCell += (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e) =>
                {
                    if (e.Column == this.gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Records the visible field names, then hides the bookkeeping columns. Columns are matched
        /// by column Name (for example colEstado), and every column whose name ends in "Id", such
        /// as the city and activity keys, is hidden too. ErrorValidacion stays visible, and
        /// RowStyle reads it.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            // The snapshot is taken before anything is hidden, so it still includes the columns
            // hidden below.
            string[] estadoInicialDeVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string c in estadoInicialDeVisibles)
            {
                columnasCargadas.Add(c);
            }
            GridColumn[] CGrid = gvResultadosDeBusqueda.Columns.ToArray();

            foreach (GridColumn g in CGrid)
                if (g.Name == "colEntidadOrigen")
                    g.Visible = false;

            foreach (GridColumn g in CGrid)
                if (g.Name == "colCodigoValidacion")
                    g.Visible = false;

            foreach (GridColumn g in CGrid)
                if (g.Name == "colValidacion")
                    g.Visible = false;

            foreach (GridColumn g in CGrid)
                if (g.Name == "colEstado")
                    g.Visible = false;

            foreach (GridColumn g in CGrid)
                if (g.Name.EndsWith("Id"))
                    g.Visible = false;

        }

        /// <summary>
        /// Reads row 1 as headers and rows 2 onward as records, taking each field from the column
        /// whose header text matches exactly and case-sensitively. Every record is validated,
        /// collected in listaImportada, and only then appended to the grid list. The form is
        /// disabled here and re-enabled by bbiExcel_ElementClick, not by this method.
        /// </summary>
        public void ImportarExcelSpreadSheet()
        {

            string archivoExcel = "";
            bool enActualizacion = false;
            try
            {
                var OpenFileDialog1 = new OpenFileDialog();
                OpenFileDialog1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                OpenFileDialog1.Title = "Seleccione el archivo de Excel";
                OpenFileDialog1.FileName = string.Empty;

                if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (!OpenFileDialog1.FileName.Equals(""))
                    {
                        archivoExcel = OpenFileDialog1.FileName;

                        SLDocument sl_doc = new SLDocument(archivoExcel);
                        SLWorksheetStatistics stat = sl_doc.GetWorksheetStatistics();

                        int endRowIndex = stat.EndRowIndex;
                        int endColIndex = stat.EndColumnIndex;

                        // EndRowIndex includes the header row, so 8000 rows in total (header plus
                        // 7999 records) pass and 8001 are rejected before anything is read.
                        if ((endRowIndex > 8000))
                        {
                            MessageBox.Show("El límite de filas para importar es 8000, Divida el archivo y vuelva a importarlo...", "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        var nombreCabecera = new List<string>();

                        // List index 0 holds column 1, which is why every lookup below adds 1.
                        // Example: a header "Email" in column D sits at index 3 and is read from
                        // column 4. A missing header gives FindIndex -1, which becomes column 0.
                        for (int c = 1; c <= endColIndex; c++)
                        {
                            nombreCabecera.Add(sl_doc.GetCellValueAsString(1, c));
                        };

                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;

                        listaImportada = new List<VM_Responsables>();
                        listaImportada.Clear();
                        // BeginUpdate holds grid repainting until EndUpdate; enActualizacion tells
                        // the catch block that a matching EndUpdate is still owed.
                        gcResultadosDeBusqueda.BeginUpdate();
                        enActualizacion = true;
                        // Detached while rows are loaded and reattached once the grid update ends.
                        gvResultadosDeBusqueda.FocusedRowChanged -= new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);


                        string[] nombreColVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                        for (int fila = 2; fila <= endRowIndex; fila++)
                        {
                            VM_Responsables entidad = new VM_Responsables();

                            entidad.Nombre = sl_doc.GetCellValueAsString(fila, nombreCabecera.FindIndex(x => x == "Nombre") + 1);
                            // Codigo is read as an Int32 cell value; every other field is read as
                            // text.
                            entidad.Codigo = sl_doc.GetCellValueAsInt32(fila, nombreCabecera.FindIndex(x => x == "Codigo") + 1);
                            entidad.Direccion = sl_doc.GetCellValueAsString(fila, nombreCabecera.FindIndex(x => x == "Direccion") + 1);
                            entidad.Email = sl_doc.GetCellValueAsString(fila, nombreCabecera.FindIndex(x => x == "Email") + 1);
                            // The template header "Observaciones" fills Notas. Activo is not read
                            // from the sheet.
                            entidad.Notas = sl_doc.GetCellValueAsString(fila, nombreCabecera.FindIndex(x => x == "Observaciones") + 1);
                            entidad.Telefono = sl_doc.GetCellValueAsString(fila, nombreCabecera.FindIndex(x => x == "Telefono") + 1);
                            entidad.Fax = sl_doc.GetCellValueAsString(fila, nombreCabecera.FindIndex(x => x == "Fax") + 1);
                            entidad.Ciudad = sl_doc.GetCellValueAsString(fila, nombreCabecera.FindIndex(x => x == "Ciudad") + 1);
                            entidad.Actividad = sl_doc.GetCellValueAsString(fila, nombreCabecera.FindIndex(x => x == "Actividad") + 1);
                            // Estado 0 is what makes ValidaCarga run its checks; any other Estado
                            // skips them all.
                            entidad.Estado = 0;

                            // The boolean result is ignored because the outcome is written into
                            // the entity's ErrorValidacion, CodigoValidacion and Validacion.
                            ValidaCarga(entidad);
                            // Adding after validation means each row is compared only with earlier
                            // rows. If rows 2 and 5 share a Nombre, row 2 passes the repeat check
                            // and row 5 gets CodigoValidacion 1.
                            listaImportada.Add(entidad);
                        }

                        var l = listaEntidades as BindingList<VM_Responsables>;

                        foreach (VM_Responsables e in listaImportada)
                        {
                            // A row without an EntidadOrigen is made its own origin before it
                            // joins the bound list.
                            if (e.EntidadOrigen == null)
                            {
                                e.EntidadOrigen = e;
                            }
                            l.Add(e);
                        }

                        // Run again so the bookkeeping and Id columns remain hidden once the new
                        // rows are in the grid.
                        InicializarEstadoDeColumnas();
                        gvResultadosDeBusqueda.FocusedRowChanged += new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
                        gcResultadosDeBusqueda.EndUpdate();
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    };
                };
            }
            catch (Exception ex)
            {
                // Removing and then adding leaves exactly one subscription whether the failure
                // came before or after the handler was reattached, because removing a delegate
                // that is not subscribed does nothing. The exception is handled here and does not
                // reach the click handler.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged -= new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
                    gvResultadosDeBusqueda.FocusedRowChanged += new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
                    gcResultadosDeBusqueda.EndUpdate();
                }
                MessageBox.Show("Error al importar el archivo: " + archivoExcel + " " + ex.Message);
            }
        }
        /// <summary>
        /// Reads the file line by line with Encoding.Default and splits each line on ';'. Only
        /// lines whose first field is "130" become records: field 1 is Codigo, 2 Nombre, 3
        /// Direccion, 4 Telefono, 5 Fax, 6 Email, 8 Notas, 9 the Activo flag and 10 Ciudad. Field 7
        /// is skipped and no Actividad is read.
        /// </summary>
        public void ImportarSW()
        {
            string archivoSW = "";
            string linea = "";
            bool enActualizacion = false;
            try
            {
                var OpenFileDialog1 = new OpenFileDialog();
                OpenFileDialog1.Filter = "Archivos de Responsables (Res*.sw)|Res*.sw";
                OpenFileDialog1.Title = "Seleccione el archivo de Responsables";
                OpenFileDialog1.FileName = string.Empty;
                if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (!OpenFileDialog1.FileName.Equals(""))
                    {
                        archivoSW = OpenFileDialog1.FileName;

                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;

                        // The grid list receives nothing until the whole file has been read, so a
                        // failure on any line leaves none of this file's rows in the grid.
                        listaImportada = new List<VM_Responsables>();
                        listaImportada.Clear();
                        gcResultadosDeBusqueda.BeginUpdate();
                        enActualizacion = true;
                        gvResultadosDeBusqueda.FocusedRowChanged -= new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);

                        string[] nombreColVisibles = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                        using (StreamReader sr = new StreamReader(archivoSW, Encoding.Default))
                        {
                            while ((linea = sr.ReadLine()) != null)
                            {
                                string[] parte = linea.Split(';');
                                // A "130" line with fewer than 11 fields throws when a missing
                                // index is read, and the catch below reports that line.
                                if (parte[0] == "130")
                                {
                                    VM_Responsables entidad = new VM_Responsables();
                                    // Codigo is parsed only when the field is not empty; text such
                                    // as "12a" makes int.Parse throw and ends the import.
                                    if ((object)parte[1] != null && parte[1] != "") entidad.Codigo = int.Parse(parte[1]);
                                    entidad.Nombre = parte[2].Trim();
                                    entidad.Direccion = parte[3].Trim();
                                    entidad.Telefono = parte[4].Trim();
                                    entidad.Fax = parte[5].Trim();
                                    entidad.Email = parte[6].Trim();
                                    entidad.Notas = parte[8].Trim();
                                    // Activo is true only when field 9 is exactly "1"; "0", an
                                    // empty field or " 1" all give false.
                                    if ((object)parte[9] != null && parte[9] != "" && parte[9] == "1") entidad.Activo = true; else entidad.Activo = false;
                                    entidad.Ciudad = parte[10].Trim();

                                    entidad.Estado = 0;
                                    ValidaCarga(entidad);
                                    listaImportada.Add(entidad);
                                }
                            }
                        }

                        var l = listaEntidades as BindingList<VM_Responsables>;

                        foreach (VM_Responsables e in listaImportada)
                        {
                            if (e.EntidadOrigen == null)
                            {
                                e.EntidadOrigen = e;
                            }
                            l.Add(e);
                        }

                        InicializarEstadoDeColumnas();
                        gvResultadosDeBusqueda.FocusedRowChanged += new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
                        gcResultadosDeBusqueda.EndUpdate();
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    };
                };
            }
            catch (Exception ex)
            {
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged -= new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
                    gvResultadosDeBusqueda.FocusedRowChanged += new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
                    gcResultadosDeBusqueda.EndUpdate();
                }
                // linea still holds the line being processed when the exception was thrown, so the
                // message names the failing record.
                MessageBox.Show("error en linea: " + linea + ex.ToString());
            }
        }
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Colours each data row by the display text of ErrorValidacion. Text starting with "ok"
        /// (any case) gives white, "insertado" gives grey, text starting with "advertencia" gives
        /// light yellow, and any other non-empty text gives red with white letters. With
        /// ValidaCarga's messages, "Ok" is white, "Advertencia-Email con Error." is yellow and
        /// "Debe Cargar un Nombre..." is red.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle >= 0)
            {
                string category = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);
                if (category != "")
                {
                    if (category.Substring(0, 2).ToLower() == "ok")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                    else if (category.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                    else if (category.Substring(0, 11).ToLower() == "advertencia")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }
                }
                // Checked after the ErrorValidacion colours, so an Estado shown as "1" turns the
                // row grey whatever its validation text.
                string valor = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
                if (valor == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                }

                GridView view = sender as GridView;
                if (view == null)
                    return;
                if (e.RowHandle >= 0 || view.GroupCount == 0)
                    return;

                Hashtable summaryValues = view.GetGroupSummaryValues(e.RowHandle);
                GridSummaryItem item = view.GroupSummary[0];
                int cantidad = Convert.ToInt32(summaryValues[item]);
            }
        }

        /// <summary>
        /// Resets the entity to "Ok" and code 0, then runs its checks only when Estado is 0. Code 1
        /// errors are an empty Nombre, a Nombre already in the repository (ignoring case) and a
        /// Nombre repeated in the grid or the current import. Code 2 warnings are an invalid Email,
        /// an unknown Ciudad and an unknown Actividad. It returns false only for errors; warnings
        /// leave ok true.
        /// </summary>
        private bool ValidaCarga(VM_Responsables entidad)
        {
            bool ok = true;
            int CantFilas = 0;
            int i = 0;
            int ContFilasAcargar = 0;
            string nombre = null;
            string actividad = null;
            string ciudad = null;
            nombre = entidad.Nombre;
            actividad = entidad.Actividad;
            ciudad = entidad.Ciudad;
            entidad.ErrorValidacion = "Ok";
            entidad.CodigoValidacion = 0;
            entidad.Validacion = "Ok";

            // Validaciones **********************************************
            ok = true;
            CantFilas = i;
            if (entidad.Estado == 0)
            {
                if (nombre == null || nombre == "")
                {
                    entidad.ErrorValidacion = "Debe Cargar un Nombre para el Responsable. ";
                    entidad.CodigoValidacion = 1; // No se agregará en la tabla de responsables.
                    entidad.Validacion = "Error";
                    ok = false;
                }
                else
                {

                    Responsable dep = null;

                    // Verificar en la BD si el nombre del Responsable ya existe **

                    if (nombre != "" && nombre != null)
                    {
                        dep = null;
                        // This repository comparison ignores case, unlike ValidaBuscarEnLista,
                        // which compares names exactly.
                        dep = Negocio.Clases.RepositorioParametros.Responsables.Where(x => x.Nombre.Equals(nombre, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                        if (dep != null)
                        {
                            entidad.ErrorValidacion = "Ya existe el nombre del Responsable en la base. ";
                            entidad.CodigoValidacion = 1; // No se agregará en la tabla de responsables.
                            entidad.Validacion = "Error";
                            ok = false;
                        }
                    }
                    // Verificar en la BD si el nombre del Responsable ya existe **

                    // Controla que el Responsable no repita en la misma planilla a importar **
                    if (ValidaBuscarEnLista(nombre) == true)
                    {
                        entidad.ErrorValidacion = "Ya existe el nombre del Responsable en la carga. ";
                        entidad.CodigoValidacion = 1; // No se agregará en la tabla de responsables.
                        entidad.Validacion = "Error";
                        ok = false;
                    }
                    // Controla que el Responsable no repita en la misma planilla afrchivo a importar **

                    // Controla que el Correo es válido **
                    Regex ValidaEmail = new Regex("^(?!\\.)(\"([^\"\\r\\\\]|\\\\[\"\\r\\\\])*\"|([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\\.)\\.)*)(?<!\\.)@[a-z0-9][\\w\\.-]*[a-z0-9]\\.[a-z][a-z\\.]*[a-z]$", RegexOptions.IgnoreCase);
                    if (entidad.Email != null && entidad.Email != "" && ValidaEmail.IsMatch(entidad.Email) == false)
                    {
                        // Warnings write their message only while no error has been found, so an
                        // error text is never replaced. A later warning does replace an earlier
                        // one: an invalid Email plus an unknown Ciudad ends as "Advertencia-Ciudad
                        // No Encontrada".
                        if (ok)
                        {
                            entidad.ErrorValidacion = "Advertencia-Email con Error.";
                            entidad.CodigoValidacion = 2; // Le sacaremos el Email y se agregará al importar.
                            entidad.Validacion = "Advertencia";
                        }
                        // An invalid Email is cleared even on rows that already carry an error.
                        entidad.Email = null;
                    }
                    // Controla que el Correo es válido **

                    // Ciudad ****
                    Ciudad ciu = null;
                    if (ciudad != "" && ciudad != null)
                    {
                        ciu = null;
                        // A city is matched by Descripcion ignoring case. An empty Ciudad leaves
                        // CiudadId as it was.
                        ciu = (from x in Negocio.Clases.RepositorioParametros.Ciudades where x.Descripcion.Equals(ciudad, StringComparison.OrdinalIgnoreCase) select x).FirstOrDefault();
                        if (ciu == null)
                        {
                            if (ok)
                            {
                                entidad.ErrorValidacion = "Advertencia-Ciudad No Encontrada";
                                entidad.CodigoValidacion = 2; // Le sacaremos la Ciudad y se agregará.
                                entidad.Validacion = "Advertencia";
                            }
                            entidad.CiudadId = null;
                        }
                        else
                        {
                            entidad.CiudadId = ciu.CiudadId;
                        }
                    }
                    // Ciudad ****

                    // Actividad ****
                    Actividad act = null;
                    if (actividad != "" && actividad != null)
                    {
                        act = null;
                        // Same lookup against Actividades. ImportarSW never sets Actividad, so
                        // this block is skipped for .sw imports.
                        act = (from x in Negocio.Clases.RepositorioParametros.Actividades where x.Descripcion.Equals(actividad, StringComparison.OrdinalIgnoreCase) select x).FirstOrDefault();
                        if (act == null)
                        {
                            if (ok)
                            {
                                entidad.ErrorValidacion = "Advertencia-Actividad No Encontrada";
                                entidad.CodigoValidacion = 2; // Le sacaremos la Actividad y se agregará.
                                entidad.Validacion = "Advertencia";
                            }
                            entidad.ActividadId = null;
                        }
                        else
                        {
                            entidad.ActividadId = act.ActividadId;
                        }
                    }
                    // Actividad ****
                }
            }
            return ok;
        }

        /// <summary>
        /// Returns true when nombre equals, exactly and case-sensitively, the Nombre of any row
        /// already in listaEntidades (earlier imports) or in listaImportada (earlier rows of this
        /// import). An empty nombre always gives false. "Ana" and "ANA" therefore do not count as
        /// repeats here.
        /// </summary>
        private bool ValidaBuscarEnLista(string nombre)
        {
            bool ok = false;
            foreach (VM_Responsables linea in this.listaEntidades)
            {
                if (nombre != "")
                {
                    if (nombre == linea.Nombre)
                    {
                        ok = true;
                    }
                }
            }
            if (this.listaImportada != null)
            {
                foreach (VM_Responsables linea in this.listaImportada)
                {
                    if (nombre != "" && nombre == linea.Nombre)
                    {
                        ok = true;
                    }
                }
            }
            return ok;
        }

        /// <summary>
        /// Rebinds the full list. ResetBindings raises a reset notification so the grid reloads
        /// every row before the totals are redrawn.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                var listaTemporal = (listaEntidades as BindingList<VM_Responsables>);
                listaTemporal.ResetBindings();
                gcResultadosDeBusqueda.DataSource = listaTemporal;
                PonerTotales();
            }
        }
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                var listaTemporal = listaEntidades as BindingList<VM_Responsables>;
                // Code 1 marks the rows ValidaCarga rejected with an error.
                var resultado = from m in listaTemporal where m.CodigoValidacion == 1 select m;
                gcResultadosDeBusqueda.DataSource = resultado;
                PonerTotales();
            }
        }
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                var listaTemporal = listaEntidades as BindingList<VM_Responsables>;
                // Code 2 marks rows kept with a warning after their bad Email, Ciudad or Actividad
                // was dropped.
                var resultado = from m in listaTemporal where m.CodigoValidacion == 2 select m;
                gcResultadosDeBusqueda.DataSource = resultado;
                PonerTotales();
            }
        }

        /// <summary>
        /// Wired to Click, not CheckedChanged, so clicking it while it is already checked runs the
        /// filter again.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                var listaTemporal = listaEntidades as BindingList<VM_Responsables>;
                // Code 0 marks rows that passed every check.
                var resultado = from m in listaTemporal where m.CodigoValidacion == 0 select m;
                gcResultadosDeBusqueda.DataSource = resultado;
                PonerTotales();
            }
        }

        private void sbGuardar_Click(object sender, EventArgs e)
        {
            LogicadelBotonGuardar();
        }

        /// <summary>
        /// Disables the form, shows a wait form and passes the whole list, error rows included, to
        /// GuardarCargaResponsable. It then closes the wait form and afterwards shows only
        /// non-error rows, with the filters and the Guardar button hidden. When saving fails, the
        /// list is emptied after the message, so the grid ends up blank.
        /// </summary>
        private void LogicadelBotonGuardar()
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;

            SplashScreenManager.ShowForm((Form)this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando ...");

            bool ok = RutinasCargas.GuardarCargaResponsable(listaEntidades as BindingList<VM_Responsables>);
            // The wait form is closed before the error message can appear.
            SplashScreenManager.CloseForm(false);

            if (!ok)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult DialogResult1 = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.True);
                listaEntidades.Clear();

            }


            var listaTemporal = listaEntidades as BindingList<VM_Responsables>;
            // Rows with CodigoValidacion 1 are left out of the view after saving; rows with
            // warnings and correct rows stay.
            var resultado = from m in listaTemporal where m.CodigoValidacion != 1 select m;
            gcResultadosDeBusqueda.DataSource = resultado;

            PonerTotales();

            rbTodos.Visible = false;
            rbConAdvertencia.Visible = false;
            rbConError.Visible = false;
            rbCorrectos.Visible = false;
            sbGuardar.Visible = false;
            flpBotones.Visible = false;
            Cursor.Current = Cursors.Default;
            this.Enabled = true;

        }

        /// <summary>
        /// Runs the .sw import and then turns on Guardar, the filters and the grid, which starts
        /// disabled. It also re-enables the form that ImportarSW disabled. All of this runs even
        /// when the dialog was cancelled or the import failed, because ImportarSW handles its own
        /// errors.
        /// </summary>
        private void bbiSW_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ImportarSW();
                sbGuardar.Visible = true;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;
                Cursor.Current = Cursors.Default;
                // rbTodos starts checked, so setting it again raises no CheckedChanged; the
                // explicit PonerTotales call below covers that case.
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
        /// Same steps as the .sw button, but the rows come from ImportarExcelSpreadSheet.
        /// </summary>
        private void bbiExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ImportarExcelSpreadSheet();
                sbGuardar.Visible = true;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;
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

        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            // Disposing closes the form at once, with no prompt, so rows that have not been saved
            // are discarded.
            Dispose();
        }

        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e)
        {
            // The grid's current filter is turned into Spanish text and printed with the title in
            // the preview.
            string filtro = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, lcTitulo.Text, "", filtro, "", true);
        }

        private void bbiCabeceraExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            // These nine headers are the exact texts ImportarExcelSpreadSheet looks up. Their
            // order does not matter on import because every column is found by its header text.
            List<string> cabecera = new List<string> { "Nombre", "Codigo", "Direccion", "Email", "Telefono", "Fax", "Ciudad", "Actividad", "Observaciones" };
            Negocio.Clases.Operatoria.ExportarListaAExcel(cabecera, "CargaResponsables");

        }

        /// <summary>
        /// Applies the repository colour to the title and to three of the radio buttons.
        /// </summary>
        private void FrmImportarResponsables_Load(object sender, EventArgs e)
        {
            lcTitulo.ForeColor = Negocio.Clases.RepositorioParametros.Color1NivelMenos2;
            rbTodos.ForeColor = Negocio.Clases.RepositorioParametros.Color1NivelMenos2;
            rbConAdvertencia.ForeColor = Negocio.Clases.RepositorioParametros.Color1NivelMenos2;
            rbConError.ForeColor = Negocio.Clases.RepositorioParametros.Color1NivelMenos2;

            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// After every sort the focus moves to the first row; the RowCount check avoids setting a
        /// focus on an empty grid.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }
    }
}
