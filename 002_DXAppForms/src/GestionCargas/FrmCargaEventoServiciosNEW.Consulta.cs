/*
 * Loads a stored service batch into the grid, prepares the form for a new batch, and handles the
 * header, grid and exit events of this service-event load form. EjecutarBusquedaConsulta is the
 * entry point for an existing batch: CargarInfoCarga fills the header fields, BuscarConsulta reads
 * the batch's Servicio rows with their related records, turns each into a VM_CargasServicio and
 * appends it to the shared bound list listaEntidades, and PonerTotales adds a row-count footer.
 * NuevaCarga resets the shared state (idCarga, entidadPrincipal, listaEntidades) for a fresh
 * batch. Row Estado ties these together: loaded rows get 1, which RowStyle paints gray and the
 * click handler keeps from being edited, while rows with 0 count as unsaved when leaving.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Keys = System.Windows.Forms.Keys;

namespace DXApp.Forms.GestionCargas
{
    /// <summary>
    /// Servicio/IA
    /// </summary>
    public partial class FrmCargaEventoServiciosNEW : DevExpress.XtraBars.TabForm
    {
        #region DESCARGAR PLANILLAS



        /// <summary>
        /// Click boton excelcabecera
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiCabeceraExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The template is looked up under a PLANTILLAS folder next to the executable, so it
            // goes wherever the application is installed.
            string rutaPlantillas = Path.Combine(Application.StartupPath, "PLANTILLAS", "CargaServicio.xlsx");

            // When the template is missing, Operatoria.ExportarListaAExcel is called with the
            // load's column headers and the name CargaServicio. The copy below still reads
            // rutaPlantillas, so any failure there is reported by the catch.
            if (!File.Exists(rutaPlantillas))
            {


                // These headers are the columns of a service load sheet, in the order the
                // spreadsheet presents them.
                List<string> campos = new List<string> { "Caravana", "Trazabilidad", "IdentificadorElectronico", "Fecha",
                        "Tipo", "TipoSemen", "Toro", "Atributo", "Medicamento", "Responsable", "Accion", "Rechazo", "CondicionCorporal", "Notas" };
                Operatoria.ExportarListaAExcel(campos, "CargaServicio");
            }

            // Every step from here on (settings, folder, copy and open) is inside one try, so any
            // failure shows a single error message and the form stays open.
            try
            {
                // Obtener la ruta guardada en Settings
                string rutaGuardada = Properties.Settings.Default.UltimaRutaExportacion;

                // Si la ruta guardada no existe, usar una carpeta válida por defecto
                if (string.IsNullOrWhiteSpace(rutaGuardada) || !Directory.Exists(rutaGuardada))
                {
                    // SpecialFolder.Personal is the user's Documents folder. A Criar subfolder
                    // there is the default export target whenever no valid saved folder exists.
                    rutaGuardada = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Criar");
                    Directory.CreateDirectory(rutaGuardada); // Asegura que exista la carpeta
                }

                // Guardar la ruta usada en Settings (para la próxima vez)
                Properties.Settings.Default.UltimaRutaExportacion = rutaGuardada;
                // Saving right away keeps the chosen folder even if the copy or the open below
                // fails.
                Properties.Settings.Default.Save();

                // Generar nombre de archivo único con fecha/hora
                string nombreArchivo = $"CargaServicio{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                // The name has seconds resolution, for example CargaServicio20240131_142530.xlsx.
                // Two clicks within the same second produce the same name, and because overwrite
                // is false the copy then throws and the catch reports it.
                string rutaCompleta = Path.Combine(rutaGuardada, nombreArchivo);

                // Copiar la plantilla a la nueva ubicación con nombre único
                File.Copy(rutaPlantillas, rutaCompleta, overwrite: false);

                // Abrir el archivo
                System.Diagnostics.Process.Start(rutaCompleta);
            }
            catch (Exception ex)
            {
                // Covers every failure in the try, including a missing template, a copy onto an
                // existing name, and no program registered to open .xlsx files.
                MessageBox.Show("Ocurrió un error al abrir la plantilla:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion DESCARGAR PLANILLAS



        /// <summary>
        /// Adds a Count summary to whichever column is visible first and shows the grid footer.
        /// Nothing happens if no column is visible, for example before InicializarEstadoDeColumnas
        /// has populated the view.
        /// </summary>
        private void PonerTotales()
        {
            //Vec colunn summary
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                // The summary is attached by AbsoluteIndex, so it follows this column even if the
                // user later reorders columns.
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem totalSummaryItem = new GridColumnSummaryItem();
                // Clearing first leaves exactly one summary item on the column, however many times
                // the totals are rebuilt.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                totalSummaryItem.SummaryType = SummaryItemType.Count;
                // The display format is HTML-style text, with the count filling {0}. For 37 rows
                // the footer reads "Total: 37".
                totalSummaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(totalSummaryItem);

                // The footer cell of the counted column is aligned to the left (Near), matching
                // the text-align in the display format.
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                // Without ShowFooter the summary is computed but never displayed.
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Setear parametros de carga
        /// </summary>
        public void PrepararParaCarga()
        {
            // Kept public so other code can trigger ConfiguraCarga.
            ConfiguraCarga();
        }

        /// <summary>
        /// Buscar alta o configurar para carga
        /// </summary>
        private void ConfiguraCarga()
        {
            // Only in alta mode does BuscarCarga replace idCarga, using the chosen date, the load
            // type, the current id and the current establishment. Otherwise idCarga is left
            // unchanged.
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }

        /// <summary>
        /// Only clears entidadPrincipal. The header editors and the grid list are reset separately,
        /// for example in NuevaCarga.
        /// </summary>
        private void LimpiarControles()
        {
            entidadPrincipal = null;
        }

        /// <summary>
        /// Ponga en SoloLectura los controles dependiendo el estado del formulario
        /// Importante: Todos los eventos de los METODOS pasan por aqui
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            // Any exception from the editors is swallowed, so a call made while the controls are
            // not ready has no visible effect.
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
        /// Busqueda portipo
        /// </summary>
        /// <param name="carga"></param>
        public void EjecutarBusquedaConsulta(Carga carga)
        {
            // The wait cursor covers both the database read and the grid refill. It is reset at
            // the end of the method.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor; //Reloj de arena
            // A null carga leaves idCarga as it was, and BuscarConsulta then adds no rows.
            if (carga != null)
                idCarga = carga.CargaId;//Para las busquedas Globales


            // The header is filled before the grid, so the date, responsable and notes show the
            // stored batch.
            CargarInfoCarga(carga);
            
            // BeginUpdate and detaching FocusedRowChanged stop the grid from repainting and from
            // raising focus events for every row added to listaEntidades.
            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
            // Field names of the currently visible columns are captured and passed along to
            // BuscarConsulta.
            String[] columnasCargadas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta(listaEntidades, columnasCargadas, carga);
            
            // The handler is attached again before EndUpdate, and the handler is then called once
            // by hand with null arguments, so any focus logic runs once for the final focused row.
            gvResultadosDeBusqueda.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
            gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            // The net effect of these lines is that the date, responsable and notes editors are
            // left editable for a loaded batch.
            EstablecerControlesEnSoloLectura(true);
            deFechaCarga.ReadOnly = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;

            // Saving is enabled only when the form's Estado is 1. Any other value disables the
            // save button.
            if (Estado == 1)
                sbGuardar.Enabled = true;
            else
                sbGuardar.Enabled = false;

            // Filter radio buttons, range adding and the back button are turned off in
            // consultation mode, and the delete-batch button is shown because a stored batch is on
            // screen.
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            agregaRango = false;

            sbAnterior.Visible = false;
            bbiBorrarCarga.Visible = true;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;

            // Reached only when no exception escapes. BuscarConsulta catches its own errors, so a
            // failed read still restores the cursor.
            System.Windows.Forms.Cursor.Current = Cursors.Default;  //Normal
        }

        /// <summary>
        /// Carga los datos en pantalla
        /// </summary>
        private void CargarInfoCarga(Carga carga)
        {
            // A null carga leaves the header editors with whatever values they already hold.
            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;

                // A batch without a responsable keeps the previous selection in the lookup rather
                // than clearing it.
                if (carga.ResponsableId.HasValue)
                    sleResponsable.EditValue = carga.ResponsableId.Value;

                meNotas.Text = carga.Observaciones;
            }
        }

        /// <summary>
        /// Busqueda por consulta 
        /// </summary>
        /// <param name="listaDeEntidadesGenerica"></param>
        /// <param name="columnasACargar"></param>
        /// <param name="carga"></param>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            // All errors, including the cast and the database query, end in the message box at the
            // bottom. Rows added before the error stay in the list.
            try
            {
                // Records are first collected in this local list and only added to the bound list
                // at the end, after the database context has been disposed.
                List<VM_CargasServicio> existenteEnForm = new List<VM_CargasServicio>();
                // This cast assumes the bound list is a BindingList<VM_CargasServicio>. Any other
                // type throws, and the catch below shows the error.
                var listaDeEntidades = (BindingList<VM_CargasServicio>)listaDeEntidadesGenerica;

                // With a null carga no query runs, and only the totals are refreshed.
                if (carga != null)
                {
                    // A new context is created and disposed per call. The Includes load every
                    // related record this mapping reads in the same query, so no lazy loading is
                    // needed while mapping.
                    using (var dbContext = ConexionActual.CrearDbContext())
                    {


                        // Only services whose CargaId matches the batch are read. Both
                        // AccionASeguir.Accion and AccionRechazo.Rechazo are included, because
                        // their Detalle text is shown.
                        var servicios = dbContext.Servicios
                .Include(x => x.Responsable)
                .Include(x => x.Animal)
                .Include(x => x.Medicamento)
                .Include(x => x.AtributoServicio)
                .Include(x => x.Toro)
                .Include(x => x.TipoServicio)
                .Include(x => x.AccionASeguir)
                .Include(x => x.AccionASeguir.Accion)
                .Include(x => x.AccionRechazo)
                .Include(x => x.AccionRechazo.Rechazo)
                                .Where(x => x.CargaId == carga.CargaId).ToList();

                        // Services without a loaded Animal are skipped entirely, so the grid holds
                        // only rows that can be opened on double click.
                        foreach (var entidad in servicios)
                        {
                            // Each service becomes one view-model row. Any lookup that is null
                            // leaves the matching Id and text fields at their defaults.
                            var registro = new VM_CargasServicio();
                            if (entidad.Animal != null)
                            {
                                registro.AnimalId = entidad.AnimalId;

                                // The display RP uses the first non-empty value among RP,
                                // Trazabilidad and IdentificadorElectronico. For example, an
                                // animal with an empty RP and Trazabilidad "AR123" shows "AR123".
                                // If all three are empty, RP keeps its default.
                                if (entidad.Animal.RP != null && entidad.Animal.RP != "")
                                    registro.RP = entidad.Animal.RP;
                                else if (entidad.Animal.Trazabilidad != null && entidad.Animal.Trazabilidad != "")
                                    registro.RP = entidad.Animal.Trazabilidad;
                                else if (entidad.Animal.IdentificadorElectronico != null && entidad.Animal.IdentificadorElectronico != "")
                                    registro.RP = entidad.Animal.IdentificadorElectronico;


                                // AnimalId is assigned a second time here with the same value.
                                registro.AnimalId = entidad.AnimalId;

                                if (entidad.Medicamento != null)
                                {
                                    registro.MedicamentoId = entidad.MedicamentoId;
                                    registro.Medicamento = entidad.Medicamento.Descripcion;
                                }

                                if (entidad.TipoServicio != null)
                                {
                                    registro.TipoId = entidad.TipoServicioId;
                                    registro.Tipo = entidad.TipoServicio.Descripcion;
                                }

                                if (entidad.AtributoServicio != null)
                                {
                                    registro.AtributoId = entidad.AtributoId;
                                    registro.Atributo = entidad.AtributoServicio.Descripcion;
                                }

                                // Accion is filled only when both the AccionASeguir record and its
                                // Accion are present. Rechazo below follows the same two-level
                                // rule.
                                if (entidad.AccionASeguir != null)
                                {
                                    if (entidad.AccionASeguir.Accion != null)
                                    {
                                        registro.AccionId = entidad.AccionASeguir.AccionId;
                                        registro.Accion = entidad.AccionASeguir.Accion.Detalle;
                                    }
                                }

                                if (entidad.AccionRechazo != null)
                                {
                                    if (entidad.AccionRechazo.Rechazo != null)
                                    {
                                        registro.RechazoId = entidad.AccionRechazo.RechazoId;
                                        registro.Rechazo = entidad.AccionRechazo.Rechazo.Detalle;
                                    }
                                }

                                // The bull's text joins every non-null identifier in a fixed
                                // order, each after a "/ " separator. With Apodo "Negro" and RP
                                // "12" the result is "Apodo: Negro/ RP: 12". With no Apodo it
                                // starts with the separator, because concatenating onto a null
                                // string yields the remaining text.
                                if (entidad.Toro != null)
                                {
                                    registro.ToroId = entidad.ToroId;
                                    // detalle starts as null. If every field is null,
                                    // registro.Toro ends up null.
                                    string detalle = null;
                                    if (entidad.Toro.Apodo != null)
                                        detalle = "Apodo: " + entidad.Toro.Apodo;
                                    if (entidad.Toro.HBA != null)
                                        detalle = detalle + "/ HBA: " + entidad.Toro.HBA;
                                    if (entidad.Toro.RP != null)
                                        detalle = detalle + "/ RP: " + entidad.Toro.RP;
                                    if (entidad.Toro.Nombre != null)
                                        detalle = detalle + "/ Nombre: " + entidad.Toro.Nombre;
                                    if (entidad.Toro.Trazabilidad != null)
                                        detalle = detalle + "/ Trazab.: " + entidad.Toro.Trazabilidad;
                                    if (entidad.Toro.NumeroHerdBook != null)
                                        detalle = detalle + "/ NAAB: " + entidad.Toro.NumeroHerdBook;
                                    if (entidad.Toro.IdentificadorElectronico != null)
                                        detalle = detalle + "/ ID Elec.: " + entidad.Toro.IdentificadorElectronico;


                                    registro.Toro = detalle;
                                }


                                registro.Observaciones = entidad.Observaciones;
                                registro.Fecha = entidad.Fecha;

                                if (entidad.Responsable != null)
                                {
                                    registro.ResponsableId = entidad.ResponsableId;
                                    registro.Responsable = entidad.Responsable.Nombre;
                                }

                                // A service without OrdenCarga leaves Orden at its default.
                                if (entidad.OrdenCarga.HasValue)
                                    registro.Orden = entidad.OrdenCarga.Value;

                                // Rows read from the database get Estado 1. RowStyle paints these
                                // gray, the grid click leaves edit and delete alone for them, and
                                // the exit check does not count them as unsaved.
                                registro.Estado = 1;  //Pendiente
                                // ErrorValidacion is copied as stored. RowStyle chooses the row
                                // color from this text.
                                registro.ErrorValidacion = entidad.ErrorValidacion;

                                // Duplicates are dropped only as far as VM_CargasServicio's
                                // equality considers two records equal.
                                if (!existenteEnForm.Contains(registro))
                                    existenteEnForm.Add(registro);
                            }



                        }

                    }
                }






                // A row with no EntidadOrigen is given itself as its origin before being appended.
                // Appending to the BindingList updates the bound grid.
                foreach (var entidad in existenteEnForm)
                {
                    if (entidad.EntidadOrigen == null)
                    {
                        entidad.EntidadOrigen = entidad;
                    }
                    listaDeEntidades.Add(entidad);
                }

                // Totals are rebuilt after the rows are added, so the footer count includes them.
                PonerTotales();

            }
            catch (Exception EX)
            {
                // Reports any failure, including a bound list that is not a
                // BindingList<VM_CargasServicio>.
                MessageBox.Show("Ocurrió un error al cargar los datos:\n" + EX.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Carga la Entidad Seleccionada de acuerdo al Estado que esta
        /// </summary>
        private void gvParcial_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }


        /// <summary>
        /// Carga la Entidad Seleccionada de acuerdo al Estado que esta
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Solo Se Acctiva la opcion de Editar/Eliminar si no es de Consulta
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            // Edit and delete are enabled only when the focused row has Estado 0. Clicking a
            // stored row (Estado 1) leaves both buttons in their previous state.
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    // GetFocusedRow returns null when there is no focused data row, for example
                    // when a group row is focused, and nothing changes then.
                    var rowItem1 = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasServicio;

                    if (rowItem1 != null)
                    {
                        var focusedRow = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasServicio;
                        if (focusedRow != null && focusedRow.Estado == 0)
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

        /// <summary>
        /// Double-clicking a row opens that animal's record card.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object aux = null;
            // GetFocusedRow returns null when there is no focused row. Casting null succeeds, so
            // the null check below catches that case.
            aux = (VM_CargasServicio)gvResultadosDeBusqueda.GetFocusedRow();
            if (aux != null)
            {
                VM_CargasServicio entidad = (VM_CargasServicio)aux;
                // Animal-less records are filtered out when the batch is loaded; imported rows
                // whose animal was not found have no AnimalId and open nothing.
                if (entidad.AnimalId.HasValue) ConsultarRegistro(entidad.AnimalId.Value);

            }
        }

        /// <summary>
        /// Loads the animal and its indicators by id and shows them in an animal record card.
        /// </summary>
        private void ConsultarRegistro(int idAni)
        {
            Animal bovino = null;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor; //Reloj de arena

            // Both lookups run in one short-lived context. FirstOrDefault returns null when no row
            // matches, and a missing IndicadoresAnimal still opens the card with a null VMAnimal.
            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                //Traigo directamente el animal
                bovino = dbContext.Animales
                .FirstOrDefault(x => x.AnimalId == idAni);

                IndicadoresAnimal vmAnimal = dbContext.IndicadoresAnimal
              .FirstOrDefault(x => x.AnimalId == idAni);

                if (bovino != null)
                {
                    // Only one record card is kept among the MDI children. If one is already open,
                    // it is brought to the front and the requested animal is not loaded into it.
                    Form formExist = MdiChildren.FirstOrDefault(x => (x as GestionAnimales.FrmFichaAnimalEventos) != null);
                    if (formExist != null)
                    {
                        formExist.BringToFront();
                        return;
                    }
                    else
                    {
                        // The card receives the entities read above. The context is disposed once
                        // this using block ends.
                        var frm = new GestionAnimales.FrmFichaAnimalEventos();
                        frm.VMAnimal = vmAnimal;
                        frm.Bovino = bovino;
                        frm.Show();
                    }
                }
                else
                {
                    // Shown when no animal has the given id.
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", Text, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                }

            }


            Cursor.Current = Cursors.Default;  //Normal


        }



        /// <summary>
        /// Todas las columnas que se van agregar
        /// </summary>
        public void InicializarEstadoDeColumnas()
        {
            // columnasCargadas is rebuilt from the columns that are visible right after
            // PopulateColumns, before any of them are hidden below.
            columnasCargadas = new List<string>();
            // PopulateColumns recreates the view's columns from the bound data source's
            // properties, so all later lookups by name and field depend on those property names.
            gvResultadosDeBusqueda.PopulateColumns();
            string[] fieldNames = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var fieldName in fieldNames)
            {
                columnasCargadas.Add(fieldName);
            }


            // Columns are hidden by their Name, not their FieldName. Any column whose name ends in
            // "Id" is hidden, for example colAnimalId, as are the internal state, validation,
            // origin and line columns.
            GridColumn[] allColumns = gvResultadosDeBusqueda.Columns.ToArray();
            foreach (GridColumn column in allColumns)
            {
                if (column.Name == "colEstado")
                    column.Visible = false;

                if (column.Name == "colCodigoValidacion")
                    column.Visible = false;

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

            // ColumnByFieldName returns null for a missing field, so each of these lines needs
            // ErrorValidacion, RP and Observaciones to exist in the data source.
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;

            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;

            // With Custom sort mode, the grid orders the RP column through its CustomColumnSort
            // event instead of by plain value.
            gvResultadosDeBusqueda.Columns["RP"].SortMode = ColumnSortMode.Custom;
        }


        /// <summary>
        /// Nueva Registro
        /// </summary>
        private void NuevaCarga()
        {
            // Resets the form for a new batch. idCarga -1 marks that nothing has been stored yet.
            LimpiarControles();
            idCarga = -1;
            f = new FocoControles();

            // MaxValue keeps the date picker from going past the current moment. The value
            // defaults to the present time.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            entidadPrincipal = null;
            EntidadOrigen = null;
            // The lookups are refilled and the header editors made editable before a new
            // EventoServicio becomes the principal entity.
            CargarCombos();

            EstablecerControlesEnSoloLectura(false);

            entidadPrincipal = new EventoServicio();
            agregaRango = false;
            // Clearing the bound list empties the grid.
            listaEntidades.Clear();
            flpBotones.Visible = true;

            // The filter captions are reset to their plain texts.
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";

            // The delete-batch button is hidden because a new batch has nothing stored to delete.
            bbiBorrarCarga.Visible = false;
        }

        /// <summary>
        /// Colors each data row from its ErrorValidacion text, then overrides the color for stored
        /// rows.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles are group or special rows. They are skipped, so only data rows are
            // styled.
            if (e.RowHandle < 0)
                return;
            string estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
            // Matching ignores case. Text starting with "ok" gives white, exactly "insertado"
            // gives dark green, text starting with "advertencia" gives light yellow, and any other
            // non-empty text gives red. Empty text leaves the default look.
            if (estado != "")
            {
                if (estado.ToLower().StartsWith("ok"))
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
                else if (estado.ToLower() == "insertado")
                {
                    e.Appearance.BackColor = Color.DarkGreen;
                    e.Appearance.ForeColor = Color.White;
                    e.HighPriority = true;


                }
                else if (estado.ToLower().StartsWith("advertencia"))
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

            // This check runs after the validation colors, so a stored row (Estado shown as "1")
            // is always gray. For example, a row with "Advertencia: ..." and Estado 1 shows gray,
            // not yellow.
            string estadoP = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
            if (estadoP == "1")
            {
                e.Appearance.BackColor = Color.Gainsboro;
                e.Appearance.ForeColor = Color.Black;
                e.HighPriority = true;
            }
            //Totales

            GridView view1 = sender as GridView;
            if (view1 == null) return;
            // Only group rows with grouping active pass this check. The count read from the first
            // group summary is not used afterwards.
            if (e.RowHandle >= 0 || view1.GroupCount == 0) return;
            Hashtable summary = view1.GetGroupSummaryValues(e.RowHandle);
            GridSummaryItem item = view1.GroupSummary[0];
            int cantidad = Convert.ToInt32(summary[item]);
        }

        private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the responsable lookup moves focus to the notes field, if that field is
            // enabled.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (meNotas.Enabled)
                    meNotas.Focus();
            }
        }

        /// <summary>
        /// The lookup's extra buttons are told apart by their Tag: "MAS" opens the new-responsable
        /// dialog, and "DELETE" clears the selection.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit lup = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string manual = Convert.ToString(e.Button.Tag);
            if (manual == "MAS")
            {
                MasResponsable();
            }
            if (manual == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        /// <summary>
        /// Creates a responsable through a modal dialog, then reloads the active responsables so
        /// the lookup shows the new entry.
        /// </summary>
        private void MasResponsable()
        {
            DXApp.Forms.GestionResponsables.FrmCRUDResponsable frm = new GestionResponsables.FrmCRUDResponsable();
            Responsable obj = null;
            // The dialog receives a null Responsable by reference, in Crear mode.
            frm.PrepararFormulario(GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref obj, null);
            frm.ShowDialog();

            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, the loaded Responsable objects are plain entities, so
                // they can still be used after this context is disposed.
                dbContext.Configuration.ProxyCreationEnabled = false;
                var ss = dbContext.Responsables.Where(x => x.Activo == true);
                // The shared RepositorioParametros list is updated as well, so other code that
                // reads it also sees the reloaded active responsables.
                RepositorioParametros.Responsables = ss.ToList();

            }
            listaResponsables = RepositorioParametros.Responsables.ToList();

            // A new BindingSource is assigned so the lookup rebinds to the reloaded list.
            var bindingSource = new BindingSource { DataSource = this.listaResponsables };
            sleResponsable.Properties.DataSource = bindingSource;
        }


        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
            }
        }

        /// <summary>
        /// Delete clears the lookup's selection and closes its popup.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            // Both LookUpEdit and SearchLookUpEdit derive from LookUpEditBase.
            DevExpress.XtraEditors.LookUpEditBase lue = sender as DevExpress.XtraEditors.LookUpEditBase; // To get the lookupedit object
            if (e.KeyCode == Keys.Delete)
            {
                lue.ClosePopup(); // To close the Lookup's popup
                lue.EditValue = null; // To reset its value if you need it
            }
        }

        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The cast assumes listaEntidades holds a BindingList<VM_CargasServicio>, as in
            // BuscarConsulta.
            var listaBindin = (BindingList<VM_CargasServicio>)listaEntidades;
            // Rows count as unsaved when their Estado is 0 and their CodigoValidacion is not 1.
            // Stored rows (Estado 1) are never counted.
            var faltaGuardar = listaBindin.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (faltaGuardar.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                // Yes disposes the form and discards the unsaved rows. No and Cancel both keep the
                // form open.
                var result = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (result == DialogResult.Yes)
                {
                    Dispose();
                }
                else if (result == DialogResult.Cancel || result == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                // With nothing unsaved, the form is disposed without asking.
                Dispose();
            }
        }
    }
}
