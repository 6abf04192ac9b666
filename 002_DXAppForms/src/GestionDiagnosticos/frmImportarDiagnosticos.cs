/*
 * Loads diagnosis records from an .xlsx sheet or a semicolon-separated Dia*.sw text file into a
 * grid of VM_Diagnosticos rows, where the user can change only the Activo cell. Both importers
 * parse into listaImportada, flag rows for which ValidaBuscarEnLista returns true, and then append
 * them to the BindingList behind gcResultadosDeBusqueda while the grid is inside BeginUpdate.
 * Ticking Activo puts that same row object into four category lists (Tacto, Clinica, Pata, Ubre),
 * each bound to its own grid, and unticking it removes the row from all four.
 * InicializarListaDeEntidades must run before any import, because the importers cast
 * listaEntidades to BindingList<VM_Diagnosticos>, and InicializarEstadoDeColumnas hides the
 * internal columns again after every load. Row colours come from the ErrorValidacion text and the
 * EstadoCarga value.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using CDatos;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.ResxFiles;
using System.ComponentModel;
using SpreadsheetLight;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;



namespace DXApp.Forms.GestionDiagnosticos
{
    public partial class FrmImportarDiagnosticos : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resource manager over the Dialogos resource class, created in the constructor after
        /// InitializeComponent.
        /// </summary>
        ComponentResourceManager resxOwnD;
        /// <summary>
        /// The category lists come in pairs: listaDiagnosticosTacto feeds gcDiagnosticosTacto and
        /// listaTacto feeds gcTacto, and the same holds for Ubre, Pata and Clinica.
        /// InicializarListaDeEntidades replaces all of them and rebinds the grids, so a reference
        /// kept across that call points at a list that no grid shows.
        /// </summary>
        BindingList<VM_Diagnosticos> listaDiagnosticosTacto;
        BindingList<VM_Diagnosticos> listaTacto;
        BindingList<VM_Diagnosticos> listaDiagnosticosUbre;
        BindingList<VM_Diagnosticos> listaUbre;
        BindingList<VM_Diagnosticos> listaDiagnosticosPata;
        BindingList<VM_Diagnosticos> listaPata;
        BindingList<VM_Diagnosticos> listaDiagnosticosClinica;
        BindingList<VM_Diagnosticos> listaClinica;


        /// <summary>
        /// Holds the rows of one import. Each importer replaces this list, fills it while parsing,
        /// and copies its rows into listaEntidades only after the whole source has been read. It is
        /// not cleared afterwards, so it keeps the rows of the last import.
        /// </summary>
        private List<VM_Diagnosticos> listaImportada { get; set; }
        /// <summary>
        /// Data source of gcResultadosDeBusqueda. It is declared as IBindingList, but both
        /// importers cast it to BindingList&lt;VM_Diagnosticos&gt;, so it must hold exactly that
        /// type or the cast throws inside their try blocks.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }

        /// <summary>
        /// Field names of the columns that were visible when InicializarEstadoDeColumnas last ran,
        /// captured before that method hides anything.
        /// </summary>
        List<string> columnasCargadas;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tPGeneral;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tPTacto;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraEditors.SimpleButton sbSiguiente;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tlpExterior;
        private System.Windows.Forms.TableLayoutPanel tlpInterior;
        private DevExpress.XtraEditors.SimpleButton sbADiagnosticoTacto;
        private DevExpress.XtraEditors.SimpleButton sbATacto;
        private DevExpress.XtraEditors.GroupControl groupControlGrupo1;
        private DevExpress.XtraGrid.GridControl gcDiagnosticosTacto;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDiagnosticosTacto;
        private DevExpress.XtraGrid.Columns.GridColumn colDiagnostico1;
        private DevExpress.XtraEditors.GroupControl groupControlTacto;
        private DevExpress.XtraGrid.GridControl gcTacto;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTacto;
        private DevExpress.XtraGrid.Columns.GridColumn colDiagnosticoTacto;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.Card.CardView cardView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private System.Windows.Forms.FlowLayoutPanel flpChecks;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.RadioButton rbCorrectos;
        private System.Windows.Forms.RadioButton rbConError;
        private System.Windows.Forms.RadioButton rbConAdvertencia;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tPUbre;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tPPata;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tPClinica;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDiagnosticoTacto;
        private DevExpress.XtraEditors.SimpleButton sbAnterior;
        private System.Windows.Forms.FlowLayoutPanel flpMensaje;
        private DevExpress.XtraEditors.LabelControl lcMensaje;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.SimpleButton sbADiagnosticosUbre;
        private DevExpress.XtraEditors.SimpleButton sbAUbre;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevExpress.XtraEditors.SimpleButton sbADiagnosticosPata;
        private DevExpress.XtraEditors.SimpleButton sbAPata;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private DevExpress.XtraEditors.SimpleButton sbADiganosticosClinica;
        private DevExpress.XtraEditors.SimpleButton sbAClinica;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraGrid.GridControl gcDiagnosticosUbre;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDiagnosticosUbre;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.GridControl gcUbre;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUbre;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.GridControl gcDiagnosticosPata;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDiagnosticosPata;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.GridControl gcPata;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPata;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.GridControl gcDiagnosticosClinica;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDiagnosticosClinica;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.GridControl gcClinica;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClinica;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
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


        /// <summary>
        /// Rebinds the results grid and all eight category grids to new, empty BindingLists, which
        /// drops every row loaded or ticked before. The results view's columns are cleared before
        /// binding so that none from an earlier data source remain.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_Diagnosticos>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;

            listaDiagnosticosTacto = new BindingList<VM_Diagnosticos>();
            gcDiagnosticosTacto.DataSource = listaDiagnosticosTacto;

            listaTacto = new BindingList<VM_Diagnosticos>();
            gcTacto.DataSource = listaTacto;

            listaDiagnosticosUbre = new BindingList<VM_Diagnosticos>();
            gcDiagnosticosUbre.DataSource = listaDiagnosticosUbre;

            listaUbre = new BindingList<VM_Diagnosticos>();
            gcUbre.DataSource = listaUbre;

            listaDiagnosticosPata = new BindingList<VM_Diagnosticos>();
            gcDiagnosticosPata.DataSource = listaDiagnosticosPata;

            listaPata = new BindingList<VM_Diagnosticos>();
            gcPata.DataSource = listaPata;

            listaDiagnosticosClinica = new BindingList<VM_Diagnosticos>();
            gcDiagnosticosClinica.DataSource = listaDiagnosticosClinica;

            listaClinica = new BindingList<VM_Diagnosticos>();
            gcClinica.DataSource = listaClinica;
        }
        /// <summary>
        /// InicializarEstadoDeColumnas runs only after the results grid has been bound, so it works
        /// on the view's columns for that source. The edit handlers are attached last, once the
        /// lists they touch already exist.
        /// </summary>
        public FrmImportarDiagnosticos()
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            InicializarListaDeEntidades();

            InicializarEstadoDeColumnas();

            // The whole view is made editable here. GvResultadosDeBusqueda_ShowingEditor and the
            // per-column AllowEdit flags then narrow editing down to the Activo column.
            gvResultadosDeBusqueda.OptionsBehavior.Editable = true; // editar columnaActivo

            gvResultadosDeBusqueda.ShowingEditor += GvResultadosDeBusqueda_ShowingEditor;
            gvResultadosDeBusqueda.CellValueChanged += GvResultadosDeBusqueda_CellValueChanged;
        }


        /// <summary>
        /// Keeps the four category lists in step with the Activo cell. The column is taken from
        /// FocusedColumn rather than from the event's column, so the sync depends on the edited
        /// cell being the focused one. The same instance then sits in the results list and in every
        /// category list it was added to.
        /// </summary>
        private void GvResultadosDeBusqueda_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridColumn columnActual = gvResultadosDeBusqueda.FocusedColumn;
            if (columnActual != null)
            {
                if (columnActual.FieldName == "Activo")
                {
                    // GetRow gives null for handles that have no data row. The add branch checks
                    // for this, and the remove branch passes the value through.
                    VM_Diagnosticos DiagnosticoEnEdicion = gvResultadosDeBusqueda.GetRow(e.RowHandle) as VM_Diagnosticos;

                    // A null value is handled like false, so the row is removed. Contains guards
                    // each Add, so a row that is already listed is not added a second time.
                    if (e.Value != null && (bool)e.Value)
                    {
                        if (DiagnosticoEnEdicion != null && (listaDiagnosticosTacto.Contains(DiagnosticoEnEdicion) == false))
                        {
                            listaDiagnosticosTacto.Add(DiagnosticoEnEdicion);
                        }
                        if (DiagnosticoEnEdicion != null && (listaDiagnosticosClinica.Contains(DiagnosticoEnEdicion) == false))
                        {
                            listaDiagnosticosClinica.Add(DiagnosticoEnEdicion);
                        }
                        if (DiagnosticoEnEdicion != null && (listaDiagnosticosPata.Contains(DiagnosticoEnEdicion) == false))
                        {
                            listaDiagnosticosPata.Add(DiagnosticoEnEdicion);
                        }
                        if (DiagnosticoEnEdicion != null && (listaDiagnosticosUbre.Contains(DiagnosticoEnEdicion) == false))
                        {
                            listaDiagnosticosUbre.Add(DiagnosticoEnEdicion);
                        }


                    }
                    else
                    {
                        // Remove on a row that is not in a list just returns false, so unticking a
                        // row that was never ticked changes nothing.
                        listaDiagnosticosTacto.Remove(DiagnosticoEnEdicion);
                        listaDiagnosticosClinica.Remove(DiagnosticoEnEdicion);
                        listaDiagnosticosPata.Remove(DiagnosticoEnEdicion);
                        listaDiagnosticosUbre.Remove(DiagnosticoEnEdicion);
                    }
                }
            }
        }

        /// <summary>
        /// Cancels the in-place editor for every focused column except Activo, and lets the editor
        /// open when no column is focused. Together with Editable=true on the view, this leaves
        /// Activo as the only cell that can be edited.
        /// </summary>
        private void GvResultadosDeBusqueda_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridColumn columnActual = gvResultadosDeBusqueda.FocusedColumn;
            if (columnActual != null)
            {
                if (columnActual.FieldName != "Activo")
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Puts a Count summary on the first visible column and turns the footer on. With 120 rows
        /// loaded, the {0} in the format receives 120. Any earlier summary on that column is
        /// cleared first, so repeated calls do not stack summaries.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0) // Asegurarse de que la grilla tiene columnas visibles antes de operar
            {
                // Obtiene la primera columna visible
                DevExpress.XtraGrid.Columns.GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];

                // Crea un nuevo ítem de resumen
                DevExpress.XtraGrid.GridColumnSummaryItem summaryItem = new DevExpress.XtraGrid.GridColumnSummaryItem();

                // Limpia cualquier resumen anterior
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 250;

                // Configura el resumen a "Count" y formato a izquierda
                summaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                summaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";

                // Añade el resumen a la columna
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(summaryItem);

                // Evita deformación del texto mientras Hace scroll lateral
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    // The handler captures firstColumn from this call, and every call attaches a
                    // new handler. After several calls, each handler still left-aligns the column
                    // that was first when it was added.
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                // Muestra el resumen
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Records the visible columns in columnasCargadas, then locks every column against editing
        /// and hides the internal ones: the five named here, plus any column whose Name ends in Id,
        /// such as colGrupoId. Matching uses the control Name, not the FieldName. colActivo is
        /// unlocked later in the same pass, which is why AllowEdit=false is set first.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            // Captures the columns that are visible right now, before the loop below hides any of
            // them.
            string[] columnasAOcultar = gvResultadosDeBusqueda.VisibleColumns.Cast<GridColumn>().Select(c => c.FieldName).ToArray();


            foreach (string columna in columnasAOcultar)
            {
                columnasCargadas.Add(columna);
            }

            GridColumn[] columnasDeLaGrilla = gvResultadosDeBusqueda.Columns.ToArray();

            foreach (GridColumn columna in columnasDeLaGrilla)
            {
                columna.OptionsColumn.AllowEdit = false;

                if (columna.Name == "colEntidadOrigen")
                    columna.Visible = false;
                if (columna.Name == "colCodigoValidacion")
                    columna.Visible = false;
                if (columna.Name == "colValidacion")
                    columna.Visible = false;
                if (columna.Name == "colEstadoCarga")
                    columna.Visible = false;
                if (columna.Name == "colPeripartal")
                    columna.Visible = false;
                if (columna.Name.EndsWith("Id"))
                    columna.Visible = false;

                // Columns que permiten la edicion de celdas:
                if (columna.Name == "colActivo")
                {
                    columna.OptionsColumn.AllowEdit = true;
                    columna.OptionsColumn.ReadOnly = false;
                }
            }
            gvResultadosDeBusqueda.RefreshData();
        }

        /// <summary>
        /// Reads the worksheet that SLDocument selects on opening. Row 1 supplies the header names,
        /// and each of rows 2 to EndRowIndex becomes one VM_Diagnosticos, with every field found by
        /// its header text, so the column order in the sheet does not matter. Cancelling the dialog
        /// returns without touching the grid or the form.
        /// </summary>
        public void ImportarExcelSpreadSheet()
        {

            string path = "";
            bool enActualizacion = false;
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                open.Title = "Seleccione el archivo de Excel";
                open.FileName = string.Empty;
                if (open.ShowDialog() == DialogResult.OK)
                {
                    if (!open.FileName.Equals(""))
                    {
                        path = open.FileName;
                        SLDocument doc = new SLDocument(path);
                        SLWorksheetStatistics stats = doc.GetWorksheetStatistics();

                        // EndRowIndex and EndColumnIndex are the last used row and column of the
                        // sheet, counted from 1.
                        int numRows = stats.EndRowIndex;
                        int numCols = stats.EndColumnIndex;






                        // EndRowIndex includes the header row, so the cap allows up to 7999 data
                        // rows. A larger file is rejected before any row is read or the form is
                        // disabled.
                        if (numRows > 8000)
                        {
                            MessageBox.Show("El límite de filas para importar es 8000, Divida el archivo y vuelva a importarlo...", "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            //Capturo en una lista el nombre de las columnas del excel
                            List<string> nombresDeColumnas = new List<string>();
                            // SpreadsheetLight numbers rows and columns from 1, hence this 1-based
                            // loop and the +1 after FindIndex below.
                            for (int j = 1; j <= numCols; j++)
                            {
                                nombresDeColumnas.Add(doc.GetCellValueAsString(1, j));
                            }




                            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            // The form is disabled for the whole load. Nothing in this method
                            // turns it back on, so the caller has to re-enable it on every path,
                            // including when the catch below reports an exception.
                            this.Enabled = false;

                            // Rows staged by a previous import are dropped here, while rows
                            // already appended to listaEntidades stay in the grid.
                            listaImportada = new List<VM_Diagnosticos>();
                            listaImportada.Clear();

                            // BeginUpdate holds off grid redraws while rows are added.
                            // enActualizacion records that a matching EndUpdate is still owed, so
                            // the catch block can issue it.
                            gcResultadosDeBusqueda.BeginUpdate();
                            enActualizacion = true;
                            // FocusedRowChanged is detached during the load so that focus changes
                            // caused by adding rows do not reach it. It is reattached and called
                            // once at the end.
                            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;


                            for (int i = 2; i <= numRows; i++)
                            {
                                VM_Diagnosticos obj = new VM_Diagnosticos();

                                // Each field is looked up by its exact header text. FindIndex is
                                // zero-based, so a header in the third column (index 2) is read
                                // from column 3, and an absent header gives -1 and thus column 0.
                                // The lookup repeats for every row.
                                obj.Descripcion = doc.GetCellValueAsString(i, nombresDeColumnas.FindIndex(x => x == "Descripcion") + 1); 
                                obj.Codigo = doc.GetCellValueAsInt32(i, nombresDeColumnas.FindIndex(x => x == "Codigo") + 1);
                                // The sheet's Alternativo column fills Abreviatura.
                                obj.Abreviatura = doc.GetCellValueAsString(i, nombresDeColumnas.FindIndex(x => x == "Alternativo") + 1); 
                                obj.TipoDiagnostico = doc.GetCellValueAsString(i, nombresDeColumnas.FindIndex(x => x == "Tipo") + 1);
                                obj.SubTipoDiagnostico = doc.GetCellValueAsString(i, nombresDeColumnas.FindIndex(x => x == "Subtipo") + 1); 
                                obj.GrupoDiagnostico = doc.GetCellValueAsString(i, nombresDeColumnas.FindIndex(x => x == "Grupo") + 1);
                                obj.Activo = doc.GetCellValueAsBoolean(i, nombresDeColumnas.FindIndex(x => x == "Activo") + 1);

                                // EstadoCarga 0 keeps the row out of the grey styling that
                                // gvResultadosDeBusqueda_RowStyle applies to EstadoCarga 1.
                                obj.EstadoCarga = 0;

                                // A flagged row is still added. Its ErrorValidacion text does not
                                // start with ok or advertencia and is not insertado, so RowStyle
                                // paints it red with white text.
                                if (ValidaBuscarEnLista(obj.Descripcion, obj.TipoDiagnostico) == true)
                                {
                                    obj.ErrorValidacion = "Ya existe el diagnóstico en la carga. ";
                                    obj.CodigoValidacion = 1;
                                    obj.Validacion = "Error";
                                }

                                listaImportada.Add(obj);

                            }

                            // Rows are appended, so a second import adds to the rows of the first.
                            // A row without an EntidadOrigen gets itself as its origin. An
                            // exception while reading the rows above skips this loop, so none of
                            // that file's rows reach the grid.
                            BindingList<VM_Diagnosticos> lista = (BindingList<VM_Diagnosticos>)listaEntidades;

                            foreach (var v in listaImportada)
                            {
                                if (v.EntidadOrigen == null)
                                {
                                    v.EntidadOrigen = v;
                                }
                                lista.Add(v);
                            }


                            // Reapplies the hidden columns and the Activo-only editing after the
                            // load. This also overwrites columnasCargadas with the columns visible
                            // now.
                            InicializarEstadoDeColumnas();
                            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                            gcResultadosDeBusqueda.EndUpdate();
                            enActualizacion = false;





                            // The handler is called once by hand with null event args, so it must
                            // not dereference e.
                            gvResultadosDeBusqueda_FocusedRowChanged(this, null);

                        }




                    }
                }
            }

            catch (Exception ex)
            {
                // This runs only when BeginUpdate was called. The handler is removed before being
                // added again, so it ends up attached exactly once whether the exception came
                // before or after the reattach in the try block.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                MessageBox.Show("Error al importar el archivo: " + ex.Message, "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads a semicolon-separated text file line by line and turns each line whose first field
        /// is 130 into a VM_Diagnosticos; all other lines are skipped. For example,
        /// 130;12;Mastitis;MAST;Ubre;Clinica;x;1 gives Codigo 12, Descripcion Mastitis, Abreviatura
        /// MAST, TipoDiagnostico Ubre, SubTipoDiagnostico Clinica and Activo true. Field 6 is not
        /// read, GrupoDiagnostico is not set, and there is no row cap. Staging, flagging, appending
        /// and grid handling follow the same steps as ImportarExcelSpreadSheet, and this method
        /// also leaves the form disabled.
        /// </summary>
        public void ImportarSW()
        {
            string path = "";
            string linea = "";
            bool enActualizacion = false;

            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "Archivos de Diagnósticos (Dia*.sw)|Dia*.sw";
                open.Title = "Seleccione el archivo de Diagnósticos";
                open.FileName = string.Empty;
                if (open.ShowDialog() == DialogResult.OK)
                {
                    if (!open.FileName.Equals(""))
                    {
                        path = open.FileName;

                        Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        this.Enabled = false;

                        listaImportada = new List<VM_Diagnosticos>();
                        listaImportada.Clear();

                        gcResultadosDeBusqueda.BeginUpdate();
                        enActualizacion = true;
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;



                        // Encoding.Default decodes with the system's default ANSI code page on
                        // .NET Framework and as UTF-8 on .NET Core and later.
                        using (StreamReader archivoTxt = new StreamReader(path, System.Text.Encoding.Default))
                        {
                            while ((linea = archivoTxt.ReadLine()) != null)
                            {
                                // A 130 line needs at least eight fields: a shorter one throws
                                // IndexOutOfRangeException, and a non-numeric field 1 makes
                                // int.Parse throw FormatException. Either aborts the whole import
                                // before the append loop runs, so none of the file's rows reach
                                // the grid.
                                string[] campos = linea.Split(';');

                                if (campos[0] == "130")  // Tabla diagnosticos según codlote//
                                {
                                    VM_Diagnosticos obj = new VM_Diagnosticos();

                                    // An empty code leaves Codigo at its default value.
                                    if ((campos[1] != null) && (campos[1] != "")) obj.Codigo = int.Parse(campos[1]);

                                    obj.Descripcion = campos[2].Trim();

                                    obj.Abreviatura = campos[3].Trim(); 

                                    obj.TipoDiagnostico = campos[4].Trim();

                                    obj.SubTipoDiagnostico = campos[5].Trim();

                                    // Only the exact text 1 counts as active; 0, an empty field or
                                    // any other text gives false.
                                    if ((campos[7] != null) && (campos[7] != "") && (campos[7] == "1")) obj.Activo = true; else obj.Activo = false;


 

                                    obj.EstadoCarga = 0;

                                    if (ValidaBuscarEnLista(obj.Descripcion, obj.TipoDiagnostico) == true)
                                    {
                                        obj.ErrorValidacion = "Ya existe el diagnóstico en la carga. ";
                                        obj.CodigoValidacion = 1;
                                        obj.Validacion = "Error";
                                    }

                                    listaImportada.Add(obj);
                                }


                            }
                        }

                        BindingList<VM_Diagnosticos> lista = (BindingList<VM_Diagnosticos>)listaEntidades;

                        foreach (var v in listaImportada)
                        {
                            if (v.EntidadOrigen == null)
                            {
                                v.EntidadOrigen = v;
                            }

                            lista.Add(v);
                        }

                        InicializarEstadoDeColumnas();
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;

                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    }
                }
            }
            catch (Exception e)
            {
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                // linea still holds the line being parsed when the exception was thrown, or null
                // if the reading loop had already finished. The message shows that line followed
                // by the full exception text.
                MessageBox.Show("error en linea: " + linea + e.ToString());
            }
        }

        /// <summary>
        /// Detached while an import adds rows and then invoked directly with null arguments, so
        /// anything added here must allow e to be null.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {


        }



        /// <summary>
        /// Colours each data row from its ErrorValidacion display text, then lets EstadoCarga 1
        /// override that with grey. Negative handles, such as group rows, are skipped. Matching
        /// ignores case: text starting with ok is white, exactly insertado is grey, text starting
        /// with advertencia is light yellow, and any other non-empty text is red with white text.
        /// Empty text keeps the default look.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e)
        {

            GridView grid = sender as GridView;
            if (e.RowHandle < 0) return;

            string textoValidacion = grid.GetRowCellDisplayText(e.RowHandle, grid.Columns["ErrorValidacion"]);
            if (textoValidacion != "")
            {
                if (textoValidacion.Substring(0, 2).ToLower() == "ok")
                {
                    e.Appearance.BackColor = System.Drawing.Color.White;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    // HighPriority lets these colours win over the focused and selected row
                    // appearances, so the validation state stays visible on the current row.
                    e.HighPriority = true;
                }
                else if (textoValidacion.ToLower() == "insertado")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                }
                else if (textoValidacion.Substring(0, 11).ToLower() == "advertencia")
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

            // This check comes after the validation colours, so a row with EstadoCarga 1 is grey
            // even when its ErrorValidacion would make it red. Imported rows start at 0, so the
            // override applies only after EstadoCarga has been set to 1.
            string estadoCargaValor = grid.GetRowCellDisplayText(e.RowHandle, grid.Columns["EstadoCarga"]);
            if (estadoCargaValor == "1")
            {
                e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                e.Appearance.ForeColor = System.Drawing.Color.Black;
                e.HighPriority = true;
            }
        }
    }
}
