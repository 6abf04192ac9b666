/*
 * Reads a semicolon-separated file chosen by the user and turns each line whose first field is "4"
 * into a VM_CargasAborto. Each record is flagged when it repeats one already in the grid or
 * earlier in the same file, then all records are checked in one background database pass and
 * appended to the bound list. The remaining members handle single-animal lookup (in-memory list
 * first, then a database search), deleting a whole load, printing, Excel import and template
 * export, and the grid's footer count. Imports share two lists: listaImportada_Aborto for the file
 * being read and listaEntidades_Aborto for the rows the grid shows. While rows are added, the grid
 * is held in BeginUpdate and its FocusedRowChanged handler is detached.
 */
namespace DXApp.Forms.GestionCargas
{
    using CDatos.DataModel;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraCharts;
    using DevExpress.XtraLayout;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraSplashScreen;
    using DXApp.Forms.Eventos.UC;
    using Negocio.Clases;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Drawing;
    using System.Drawing.Text;
    using System.IO;
    using System.Linq;
    using System.Resources;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class FrmCargaEventosAbortos : RibbonForm
    {
        /// <summary>
        /// Field positions read per record: 1–3 identifiers, 4 date, 5 type, 6 DG, 7 medication, 8
        /// responsible, 9 action or rejection, 10 body condition, 11 remarks, 12 rejection flag,
        /// 14–15 bull. A line of type "4" with fewer than 16 fields throws at the first missing
        /// index. The catch below then aborts the whole import, and no rows from the file reach the
        /// grid.
        /// </summary>
        public async Task ImportarSW_Aborto()
        {
            string ruta = "";
            // Declared outside the try so the catch can show the last line read, which is the
            // failing line when an exception comes from the read loop.
            string line = "";
            double cc = 0;
            string rp = "";
            string toro = "";
            // Tracks whether the grid is inside BeginUpdate, so the catch knows whether it must
            // call EndUpdate.
            bool enCarga = false;
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Abortos (Abo*.sw)|Abo*.sw";
                openfile1.Title = "Seleccione el archivo de Abortos";
                openfile1.FileName = string.Empty;
                // Cancelling the dialog changes nothing, and the finally block still restores the
                // cursor and re-enables the form.
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        Cursor.Current = Cursors.WaitCursor;
                        Enabled = false;

                        // A fresh list per import means the duplicate check only sees rows already
                        // in the grid plus earlier lines of this same file.
                        listaImportada_Aborto = new List<DXApp.Forms.GestionCargas.VM_CargasAborto>();
                        listaImportada_Aborto.Clear();
                        // Paired with EndUpdate on the success path below or in the catch, so the
                        // grid never stays frozen.
                        gcResultadosDeBusqueda_Aborto.BeginUpdate();
                        enCarga = true;
                        // Detached so that adding rows does not fire a focus change per row; it is
                        // reattached after loading and then invoked once by hand.
                        gvResultadosDeBusqueda_Aborto.FocusedRowChanged -= gvResultadosDeBusqueda_Aborto_FocusedRowChanged;
                        String[] columnasACargar = gvResultadosDeBusqueda_Aborto.VisibleColumns.Select(c => c.FieldName).ToArray();
                        {
                            using (var reader = new StreamReader(ruta, Encoding.Default))
                            {

                                while ((line = reader.ReadLine()) != null)
                                {
                                    String[] fields = line.Split(';');
                                    // Lines whose first field is anything other than "4" are
                                    // ignored without error.
                                    if (fields[0] == "4")
                                    {
                                        rp = "";
                                        toro = "";
                                        cc = 0;
                                        // Identifier precedence is fields[1], then fields[2], then
                                        // fields[3]; a "0" in fields[3] counts as empty. If all
                                        // three are empty, the line is skipped.
                                        if (fields[1] != "")
                                        {
                                            // Unlike fields[2] and fields[3], this value is taken
                                            // without Trim, so surrounding spaces stay part of the
                                            // RP.
                                            rp = fields[1];
                                        }
                                        else
                                        if (fields[2] != "")
                                        {
                                            rp = fields[2].Trim();
                                        }
                                        else
                                        if (fields[3] != "" && fields[3] != "0")
                                        {
                                            rp = fields[3].Trim();
                                        }
                                        if (rp == "") continue;

                                        // When both are filled, fields[15] wins because it is
                                        // assigned last. toro and cc are reset for each record,
                                        // so an empty value leaves the bull empty and the body
                                        // condition at 0.
                                        if (fields[14] != null && fields[14] != "")
                                            toro = fields[14].Trim();

                                        if (fields[15] != null && fields[15] != "")
                                            toro = fields[15].Trim();

                                        if (fields[10] != null && fields[10] != "")
                                        {
                                            // A body condition that does not parse is ignored and
                                            // cc stays 0, so one bad cell never
                                            // aborts the file.
                                            if (double.TryParse(fields[10], out double ccValue))
                                            {
                                                cc = ccValue;
                                            }
                                        }

                                        VM_CargasAborto entidad = new VM_CargasAborto();

                                        entidad.RP = rp;

                                        // Unlike the body condition, a date that is not in
                                        // dd/MM/yyyy throws FormatException and aborts the whole
                                        // file. The invariant culture makes the slashes literal.
                                        entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                                        // An empty DG cell leaves DG at its default; a non-numeric
                                        // one throws and aborts the import.
                                        if (fields[6] != null && fields[6] != "") entidad.DG = int.Parse(fields[6]);

                                        entidad.Toro = toro;

                                        entidad.Observaciones = fields[11].Trim();
                                        entidad.Tipo = fields[5].Trim();
                                        entidad.Responsable = fields[8].Trim();
                                        entidad.Medicamento = fields[7].Trim();
                                        // fields[12] only decides where fields[9] goes. For
                                        // example, fields[12] = "1" with fields[9] = " X " gives
                                        // Rechazo "X"; "0" or an empty cell gives Accion "X". A
                                        // non-integer flag throws.
                                        if (fields[12] != null && fields[12] != "")
                                        {
                                            if (int.Parse(fields[12]) == 1)
                                                entidad.Rechazo = fields[9].Trim();
                                            else
                                                entidad.Accion = fields[9].Trim();
                                        }
                                        else
                                            entidad.Accion = fields[9].Trim();
                                        entidad.CC = cc;
                                        entidad.Estado = 0;
                                        // Estado and OrigenCargaId get the same fixed values for
                                        // every record from this file.
                                        entidad.OrigenCargaId = 5;


                                        // Compares RP case-sensitively and the date exactly.
                                        // ParseExact yields midnight, so two lines for the same
                                        // animal on the same day collide. If the animal is later
                                        // not found in the database, ValidaCargaAbortoAsync
                                        // replaces this message.
                                        if (ValidaBuscarEnLista_Aborto(entidad.RP, entidad.Fecha))
                                        {
                                            entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                            entidad.CodigoValidacion = 1;
                                            entidad.Validacion = "Error";
                                        }

                                        // Flagged records are still added, so the user sees them
                                        // as error rows rather than losing them.
                                        listaImportada_Aborto.Add(entidad);
                                    }

                                }
                            }
                            Enabled = false;
                            // Runs the database checks off the UI thread; the code after it
                            // resumes once every record has its validation result.
                            await ValidaCargaAbortoAsync(listaImportada_Aborto);
                            // Adding through the BindingList raises list-change notifications for
                            // the bound grid. If the field holds any other type, the cast throws
                            // and the catch path runs.
                            var listVM = (BindingList<DXApp.Forms.GestionCargas.VM_CargasAborto>)listaEntidades_Aborto;
                            foreach (var entidadOrigen in listaImportada_Aborto)
                            {
                                if (entidadOrigen.EntidadOrigen == null)
                                {
                                    // After this loop EntidadOrigen is never null for an imported
                                    // row; rows that had none reference themselves.
                                    entidadOrigen.EntidadOrigen = entidadOrigen;
                                }
                                listVM.Add(entidadOrigen);
                            }
                            // The order matters: columns are set up, the handler is reattached,
                            // EndUpdate repaints the grid, and then one manual call refreshes the
                            // detail for the focused row.
                            InicializarEstadoDeColumnas_Aborto();
                            gvResultadosDeBusqueda_Aborto.FocusedRowChanged += gvResultadosDeBusqueda_Aborto_FocusedRowChanged;
                            gcResultadosDeBusqueda_Aborto.EndUpdate();
                            enCarga = false;
                            gvResultadosDeBusqueda_Aborto_FocusedRowChanged(this, null);
                            SplashScreenManager.CloseForm();
                        }


                    }
                }
            }
            catch (Exception e)
            {
                // Removing and then adding the handler leaves exactly one subscription whether or
                // not the failure came before the reattach, because removing an absent handler
                // does nothing.
                if (enCarga)
                {
                    gvResultadosDeBusqueda_Aborto.FocusedRowChanged -= gvResultadosDeBusqueda_Aborto_FocusedRowChanged;
                    gvResultadosDeBusqueda_Aborto.FocusedRowChanged += gvResultadosDeBusqueda_Aborto_FocusedRowChanged;
                    gcResultadosDeBusqueda_Aborto.EndUpdate();
                }
                // The splash exists only if the failure came after ShowForm, so the check avoids
                // closing a form that was never shown.
                if (SplashScreenManager.Default != null)
                    SplashScreenManager.CloseForm();
                MessageBox.Show("error en linea: " + line + e.ToString());
            }
            finally
            {
                // Runs on success and on failure, so the form is never left disabled; the splash
                // screen is closed on the success path and in the catch.
                Cursor.Current = Cursors.Default;
                Enabled = true;
            }

        }


        /// <summary>
        /// Works on the thread pool and only writes properties of the records, never controls. One
        /// query loads every animal of the current establishment with Sexo 2 whose RP, Trazabilidad
        /// or IdentificadorElectronico matches any imported RP ignoring case, eagerly loading
        /// Partos, Abortos, Descartes and Servicios. Each record is then matched in memory and
        /// either passed to RutinasCargas.ValidaCarga_Aborto or marked as an error. Imported RPs
        /// are never empty, because blank identifiers were skipped, so the ToLower calls here have
        /// a value.
        /// </summary>
        public async Task ValidaCargaAbortoAsync(List<VM_CargasAborto> listaAnimales)
        {
            await Task.Run(() =>
            {
                // Convertir la lista de RPs a minúsculas una sola vez
                var rpList = listaAnimales.Select(y => y.RP.ToLower()).ToList();

                // Obtener los animales aptos de una sola vez y materializar los resultados con ToList()
                using (var _entityContext = new CDatos.Model())
                {
                    // Entity Framework turns Contains over the local list into an IN condition,
                    // and lowering both sides gives a case-insensitive match in SQL.
                    var animalesAptos = _entityContext.Animales
                        .Include(x => x.Partos)
                            .Include(x => x.Abortos)
                            .Include(x => x.Descartes)
                            .Include(x => x.Servicios)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                                    x.Sexo == 2 &&
                                   (rpList.Contains(x.RP.ToLower()) || rpList.Contains(x.Trazabilidad.ToLower()) || rpList.Contains(x.IdentificadorElectronico.ToLower())))
                        .ToList();  // Materializar la consulta para evitar consultas repetidas

                    foreach (var entidad in listaAnimales)
                    {
                        
                        // For example, if one animal has RP "A1" and another has Trazabilidad
                        // "a1", a record with RP "a1" binds to the first, because the RP search is
                        // tried before the others.
                        Animal animalEncontrado = animalesAptos.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??  // Primera búsqueda por RP
                                     animalesAptos.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??  // Segunda búsqueda por Trazabilidad
                                     animalesAptos.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));  // Tercera búsqueda por IdentificadorElectronico

                        if (animalEncontrado != null)

                        {
                            // Animal encontrado, validar el aborto
                            RutinasCargas.ValidaCarga_Aborto(entidad, animalEncontrado, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            // Animal no encontrado
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            // The same code and "Error" pair is used for in-file duplicates, so
                            // both kinds of problem look alike in the grid.
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        private async void bbNuevoSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Disposing the form closes it and releases its controls.
            Dispose();
        }

        /// <summary>
        /// Scans the grid rows first, then the rows read so far from the current file, and returns
        /// true at the first row with an equal RP and date. An empty rp never matches. For example,
        /// rp "A1" on a date already loaded in the grid returns true before the second list is
        /// read.
        /// </summary>
        private bool ValidaBuscarEnLista_Aborto(string rp, DateTime fecha)
        {
            bool enc = false;
            // busco en lo que ya cargue
            foreach (DXApp.Forms.GestionCargas.VM_CargasAborto anim in listaEntidades_Aborto)
            {
                if (rp != "")
                {
                    if (rp == anim.RP && fecha == anim.Fecha)
                    {
                        return true;
                    }
                }
            }
            // busco en lo que estoy cargando
            foreach (DXApp.Forms.GestionCargas.VM_CargasAborto an in listaImportada_Aborto)
            {
                if (rp != "")
                {
                    if (rp == an.RP && fecha == an.Fecha)
                    {
                        return true;
                    }
                }
            }
            return enc;
        }


        private void bbiImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string emp = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                emp = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            // When the establishment has no owner, the subtitle ends in empty parentheses.
            ReportGenerator.GenerateReport(gcResultadosDeBusqueda_Aborto, lcTitulo.Text, $"Establecimiento: {RepositorioParametros.EstablecimientoActual.Nombre} ({emp})", true);
        }


        private void bbiBorrarCarga_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LogicaDelBotonEliminar();
        }

        /// <summary>
        /// The form stays disabled while the question is open. Deletion runs only on Yes and only
        /// when a load id exists. On success the active-animal cache is cleared before the bull
        /// data and animal indicators are reloaded, so later lookups do not return stale animals.
        /// The form is then disposed.
        /// </summary>
        private async void LogicaDelBotonEliminar()
        {
            Enabled = false;
            bool puedeBorrar = true;
            // The date is formatted with the current culture's short date pattern.
            String stext = "Desea Borrar la carga de Abortos correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados. \n  Esta operación es irreversible!.";
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(stext, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dialogResult == DialogResult.Yes)
            {
                if (idCarga > 0)
                {

                    if (puedeBorrar)
                    {
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando Abortos...");
                        var ok = await EliminarCarga();
                        if (!ok)
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            var resultado = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        }
                        else
                        {
                            AnimalCache.ClearCacheAnimalesActivos();
                            // Hiding first keeps the form off screen while the two refreshes are
                            // awaited.
                            this.Hide();
                            await DataBases.ActualizarDatosToros();
                            await DataBases.CargarIndicadoresAnimales();
                            Dispose();
                        }
                    }
                }
            }
            Enabled = true;
        }

        /// <summary>
        /// Only Enter triggers the lookup, so typing alone never searches.
        /// </summary>
        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                BuscarAnimal();
            }
        }

        /// <summary>
        /// When the selected event value is 14, the lookup list keeps only animals with Sexo 2;
        /// otherwise it holds every active animal of the establishment. A non-numeric EditValue
        /// makes int.Parse throw.
        /// </summary>
        private void CargarAnimales()
        {
          if(sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString())==14)
            {
                
                listaAnimalesAptos = AnimalCache.TomarAnimalesActivosEstablecimiento()
                     .Where(x => x.Sexo == 2)
                     .ToList();
            }
            else
           listaAnimalesAptos = AnimalCache.TomarAnimalesActivosEstablecimiento();
        }

        /// <summary>
        /// The checked radio button chooses which identifier the text is compared with, ignoring
        /// case and requiring Sexo 2. If the in-memory list has no match,
        /// Operatoria.BuscarAnimalExistenteSinDependencias is called with the text in the matching
        /// argument position, the establishment id, and 2.
        /// </summary>
        private void BuscarAnimal()
        {
            string rp = null;
            dxErrorProvider.SetError(teRP, "");
            rp = teRP.Text;
            if (!string.IsNullOrEmpty(rp))
            {
                if (rbCaravana.Checked)
                    bovino = listaAnimalesAptos.FirstOrDefault(x => x.RP != null && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == 2);
                else if (rbIdentificadorElectronico.Checked)
                    bovino = listaAnimalesAptos.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == 2);
                else if (rbTrazabilidad.Checked)
                    bovino = listaAnimalesAptos.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == 2);


                // The fallback covers animals that are not in the in-memory list built by
                // CargarAnimales.
                if (bovino == null)
                {
                    if (rbCaravana.Checked)
                        bovino = Operatoria.BuscarAnimalExistenteSinDependencias(rp, "", "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, 2);
                    else if (rbIdentificadorElectronico.Checked)
                        bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", rp, "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, 2);
                    else if (rbTrazabilidad.Checked)
                        bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", "", rp, RepositorioParametros.EstablecimientoActual.EstablecimientoId, 2);
                }

                if (bovino != null)
                {
                    // Blue text marks a found animal; teRP_EditValueChanged turns it black again
                    // as soon as the text is edited.
                    teRP.ForeColor = Color.Blue;

                    ucCargaAborto.Bovino =  bovino;
                    ucCargaAborto.Enabled = true;
                    sbAgregar.Enabled = true;
                    // The date editor gets focus when it is usable; otherwise the user control
                    // picks its own first control.
                    if (ucCargaAborto.deFecha.Enabled)
                        ucCargaAborto.deFecha.Focus();
                    else
                        ucCargaAborto.EstablecerFocoEnPrimerControl();
                }
                else
                {
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("AnimalInexistente"));
                    // Selecting the text lets the user type a new identifier straight over the one
                    // that was not found.
                    teRP.SelectAll();
                    teRP.Focus();
                }
            }
        }

        private void teRP_EditValueChanged(object sender, EventArgs e)
        {
            teRP.ForeColor = Color.Black;
        }

        private void FrmCargaEventosAbortos_Activated(object sender, EventArgs e)
        {
            teRP.Focus();
        }

        /// <summary>
        /// When no load id is set yet, it is looked up from the load date before importing. The
        /// grid list is cleared unless agregaRango asks to append. After the import the detail tab
        /// is shown, saving and all three filters are enabled, and agregaRango is reset, so the
        /// next import replaces rows again. Any exception is shown in a message box, and the cursor
        /// is restored either way.
        /// </summary>
        private async void bbiExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (idCarga <= 0)
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                if (agregaRango == false)
                    listaEntidades_Aborto.Clear();

                await ImportarExcelSpreadSheet_Aborto();
                LimpiarControles_Aborto();
                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;
                estaEditando = true;
                agregaRango = false;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;
                Cursor.Current = Cursors.Default;
                rbTodos.Checked = true;
                PonerTotales_Aborto();
                Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }

        private void bbiCabeceraExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Fourteen header names in this order are passed on together with the name
            // "CargaAborto".
            List<string> parametros = new List<string>()
            {"Caravana", "Trazabilidad", "IdentificadorElectronico", "Fecha", "Tipo",  "DG","ToroServicio",
                "Medicamento", "Responsable", "Accion", "Rechazo", "Lote", "CondicionCorporal", "Observaciones"};
            Negocio.Clases.Operatoria.ExportarListaAExcel(parametros, "CargaAborto");
        }

        #region "Codigo
        /// <summary>
        /// Puts a row count on the first visible column, widens that column to 250, left-aligns its
        /// footer through custom drawing and turns the footer on. Clearing the column's summaries
        /// first means repeated calls leave one count item, not several. With no visible columns
        /// nothing changes.
        /// </summary>
        private void PonerTotales_Aborto()
        {
            if (gvResultadosDeBusqueda_Aborto.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda_Aborto.VisibleColumns[0];//First visible column   
                DevExpress.XtraGrid.GridColumnSummaryItem datos = new DevExpress.XtraGrid.GridColumnSummaryItem();
                gvResultadosDeBusqueda_Aborto.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda_Aborto.Columns[firstColumn.AbsoluteIndex].Width = 250;
                datos.SummaryType = DevExpress.Data.SummaryItemType.Count;
                datos.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Aborto.Columns[firstColumn.AbsoluteIndex].Summary.Add(datos);
                //Sets the alignment of the column footer equal to the column alignment (Left)
                gvResultadosDeBusqueda_Aborto.CustomDrawFooterCell += delegate (object sender, FooterCellCustomDrawEventArgs e)
                {
                    if (e.Column == gvResultadosDeBusqueda_Aborto.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                // Shows the column footer
                gvResultadosDeBusqueda_Aborto.OptionsView.ShowFooter = true;
            }
        }

        private void SiguienteMasivo_Aborto()
        {
            dxErrorProvider.SetError(deFechaCarga, "");
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    return;
                }
                if (agregaRango == false)
                    listaEntidades_Aborto.Clear();
                IncluirAnimalesSeleccionados_Aborto();
                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tnpCargaMasiva.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;
                rbTodos.Enabled = false;
                rbConError.Enabled = false;
                estaEditando = true;
                agregaRango = false;
                listaEntidadesParciales_Aborto.Clear();
                // Setting DataSource to null before assigning the cleared list again forces the
                // partial grid to rebind, so it shows no stale rows.
                gridControlParcial_Aborto.DataSource = null;
                gridControlParcial_Aborto.DataSource = listaEntidadesParciales_Aborto;
                PonerTotales_Aborto();
            }
        }

        #endregion
    }
}
