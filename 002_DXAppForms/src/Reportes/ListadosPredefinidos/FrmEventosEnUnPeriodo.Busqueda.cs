/*
 * Runs the search of this event listing and manages its results grid and column template.
 * EjecutarBusqueda pauses the grid and calls Buscar, which queries the current establishment's
 * animals that have any recorded event through Entity Framework and narrows them with the filter
 * panel. It then passes their AnimalIds to LlenarVMAsync, which calls a stored procedure with
 * those ids and the panel's dates and maps each row through FilaEvento. The rows go both into the
 * grid's bound list and into the lista field. Resizing or changing columns sets CambioPlantilla,
 * and both close paths offer to save the visible columns into the selected template in one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using Negocio;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraTab;
using System.Reflection.Emit;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;
using System.ComponentModel;
using System.Data.Entity;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraSplashScreen;
using System.IO;
using SpreadsheetLight;
using DevExpress.XtraReports;
using System.Configuration.Internal;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using DXApp.Forms.GestionFiltros;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    public partial class FrmEventosEnUnPeriodo : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Not asynchronous: it opens its own connection and reads the procedure's result
        /// synchronously. It returns one view-model per result row, or null when anything throws,
        /// including opening the connection.
        /// </summary>
        private List<VM_ListadoEventos> LlenarVMAsync(List<int> idsAnimales)
        {
            try
            {
               
                List<VM_ListadoEventos> VMEventos = new List<VM_ListadoEventos>();
                // The connection string comes from Operatoria rather than from the EF context that
                // Buscar uses, so this query runs on a separate connection.
                using (SqlConnection connection = new SqlConnection(Negocio.Clases.Operatoria.ObtenerCadenaDeConexion()))
                {
                    connection.Open();

                    using (SqlCommand command = new SqlCommand("CargarVMProyectadoEventos", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;


                        // Table-valued parameter: a single int column whose layout must match
                        // dbo.AnimalIdTableType. An empty id list still sends an empty table
                        // rather than no parameter.
                        var tvpTable = new DataTable();
                        tvpTable.Columns.Add("AnimalId", typeof(int));
                        foreach (int id in idsAnimales)
                        {
                            tvpTable.Rows.Add(id);
                        }

                        // The parameter is named @TactosIds although it carries every animal id
                        // from Buscar, so the name must stay as the procedure declares it.
                        var parameter = command.Parameters.AddWithValue("@TactosIds", tvpTable);
                        parameter.SqlDbType = SqlDbType.Structured;
                        parameter.TypeName = "dbo.AnimalIdTableType";
                        // The period the filter chose (the panel's default: the last 30 days), the end day included.
                        command.Parameters.AddWithValue("@FechaDesde", panelFiltrosBusqueda.FechaDesde.Date);
                        // Date drops the time and AddDays(1) moves to the next midnight, e.g. a
                        // FechaHasta of 15/03 14:30 is sent as 16/03 00:00.
                        command.Parameters.AddWithValue("@FechaHasta", panelFiltrosBusqueda.FechaHasta.Date.AddDays(1));

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                DateTime fechaDescarte = DateTime.Now;
                                if (reader["FechaDescarte"] != DBNull.Value)
                                    fechaDescarte = Convert.ToDateTime(reader["FechaDescarte"]);

                                // Mapping is shared with FilaEvento so that this search and every
                                // other reader of the procedure build rows the same way.
                                VM_ListadoEventos VMEvento = FilaEvento(reader);

                                VMEventos.Add(VMEvento);
                            }
                        }
                    }
                }

                return VMEventos;
            }
            catch (Exception ex)
            {
                // The error is only written to the console; the caller receives null and has to
                // handle it.
                Console.Write(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// A row of CargarVMProyectadoEventos, as the screen's search and the filter dialog read it.
        /// </summary>
        internal static VM_ListadoEventos FilaEvento(IDataRecord reader)
        {
            // Convert.ToInt32 and Convert.ToDateTime throw on DBNull, so the procedure must return
            // non-null EventoId, Fecha and AnimalId, or the whole read fails.
            return new VM_ListadoEventos
            {
                EventoId = Convert.ToInt32(reader["EventoId"]),
                TipoEventoId = Convert.ToInt32(reader["EventoId"]),
                Evento = reader["Evento"].ToString(),
                Fecha = Convert.ToDateTime(reader["Fecha"]),
                TipoAnimalId = Operatoria.ConvertirCeroANullInt(reader["TipoAnimalId"]),
                TipoAnimal = reader["TipoAnimal"].ToString(),
                TipoServicioId = Operatoria.ConvertirCeroANullInt(reader["TipoServicioId"]),
                Lote = reader["Lote"].ToString(),
                LoteId = Operatoria.ConvertirCeroANullInt(reader["LoteId"]),
                ToroId = Operatoria.ConvertirCeroANullInt(reader["ToroId"]),
                AnimalId = Convert.ToInt32(reader["AnimalId"]),
                RP = Operatoria.ObtenerValorValido(reader, new[] { "RP", "Trazabilidad", "IdentificadorElectronico" }),
                EstadoAnimal = reader["EstadoAnimal"].ToString(),
                Toro = Operatoria.ObtenerValorValido(reader, new[] { "NombreT", "HBAT", "NAABT", "ApodoT", "RegistroT" })
            };
        }

        /// <summary>
        /// The order of steps matters: the FocusedRowChanged handler is detached while the list is
        /// refilled, so that focus changes made during loading fire nothing. It is reattached
        /// before EndUpdate and then called once by hand with null arguments so the detail view
        /// shows the final focused row. Totals are computed last, over the loaded list.
        /// </summary>
        private void EjecutarBusqueda()
        {
            // The snapshot is taken before the search, so it records the filters this search
            // actually used.
            this.panelFiltrosBusqueda.CrearSnapshot();
            this.CambiarEstado(EstadoBusqueda.Buscando);

            // Pausar actualización de grilla
            this.gcResultadosDeBusqueda.BeginUpdate();

            // Desasignar los eventos ya que no quiero que la grilla dispare eventos mientras se carga.
            this.gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;


            // Vaciar Grilla
            this.listaEntidades.Clear();
            // Field names of the visible columns, in their current order; Buscar receives them as
            // columnasACargar.
            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            // Realizar la Busqueda y llenar la grilla.
            this.Buscar(this.listaEntidades, columnasACargar);

            // Reacomodar las columnas que tenan ordenamiento o estaban ocultas.
            this.InicializarEstadoDeColumnas();

            // Asignar de nuevo el evento que atiende al cambio de seleccion de fila
            this.gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;

            // Reanudar actualizaciones de grilla
            this.gcResultadosDeBusqueda.EndUpdate();

            // Actualizar el userControl con la información del item seleccionado
            this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);
            // Runs even when Buscar failed and the list was left empty.
            PonerTotales();   
            
        }
        /// <summary>
        /// The given list must be a BindingList&lt;VM_ListadoEventos&gt;, or the cast throws and
        /// ends in the catch with the SinResultados state. Each loaded row is added both to that
        /// list and to the lista field, so the two hold the same items after a successful search.
        /// </summary>
        private void Buscar(System.ComponentModel.IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                // Mostrar el Splash Screen
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Cargando Información...");

                List<Animal> busqueda = new List<Animal>();


                var listaAnimales = (BindingList<VM_ListadoEventos>)listaDeEntidadesGenerica;
                lista.Clear();
                using (Model dbContext = ConexionActual.CrearDbContext())
                {                    
                    // Entity Framework creates no proxies for this context, and together with
                    // AsNoTracking below the read entities are plain objects that are not tracked.
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    // An animal is included if it has at least one of the listed events and it
                    // belongs to the current establishment (no animal has both an abortion and a
                    // castration, so requiring every event would list nothing). After that, the panel
                    // filters narrow the query further.
                    var animales = dbContext.Animales
                        .Include(a => a.CambiosLote)
                        .Include(a => a.Profilaxis)
                        .Include(a => a.Desparacitados)
                        .Include(a => a.Suplementos)
                        .Include(a => a.Pesadas)
                        .Include(a => a.EventosSanitarios)
                        .Include(a => a.Tactos)
                        .Include(a => a.Servicios)
                        .Include(a => a.Abortos)
                        .Include(a => a.Castraciones)
                        .Include(a => a.Podales)
                        .Include(a => a.Destetes)
                        .Include(a => a.Ubres)
                        .Include(a => a.CambiosRP)
                        .Where(p => (p.Profilaxis.Any() ||
                        p.CambiosLote.Any() ||
                        p.Desparacitados.Any() ||
                        p.Suplementos.Any() ||
                        p.Pesadas.Any() ||
                        p.EventosSanitarios.Any() ||
                        (p.Descartes.Any()) ||
                        p.Tactos.Any() ||
                        p.Servicios.Any() ||
                        p.Abortos.Any() ||
                        p.Castraciones.Any() ||
                        p.Podales.Any() ||
                        p.Destetes.Any() ||
                        p.Ubres.Any()) &&
                        p.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                        p.AnimalId != null).OrderByDescending(x => x.RP).ThenBy(x => x.FechaNacimiento).AsNoTracking();

                        // Aplicar la query de filtrado sobre el IQueryable<Animal>
                        animales = this.panelFiltrosBusqueda.GetQuery(animales);


                        // Actualizar el control que muestra los filtros en uso.
                        this.meFiltros.Text = this.panelFiltrosBusqueda.FiltrosAplicados.First().ToString();

                        // Running the query here sends only the animal ids on to the stored
                        // procedure; the procedure supplies every column shown in the grid.
                        List<int> idsAnimales = animales.Select(a => a.AnimalId).ToList();
                         // If LlenarVMAsync returns null, the foreach below throws, and the catch
                         // closes the splash and sets SinResultados.
                         var lista = LlenarVMAsync(idsAnimales);
                         foreach (var item in lista)
                         {
                            listaAnimales.Add(item);
                            this.lista.Add(item);
                         }                                             
                }

                // RP sorting goes through gvResultadosDeBusqueda_CustomColumnSort, so rows are
                // ordered by the number inside the RP before its text.
                this.gvResultadosDeBusqueda.Columns["RP"].SortOrder = ColumnSortOrder.Ascending;
                // Ocultar el Splash Screen
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();                
                this.gvResultadosDeBusqueda.Columns["RP"].SortOrder = ColumnSortOrder.Ascending;
                // Focus moves to the first row, and the state passes through ConResultados to
                // ItemSeleccionado before the detail control is refreshed. With zero rows, none of
                // these steps run and no state change is made here.
                if (this.gvResultadosDeBusqueda.RowCount > 0)
                {
                    this.gvResultadosDeBusqueda.FocusedRowHandle = 0;
                    this.CambiarEstado(EstadoBusqueda.ConResultados);
                    this.gvResultadosDeBusqueda.FocusedRowHandle = 0;
                    var entidadSeleccionada = (VM_ListadoEventos)this.gvResultadosDeBusqueda.GetFocusedRow();
                    this.CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                    // Actualizar Uc
                    ActualizarUserControl(); 
                                         
                }
            }
            catch (Exception ex)
            {
                // Also reached when FiltrosAplicados is empty, because First() throws on an empty
                // sequence.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                this.CambiarEstado(EstadoBusqueda.SinResultados);
            }
        }
        /// <summary>
        /// Returns the median of the values, or 0 for an empty list. For example, [5,1,3] sorts to
        /// [1,3,5] with n=3 and returns index 1, which is 3; [4,1,3,2] sorts to [1,2,3,4] with n=4
        /// and averages indexes 1 and 2, (2+3)/2 = 2.5. OrderBy builds a new list, so the caller's
        /// list is left unchanged.
        /// </summary>
        private double ObtenerMediana(List<int> valores)
        {
            // Ordenar la lista
            List<int> ordenada = valores.OrderBy(x => x).ToList();

            int n = ordenada.Count;

            if (n == 0)
                return 0;

            // Si el número de elementos es impar, devolver el elemento del medio
            if (n % 2 != 0)
            {
                return ordenada[n / 2];
            }

            // Si el número de elementos es par, devolver el promedio de los dos elementos del medio
            double mitadMenor = ordenada[(n - 1) / 2];
            double mitadMayor = ordenada[n / 2];
            return (mitadMenor + mitadMayor) / 2.0;
        }
        private void LimpiarUC()
        {

        }
        /// <summary>
        /// This only prompts when the column layout has changed. Yes saves: if saving fails, an
        /// error is shown and the close is cancelled; if it succeeds, the form is hidden and
        /// disposed. No lets the close continue without saving, and Cancel keeps the form open.
        /// </summary>
        private void FrmEventosEnUnPeriodo_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            bool permitirCierre = true;
            if (this.HayCambiosEnConfiguracionDeColumnas())
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, System.Windows.Forms.MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                //Si el operador elige que si, guardamos y cerramos                
                if (dialogResult == DialogResult.Yes)
                {
                    if (!this.GuardarConfiguracionDeColumnas())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                        permitirCierre = false;
                        e.Cancel = true;
                    }

                    // permitirCierre can only be false here if saving failed, in which case
                    // e.Cancel is already set.
                    if (permitirCierre)
                    {
                        this.CambiarEstado(EstadoBusqueda.Oculto);

                        this.Dispose();
                    }
                }
                //Si el operador cancela, no cerramos
                else if (dialogResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
        private void sbBusqueda_Click(object sender, EventArgs e)
        {
            EjecutarBusqueda();
        }
        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Marks the template as changed; GuardarConfiguracionDeColumnas sets the flag back to
            // false only after a committed save.
            this.CambioPlantilla = true;
        }
        private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e)
        {
            this.CambioPlantilla = true;
        }
        /// <summary>
        /// Rewrites the selected template from the visible columns, in their on-screen order.
        /// Returns false if anything fails, and in that case the template is left as it was.
        /// With no selected template nothing is saved and false is returned.
        /// </summary>
        private bool GuardarConfiguracionDeColumnas()
        {            
            bool resultado = true;
            // Checked before any work, so with no template selected no database call is made.
            if (nombreDePlantillaSeleccionada == null) return false;
            List<Listado_CampoDePlantilla> plantillaACargar = new List<Listado_CampoDePlantilla>();
            // Numbering starts at 1 and only advances for columns that match a VM field, so
            // skipped columns leave no gaps. For example, visible columns A, B, C where B has no
            // field are saved as A=1 and C=2.
            int visibleIndex = 1;//Es el VisibleIndex que se asigna a las columnas generadas en la plantilla
            foreach (GridColumn column in this.gvResultadosDeBusqueda.Columns.Where(g => g.Visible).OrderBy(x => x.VisibleIndex).ToArray())
            {
                NListado_CampoDeVM nListado_CampoDeVM = new NListado_CampoDeVM();
                // One lookup per visible column, by field name within this screen's VM.
                Listado_CampoDeVM CampoVM = nListado_CampoDeVM.BuscarCampoVMxNombe(column.FieldName, VMEntidad.VMId);
                if (CampoVM != null)
                {
                    Listado_CampoDePlantilla plantilla = new Listado_CampoDePlantilla();
                    plantilla.ColumnWidth = column.Width;
                    plantilla.VMId = VMEntidad.VMId;
                    plantilla.CampoDeVMId = CampoVM.CamposVMId;
                    plantilla.NombreDePlantillaId = nombreDePlantillaSeleccionada.NombreDePlantillaId;
                    plantilla.VisibleIndex = visibleIndex;
                    plantilla.NombreDeCampo = column.FieldName;
                    plantilla.NombreDeCampoId = CampoVM.CamposVMId;
                    // An empty Color is stored as null, and any other color is stored as its ARGB
                    // integer. The same rule applies to every color field below.
                    if (column.AppearanceHeader.BackColor.IsEmpty)
                    {
                        plantilla.HeaderBackColor = null;
                    }
                    else
                    {
                        plantilla.HeaderBackColor = column.AppearanceHeader.BackColor.ToArgb();
                    }
                    if (column.AppearanceHeader.ForeColor.IsEmpty)
                    {
                        plantilla.HeaderForeColor = null;
                    }
                    else
                    {
                        plantilla.HeaderForeColor = column.AppearanceHeader.ForeColor.ToArgb();
                    }
                    plantilla.HeaderFontSize = column.AppearanceHeader.Font.Size;
                    plantilla.HeaderFontBold = column.AppearanceHeader.Font.Bold;
                    plantilla.HeaderFontItalic = column.AppearanceHeader.Font.Italic;
                    plantilla.HeaderFontUnderline = column.AppearanceHeader.Font.Underline;
                    if (column.AppearanceCell.BackColor.IsEmpty)
                    {
                        plantilla.CellBackColor = null;
                    }
                    else
                    {
                        plantilla.CellBackColor = (column.AppearanceCell.BackColor.ToArgb());
                    }
                    if (column.AppearanceCell.BackColor2.IsEmpty)
                    {
                        plantilla.CellBackColor2 = null;
                    }
                    else
                    {
                        plantilla.CellBackColor2 = (column.AppearanceCell.BackColor2.ToArgb());
                    }
                    if (column.AppearanceCell.ForeColor.IsEmpty)
                    {
                        plantilla.CellForeColor = null;
                    }
                    else
                    {
                        plantilla.CellForeColor = (column.AppearanceCell.ForeColor.ToArgb());
                    }
                    plantilla.CellFontSize = column.AppearanceCell.Font.Size;
                    plantilla.CellFontBold = column.AppearanceCell.Font.Bold;
                    plantilla.CellFontItalic = column.AppearanceCell.Font.Italic;
                    plantilla.CellFontUnderline = column.AppearanceCell.Font.Underline;
                    plantillaACargar.Add(plantilla);
                    visibleIndex++;
                }

            }

            // If no visible column matched a VM field, the list is empty, and the save below
            // removes the old fields without adding any, leaving the template empty.
            bool resultadoBusqueda;
            try
            {
                using (Model dbContext = ConexionActual.CrearDbContext())
                {


                    // The delete and the insert share one transaction, so a failure in either
                    // SaveChanges rolls back both and the previous template rows stay.
                    using (var transaccion = dbContext.Database.BeginTransaction())
                    {
                        try
                        {
                            // Borrar los campos de la plantilla previa
                            var plantillaPrevia = dbContext.Listado_CamposDePlantilla.Where(i => i.NombreDePlantillaId == nombreDePlantillaSeleccionada.NombreDePlantillaId).ToList();
                            // The old rows are deleted before the new ones are added, so the new
                            // set fully replaces the template rather than merging with it.
                            dbContext.Listado_CamposDePlantilla.RemoveRange(plantillaPrevia);
                            dbContext.SaveChanges();
                            // Guardar Cambios
                            dbContext.Listado_CamposDePlantilla.AddRange(plantillaACargar);
                            dbContext.SaveChanges();

                            // Confirmar si ambas operaciones tuvieron exito.
                            transaccion.Commit();

                            this.CambioPlantilla = false;

                            resultadoBusqueda = true;
                        }
                        catch
                        {
                            transaccion.Rollback();
                            resultadoBusqueda = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when creating the context or starting the transaction throws, before any
                // change was sent.
                resultado = false;
                resultadoBusqueda = resultado;
            }

            return resultadoBusqueda;

        }
        private void gvToros_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
        }
        /// <summary>
        /// Works like the FormClosing prompt, but closes by calling Dispose directly. Choosing No,
        /// or having no pending column changes, disposes without saving. A failed save keeps the
        /// form open after showing the error.
        /// </summary>
        private void bbiNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            bool permitirCierre = true;
            if (this.HayCambiosEnConfiguracionDeColumnas())
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, System.Windows.Forms.MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                //Si el operador elige que si, guardamos y cerramos
                if (dialogResult == DialogResult.Yes)
                {
                    if (!this.GuardarConfiguracionDeColumnas())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                        permitirCierre = false;
                    }
                }
                //Si el operador cancela, no cerramos
                else if (dialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
            if (permitirCierre)
            {
                this.Dispose();
            }
        }
        /// <summary>
        /// Every DateTime value in any column is shown as day/month/year without its time. Only the
        /// displayed text changes, so sorting and filtering still use the full value.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            DateTime fecha;
            if (e.Value is DateTime)
            {
                fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }
        private void bbiOcultarPanel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // A width of 0 marks the side panel as hidden. Showing it sets a fixed 357-pixel
            // column, and hiding it sets a 0% column. The caption names the action the next click
            // will perform.
            if (this.tlpContenido.ColumnStyles[1].Width == 0)
            {
                this.bbiOcultarPanel.Caption = "Ocultar Panel Lateral";
                this.tlpContenido.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                this.tlpContenido.ColumnStyles[1].Width = 357F;
            }
            else
            {
                this.bbiOcultarPanel.Caption = "Mostrar Panel Lateral";
                this.tlpContenido.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Percent;
                this.tlpContenido.ColumnStyles[1].Width = 0F;
            }
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            
        }
        private void xtcListado_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {

        }
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only the RP column is handled here; other columns keep the grid's default sort
            // because e.Handled stays false. Values are ordered by their number first, then by the
            // leading letters, then by the rest, with both text comparisons ignoring case. For
            // example, "C7" and "AB12-3" give the numbers 7 and 12, so C7 comes first.
            if (e.Column.FieldName == "RP")
            {
                var partes1 = ExtraerPartes(e.Value1?.ToString());
                var partes2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar la parte numérica (como decimal)
                int comparacion = partes1.Item2.CompareTo(partes2.Item2);
                if (comparacion != 0)
                {
                    e.Result = comparacion;
                }
                else
                {
                    // Si la parte numérica es igual, comparar la parte de texto
                    comparacion = String.Compare(partes1.Item1, partes2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (comparacion != 0)
                    {
                        e.Result = comparacion;
                    }
                    else
                    {
                        // Si la parte de texto es igual, comparar el resto
                        e.Result = String.Compare(partes1.Item3, partes2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                // Without this flag the grid would ignore e.Result and apply its own comparison.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Splits an RP into its leading letters, the digits that follow them, and whatever comes
        /// after the first run of letters and digits. An empty or null value, or one with no digits
        /// after its leading letters, gets decimal.MaxValue as its number, so such RPs sort after
        /// all numbered ones in ascending order.
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (String.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            // For "AB12-3" the parts are "AB", 12 and "-3". For "12AB-3" they are "", 12 and "-3":
            // letters after the digits fall into neither the text nor the rest.
            string textoAlInicio = new string(input.TakeWhile(c => Char.IsLetter(c)).ToArray());
            string parteNumerica = new string(input.SkipWhile(c => Char.IsLetter(c)).TakeWhile(c => Char.IsDigit(c)).ToArray());
            string resto = new string(input.SkipWhile(c => Char.IsLetterOrDigit(c)).ToArray());

            decimal numero;
            // A digit run too long for decimal fails to parse and also becomes decimal.MaxValue.
            numero = decimal.TryParse(parteNumerica, out numero) ? numero : decimal.MaxValue;
            return Tuple.Create(textoAlInicio, numero, resto);
        }
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            // After any sort the first row takes the focus, so the focused item follows the new
            // order rather than keeping its previous row.
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }
    }
}
