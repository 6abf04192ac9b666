/*
 * Loads calving events into the form's grid and manages the grid and editors when an existing load
 * is shown. ImportarSW parses a semicolon-separated .sw file into VM_CargasParto rows in
 * listaImportada. ValidaCargaPartoAsync then marks each row against the establishment's animals
 * using a single database query. After validation the rows are appended to listaEntidades, which
 * backs the grid. While rows are added, grid redraw is suspended and FocusedRowChanged is
 * detached; the handler is reattached and invoked once by hand afterwards. agregaRango decides
 * whether an import replaces or appends rows, and bbiExcel_ElementClick and
 * EjecutarBusquedaConsulta both set it back to false.
 */
using CDatos;
using CDatos.DataModel;
using CriarUpdater;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Resources;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoPartoNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Lets the user pick a Par*.sw file, turns each line whose first field is "5" into a row,
        /// validates the batch and appends it to listaEntidades. If the dialog is cancelled, the
        /// only effect is the finally block restoring the cursor and re-enabling the form. An
        /// exception from any line aborts the whole file.
        /// </summary>
        public async Task ImportarSW()
        {
            string ruta = "";
            string line = "";
            double cc = 0;
            string rp = "";
            string toro = "";
            string sexoCria1 = "";
            string estadoCria1 = "";
            string sexoCria2 = "";
            string estadoCria2 = "";
            string sexoCria3 = "";
            string estadoCria3 = "";
            // sec numbers only the accepted record lines, starting at 1. For example, a header
            // line followed by two "5" lines gives those records Orden 1 and 2, not 2 and 3.
            int sec = 1;
            // True only while the grid is in BeginUpdate with its focus handler detached, so the
            // catch block knows whether it must undo that.
            bool enActualizacion = false;
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Partos (Par*.sw)|Par*.sw";
                openfile1.Title = "Seleccione el archivo de Partos";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        // The clearing happens before the file is read. When agregaRango is false,
                        // a failed import therefore leaves the previous rows gone.
                        if (!agregaRango)
                            listaEntidades.Clear();
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        Cursor.Current = Cursors.WaitCursor;
                        // The form stays disabled through reading and validation; the finally
                        // block re-enables it on every path.
                        Enabled = false;
                        listaImportada = new List<VM_CargasParto>();
                        listaImportada.Clear();

                        // Suspending redraw and detaching the focus handler keeps the handler from
                        // firing once per added row. Both are restored after the rows are in the
                        // list.
                        gcResultadosDeBusqueda.BeginUpdate();
                        gvResultadosDeBusqueda.FocusedRowChanged -= new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
                        enActualizacion = true;
                        string[] columnasACargar =
                                       gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();



                        // Encoding.Default depends on the platform and machine settings, so
                        // non-ASCII text in the file is decoded accordingly.
                        using (var reader = new StreamReader(ruta, Encoding.Default))
                        {
                            while ((line = reader.ReadLine()) != null)
                            {
                                // Calf state and sex, rp, toro and cc are reset for each line.
                                rp = "";
                                toro = "";
                                cc = 0;
                                estadoCria1 = "";
                                estadoCria2 = "";
                                estadoCria3 = "";
                                sexoCria1 = "";
                                sexoCria2 = "";
                                sexoCria3 = "";
                                // Every index up to 24 is read unconditionally for record lines. A
                                // "5" line with fewer than 25 fields therefore throws
                                // IndexOutOfRangeException, and the catch cancels the import.
                                string[] fields = line.Split(';');
                                // Lines with any other first field, such as headers, are skipped
                                // and do not advance sec.
                                if (fields[0] == "5")
                                {
                                    // The animal's RP comes from the first usable of fields 1, 2
                                    // and 3. Field 3 is rejected when it is "0" rather than empty.
                                    // If none qualifies, rp stays empty.
                                    if (Operatoria.EsAlfanumerico(fields[1]) && fields[1] != "")
                                        rp = fields[1];
                                    else if (Operatoria.EsAlfanumerico(fields[2]) && fields[2] != "")
                                        rp = fields[2].Trim();
                                    else if (Operatoria.EsAlfanumerico(fields[3]) && fields[3] != "0")
                                        rp = fields[3].Trim();
                                    // Field 24 is read after field 23, so when both are filled the
                                    // bull from field 24 wins. When both are empty, toro stays
                                    // empty.
                                    if (fields[23] != null && fields[23] != "") toro = fields[23].Trim();
                                    if (fields[24] != null && fields[24] != "") toro = fields[24].Trim();
                                    // If CC is empty or not a number, cc stays zero. The parse uses the
                                    // current culture, so "3,5" and "3.5" read differently
                                    // depending on the machine.
                                    if (fields[9] != null && fields[9] != "")
                                    {
                                        double ccValue;
                                        if (double.TryParse(fields[9], out ccValue))
                                        {
                                            cc = ccValue;
                                        }
                                    }
                                    // Status and sex codes map "1" to Vivo or Macho and "2" to
                                    // Muerto or Hembra. Any other value leaves the string empty,
                                    // and the row property is then left unset below. Calves 2 and
                                    // 3 repeat this with fields 16/17 and 21/22.
                                    if (fields[12] != null && fields[12] != "")
                                    {
                                        if (fields[12] == "1") estadoCria1 = "Vivo";
                                        else if (fields[12] == "2") estadoCria1 = "Muerto";
                                    }
                                    if (fields[13] != null && fields[13] != "")
                                    {
                                        if (fields[13] == "1") sexoCria1 = "Macho";
                                        else if (fields[13] == "2") sexoCria1 = "Hembra";
                                    }
                                    if (fields[16] != null && fields[16] != "")
                                    {
                                        if (fields[16] == "1") estadoCria2 = "Vivo";
                                        else if (fields[16] == "2") estadoCria2 = "Muerto";
                                    }
                                    if (fields[17] != null && fields[17] != "")
                                    {
                                        if (fields[17] == "1") sexoCria2 = "Macho";
                                        else if (fields[17] == "2") sexoCria2 = "Hembra";
                                    }
                                    if (fields[21] != null && fields[21] != "")
                                    {
                                        if (fields[21] == "1") estadoCria3 = "Vivo";
                                        else if (fields[21] == "2") estadoCria3 = "Muerto";
                                    }
                                    if (fields[22] != null && fields[22] != "")
                                    {
                                        if (fields[22] == "1") sexoCria3 = "Macho";
                                        else if (fields[22] == "2") sexoCria3 = "Hembra";
                                    }


                                    VM_CargasParto entidad = new VM_CargasParto();
                                    entidad.RP = rp;
                                    // ParseExact accepts only the day/month/four-digit-year
                                    // layout. An empty or differently formatted field 4 throws and
                                    // aborts the file.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);
                                    entidad.Tipo = fields[5].Trim();
                                    entidad.Responsable = fields[6].Trim();
                                    // Field 8 decides where field 7's text goes: 1 stores it as
                                    // Rechazo, and any other integer stores it as Accion.
                                    // Non-numeric text makes int.Parse throw; an empty field 8
                                    // sets neither.
                                    if (fields[8] != null && fields[8] != "")
                                    {
                                        if (int.Parse(fields[8]) == 1) entidad.Rechazo = fields[7].Trim();
                                        else entidad.Accion = fields[7].Trim();
                                    }
                                    entidad.Observaciones = fields[10].Trim();
                                    entidad.Toro = toro;
                                    entidad.CC = cc;
                                    // Calf identifiers are set only when non-empty and accepted by
                                    // EsAlfanumerico; otherwise RPC1 keeps its default. The same
                                    // holds for RPC2 and RPC3.
                                    if (Operatoria.EsAlfanumerico(fields[11]) && fields[11] != "")
                                        entidad.RPC1 = fields[11].Trim();
                                    if (estadoCria1 != null && estadoCria1 != "") entidad.EstadoC1 = estadoCria1;
                                    if (sexoCria1 != null && sexoCria1 != "") entidad.SexoC1 = sexoCria1;
                                    entidad.ObservacionesC1 = fields[14].Trim();
                                    if (Operatoria.EsAlfanumerico(fields[15]) && fields[15] != "")
                                        entidad.RPC2 = fields[15].Trim();
                                    if (estadoCria2 != null && estadoCria2 != "") entidad.EstadoC2 = estadoCria2;
                                    if (sexoCria2 != null && sexoCria2 != "") entidad.SexoC2 = sexoCria2;
                                    entidad.ObservacionesC2 = fields[18].Trim();
                                    if (Operatoria.EsAlfanumerico(fields[19]) && fields[19] != "")
                                        entidad.RPC3 = fields[19].Trim();
                                    if (estadoCria3 != null && estadoCria3 != "") entidad.EstadoC3 = estadoCria3;
                                    if (sexoCria3 != null && sexoCria3 != "") entidad.SexoC3 = sexoCria3;
                                    entidad.ObservacionesC3 = fields[22].Trim();
                                    entidad.Orden = sec;
                                    sec++;
                                    entidad.Estado = 0;
                                    entidad.OrigenCargaId = 5;
                                    // A row for which ValidaBuscarEnLista returns true is flagged
                                    // with code 1 but still added, so it shows up among the
                                    // errors.
                                    if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }
                                    listaImportada.Add(entidad);
                                }
                            }
                        }

                        Enabled = false;
                        // Validation runs only after the whole file is parsed, so the database is
                        // queried once for all rows rather than per line.
                        await ValidaCargaPartoAsync(listaImportada);

                        // The cast throws if listaEntidades is not a BindingList<VM_CargasParto>;
                        // the catch then reports it and nothing is added. Adding through the
                        // BindingList notifies the grid.
                        BindingList<VM_CargasParto> listVM = (BindingList<VM_CargasParto>)listaEntidades;
                        // Sorting by Orden keeps the imported rows in file order in the grid.
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                        foreach (VM_CargasParto entidadOrigen in listaImportada)
                        {
                            // Rows without an origin point to themselves, so every imported row
                            // has a non-null EntidadOrigen.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }
                        // enActualizacion is cleared only after the handler and EndUpdate are
                        // restored. An exception before that point makes the catch restore them
                        // exactly once.
                        gvResultadosDeBusqueda.FocusedRowChanged += new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                        // Invoked by hand with null arguments so the detail controls follow the
                        // row focused after loading. The handler must therefore tolerate a null
                        // event argument.
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure cancels the whole file and nothing is added to the grid. The
                // splash form and grid update opened above are closed on this path.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
                    gcResultadosDeBusqueda.EndUpdate();
                }
                SplashScreenManager.CloseForm(false);
                // After the read loop ends, line is null. A failure during validation or binding
                // therefore shows no line text, only the exception.
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                Enabled = true;
            }
        }

        /// <summary>
        /// Sets ErrorValidacion, CodigoValidacion and Validacion on each row by matching its RP
        /// against the current establishment's animals. Matched females go to
        /// RutinasCargas.ValidaCarga_Parto for the event rules.
        /// </summary>
        public async Task ValidaCargaPartoAsync(BindingList<VM_CargasParto> listaAnimales)
        {
            // The work runs on a thread-pool thread. When ImportarSW calls this, the rows are not
            // yet in listaEntidades, so changing them does not touch the bound grid.
            await Task.Run(() =>
            {
                // 1. Pre-carga de todos los animales necesarios
                var rpList = listaAnimales.Select(y => y.RP.ToLower()).ToList();
                using (Model dbContext = CDatos.ConexionActual.CrearDbContext())
                {
                    // A single query brings every matching animal of the establishment, with its
                    // partos, descartes and servicios included for the per-row rules. The Contains
                    // calls become an IN over rpList, and both sides are lowercased so the match
                    // ignores case.
                    var animalesCargados = dbContext.Animales
                        .Include(x => x.Partos)
                        .Include(x => x.Descartes)
                        .Include(x => x.Servicios)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                                   (rpList.Contains(x.RP.ToLower()) ||
                                    rpList.Contains(x.Trazabilidad.ToLower()) ||
                                    rpList.Contains(x.IdentificadorElectronico.ToLower())))
                        .ToList();

                    // 2. Procesamiento contra memoria
                    foreach (var entidad in listaAnimales)
                    {
                        // Búsqueda optimizada en memoria
                        var animal = animalesCargados.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                                           ?? animalesCargados.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                                           ?? animalesCargados.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        // This fallback searches only the animals already loaded, so it succeeds
                        // only if that animal also matched one of the identifiers in the query.
                        if (animal == null && entidad.AnimalId > 0)
                            animal = animalesCargados.FirstOrDefault(x => x.AnimalId == entidad.AnimalId);

                        if (animal != null)
                        {
                            // Any Sexo other than 2 is rejected with the male message. The animal
                            // is named by the first non-empty of RP, Trazabilidad and
                            // IdentificadorElectronico.
                            if (animal.Sexo != 2)
                            {
                                string identificacion = "";
                                if (animal.RP != null && animal.RP != "")
                                {
                                    identificacion = animal.RP;
                                }
                                else if (animal.Trazabilidad != null && animal.Trazabilidad != "")
                                {
                                    identificacion = animal.Trazabilidad;
                                }
                                else if (animal.IdentificadorElectronico != null && animal.IdentificadorElectronico != "")
                                {
                                    identificacion = animal.IdentificadorElectronico;
                                }
                                entidad.ErrorValidacion = identificacion + " - Animal Macho, no se admite para el evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else
                                RutinasCargas.ValidaCarga_Parto(entidad, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            // Unmatched rows get the localized AnimalInexistente text. This branch
                            // and the male branch overwrite any duplicate flag set during import.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Starts the spreadsheet import; the try block also catches failures that occur after the
        /// await. If it fails, the buttons and filters keep their previous state.
        /// </summary>
        private async void bbiExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // idCarga is resolved only when not yet set, from the load date, tipoCarga and
                // establishment; the current value is passed through.
                if (idCarga <= 0)
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                // Brings to the front the first open MDI child of this type, which may be this
                // form or another instance.
                Form frm = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoPartoNEW);
                if (frm != null)
                {
                    frm.BringToFront();
                }

                await ImportarExcelSpreadSheet();
                LimpiarControles();
                // With agregaRango back to false, the next import replaces rows instead of
                // appending them.
                agregaRango = false;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;
                rbServicioNoEncontrado.Enabled = true;
                Cursor.Current = Cursors.Default;
                rbTodos.Checked = true;
                sbGuardar.Enabled = true;
                lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciServiciosNoEncontrados.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                sbEliminar.Enabled = true;

                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
                PonerTotales();
                Enabled = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Copies the Excel template to a timestamped file in the remembered export folder and
        /// opens it.
        /// </summary>
        private void bbiCabeceraExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            // Ruta de la plantilla en la aplicación
            string rutaPlantilla = Path.Combine(Application.StartupPath, "PLANTILLAS", "CargaParto.xlsx");

            // If the template is missing, ExportarListaAExcel gets 66 header names: 11 for the
            // mother plus 11 for each of five calves. Execution then continues to the copy whether
            // or not that call produced a file at rutaPlantilla; if none exists, File.Copy throws
            // and the catch reports it.
            if (!File.Exists(rutaPlantilla))
            {
                List<string> logLinea_1 = new List<string> { "Caravana", "Trazabilidad", "IdentificadorElectronico", "Fecha", "Tipo", "ToroServicio", "Responsable", "Accion", "Rechazo", "CondicionCorporal", "Notas", "CaravanaCria1", "TrazabilidadCria1", "IdentificadorCria1", "EstadoCria1", "SexoCria1", "PesoCria1", "BalanzaCria1", "CintaCria1", "TamañoCria1", "RazaCria1", "CalostradoCria1",
                    "CaravanaCria2", "TrazabilidadCria2", "IdentificadorCria2", "EstadoCria2", "SexoCria2", "PesoCria2", "BalanzaCria2", "CintaCria2", "TamañoCria2", "RazaCria2", "CalostradoCria2",
                    "CaravanaCria3", "TrazabilidadCria3", "IdentificadorCria3", "EstadoCria3", "SexoCria3", "PesoCria3", "BalanzaCria3", "CintaCria3", "TamañoCria3", "RazaCria3", "CalostradoCria3",
                    "CaravanaCria4", "TrazabilidadCria4", "IdentificadorCria4", "EstadoCria4", "SexoCria4", "PesoCria4", "BalanzaCria4", "CintaCria4", "TamañoCria4", "RazaCria4", "CalostradoCria4",
                    "CaravanaCria5", "TrazabilidadCria5", "IdentificadorCria5", "EstadoCria5", "SexoCria5", "PesoCria5", "BalanzaCria5", "CintaCria5", "TamañoCria5", "RazaCria5", "CalostradoCria5" };
                Operatoria.ExportarListaAExcel(logLinea_1, "CargaParto");
            }

            try
            {
                // Obtener la ruta memorizada o establecer la ruta predeterminada
                string rutaExportacion = DXApp.Properties.Settings.Default.UltimaRutaExportacion;
                // If the saved folder is blank or gone, the Criar folder under the user's
                // documents is used and created.
                if (string.IsNullOrWhiteSpace(rutaExportacion) || !Directory.Exists(rutaExportacion))
                {
                    rutaExportacion = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Criar");
                    Directory.CreateDirectory(rutaExportacion); // Crear si no existe
                }

                // Actualizo la ruta memorizada
                DXApp.Properties.Settings.Default.UltimaRutaExportacion = rutaExportacion;
                // Saving the setting makes the chosen folder the default for the next export.
                DXApp.Properties.Settings.Default.Save();

                // Crear el archivo con un nombre único basado en la fecha y hora actuales
                string nombreArchivo = $"CargaParto{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                // The name has one-second resolution. With overwrite false, a second click within
                // the same second throws IOException, which the catch reports.
                string rutaArchivo = Path.Combine(rutaExportacion, nombreArchivo);

                // Copiar la plantilla al destino
                File.Copy(rutaPlantilla, rutaArchivo, overwrite: false);

                // Abrir el archivo después de copiarlo
                Process.Start(rutaArchivo);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ocurrió un error al abrir la plantilla:\n{ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Adds a row-count footer to the first visible column. If there are no visible columns,
        /// nothing is added and the footer stays as it was.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                var firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                var gridColumnSummaryItem = new GridColumnSummaryItem();
                // Clearing first keeps repeated calls from stacking several count items on the
                // column.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gridColumnSummaryItem.SummaryType = SummaryItemType.Count;
                // {0} receives the row count; for example, 12 rows show "Total: 12".
                gridColumnSummaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(gridColumnSummaryItem);
                // Left-aligns the footer text of the column that was first at the time of the
                // call.
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }
        public void PrepararParaCarga()
        {
			ConfiguraCarga();
        }
        /// <summary>
        /// A load id is looked up only when EsAlta is set, from the date, tipoCarga and
        /// establishment.
        /// </summary>
        private void ConfiguraCarga()
        {
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);


        }
        /// <summary>
        /// Only entidadPrincipal is reset; the grid rows and editors are left as they are.
        /// </summary>
        private void LimpiarControles()
        {
            entidadPrincipal = null;
        }
        /// <summary>
        /// Any exception while setting the three editors is ignored.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;
               
            
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Shows an existing load: fills the header editors, loads its rows with the focus handler
        /// detached, then sets which controls are usable. With a null carga, idCarga and the
        /// editors keep their values and BuscarConsulta still runs.
        /// </summary>
        public void EjecutarBusquedaConsulta(Carga carga)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (carga != null)
                idCarga = carga.CargaId;

            CargarInfoCarga(carga);
            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
            string[] columnasACargar =
                                   gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta(listaEntidades, columnasACargar, carga);
            gvResultadosDeBusqueda.FocusedRowChanged += new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_FocusedRowChanged);
            gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);
            // The three editors are made read-only and then editable again right after, so the net
            // effect is that they stay editable.
            EstablecerControlesEnSoloLectura(true);
            deFechaCarga.ReadOnly = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;

            // Saving is allowed only when Estado is 1.
            if (Estado == 1)
                sbGuardar.Enabled = true;
            else
                sbGuardar.Enabled = false;
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            agregaRango = false;




            sbAnterior.Visible =  false;
            bbiBorrarCarga.Visible = true;

            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Does nothing for a null load. When ResponsableId has no value, the responsible editor
        /// keeps whatever it held.
        /// </summary>
        private void CargarInfoCarga(Carga carga)
        {
            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;
                if (carga.ResponsableId.HasValue)
                    sleResponsable.EditValue = carga.ResponsableId.Value;
                meNotas.Text = carga.Observaciones;

            }
        }
    }
}
