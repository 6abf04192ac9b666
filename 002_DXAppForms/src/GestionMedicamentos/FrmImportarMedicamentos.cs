/*
 * Loads medication rows from an .xlsx sheet into a preview grid and lets the user tick the Activo
 * cell of each row. Each ticked row is fed into eight per-tab candidate lists. The constructor
 * binds every grid to a new BindingList, hides bookkeeping columns and wires the preview grid so
 * only its Activo cell can be edited. ImportarExcelSpreadSheet finds columns by their header text
 * and turns rows 2 onward into VM_Medicamentos objects, flagging those that ValidaBuscarEnLista
 * reports. It appends them to listaEntidades while grid updates are suspended. Toggling Activo
 * then adds the row object to, or removes it from, all eight listaMedicamentos* lists at once, and
 * each list is shown in its own tab's grid.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DXApp.ResxFiles;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using SpreadsheetLight;
using Negocio;
using DevExpress.XtraBars;

using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Card;

namespace DXApp.Forms.GestionMedicamentos
{
    public partial class FrmImportarMedicamentos : TabForm
    {
        /// <summary>
        /// Built in the constructor from the resources of the Dialogos type.
        /// </summary>
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// Rebuilt on every import, so it holds only the rows of the latest file, while
        /// listaEntidades keeps collecting rows across imports.
        /// </summary>
        private List<VM_Medicamentos> listaImportada { get; set; }
        /// <summary>
        /// Declared as IBindingList but always assigned a BindingList&lt;VM_Medicamentos&gt;, and
        /// ImportarExcelSpreadSheet casts it back to that type, so it must stay that concrete type.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }

        #region Listas para cada pestaña

        /// <summary>
        /// Each tab has a pair of lists: listaMedicamentos* is filled by ticking Activo in the
        /// preview grid, and lista* is bound to the second grid on the same tab.
        /// </summary>
        BindingList<VM_Medicamentos> listaMedicamentosGeneral;
        BindingList<VM_Medicamentos> listaGeneral;

        BindingList<VM_Medicamentos> listaMedicamentosSuplemento;
        BindingList<VM_Medicamentos> listaSuplemento;

        BindingList<VM_Medicamentos> listaMedicamentosProfilaxis;
        BindingList<VM_Medicamentos> listaProfilaxis;

        BindingList<VM_Medicamentos> listaMedicamentosDesparacitado;
        BindingList<VM_Medicamentos> listaDesparacitado;

        BindingList<VM_Medicamentos> listaMedicamentosCastracion;
        BindingList<VM_Medicamentos> listaCastracion;

        BindingList<VM_Medicamentos> listaMedicamentosUbre;
        BindingList<VM_Medicamentos> listaUbre;

        BindingList<VM_Medicamentos> listaMedicamentosPata;
        BindingList<VM_Medicamentos> listaPata;

        BindingList<VM_Medicamentos> listaMedicamentosReproductivo;
        BindingList<VM_Medicamentos> listaReproductivo;

        #endregion

        /// <summary>
        /// Replaces every list with a new empty BindingList and binds it to its grid, so calling it
        /// again drops whatever rows the grids were showing. The eight tab pairs follow the same
        /// pattern, with the Pata pair set up before the Ubre pair.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            // The preview grid's columns are cleared before it gets its new data source, and
            // InicializarEstadoDeColumnas then works on whatever columns the grid holds after
            // binding.
            gvResultadosDeBusqueda.Columns.Clear();
            // The import casts this back to BindingList<VM_Medicamentos>, so a different
            // IBindingList implementation here would make that cast throw.
            listaEntidades = new BindingList<VM_Medicamentos>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;

            listaMedicamentosGeneral = new BindingList<VM_Medicamentos>();
            gcMedicamentosGeneral.DataSource = listaMedicamentosGeneral;

            listaGeneral = new BindingList<VM_Medicamentos>();
            gcGeneral.DataSource = listaGeneral;

            listaMedicamentosSuplemento = new BindingList<VM_Medicamentos>();
            gcMedicamentosSuplemento.DataSource = listaMedicamentosSuplemento;

            listaSuplemento = new BindingList<VM_Medicamentos>();
            gcSuplemento.DataSource = listaSuplemento;

            listaMedicamentosProfilaxis = new BindingList<VM_Medicamentos>();
            gcMedicamentosProfilaxis.DataSource = listaMedicamentosProfilaxis;

            listaProfilaxis = new BindingList<VM_Medicamentos>();
            gcProfilaxis.DataSource = listaProfilaxis;

            listaMedicamentosDesparacitado = new BindingList<VM_Medicamentos>();
            gcMedicamentosDesparacitado.DataSource = listaMedicamentosDesparacitado;

            listaDesparacitado = new BindingList<VM_Medicamentos>();
            gcDesparacitado.DataSource = listaDesparacitado;

            listaMedicamentosCastracion = new BindingList<VM_Medicamentos>();
            gcMedicamentosCastracion.DataSource = listaMedicamentosCastracion;

            listaCastracion = new BindingList<VM_Medicamentos>();
            gcCastracion.DataSource = listaCastracion;

            listaMedicamentosPata = new BindingList<VM_Medicamentos>();
            gcMedicamentosPata.DataSource = listaMedicamentosPata;

            listaPata = new BindingList<VM_Medicamentos>();
            gcPata.DataSource = listaPata;

            listaMedicamentosUbre = new BindingList<VM_Medicamentos>();
            gcMedicamentosUbre.DataSource = listaMedicamentosUbre;

            listaUbre = new BindingList<VM_Medicamentos>();
            gcUbre.DataSource = listaUbre;

            listaMedicamentosReproductivo = new BindingList<VM_Medicamentos>();
            // This grid is named gcMedicamentoReproductivo in the singular, unlike its sibling
            // gcMedicamentos* grids, while the list keeps the plural name.
            gcMedicamentoReproductivo.DataSource = listaMedicamentosReproductivo;

            listaReproductivo = new BindingList<VM_Medicamentos>();
            gcReproductivo.DataSource = listaReproductivo;
        }

        /// <summary>
        /// Container for designer-created components, which starts as null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The order matters here. The controls must exist before the lists are bound to them, and
        /// the columns are configured only after InicializarListaDeEntidades has cleared and
        /// rebound the preview grid.
        /// </summary>
        public FrmImportarMedicamentos()
        {
            InitializeComponent();
            resxOwnD = new ComponentResourceManager(typeof(Dialogos));


            Operatoria.AdjustFormSizeAndFont(this);
            InicializarListaDeEntidades();

            InicializarEstadoDeColumnas();
            // Editing is switched on for the whole view, and gvResultadosDeBusqueda_ShowingEditor
            // then cancels it for every column except Activo.
            gvResultadosDeBusqueda.OptionsBehavior.Editable = true;
            this.gvResultadosDeBusqueda.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvResultadosDeBusqueda_ShowingEditor);
            this.gvResultadosDeBusqueda.CellValueChanged += gvResultadosDeBusqueda_CellValueChanged;
        }

        /// <summary>
        /// Keeps the eight listaMedicamentos* lists in step with the Activo checkbox: a true value
        /// adds the row object to each list and anything else removes it from each list.
        /// </summary>
        private void gvResultadosDeBusqueda_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The column is read from the view's focus, and only a change made while the Activo
            // column is focused is acted on.
            GridColumn gc = gvResultadosDeBusqueda.FocusedColumn;
            if (gc != null)
                if (gc.FieldName == "Activo")
                {
                    // The as-cast leaves tip null when the row is not a VM_Medicamentos, and the
                    // add branch checks for that before adding.
                    VM_Medicamentos tip = gvResultadosDeBusqueda.GetRow(e.RowHandle) as VM_Medicamentos;

                    // A null value counts as unticked and goes to the removal branch.
                    if (e.Value != null && (bool)e.Value)
                    {
                        // Contains stops the same item from being added twice when Activo is set
                        // true again. For example, ticking a row that is already in all eight
                        // lists leaves their counts unchanged.
                        if (tip != null && !listaMedicamentosGeneral.Contains(tip))
                        {
                            listaMedicamentosGeneral.Add(tip);
                        }

                        if (tip != null && !listaMedicamentosSuplemento.Contains(tip))
                        {
                            listaMedicamentosSuplemento.Add(tip);
                        }
                        if (tip != null && !listaMedicamentosDesparacitado.Contains(tip))
                        {
                            listaMedicamentosDesparacitado.Add(tip);
                        }
                        if (tip != null && !listaMedicamentosProfilaxis.Contains(tip))
                        {
                            listaMedicamentosProfilaxis.Add(tip);
                        }
                        if (tip != null && !listaMedicamentosCastracion.Contains(tip))
                        {
                            listaMedicamentosCastracion.Add(tip);
                        }
                        if (tip != null && !listaMedicamentosPata.Contains(tip))
                        {
                            listaMedicamentosPata.Add(tip);
                        }
                        if (tip != null && !listaMedicamentosUbre.Contains(tip))
                        {
                            listaMedicamentosUbre.Add(tip);
                        }
                        if (tip != null && !listaMedicamentosReproductivo.Contains(tip))
                        {
                            listaMedicamentosReproductivo.Add(tip);
                        }
                    }
                    else
                    {
                        // Remove on a BindingList returns false when the item is not there, so
                        // unticking a row that was never added leaves the lists unchanged.
                        listaMedicamentosGeneral.Remove(tip);
                        listaMedicamentosSuplemento.Remove(tip);
                        listaMedicamentosDesparacitado.Remove(tip);
                        listaMedicamentosProfilaxis.Remove(tip);
                        listaMedicamentosCastracion.Remove(tip);
                        listaMedicamentosPata.Remove(tip);
                        listaMedicamentosUbre.Remove(tip);
                        listaMedicamentosReproductivo.Remove(tip);
                    }
                }
        }

        /// <summary>
        /// Restricts in-place editing to the Activo column by cancelling the editor for every other
        /// focused column.
        /// </summary>
        private void gvResultadosDeBusqueda_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridColumn gc = gvResultadosDeBusqueda.FocusedColumn;
            // When no column is focused, nothing is cancelled.
            if (gc != null)
                if (gc.FieldName != "Activo")
                {
                    e.Cancel = true;
                }
        }

        /// <summary>
        /// Adds a row-count footer under the first visible column and widens that column to 250.
        /// Nothing happens when the view has no visible columns yet.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                // The first visible column is found by visible position and then addressed through
                // Columns by its AbsoluteIndex.
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem gridColumnSummaryItem = new GridColumnSummaryItem();
                // Existing summaries are cleared first, so calling this again still leaves one
                // count item on the column.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 250;
                gridColumnSummaryItem.SummaryType = SummaryItemType.Count;
                // {0} receives the count, so 120 rows give Total: 120 wrapped in the paragraph
                // markup.
                gridColumnSummaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(gridColumnSummaryItem);
                // The delegate captures firstColumn and left-aligns only that column's footer
                // cell. Every call subscribes one more such delegate.
                gvResultadosDeBusqueda.CustomDrawFooterCell += delegate (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
                {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Field names that were visible when InicializarEstadoDeColumnas last started. The list is
        /// rebuilt on each call.
        /// </summary>
        private List<string> columnasCargadas;

        /// <summary>
        /// Records the visible field names and then hides bookkeeping columns, keeping Activo
        /// editable. It runs in the constructor and again after each import.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            // These names are captured before the loop below hides anything, so the list still
            // contains the columns that are turned off afterwards.
            string[] backupCols = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string col in backupCols)
            {
                columnasCargadas.Add(col);
            }

            GridColumn[] cols = gvResultadosDeBusqueda.Columns.ToArray();
            foreach (var col in cols)
            {
                // Columns are matched on their control Name, not their FieldName.
                if (col.Name == "colEntidadOrigen") col.Visible = false;
                if (col.Name == "colCodigoValidacion") col.Visible = false;
                if (col.Name == "colValidacion") col.Visible = false;
                if (col.Name == "colEstadoCarga") col.Visible = false;

                // Any column whose Name ends in Id is hidden as well, for example one named
                // colGrupoId.
                if (col.Name.EndsWith("Id")) col.Visible = false;

                // Activo is the only column made editable here, which matches the ShowingEditor
                // rule.
                if (col.Name == "colActivo")
                {
                    col.OptionsColumn.AllowEdit = true;
                    col.OptionsColumn.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Lets the user pick an .xlsx file and validates its size. It maps columns by header text,
        /// builds one VM_Medicamentos per data row and appends the rows to the preview grid. Any
        /// exception is shown in a message box instead of being rethrown.
        /// </summary>
        public void ImportarExcelSpreadSheet()
        {
            string archi = "";
            // True only while grid updates are suspended and FocusedRowChanged is detached, so the
            // catch block undoes exactly those two steps and no more.
            bool actualizando = false;
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openFileDialog.Title = "Seleccione el archivo de Excel";
                openFileDialog.FileName = string.Empty;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Guards against an OK result that comes back with an empty file name.
                    if (!openFileDialog.FileName.Equals(""))
                    {
                        archi = openFileDialog.FileName;

                        SLDocument doc = new SLDocument(archi);
                        SLWorksheetStatistics stats = doc.GetWorksheetStatistics();
                        // EndRowIndex and EndColumnIndex are the last used row and column of the
                        // worksheet, and the header row is included in the row count.
                        var totalRows = stats.EndRowIndex;
                        var totalColumns = stats.EndColumnIndex;

                        // The header row counts toward the limit. A sheet whose last row is 8000
                        // (7999 data rows) passes, while one ending at row 8001 is refused before
                        // any data row is read.
                        if (totalRows > 8000)
                        {
                            MessageBox.Show("El límite de filas para importar es 8000, Divida el archivo y vuelva a importarlo...", "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        List<string> columnasExcel = new List<string>();
                        for (int i = 1; i <= totalColumns; i++)//i inicia en 1 porque los encabezados de las columnas estan en la 1 fila
                        {
                            // Header texts are stored in column order, so list position 0
                            // corresponds to worksheet column 1.
                            columnasExcel.Add(doc.GetCellValueAsString(1, i));
                        }
                        Cursor.Current = Cursors.WaitCursor;
                        // The wait cursor and the disabled form cover the row-by-row read that
                        // follows.
                        this.Enabled = false;

                        //vista previa
                        listaImportada = new List<VM_Medicamentos>();
                        listaImportada.Clear();
                        // BeginUpdate suspends grid redraws while rows are appended, and every
                        // path that gets past here must reach EndUpdate, including the catch
                        // block.
                        gcResultadosDeBusqueda.BeginUpdate();
                        // Detached so that appending rows does not fire the focus handler once per
                        // row. It is reattached after the load.
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        actualizando = true;

                        string[] sColumns = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                        for (int i = 2; i <= totalRows; i++) //i inicia en 2 porque los datos comienzan en la 2 fila
                        {
                            VM_Medicamentos medicamento = new VM_Medicamentos();

                            // Each value is read from the column whose header matches exactly.
                            // With headers Codigo and Descripcion, Descripcion is at list index 1
                            // and is read from column 2. A missing header gives FindIndex -1,
                            // which makes the column index 0.
                            medicamento.Descripcion = doc.GetCellValueAsString(i, columnasExcel.FindIndex(x => x == "Descripcion") + 1);
                            medicamento.Codigo = doc.GetCellValueAsInt32(i, columnasExcel.FindIndex(x => x == "Codigo") + 1);
                            // The sheet's header names differ from some properties: Generico fills
                            // Alternativo, Tipo fills TipoMedicamento and Grupo fills
                            // GrupoMedicamento.
                            medicamento.Alternativo = doc.GetCellValueAsString(i, columnasExcel.FindIndex(x => x == "Generico") + 1);
                            medicamento.TipoMedicamento = doc.GetCellValueAsString(i, columnasExcel.FindIndex(x => x == "Tipo") + 1);
                            medicamento.DiasProtocolo = doc.GetCellValueAsInt32(i, columnasExcel.FindIndex(x => x == "DiasProtocolo") + 1);
                            medicamento.GrupoMedicamento = doc.GetCellValueAsString(i, columnasExcel.FindIndex(x => x == "Grupo") + 1);
                            medicamento.Activo = doc.GetCellValueAsBoolean(i, columnasExcel.FindIndex(x => x == "Activo") + 1);

                            // Every imported row starts with load state 0.
                            medicamento.EstadoCarga = 0;

                            // The check runs before this row is added to listaImportada. When it
                            // returns true for the description and type pair, the row is marked
                            // with code 1 and Validacion "Error".
                            if (ValidaBuscarEnLista(medicamento.Descripcion, medicamento.TipoMedicamento))
                            {
                                medicamento.ErrorValidacion = "Ya existe el medicamento en la carga. ";
                                medicamento.CodigoValidacion = 1;
                                medicamento.Validacion = "Error";
                            }

                            listaImportada.Add(medicamento);
                        }

                        // Safe as a cast only because InicializarListaDeEntidades always assigns a
                        // BindingList<VM_Medicamentos>.
                        var lista = (BindingList<VM_Medicamentos>)listaEntidades;
                        foreach (var item in listaImportada)
                        {
                            // A row with no origin entity is made its own origin. Rows read from
                            // the sheet are new objects, so each one points to itself here.
                            if (item.EntidadOrigen == null)
                            {
                                item.EntidadOrigen = item;
                            }
                            // Rows are appended after whatever the grid already holds. Nothing in
                            // this method empties listaEntidades first.
                            lista.Add(item);

                        }

                        //Se llama para volver a inicializar las configuraciones de las colunmas
                        InicializarEstadoDeColumnas();
                        // The handler is reattached before EndUpdate, so that the refresh and the
                        // direct call below run with it in place.
                        gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                        gcResultadosDeBusqueda.EndUpdate();
                        // Cleared before the direct call, so an exception from that call does not
                        // make the catch block attach the handler a second time or call EndUpdate
                        // again.
                        actualizando = false;
                        // The handler is invoked directly with null event args, so it must cope
                        // with a null e.
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    }
                }
            }

            #region Catch 

            catch (Exception ex)
            {
                // Restores the handler and ends the update only when the failure happened between
                // BeginUpdate and the end of the load. A failure while opening or measuring the
                // file skips this.
                if (actualizando)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                    gcResultadosDeBusqueda.EndUpdate();
                }
                // The message shows the exception text and the import stops.
                MessageBox.Show("No se pudo importar el archivo: " + ex.Message, "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        /// <summary>
        /// Designer-created controls. The tab pages repeat one layout: a tab navigation page, three
        /// table layouts, two buttons, and two group controls each holding a grid, a view and two
        /// columns.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flpMensaje;
        private DevExpress.XtraEditors.LabelControl lcMensaje;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private DevExpress.XtraEditors.SimpleButton sbSiguiente;
        private DevExpress.XtraEditors.SimpleButton sbAnterior;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tPGeneral;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Protected, unlike most controls here. It is the preview grid that
        /// InicializarListaDeEntidades binds to listaEntidades.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        /// <summary>
        /// The view that the constructor makes editable and that the ShowingEditor and
        /// CellValueChanged handlers are attached to.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.Card.CardView cardView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private System.Windows.Forms.FlowLayoutPanel flpChecks;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.RadioButton rbCorrectos;
        private System.Windows.Forms.RadioButton rbConError;
        private System.Windows.Forms.RadioButton rbConAdvertencia;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tPGeneralM;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tlpExterior;
        private System.Windows.Forms.TableLayoutPanel tlpInterior;
        private DevExpress.XtraEditors.SimpleButton sbAMedicamentoGeneral;
        private DevExpress.XtraEditors.SimpleButton sbAGeneral;
        private DevExpress.XtraEditors.GroupControl groupControlGrupo1;
        /// <summary>
        /// Bound to listaMedicamentosGeneral, so it shows the rows whose Activo cell is ticked in
        /// the preview grid.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcMedicamentosGeneral;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMedicamentosGeneral;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMedicamento1;
        private DevExpress.XtraEditors.GroupControl groupControlTacto;
        /// <summary>
        /// Bound to listaGeneral, the second list of the General tab.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcGeneral;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGeneral;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDiagnosticoTacto;
        private DevExpress.XtraGrid.Columns.GridColumn colDiagnosticoTacto;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tPSuplemento;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.SimpleButton sbAMedicamentoSuplemento;
        private DevExpress.XtraEditors.SimpleButton sbASuplemento;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Bound to listaMedicamentosSuplemento, which is filled by the Activo checkbox like the
        /// other listaMedicamentos* lists.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcMedicamentosSuplemento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMedicamentosSuplemento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gcSuplemento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSuplemento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tPProfilaxis;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevExpress.XtraEditors.SimpleButton sbAMedicamentoProfilaxis;
        private DevExpress.XtraEditors.SimpleButton sbAProfilaxis;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        /// <summary>
        /// Bound to listaMedicamentosProfilaxis.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcMedicamentosProfilaxis;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMedicamentosProfilaxis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl gcProfilaxis;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProfilaxis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tPDesparacitado;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private DevExpress.XtraEditors.SimpleButton sbAMedicamentoDesparacitado;
        private DevExpress.XtraEditors.SimpleButton sbADesparacitado;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        /// <summary>
        /// Bound to listaMedicamentosDesparacitado.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcMedicamentosDesparacitado;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMedicamentosDesparacitado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraGrid.GridControl gcDesparacitado;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDesparacitado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tpCastracion;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private DevExpress.XtraEditors.SimpleButton sbAMedicamentoCastracion;
        private DevExpress.XtraEditors.SimpleButton sbACastracion;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        /// <summary>
        /// Bound to listaMedicamentosCastracion.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcMedicamentosCastracion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMedicamentosCastracion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraGrid.GridControl gcCastracion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCastracion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tpPata;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private DevExpress.XtraEditors.SimpleButton sbAMedicamentoPata;
        private DevExpress.XtraEditors.SimpleButton sbAPata;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        /// <summary>
        /// Bound to listaMedicamentosPata.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcMedicamentosPata;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMedicamentosPata;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraGrid.GridControl gcPata;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPata;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tpUbre;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private DevExpress.XtraEditors.SimpleButton sbAMedicamentoUbre;
        private DevExpress.XtraEditors.SimpleButton sbAUbre;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        /// <summary>
        /// Bound to listaMedicamentosUbre.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcMedicamentosUbre;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMedicamentosUbre;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private DevExpress.XtraGrid.GridControl gcUbre;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUbre;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tpReproductivo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private DevExpress.XtraEditors.SimpleButton sbAMedicamentoReproductivo;
        private DevExpress.XtraEditors.SimpleButton sbAReproductivo;
        private DevExpress.XtraEditors.GroupControl groupControl13;
        /// <summary>
        /// Bound to listaMedicamentosReproductivo despite the singular control name.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcMedicamentoReproductivo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMedicamentoReproductivo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraEditors.GroupControl groupControl14;
        /// <summary>
        /// Bound to listaReproductivo, the second list of the Reproductivo tab.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcReproductivo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReproductivo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView17;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        /// <summary>
        /// Protected, like gcResultadosDeBusqueda, so derived forms can reach it.
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiCabeceraExcel;
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarExcel;
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarSW;
        private DevExpress.XtraBars.Navigation.NavButton navButton1;
        private DevExpress.XtraBars.Navigation.NavButton navButton2;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
    }
}
