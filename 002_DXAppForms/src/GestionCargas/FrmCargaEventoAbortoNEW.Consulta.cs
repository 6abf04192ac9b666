/*
 * Part of a batch-entry form for abort events. It loads the abort records of a saved batch from
 * the database into the results grid, and imports batch rows through ImportarExcelSpreadSheet. It
 * also copies a spreadsheet template to a user folder and opens it, and colours each grid row by
 * its validation text and Estado. InicializarEstadoDeColumnas must run first: it creates the grid
 * columns that BuscarConsulta sorts by "Orden" and that the row-style handler reads. The methods
 * share form state: idCarga, the bound listaEntidades, entidadPrincipal, agregaRango and the
 * button and filter controls. EjecutarBusquedaConsulta wraps BuscarConsulta and decides which
 * controls stay usable afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using DevExpress.XtraBars.Navigation;
using Button = System.Windows.Forms.Button;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoAbortoNEW : TabForm
    {
        /// <summary>
        /// Runs the spreadsheet import for the current batch, then opens the review controls.
        /// Exceptions are shown with their full ToString text, and the cursor is reset whether or
        /// not the import failed.
        /// </summary>
        private async void bbiExcel_ElementClick(object sender, NavElementEventArgs e)
        {
			Cursor.Current = Cursors.WaitCursor;
			try
			{
                // A value of zero or less means no batch is known yet; NuevaCarga sets -1. The
                // batch is then looked up by load date, load type and current establishment before
                // importing.
                if (idCarga <= 0)
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                await ImportarExcelSpreadSheet();
                // Only entidadPrincipal is dropped here. The imported rows in the grid stay.
                LimpiarControles();
                agregaRango = false;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;
                // rbTodos is selected after the import so the grid starts unfiltered.
                Cursor.Current = Cursors.Default; rbTodos.Checked = true; sbGuardar.Enabled = true;
                lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				sbEliminar.Enabled = true;
				sbAnterior.Enabled = true;
				sbEditar.Enabled = true;
                PonerTotales();
				Enabled = true;
                // The search runs over the main form's MDI children, not this form's. The first
                // open instance of this form type is raised.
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
        /// Gives the user a fresh copy of the CargaAborto.xlsx template from the PLANTILLAS folder
        /// next to the executable. The copy goes into the last export folder and is opened there.
        /// </summary>
        private void bbiCabeceraExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            string plantillaOriginal = Path.Combine(Application.StartupPath, "PLANTILLAS", "CargaAborto.xlsx");
            if (!System.IO.File.Exists(plantillaOriginal))
            {
                // These header names set the column layout of the generated sheet, in this order.
                var cabeceras = new List<string>
    {
      "Caravana", "Trazabilidad", "IdentificadorElectronico", "Fecha", "Tipo", "DG", "ToroServicio",
        "Medicamento", "Responsable", "Accion", "Rechazo", "Lote","CondicionCorporal","Notas"
    };

                Operatoria.ExportarListaAExcel(cabeceras, "CargaAborto");
            }
            try
            {
                var rutaGuardada = Properties.Settings.Default.UltimaRutaExportacion;
                // The Criar folder under the user's Personal folder is the fallback when no usable
                // path is saved. CreateDirectory does nothing if the folder already exists.
                if (string.IsNullOrWhiteSpace(rutaGuardada) || !Directory.Exists(rutaGuardada))
                {
                    rutaGuardada = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Criar");
                    Directory.CreateDirectory(rutaGuardada);
                }

                Properties.Settings.Default.UltimaRutaExportacion = rutaGuardada;
                Properties.Settings.Default.Save();

                // A timestamp with one-second resolution gives each copy its own name.
                // overwrite:false makes File.Copy throw if a file with that name already exists;
                // the catch below reports it.
                var nombreArchivo = $"CargaAborto{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                var rutaFinal = Path.Combine(rutaGuardada, nombreArchivo);

                File.Copy(plantillaOriginal, rutaFinal, overwrite: false);

                // Process.Start on the .xlsx path opens it with the program registered for that
                // file type.
                System.Diagnostics.Process.Start(rutaFinal);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al abrir la plantilla:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            

        }

        /// <summary>
        /// Puts a row count, for example "Total: 12", in the footer of whatever column is currently
        /// first visible. Nothing happens when no column is visible.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem item = new GridColumnSummaryItem();
                // Clearing first keeps repeated calls from stacking several count items on the
                // same column.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(item);

                // The handler keeps the column captured at call time, so it left-aligns that
                // column's footer even if the column order changes later.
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
        #region Rutinas Mantenimiento
        public void PrepararParaCarga()
        {
            ConfiguraCarga();
        }

        /// <summary>
        /// A lookup only happens in add mode (EsAlta). Otherwise idCarga keeps its current value.
        /// </summary>
        private void ConfiguraCarga()
        {
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }
        private void LimpiarControles()
        {
            entidadPrincipal = null;
        }
        /// <summary>
        /// Sets only the date, notes and responsable editors. Any exception is swallowed, so a
        /// failure leaves the editors as they were.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Shows an existing batch: its header values and all its loaded abort rows. A null batch
        /// leaves idCarga unchanged and adds no rows.
        /// </summary>
        public void EjecutarBusquedaConsulta(Carga carga)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (carga != null)
                idCarga = carga.CargaId;
            CargarInfoCarga(carga);
            // Repainting is suspended and the focus handler detached while rows are added, so the
            // bulk insert doesn't fire a focus event for each row.
            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta(listaEntidades, columnasACargar, carga);
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gcResultadosDeBusqueda.EndUpdate();
            // Called by hand with null arguments, so any code added to that handler must accept a
            // null event.
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);
            // Sets everything read-only, then reopens the three header editors just below. In the
            // end only the header fields are editable.
            EstablecerControlesEnSoloLectura(true);
            deFechaCarga.ReadOnly = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;
            // Saving is allowed only when the form's Estado is 1.
            if (Estado == 1)
                sbGuardar.Enabled = true;
            else
                sbGuardar.Enabled = false;
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            agregaRango = false;
            sbAnterior.Visible = false;
            bbiBorrarCarga.Visible = true;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;
            Cursor.Current = Cursors.Default;
        }



        /// <summary>
        /// ResponsableId is copied only when it has a value. A batch without one leaves the
        /// previous selection in sleResponsable.
        /// </summary>
        private void CargarInfoCarga(Carga carga)
        {
            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;
                if (carga.ResponsableId != null)
                    sleResponsable.EditValue = carga.ResponsableId.Value;
                meNotas.Text = carga.Observaciones;

            }

        }
        /// <summary>
        /// Builds one VM_CargasAborto per saved abort of the batch and appends it to the bound
        /// list. Items already in that list are not removed. columnasACargar is not read here.
        /// </summary>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {
                var ListaAMostrar = new List<VM_CargasAborto>();
                // The cast throws if the bound list holds another element type. The catch below
                // then shows the error and no rows are added.
                var lista = (BindingList<VM_CargasAborto>)listaDeEntidadesGenerica;
                if (carga != null)
                {
                    using (var db = ConexionActual.CrearDbContext())
                    {
                        // All navigation properties read in the loop are eager-loaded. They are
                        // then available after the context is disposed, and no extra query runs
                        // per row.
                        var abortosList = db.Abortos.Include(x => x.Responsable).Include(x => x.Medicamento).Include(x => x.TipoAborto).Include(x=>x.Servicio).
                            Include(x=>x.Servicio.Toro).Include(x => x.Animal).Include(x => x.CambioLote).
                            Include(x => x.CambioLote.LoteDestino).Include(x => x.AccionRechazo).Include(x => x.AccionRechazo.Rechazo).
                            Include(x => x.AccionASeguir).Include(x => x.AccionASeguir.Accion).Where(x => x.CargaId == carga.CargaId).ToList();

                        foreach (var item in abortosList)
                        {
                            var abortoVm = new VM_CargasAborto();

                            // Aborts with no Animal are skipped entirely and never reach the grid.
                            if (item.Animal != null)
                            {
                                abortoVm.AnimalId = item.AnimalId;
                                // The display identifier uses the first non-empty value among the
                                // animal's RP, Trazabilidad and IdentificadorElectronico. If all
                                // three are empty, RP stays unset.
                                if (item.Animal.RP != null && item.Animal.RP != "")
                                    abortoVm.RP = item.Animal.RP;
                                else if (item.Animal.Trazabilidad != null && item.Animal.Trazabilidad != "")
                                    abortoVm.RP = item.Animal.Trazabilidad;
                                else if (item.Animal.IdentificadorElectronico != null && item.Animal.IdentificadorElectronico != "")
                                    abortoVm.RP = item.Animal.IdentificadorElectronico;
                                if (item.Medicamento != null)
                                {
                                    abortoVm.MedicamentoId = item.MedicamentoId;
                                    abortoVm.Medicamento = item.Medicamento.Descripcion;
                                }
                                if (item.TipoAborto != null)
                                {
                                    abortoVm.TipoId = item.TipoAbortoId;
                                    abortoVm.Tipo = item.TipoAborto.Descripcion;
                                }
                                if (item.Servicio != null)
                                {
                                    abortoVm.ServicioId = item.ServicioId;
                                    // DG is the whole number of days from service to abort,
                                    // written to the shared diffechas and dias fields.
                                    // TimeSpan.Days drops the fraction, so a gap of 150 days and
                                    // 20 hours gives 150.
                                    diffechas = item.Fecha - item.Servicio.Fecha;
                                    dias = diffechas.Days;
                                    abortoVm.DG = (dias);
                                    abortoVm.FechaServicio = item.Servicio.Fecha;
                                    // Toro is used without a null check whenever Servicio is
                                    // present.
                                    abortoVm.Servicio = item.Servicio.Fecha.ToShortDateString() + " - " + item.Servicio.Toro.Apodo;
                                    abortoVm.ToroId = item.Servicio.ToroId;
                                    // Each non-null bull identifier is added to the label. For
                                    // example, Apodo "A" and RP "7" give "Apodo: A/ RP: 7". When
                                    // Apodo is null the text starts with "/ HBA..." or whichever
                                    // field comes next. Empty strings are still appended.
                                    string opVal = null;
                                    if (item.Servicio.Toro.Apodo != null)
                                        opVal = ("Apodo: " + item.Servicio.Toro.Apodo);
                                    if (item.Servicio.Toro.HBA != null)
                                        opVal = (opVal + "/ HBA: " + item.Servicio.Toro.HBA);
                                    if (item.Servicio.Toro.RP != null)
                                        opVal = (opVal + "/ RP: " + item.Servicio.Toro.RP);
                                    if (item.Servicio.Toro.Nombre != null)
                                        opVal = (opVal + "/ Nombre: " + item.Servicio.Toro.Nombre);
                                    if (item.Servicio.Toro.Trazabilidad != null)
                                        opVal = (opVal + "/ Trazab.: " + item.Servicio.Toro.Trazabilidad);
                                    if (item.Servicio.Toro.NumeroHerdBook != null)
                                        opVal = (opVal + "/ NAAB: " + item.Servicio.Toro.NumeroHerdBook);
                                    if (item.Servicio.Toro.IdentificadorElectronico != null)
                                        opVal = (opVal + "/ ID Elec.: " + item.Servicio.Toro.IdentificadorElectronico);

                                    abortoVm.Toro = opVal;
                                }

                                // Lot, action and rejection are copied only when both the link
                                // record and its target exist.
                                if (item.CambioLote != null && item.CambioLote.LoteDestino != null)
                                {
                                    abortoVm.LoteDestinoId = item.CambioLote.LoteDestinoId;
                                    abortoVm.LoteNuevo = item.CambioLote.LoteDestino.Descripcion;
                                }
                                if (item.AccionASeguir != null && item.AccionASeguir.Accion != null)
                                {
                                    abortoVm.AccionId = item.AccionASeguir.AccionId;
                                    abortoVm.Accion = item.AccionASeguir.Accion.Detalle;
                                }
                                if (item.AccionRechazo != null && item.AccionRechazo.Rechazo != null)
                                {
                                    abortoVm.RechazoId = item.AccionRechazo.RechazoId;
                                    abortoVm.Rechazo = item.AccionRechazo.Rechazo.Detalle;
                                }

                                // A body condition of 0 is treated like no value, and CC stays
                                // unset.
                                if (item.CondicionCorporal != null && item.CondicionCorporal != 0)
                                    abortoVm.CC = item.CondicionCorporal;

                                abortoVm.Observaciones = item.Observaciones;
                                abortoVm.Fecha = item.Fecha;
                                if (item.Responsable != null)
                                {
                                    abortoVm.ResponsableId = item.ResponsableId;
                                    abortoVm.Responsable = item.Responsable.Nombre;
                                }
                                // Every loaded row gets Estado 1. RowStyle paints such rows grey,
                                // and the grid click handler won't enable edit or delete for them.
                                abortoVm.Estado = 1; 
                                if (item.OrdenCarga != null)
                                {
                                    abortoVm.Orden = item.OrdenCarga.Value;
                                }
                                abortoVm.ErrorValidacion = item.ErrorValidacion;
                                // Duplicate detection depends on VM_CargasAborto's own equality.
                                if(ListaAMostrar.Contains(abortoVm) == false)
                                    ListaAMostrar.Add(abortoVm);
                            }
                        }
                      
                    }
                }
                foreach (var item in ListaAMostrar)
                {
                    // A row with no EntidadOrigen points to itself, so later code that reads
                    // EntidadOrigen always finds a value.
                    if (item.EntidadOrigen == null)
                    {
                        item.EntidadOrigen = item; // Inicializa si es nulo
                    }
                    lista.Add(item);
                }
                // The sort and totals are applied even when no batch was given and nothing was
                // added. This throws if the "Orden" column does not exist yet.
                gvResultadosDeBusqueda.Columns["Orden"].SortOrder = ColumnSortOrder.Ascending;
                PonerTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al cargar los datos:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
         
        }

        private void gvParcial_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// EjecutarBusquedaConsulta detaches this handler during loading and then calls it directly
        /// with a null event.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
           
        }

        /// <summary>
        /// Turns edit and delete on only when the focused row has Estado 0. This handler never
        /// turns them off, so they keep their previous state for other rows.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {

                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    object selectedRow = (VM_CargasAborto)gvResultadosDeBusqueda.GetFocusedRow();
                    if (selectedRow != null && selectedRow is VM_CargasAborto gv)
                    {
                        selectedRow = (VM_CargasAborto)gvResultadosDeBusqueda.GetFocusedRow();
                        VM_CargasAborto bovino = (VM_CargasAborto)selectedRow;

                        if (((VM_CargasAborto)selectedRow).Estado == 0)
                        {
                            sbEditar.Enabled = true;
                            sbEliminar.Enabled = true;
                        }

                    }
                }
                else
                {
                    sbEditar.Enabled = false;
                    sbEliminar.Enabled = false;
                }
            }


        }
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object selectedRow = null;
            // A null focused row, such as an empty grid, opens nothing.
            selectedRow = (VM_CargasAborto)gvResultadosDeBusqueda.GetFocusedRow();
            if (selectedRow != null)
            {
                VM_CargasAborto abortoCarga = (VM_CargasAborto)selectedRow;
                // Rows loaded from a batch have an AnimalId; imported rows whose animal was not
                // found have none and open nothing.
                if (abortoCarga.AnimalId.HasValue) ConsultarRegistro(abortoCarga.AnimalId.Value);
            }
        }

        /// <summary>
        /// Opens the animal record window for one animal, together with its indicator row. The
        /// indicator row may be missing, and then VMAnimal is null.
        /// </summary>
        private void ConsultarRegistro(int idAni)
        {
            Animal ani = null;
            Cursor.Current = Cursors.WaitCursor;
            using (var db = ConexionActual.CrearDbContext())
            {
                ani = db.Animales.FirstOrDefault(x => x.AnimalId == idAni);
                IndicadoresAnimal ia = db.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == idAni);
                if (ani != null)
                {
                    // The search covers this form's own MDI children. If such a window is already
                    // open it is only brought forward: it keeps its current animal, and the method
                    // returns before the cursor reset below.
                    Form frm = this.MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos);
                    if (frm != null)
                    {
                        frm.BringToFront();
                        return;
                    }
                    DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos frmFichaAnimalES = new DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos();
                    frmFichaAnimalES.VMAnimal = ia;
                    frmFichaAnimalES.Bovino = ani;
                    frmFichaAnimalES.Show();
                }
                else
                {
                    // SmartTextWrap is a static setting, so it affects all later XtraMessageBox
                    // calls in the application.
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    var dialog = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                }
            }
            Cursor.Current = Cursors.Default;

        }
        /// <summary>
        /// Rebuilds the grid columns from the bound data type and hides internal fields. Hidden
        /// columns still hold their values, so RowStyle can keep reading Estado and CambioDG.
        /// </summary>
        public void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            gvResultadosDeBusqueda.PopulateColumns();

            // The field names are recorded before the hiding loop, so columnasCargadas also
            // includes the columns hidden below.
            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var col in columnasACargar)
            {
                columnasCargadas.Add(col);
            }
            GridColumn[] columns = gvResultadosDeBusqueda.Columns.ToArray();
            foreach (GridColumn column in columns)
            {
                if (column.Name == "colEstado")
                    column.Visible = false;
                if (column.Name == "colCodigoValidacion")
                    column.Visible = false;
                
                // Any column whose Name ends in "Id" is hidden, so key fields never show.
                if (column.Name.EndsWith("Id"))
                    column.Visible = false;
                if (column.Name == "colValidacion")
                    column.Visible = false;
                if (column.Name == "colEntidadOrigen")
                    column.Visible = false;
                if (column.Name == "colCambioDG")
                    column.Visible = false;
                if (column.Name == "colLinea")
                    column.Visible = false;
                

            }
            // ColumnByFieldName returns null for an unknown field. A missing ErrorValidacion, RP
            // or Observaciones property would throw here.
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;
            // With Custom sort mode, the grid sorts RP through the view's CustomColumnSort event,
            // not by plain text order.
            gvResultadosDeBusqueda.Columns["RP"].SortMode = ColumnSortMode.Custom;

        }

        /// <summary>
        /// Resets the form for a new batch. idCarga becomes -1 so the next import looks the batch
        /// up again. The load date defaults to now and cannot be set to a later date.
        /// </summary>
        private void NuevaCarga()
        {
            LimpiarControles();
            idCarga = -1;
            f = new FocoControles();
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            entidadPrincipal = null;
            EntidadOrigen = null;
            bbiBorrarCarga.Visible = false;
            CargarCombos();
            EstablecerControlesEnSoloLectura(false);
            // The earlier null assignment is replaced here by a fresh EventoAborto. CargarCombos
            // and the editors are set up in between.
            entidadPrincipal = new EventoAborto();
           agregaRango = false;
            listaEntidades.Clear();
            flpBotones.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
        }
        #endregion

        /// <summary>
        /// Colours a row from the display text of ErrorValidacion and CambioDG. Checks are
        /// case-insensitive: a leading "ok" gives white, "insertado" gives dark green, a leading
        /// "advertencia" gives light yellow, and any other non-empty text gives red. With CambioDG
        /// "1", the ok and warning cases get a light yellow background with red text.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;

            // Negative handles, such as group rows, keep their default look.
            if (e.RowHandle < 0)
            {
               
            }
            else
            {

                string errorValidacion = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                string cambioDG = view.GetRowCellDisplayText(e.RowHandle, view.Columns["CambioDG"]);
                if (errorValidacion != "")
                {

                    // The length checks stop Substring from throwing on short texts such as "o".
                    if (errorValidacion.Length >= 2 && errorValidacion.Substring(0, 2).ToLower() == "ok")
                    {
                        if (cambioDG == "1")
                        {
                            e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                            e.Appearance.ForeColor = System.Drawing.Color.Red;
                            e.HighPriority = true;
                        }
                        else
                        {
                            e.Appearance.BackColor = System.Drawing.Color.White;
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                            e.HighPriority = true;
                        }
                    }
                    else if (errorValidacion.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }
                    else if (errorValidacion.Length >= 11 && errorValidacion.Substring(0, 11).ToLower() == "advertencia")
                    {
                        if (cambioDG == "1")
                        {
                            e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                            e.Appearance.ForeColor = System.Drawing.Color.Red;
                            e.HighPriority = true;
                        }
                        else
                        {
                            e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                            e.HighPriority = true;
                        }

                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }

                }
                // Estado "1" is applied last, so it overrides every validation colour. For
                // example, a batch row with a warning text still shows grey.
                string esDuplicado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
                if (esDuplicado == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                }
            }

        }

        /// <summary>
        /// Pressing Enter in the responsable selector moves focus to the notes editor, but only
        /// while the notes editor is enabled.
        /// </summary>
        private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode.Equals(Keys.Return))
            {
                if(meNotas.Enabled)
                    meNotas.Focus();
            }
            
        }

    }
}
