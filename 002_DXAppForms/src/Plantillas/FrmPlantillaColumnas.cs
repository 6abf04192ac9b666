/*
 * Lets the user edit the columns of another grid view. Each listed column of that view is wrapped
 * in a VM row and shown in a local banded grid. Ticking Visible, picking colours or a font size or
 * style, or pressing the up and down buttons writes straight to the wrapped GridColumn. The edited
 * view's ColumnPositionChanged event copies the new positions back into every VM, and their
 * PropertyChanged notices let the local grid re-sort its rows by visibility and position. There is
 * no separate apply step: Aceptar and Cancelar both end in LogicaBotonCerrar, which disposes the
 * form, and the edits already made stay on the original columns.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionPlantillas.ResxFiles;
using DXApp.Properties;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraEditors.DXErrorProvider;

namespace DXApp.Forms.Plantillas
{
    public partial class FrmPlantillaColumnas : TabForm
    {
        /// <summary>
        /// Grid that owns the view being edited, taken from gridView.GridControl in the
        /// constructor.
        /// </summary>
        GridControl gridControlEnEdicion;
        /// <summary>
        /// Resources of the companion resx type; ConfigurarTituloDelFormulario reads the localized
        /// "Titulo" string from it.
        /// </summary>
        ComponentResourceManager resxOwn;
        /// <summary>
        /// Data source of the local grid, one VM per listed column of the edited view; the position
        /// buttons and the column-change handler both read from this list.
        /// </summary>
        BindingList<VM> vms;
        BindingList<VM> vmsOcultos;
        /// <summary>
        /// View whose columns are edited live; its ColumnPositionChanged event keeps the VMs in
        /// step.
        /// </summary>
        GridView gridViewEnEdicion;
        /// <summary>
        /// Entity name that picks both the Descripcion source type in each VM and whether the
        /// description column is shown.
        /// </summary>
        Listado_NombreDeVM VMEntidad;
        Listado_NombreDePlantilla plantillaSeleccionada;
        public FrmPlantillaColumnas(GridView gridView, Listado_NombreDeVM VME, Listado_NombreDePlantilla plantilla)
        {
            // InitializeComponent must run first, because InicializarEstadoDeColumnas and the data
            // binding below touch the designer-created grid and its columns.
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            // VMEntidad has to be assigned before InicializarEstadoDeColumnas and before any VM is
            // built, since both read its NombreDeVM.
            VMEntidad = VME;
            resxOwn = new ComponentResourceManager(typeof(FrmPlantillaColumnasResx));
            plantillaSeleccionada = plantilla;

            gridViewEnEdicion = gridView;
            gridControlEnEdicion = gridView.GridControl;
            InicializarEstadoDeColumnas();

            // Rows are inserted in caption order, but the order the user sees comes from the local
            // view's SortInfo: visible first, then by visible index, then by name.
            GridColumn[] sortedOriginalColumns = gridView.Columns.OrderBy(x => x.Caption).ToArray();
            vms = new BindingList<VM>();
            vmsOcultos = new BindingList<VM>();

            foreach (GridColumn originalColumn in sortedOriginalColumns)
            {
                // Columns whose field name ends in "Id" are left out, together with the listed
                // load and validation fields, so the user cannot show or restyle them. For example
                // "RazaId" is skipped and "Raza" is listed. Because of this filter the VM list can
                // be shorter than gridView.Columns.
                if (originalColumn.FieldName.EndsWith("Id") == false 
                    && originalColumn.FieldName != "EntidadOrigen"
                    && originalColumn.FieldName != "EstadoCarga"
                    && originalColumn.FieldName != "Validacion"
                    && originalColumn.FieldName != "Validación"
                    && originalColumn.FieldName != "ErrorValidacion"
                    && originalColumn.FieldName != "CodigoValidacion"
                    ) {
                    VM vm = new VM(originalColumn, VMEntidad);
                    vms.Add(vm);
                }
            }
            // Binding a BindingList lets VM PropertyChanged notices refresh single cells. Columns
            // with ImmediateUpdateRowPosition then move the row to its new sorted place right
            // away.
            gridControlLocal.DataSource = vms;
            // Every position change in the edited view, including those caused from this form,
            // flows back through this handler. This is the only path by which VM.VisibleIndex is
            // updated after construction.
            gridViewEnEdicion.ColumnPositionChanged += new EventHandler(columnViewEnEdicion_ColumnChanged);
        }


        #region Eventos

        /// <summary>
        /// Enables the up and down buttons for the focused row under the same bounds the click
        /// handlers check. Example with 4 visible columns: a row at 0 gets only Bajar, a row at 3
        /// gets only Subir, and a hidden row (-1) gets neither.
        /// </summary>
        private void bandedGridViewLocal_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                VM row = (VM)(bandedGridViewLocal.GetFocusedRow());
                if (row != null)
                {
                    if (row.VisibleIndex > 0)
                    {
                        sbSubir.Enabled = true;
                    }
                    else
                    {
                        sbSubir.Enabled = false;
                    }
                    // Only VMs are counted, so filtered-out columns never take part. Hidden
                    // columns carry VisibleIndex -1 in the grid library.
                    int visibleColumnsCount = vms.Where(i => i.VisibleIndex != -1).Count();//Son los números 0,1,2,3...
                    if (row.VisibleIndex > -1 && row.VisibleIndex < visibleColumnsCount - 1)
                    {
                        sbBajar.Enabled = true;
                    }
                    else
                    {
                        sbBajar.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the live VisibleIndex of every wrapped column into its VM. The inequality check
        /// raises PropertyChanged only for rows that really moved, so a single swap touches just
        /// two rows.
        /// </summary>
        void columnViewEnEdicion_ColumnChanged(object sender, EventArgs e)
        {
            // Layout is suspended around the loop so the local grid does not relayout once for
            // each changed row.
            gridControlLocal.SuspendLayout();
            foreach (VM vm in vms)
            {
                if (vm.VisibleIndex != vm.GridColumn.VisibleIndex)
                    vm.VisibleIndex = vm.GridColumn.VisibleIndex;
            }
            gridControlLocal.ResumeLayout();
        }

        /// <summary>
        /// After each sort of the local view completes, focus returns to the top row when there is
        /// one. A moved row therefore does not stay focused once it is re-sorted.
        /// </summary>
        private void bandedGridViewLocal_EndSorting(object sender, EventArgs e)
        {
            // The cast result is used without a null check, so this handler is meant only for
            // GridView senders.
            GridView view = sender as GridView;
            if (view.RowCount > 0)
                view.FocusedRowHandle = 0;
        }

        /// <summary>
        /// The title-bar close button shares the same closing path as Aceptar and Cancelar.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonCerrar();
        }

        #endregion Eventos

        #region Métodos Auxiliares

        /// <summary>
        /// Este método es para el comportamiento generico de cargar un formulario que hereda los campos minimos de
        /// cargar y titulo para que por medio del Resx se tome el texto dependiendo del lenguaje seleccionado
        /// </summary>
        public void ConfigurarTituloDelFormulario()
        {
            // If the key is missing, GetString returns null and the form title becomes empty.
            string titulo = string.Empty;
            titulo = resxOwn.GetString("Titulo");
            Text = titulo;
        }

        /// <summary>
        /// Muestra la columna de descripción solo para las entidades que la tienen.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            // This list names the same entities for which the VM constructor looks up
            // descriptions; an entity added there also needs adding here, or its descriptions stay
            // hidden.
            bool conDescripcion = VMEntidad.NombreDeVM == "Animal"
                || VMEntidad.NombreDeVM == "AnimalToro"
                || VMEntidad.NombreDeVM == "EventoServicio"
                || VMEntidad.NombreDeVM == "EventoParto"
                || VMEntidad.NombreDeVM == "VMEventoAnimal"
                || VMEntidad.NombreDeVM == "EventoTacto"
                || VMEntidad.NombreDeVM == "EventoPesada";

            // Only gcDescripcion in the general band is shown or hidden. ToArray copies the
            // collection so changing visibility during the loop does not alter what is being
            // enumerated.
            foreach (GridColumn columna in gbGeneral.Columns.ToArray())
            {
                if (conDescripcion)
                {
                    if (columna.Name == "gcDescripcion")
                        columna.Visible = true;
                }
                else
                {
                    if (columna.Name == "gcDescripcion")
                        columna.Visible = false;
                    // Columns[0] is the first column added to the view, the name column. It is set
                    // to 150 to take up some of the width left by the hidden description column;
                    // the same value is assigned on every pass.
                    bandedGridViewLocal.Columns[0].Width = 150;
                }
            }
        }

        private bool Cancelar()
        {
            bool retorno = true;
            return retorno;
        }

        private bool Aceptar()
        {
            bool retorno = true;
            return retorno;
        }

        /// <summary>
        /// Logica que se le aplica a los formularion de captura al hacer boton cerrar
        /// </summary>
        private void LogicaBotonCerrar()
        {
            // Disposing the form closes it. Nothing here undoes the edits already pushed into the
            // original grid columns.
            Dispose();
        }

        #endregion Métodos Auxiliares

        #region Logica Formulario

        /// <summary>
        /// Aqui inicializamos lo que el formulario al cargar valide y ejecute
        /// </summary>
        private void FrmPlantillaColumnas_Load(object sender, EventArgs e)
        {
            // The title is left unchanged when the code runs inside the Visual Studio designer
            // process, devenv, so the designer does not need the runtime resources.
            if (Process.GetCurrentProcess().ProcessName != "devenv")
            {
                ConfigurarTituloDelFormulario();
            }
        }

        #endregion Logica Formulario


        #region FrmPlantilla

        private void FrmPlantillaColumnas_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion

        #region Eventos Botones

        private void sbBajar_Click(object sender, EventArgs e)
        {
            // GetFocusedRow returns null when the grid has no focused data row, for example when
            // the search leaves no rows. The null check makes the button do nothing in that case.
            VM row = (VM)(bandedGridViewLocal.GetFocusedRow());
            if (row != null)
            {
                // The bound is visible count minus one, so the last visible column cannot move
                // down. A hidden row (-1) also fails the check.
                int visibleColumnsCount = vms.Where(i => i.VisibleIndex != -1).Count();
                if (row.VisibleIndex > -1 && row.VisibleIndex < visibleColumnsCount - 1)
                {
                    // Moving a row down is done by moving the next listed visible column up to
                    // this row's place, which swaps the two. Example: with 4 visible columns and the row at 2, the
                    // column at 3 moves to 2 and the row ends at 3.
                    VM nextVM = vms.Where(i => i.VisibleIndex > row.VisibleIndex).OrderBy(i => i.VisibleIndex).First();
                    nextVM.GridColumn.VisibleIndex = row.VisibleIndex;
                }
            }
        }

        private void sbSubir_Click(object sender, EventArgs e)
        {
            // Moving up changes only the wrapped GridColumn. The VM learns its new index later,
            // through columnViewEnEdicion_ColumnChanged.
            VM row = (VM)(bandedGridViewLocal.GetFocusedRow());
            if (row != null)
            {
                // Index 0 is already first, and hidden rows have -1, so only rows at 1 or more can
                // go up.
                if (row.VisibleIndex > 0)
                {
                    // Example: a row at 2 asks its column for index 1, the grid shifts the column
                    // that was at 1 to 2, and the position-changed event updates both VMs.
                    row.SubirColumna();
                }
            }
        }

        private void sbCancelar_Click(object sender, EventArgs e)
        {
            // Cancelar currently returns true, so the form always closes. The check leaves room
            // for a refusal that keeps the form open.
            if (Cancelar())
                LogicaBotonCerrar();
        }

        private void sbAceptar_Click(object sender, EventArgs e)
        {
            if (Aceptar())
                LogicaBotonCerrar();
        }
        #endregion

        /// <summary>
        /// Row model for one column of the edited view. Each appearance setter stores its value and
        /// writes it to the wrapped GridColumn at once, then raises PropertyChanged so the local
        /// grid cell refreshes.
        /// </summary>
        private class VM : INotifyPropertyChanged
        {
            #region Atributos clase VM

            /// <summary>
            /// The column being edited; it is assigned only at the end of the constructor.
            /// </summary>
            GridColumn gridColumn;
            string fieldName;

            string caption;
            string descripcion;

            /// <summary>
            /// Visible and visibleIndex mirror the grid column; VisibleIndex is refreshed from
            /// outside, not pushed back to the column.
            /// </summary>
            bool visible;
            int visibleIndex;

            private Color headerBackColor;
            private Color headerForeColor;
            private float headerFontSize;
            private bool headerFontBold;
            private bool headerFontItalic;
            private bool headerFontUnderline;

            private Color cellBackColor;
            private Color cellBackColor2;
            private Color cellForeColor;
            private float cellFontSize;
            private bool cellFontBold;
            private bool cellFontItalic;
            private bool cellFontUnderline;

            //Aqui se guardan los ultimos valores del appereance sin haber aplicado los cambios
            int backupVisibleIndex;
            /// <summary>
            /// Snapshot of the column's appearance as it was when the VM was built.
            /// DeshacerÚltimosCambios restores from here; nothing in this class updates it later.
            /// </summary>
            private Color backupHeaderBackColor;
            private Color backupHeaderForeColor;
            private Font backupHeaderFont;
            private Color backupCellBackColor;
            private Color backupCellBackColor2;
            private Color backupCellForeColor;
            private Font backupCellFont;
            #endregion Atributos clase VM

            #region Propiedades clase VM

            public GridColumn GridColumn
            {
                get { return gridColumn; }
            }
            public string FieldName
            {
                get { return fieldName; }
            }

            public string Caption
            {
                get { return caption; }
            }
            public string Descripcion
            {
                get { return descripcion; }
                set { descripcion = value; }
            }
            public bool Visible
            {
                get { return visible; }
                // PropertyChanged is raised before the column is touched. The grid then fires
                // ColumnPositionChanged, and the form copies the new index into every VM.
                set
                {
                    if (visible != value)
                    {
                        visible = value;
                        OnPropertyChanged();
                        if (value == true)
                        {
                            // Setting a non-negative VisibleIndex makes the column visible in the
                            // grid library. Using the current visible count appends it at the end:
                            // with 5 visible columns it takes index 5.
                            gridColumn.VisibleIndex = gridColumn.View.VisibleColumns.Count;
                        }
                        else
                        {
                            // Hiding gives the column VisibleIndex -1. The other visible columns
                            // close the gap, and the sync handler copies their new indexes.
                            gridColumn.Visible = false;
                        }
                    }
                }
            }

            public int VisibleIndex
            {
                get { return visibleIndex; }
                // Only stores and notifies; moving the real column is done through SubirColumna,
                // BajarColumna, Visible or the form's down button.
                set
                {
                    if (visibleIndex != value)
                    {
                        visibleIndex = value;
                        OnPropertyChanged();
                    }
                }
            }
            public Color HeaderBackColor
            {
                get { return headerBackColor; }
                set
                {
                    if (headerBackColor != value)
                    {
                        headerBackColor = value;
                        // The colour goes straight onto the header appearance, so the edited grid
                        // shows it at once.
                        gridColumn.AppearanceHeader.BackColor = value;
                        OnPropertyChanged();
                    }
                }
            }
            public Color HeaderForeColor
            {
                get { return headerForeColor; }
                set
                {
                    if (headerForeColor != value)
                    {
                        headerForeColor = value;
                        gridColumn.AppearanceHeader.ForeColor = value;
                        OnPropertyChanged();
                    }
                }
            }
            public float HeaderFontSize
            {
                get { return headerFontSize; }
                set
                {
                    if (headerFontSize != value)
                    {
                        //sacar fuente anterior
                        headerFontSize = value;

                        // GetFont returns the header font currently in effect, so family, style
                        // and other attributes carry over and only the size changes. Example:
                        // 8.25pt Bold set to 10 gives 10pt Bold in the same family.
                        Font font = gridColumn.AppearanceHeader.GetFont();

                        Font font2 = GenerarFuente(font.FontFamily, value, font.Bold, font.Italic, font.Underline);

                        gridColumn.AppearanceHeader.Font = font2;
                        OnPropertyChanged();
                    }
                }
            }
            public bool HeaderFontBold
            {
                get { return headerFontBold; }
                set
                {
                    if (headerFontBold != value)
                    {
                        headerFontBold = value;

                        // Font is rebuilt from the effective header font with only Bold replaced.
                        // Italic and Underline are taken from that font, not from this VM's
                        // fields.
                        Font font = gridColumn.AppearanceHeader.GetFont();

                        Font font2 = GenerarFuente(font.FontFamily, font.SizeInPoints, value, font.Italic, font.Underline);

                        gridColumn.AppearanceHeader.Font = font2;
                        OnPropertyChanged();
                    }
                }
            }
            public bool HeaderFontItalic
            {
                get { return headerFontItalic; }
                set
                {
                    if (headerFontItalic != value)
                    {
                        headerFontItalic = value;

                        // Same rebuild as the Bold setter, with only Italic replaced.
                        Font font = gridColumn.AppearanceHeader.GetFont();

                        Font font2 = GenerarFuente(font.FontFamily, font.SizeInPoints, font.Bold, value, font.Underline);

                        gridColumn.AppearanceHeader.Font = font2;
                        OnPropertyChanged();
                    }
                }
            }
            public bool HeaderFontUnderline
            {
                get { return headerFontUnderline; }
                set
                {
                    if (headerFontUnderline != value)
                    {
                        headerFontUnderline = value;

                        // Same rebuild, with only Underline replaced.
                        Font font = gridColumn.AppearanceHeader.GetFont();

                        Font font2 = GenerarFuente(font.FontFamily, font.SizeInPoints, font.Bold, font.Italic, value);

                        gridColumn.AppearanceHeader.Font = font2;
                        OnPropertyChanged();
                    }
                }
            }
            public Color CellBackColor
            {
                get { return cellBackColor; }
                set
                {
                    if (cellBackColor != value)
                    {
                        cellBackColor = value;
                        // Cell colours go straight onto the column's cell appearance; BackColor2
                        // is stored separately through the next property.
                        gridColumn.AppearanceCell.BackColor = value;
                        OnPropertyChanged();
                    }
                }
            }
            public Color CellBackColor2
            {
                get { return cellBackColor2; }
                set
                {
                    if (cellBackColor2 != value)
                    {
                        cellBackColor2 = value;
                        gridColumn.AppearanceCell.BackColor2 = value;
                        OnPropertyChanged();
                    }
                }
            }
            public Color CellForeColor
            {
                get { return cellForeColor; }
                set
                {
                    if (cellForeColor != value)
                    {
                        cellForeColor = value;
                        gridColumn.AppearanceCell.ForeColor = value;
                        OnPropertyChanged();
                    }
                }
            }
            public float CellFontSize
            {
                get { return cellFontSize; }
                set
                {
                    if (cellFontSize != value)
                    {
                        //sacar fuente anterior
                        cellFontSize = value;

                        // Same rebuild as HeaderFontSize but on the cell appearance: the current
                        // cell font keeps its family and style and gets the new size.
                        Font font = gridColumn.AppearanceCell.GetFont();

                        Font font2 = GenerarFuente(font.FontFamily, value, font.Bold, font.Italic, font.Underline);

                        gridColumn.AppearanceCell.Font = font2;
                        OnPropertyChanged();
                    }
                }
            }

            public bool CellFontBold
            {
                get { return cellFontBold; }
                set
                {
                    if (cellFontBold != value)
                    {
                        cellFontBold = value;

                        // Cell font is rebuilt with only Bold replaced, keeping size, Italic and
                        // Underline from the effective cell font.
                        Font font = gridColumn.AppearanceCell.GetFont();

                        Font font2 = GenerarFuente(font.FontFamily, font.SizeInPoints, value, font.Italic, font.Underline);

                        gridColumn.AppearanceCell.Font = font2;
                        OnPropertyChanged();
                    }
                }
            }
            public bool CellFontItalic
            {
                get { return cellFontItalic; }
                set
                {
                    if (cellFontItalic != value)
                    {
                        cellFontItalic = value;

                        // Cell font is rebuilt with only Italic replaced.
                        Font font = gridColumn.AppearanceCell.GetFont();

                        Font font2 = GenerarFuente(font.FontFamily, font.SizeInPoints, font.Bold, value, font.Underline);

                        gridColumn.AppearanceCell.Font = font2;
                        OnPropertyChanged();
                    }
                }
            }
            public bool CellFontUnderline
            {
                get { return cellFontUnderline; }
                set
                {
                    if (cellFontUnderline != value)
                    {
                        cellFontUnderline = value;

                        // Cell font is rebuilt with only Underline replaced.
                        Font font = gridColumn.AppearanceCell.GetFont();

                        Font font2 = GenerarFuente(font.FontFamily, font.SizeInPoints, font.Bold, font.Italic, value);

                        gridColumn.AppearanceCell.Font = font2;
                        OnPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// Necesario para el enlace de datos, que indica que se necesita actualización.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// CallerMemberName fills in the calling property's name, so each setter notifies just
            /// its own column in the local grid.
            /// </summary>
            protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Visible index the column had when the VM was created.
            /// </summary>
            public int BackupVisibleIndex
            {
                get { return backupVisibleIndex; }
            }
            #endregion Propiedades clase VM

            #region Métodos clase VM


            /// <summary>
            /// Se le pasa la columna del gridView en edición y la entidad de la que se toman las descripciones.
            /// </summary>
            public VM(GridColumn gridColumn, Listado_NombreDeVM VMEntidad)
            {
                //----------------Init Properties------------
                fieldName = gridColumn.FieldName;
                // Caption falls back to the field name when the search caption is empty; a column
                // without a customization caption is therefore listed by its field name.
                if (gridColumn.CustomizationSearchCaption != "")
                    caption = gridColumn.CustomizationSearchCaption;
                else
                    caption = gridColumn.FieldName;
                visible = gridColumn.Visible;
                visibleIndex = gridColumn.VisibleIndex;


                // The description comes from the DescriptionAttribute on the entity property whose
                // name equals the field name. It stays null when the entity is not listed, the
                // property does not exist, or the attribute is missing. Animal and AnimalToro both
                // read from the Animal type.
                if (VMEntidad.NombreDeVM == "Animal")
                {
                    PropertyInfo animalProp = typeof(Animal).GetProperty(gridColumn.FieldName);
                    if (animalProp != null)
                        Descripcion = animalProp.GetCustomAttribute<DescriptionAttribute>()?.Description;
                }

                else if (VMEntidad.NombreDeVM == "AnimalToro")
                {
                    PropertyInfo animalProp = typeof(Animal).GetProperty(gridColumn.FieldName);
                    if (animalProp != null)
                        Descripcion = animalProp.GetCustomAttribute<DescriptionAttribute>()?.Description;
                }

                else if (VMEntidad.NombreDeVM == "EventoServicio")
                {
                    PropertyInfo eventoServicioProp = typeof(EventoServicio).GetProperty(gridColumn.FieldName);
                    if (eventoServicioProp != null)
                        Descripcion = eventoServicioProp.GetCustomAttribute<DescriptionAttribute>()?.Description;
                }

                else if (VMEntidad.NombreDeVM == "EventoParto")
                {
                    PropertyInfo eventoPartoProp = typeof(EventoParto).GetProperty(gridColumn.FieldName);
                    if (eventoPartoProp != null)
                        Descripcion = eventoPartoProp.GetCustomAttribute<DescriptionAttribute>()?.Description;
                }

                else if (VMEntidad.NombreDeVM == "EventoTacto")
                {
                    PropertyInfo eventoTactoProp = typeof(EventoTacto).GetProperty(gridColumn.FieldName);
                    if (eventoTactoProp != null)
                        Descripcion = eventoTactoProp.GetCustomAttribute<DescriptionAttribute>()?.Description;
                }
                else if (VMEntidad.NombreDeVM == "EventoPesada")
                {
                    PropertyInfo eventoPesadaProp = typeof(EventoPesada).GetProperty(gridColumn.FieldName);
                    if (eventoPesadaProp != null)
                        Descripcion = eventoPesadaProp.GetCustomAttribute<DescriptionAttribute>()?.Description;
                }
                else if (VMEntidad.NombreDeVM == "VMEventoAnimal")
                {
                    PropertyInfo VMEventoAnimalProp = typeof(VMEventoAnimal).GetProperty(gridColumn.FieldName);
                    if (VMEventoAnimalProp != null)
                        Descripcion = VMEventoAnimalProp.GetCustomAttribute<DescriptionAttribute>()?.Description;
                }

                // Backing fields are written here instead of the property setters, because the
                // setters write to gridColumn, which is still null until the last line.
                // Descripcion's setter is used above because it does not touch the column.
                headerBackColor = gridColumn.AppearanceHeader.BackColor;
                headerForeColor = gridColumn.AppearanceHeader.ForeColor;
                headerFontSize = gridColumn.AppearanceHeader.Font.SizeInPoints;
                headerFontBold = gridColumn.AppearanceHeader.Font.Bold;
                headerFontItalic = gridColumn.AppearanceHeader.Font.Italic;
                headerFontUnderline = gridColumn.AppearanceHeader.Font.Underline;

                cellBackColor = gridColumn.AppearanceCell.BackColor;
                cellBackColor2 = gridColumn.AppearanceCell.BackColor2;
                cellForeColor = gridColumn.AppearanceCell.ForeColor;
                cellFontSize = gridColumn.AppearanceCell.Font.SizeInPoints;
                cellFontBold = gridColumn.AppearanceCell.Font.Bold;
                cellFontItalic = gridColumn.AppearanceCell.Font.Italic;
                cellFontUnderline = gridColumn.AppearanceCell.Font.Underline;

                // Backups are taken from the same column state as the current values, so right
                // after construction both sets are equal.
                backupVisibleIndex = gridColumn.VisibleIndex;

                backupHeaderBackColor = gridColumn.AppearanceHeader.BackColor;
                backupHeaderForeColor = gridColumn.AppearanceHeader.ForeColor;
                backupHeaderFont = gridColumn.AppearanceHeader.Font;
                backupCellBackColor = gridColumn.AppearanceCell.BackColor;
                backupCellBackColor2 = gridColumn.AppearanceCell.BackColor2;
                backupCellForeColor = gridColumn.AppearanceCell.ForeColor;
                backupCellFont = gridColumn.AppearanceCell.Font;
                //---------------Init References------------
                this.gridColumn = gridColumn;
            }

            /// <summary>
            /// Resets the wrapped column's colours and fonts to those of a freshly constructed
            /// GridColumn, then re-reads all fields from the column. Fields are assigned directly,
            /// so no PropertyChanged is raised and bound cells show the change only on the next
            /// refresh.
            /// </summary>
            public void AplicarValoresPorDefecto()
            {
                GridColumn gridColumn = new GridColumn();
                this.gridColumn.AppearanceHeader.BackColor = gridColumn.AppearanceHeader.BackColor;
                this.gridColumn.AppearanceHeader.ForeColor = gridColumn.AppearanceHeader.ForeColor;
                this.gridColumn.AppearanceHeader.Font = gridColumn.AppearanceHeader.Font;
                this.gridColumn.AppearanceCell.BackColor = gridColumn.AppearanceCell.BackColor;
                this.gridColumn.AppearanceCell.BackColor2 = gridColumn.AppearanceCell.BackColor2;
                this.gridColumn.AppearanceCell.ForeColor = gridColumn.AppearanceCell.ForeColor;
                this.gridColumn.AppearanceCell.Font = gridColumn.AppearanceCell.Font;
                headerBackColor = this.gridColumn.AppearanceHeader.BackColor;
                headerForeColor = this.gridColumn.AppearanceHeader.ForeColor;
                headerFontSize = this.gridColumn.AppearanceHeader.Font.SizeInPoints;
                headerFontBold = this.gridColumn.AppearanceHeader.Font.Bold;
                headerFontItalic = this.gridColumn.AppearanceHeader.Font.Italic;
                headerFontUnderline = this.gridColumn.AppearanceHeader.Font.Underline;

                cellBackColor = this.gridColumn.AppearanceCell.BackColor;
                cellBackColor2 = this.gridColumn.AppearanceCell.BackColor2;
                cellForeColor = this.gridColumn.AppearanceCell.ForeColor;
                cellFontSize = this.gridColumn.AppearanceCell.Font.SizeInPoints;
                cellFontBold = this.gridColumn.AppearanceCell.Font.Bold;
                cellFontItalic = this.gridColumn.AppearanceCell.Font.Italic;
                cellFontUnderline = this.gridColumn.AppearanceCell.Font.Underline;
            }

            public void DeshacerÚltimosCambios()
            {
                // Puts back the appearance captured in the constructor, then re-reads every field
                // from the column so the VM matches it again. As with AplicarValoresPorDefecto, no
                // PropertyChanged is raised.
                gridColumn.AppearanceHeader.BackColor = backupHeaderBackColor;
                gridColumn.AppearanceHeader.ForeColor = backupHeaderForeColor;
                gridColumn.AppearanceHeader.Font = backupHeaderFont;
                gridColumn.AppearanceCell.BackColor = backupCellBackColor;
                gridColumn.AppearanceCell.BackColor2 = backupCellBackColor2;
                gridColumn.AppearanceCell.ForeColor = backupCellForeColor;
                gridColumn.AppearanceCell.Font = backupCellFont;
                headerBackColor = gridColumn.AppearanceHeader.BackColor;
                headerForeColor = gridColumn.AppearanceHeader.ForeColor;
                headerFontSize = gridColumn.AppearanceHeader.Font.SizeInPoints;
                headerFontBold = gridColumn.AppearanceHeader.Font.Bold;
                headerFontItalic = gridColumn.AppearanceHeader.Font.Italic;
                headerFontUnderline = gridColumn.AppearanceHeader.Font.Underline;

                cellBackColor = gridColumn.AppearanceCell.BackColor;
                cellBackColor2 = gridColumn.AppearanceCell.BackColor2;
                cellForeColor = gridColumn.AppearanceCell.ForeColor;
                cellFontSize = gridColumn.AppearanceCell.Font.SizeInPoints;
                cellFontBold = gridColumn.AppearanceCell.Font.Bold;
                cellFontItalic = gridColumn.AppearanceCell.Font.Italic;
                cellFontUnderline = gridColumn.AppearanceCell.Font.Underline;
            }

            /// <summary>
            /// Builds a font from separate flags. Example: bold and underline give FontStyle.Bold |
            /// FontStyle.Underline. The size is in points, matching the SizeInPoints values the
            /// setters pass in.
            /// </summary>
            private Font GenerarFuente(FontFamily fontFamily, float fontSize, bool fontBold, bool fontItalic, bool fontUnderline)
            {
                FontStyle style = FontStyle.Regular;
                if (fontBold)
                {
                    style |= FontStyle.Bold;
                }
                if (fontItalic)
                {
                    style |= FontStyle.Italic;
                }
                if (fontUnderline)
                {
                    style |= FontStyle.Underline;
                }
                Font font = new Font(fontFamily, fontSize, style, GraphicsUnit.Point);

                return font;
            }

            /// <summary>
            /// Asks for the position one before the mirrored index; the grid shifts the column
            /// already there one place later. The result depends on VisibleIndex being current,
            /// which the form's position-changed handler keeps true.
            /// </summary>
            public void SubirColumna()
            {
                gridColumn.VisibleIndex = VisibleIndex - 1;
            }

            public void BajarColumna()
            {
                // Asks for the position one after the mirrored index; the grid shifts the column
                // already there one place earlier.
                gridColumn.VisibleIndex = VisibleIndex + 1;
            }

            #endregion Métodos clase VM
        }



    }
}
