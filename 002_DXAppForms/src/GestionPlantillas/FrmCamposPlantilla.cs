using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using DXApp.Forms.GestionPlantillas.ResxFiles;

namespace DXApp.Forms.GestionPlantillas
{
    public partial class FrmCamposPlantilla : XtraForm
    {
        // Lista para almacenar los campos disponibles  en la generación del Excel
        private BindingList<VMCampos> listaDisponibles;
        // Lista para gestionar solo los campos usados del ViewModel
        List<Listado_CampoDeVM> listaUsados;
        // Lista para gestionar solo los campos que se van a utilizar en la generación del Excel
        List<Listado_CampoDeVM> listaaUsar;
        // Propiedad para almacenar el ViewModel que se va a utilizar en la generación del Excel
        Listado_NombreDeVM VMentidad;
        // Lista de cadenas para almacenar las columnas seleccionadas
        private List<string> camposSeleccionados;
        // Almacena la plantilla seleccionada
        Listado_NombreDePlantilla plantillaSeleccionada;
        // Gestiona los literales de la interfaz de usuario
        ComponentResourceManager resxOwn;

        /// <summary>
        /// Propiedad para almacenar la respuesta del formulario
        /// Esta respuesta se utiliza por parte del servicio que genera el excel. 
        /// </summary>
        private static List<Listado_CampoDeVM> respuesta;

        /// <summary>
        /// This is static, so every instance shares one value and the last dialog to close
        /// overwrites it. The caller reads it after the dialog closes: null means cancelled, and a
        /// list means confirmed, even when the list is empty.
        /// </summary>
        public static List<Listado_CampoDeVM> Respuesta
        {
            get { return respuesta; }
            set { respuesta = value; }
        }

        /// <summary>
        /// Propiedad para almacenar el ViewModel asociado al Excel a exportar
        /// </summary>
        public Listado_NombreDeVM VMEntidad
        {
            get { return VMentidad; }
            set
            {
                VMentidad = value;
                // Inicializa la lista de campos disponibles
                listaDisponibles = new BindingList<VMCampos>();
                // Inicializa la lista de campos que se van a utilizar
                listaaUsar = new List<Listado_CampoDeVM>();
                // Asocia la lista de campos disponibles al GridControl
                gridControlColumnasVisibles.DataSource = listaDisponibles;
                // Recupera el ViewModel por su ID
                Listado_NombreDeVM listado_nombreVM = null;
                Listado_CampoDeVM[] listado_campoVM = null;
                NListado_NombreDeVM nListado_nombreVM = new NListado_NombreDeVM();
                NListado_CampoDeVM nListado_campoVM = new NListado_CampoDeVM();
                // The view is looked up by name, but its fields are fetched by VMEntidad.VMId. If
                // the name lookup returns null, no fields are loaded and the grid stays empty.
                if ((listado_nombreVM = nListado_nombreVM.NombreVM(VMEntidad.NombreDeVM)) != null) // Si existe el ViewModel
                {
                    listado_campoVM = nListado_campoVM.ListarCamposVM(VMEntidad.VMId);                 // Recupera los campos del ViewModel
                }
                if (listado_campoVM != null)
                {
                    // Almacena los campos del ViewModel en la lista. En la propiedad para cada campo se almacena el modelo de datos.
                    foreach (var item in listado_campoVM)
                    {
                        // Every BeginUpdate is paired with the EndUpdate below in the same
                        // iteration, so each addition is refreshed separately rather than once for
                        // the whole batch.
                        gridControlColumnasVisibles.BeginUpdate();
                        // Si las columnas utilizadas ya no están en la lista porque es una plantilla en la que se están
                        // añadiendo campos, no se añaden a la lista de disponibles.
                        if (listaUsados != null)
                        {
                            // Fields are matched to the template's used fields by NombreDelCampo
                            // only, so any name already in the template is left out even if other
                            // properties differ.
                            Listado_CampoDeVM campoDeVM = listaUsados.Where(p => p.NombreDelCampo == item.NombreDelCampo).FirstOrDefault();
                            if (campoDeVM == null)
                                listaDisponibles.Add(new VMCampos(item));
                        }
                        // Si las columnas utilizadas ya no están en la lista porque somos se van a generar un excel desde cero se añaden todos los campos a la lista de disponibles
                        else
                            listaDisponibles.Add(new VMCampos(item));
                        gridControlColumnasVisibles.EndUpdate();
                    }
                    // Indexes follow insertion order, not the grid's sort order: three added
                    // fields get 0, 1 and 2.
                    int i = 0;
                    // Establece el órden de los campos disponibles según su posición en la lista de disponibles.
                    // Valores posibles 0 - nº de campos disponibles.
                    foreach (VMCampos listadeCampos in listaDisponibles)
                    {
                        listadeCampos.VisibleIndex = i;
                        i++;
                    }
                }
            }
        }

        ///<summary>
        /// Lista de campos del ViewModel disponibles.
        /// Con esta lista se va a configurar la plantilla del Grid
        /// y con la que se va a generar el excel.
        ///</summary>
        public List<Listado_CampoDeVM> CamposDisponibles
        {
            get
            {
                // This returns null until VMEntidad has been set. After that it returns the
                // original data model stored in each row, not a copy built from the row's names.
                return listaDisponibles != null ? listaDisponibles.Select(vm => vm.CampoDeVM).ToList() : null;
            }
        }
        /// <summary>
        /// Constructor especifico que recibe:
        /// VM-  ViewModel que se va a utilizar en la generación del Excel
        /// campoDeVM -  Lista de columnas ya utilizadas, de la plantilla en la que se están añadiendo campos.
        /// plantilla - El nombre de la plantilla utilizada
        /// </summary>
        /// <param name="VM"></param>
        /// <param name="campoDeVM"></param>
        /// <param name="plantilla"></param>
        public FrmCamposPlantilla(Listado_NombreDeVM VM, List<Listado_CampoDeVM> campoDeVM, Listado_NombreDePlantilla plantilla)
        {
            InitializeComponent();
            Operatoria.AdjustFormSizeAndFont(this);
            resxOwn = new ComponentResourceManager(typeof(FrmCamposPlantillaResx));
            listaUsados = null;
            this.listaUsados = campoDeVM;
            // listaUsados must be assigned before this line, because the VMEntidad setter reads it
            // to leave out fields the template already uses.
            VMEntidad = VM;
            plantillaSeleccionada = plantilla;

            camposSeleccionados = new List<string>();

            /// Añade la columna con los checkboxes a la rejilla
            GridColumn checkBoxesDisponibles = new GridColumn();
            checkBoxesDisponibles.FieldName = "gcCheck";
            checkBoxesDisponibles.Caption = "Selección";
            checkBoxesDisponibles.Name = "CheckBoxes";
            checkBoxesDisponibles.OptionsColumn.ReadOnly = false;
            checkBoxesDisponibles.OptionsColumn.AllowEdit = true;
            this.gridViewVisibles.Columns.Add(checkBoxesDisponibles);
        }
        /// <summary>
        /// Método para establecer el título del formulario de configuración de excel
        /// </summary>
        public void ObtenerTituloDelFormulario()
        {
            string titulo = null;
            titulo = resxOwn.GetString("Titulo");
            // VMEntidad must be set before this is called. The title is the resource text followed
            // by " de " and the associated entity.
            titulo = titulo + " de " + VMEntidad.EntidadAsociada;
            this.Text = titulo;
        }
        /// <summary>
        /// Método para gestionar el click en el botón cancelar
        /// Establece la respuesta a null para indicar que no se ha realizado ninguna acción.
        /// Indica que se ha cerrado el formulario.
        /// </summary>
        /// <returns></returns>
        private bool Cancelar()
        {
            // This method always returns true and always clears the shared answer.
            bool bcancelar = true;

            Respuesta = null;

            return bcancelar;
        }
        /// <summary>
        /// Libera los recursos.
        /// </summary>
        private void LogicaBotonCerrar()
        {
            this.Dispose();
        }
        /// <summary>
        /// Obtener el modelo de vista con los datos del ViewModel asociado al Excel
        /// </summary>
        /// <returns></returns>
        private VMUnico ObtenerViewModel()
        {
            VMUnico vMUnico = new VMUnico();
            vMUnico.CamposDeVMDisponibles = CamposDisponibles;
            vMUnico.VMId = VMEntidad.VMId;
            return vMUnico;
        }
        /// <summary>
        /// Método para convertir el array de enteros a una lista de strings
        /// </summary>
        /// <param name="arr"></param>
        public void ArrayToString(int[] arr)
        {
            // The list is rebuilt on every selection change, so it always reflects only the
            // current selection. For example, selecting handles 0 and 2 gives "0" and "2".
            camposSeleccionados = new List<string>();
            if (arr != null)
            {
                foreach (int a in arr)
                    camposSeleccionados.Add(a.ToString());
            }

        }
        /// <summary>
        /// Determina la fila seleccionada según la selección de filas de la rejilla 
        /// de campos disponibles. 
        /// </summary>
        private void ShowSelection()
        {
            // GetSelectedRows returns row handles in the grid's current sorted and filtered order,
            // not indexes into listaDisponibles.
            ArrayToString(gridViewVisibles.GetSelectedRows());
        }
        /// <summary>
        /// Cierra el formulario y libera los recursos
        /// si se ha presionado el botón cancelar.
        /// </summary>
        private void sbCancelar_Click(object sender, EventArgs e)
        {

            // A null answer is how the caller tells a cancel apart from a confirm with no fields.
            this.listaaUsar = null;
            Respuesta = this.listaaUsar;
            this.Dispose();
        }
        /// <summary>
        /// Añade a la respuesta los campos seleccionados,
        /// cierra el formulario y libera los recursos
        /// si se ha pulsado el botón aceptar.
        /// </summary>
        private void sbAceptar_Click(object sender, EventArgs e)
        {
            foreach (string a in camposSeleccionados)
            {
                if (a != null)
                {
                    // The strings come from int.ToString in ArrayToString, so Parse always gets a
                    // valid integer.
                    int i = int.Parse(a);
                    // Moving focus to each selected row is a visible side effect of confirming,
                    // and the focused handle is then used to read the cell.
                    gridViewVisibles.FocusedRowHandle = i;
                    string descricampo = Convert.ToString(gridViewVisibles.GetRowCellValue(gridViewVisibles.FocusedRowHandle, "NombreDelCampoLocalizado"));
                    // The row is mapped back to its item by name. If two items share a
                    // NombreDelCampoLocalizado, the first one in listaDisponibles is used.
                    VMCampos descricampovm = listaDisponibles.Where(p => p.NombreDelCampoLocalizado == descricampo).FirstOrDefault();
                    if (descricampovm != null)
                    {
                        Listado_CampoDeVM campoDeVM = new Listado_CampoDeVM();
                        campoDeVM.NombreDeVM = this.VMEntidad;
                        campoDeVM.VMId = this.VMEntidad.VMId;
                        // NombreDelCampoLocalizado was filled from NombreDelCampo in the VMCampos
                        // constructor, so this passes back the field's own name.
                        campoDeVM.NombreDelCampo = descricampovm.NombreDelCampoLocalizado;
                        campoDeVM.NombreDelCampoParaMostrar = descricampovm.NombreDelCampoParaMostrar;
                        // listaaUsar was created in the VMEntidad setter. If nothing is ticked,
                        // Respuesta becomes an empty list rather than null.
                        listaaUsar.Add(campoDeVM);
                    }
                }
            }
            // Establece la respuesta del formulario 
            Respuesta = this.listaaUsar;
            // Dispose also closes the form, so nothing on the form can be used after this line.
            this.Dispose();
        }
        /// <summary>
        /// Evento que se produce cuando cambia la selección de filas 
        /// en la rejilla de campos disponibles.
        /// </summary>
        private void gridViewVisibles_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowSelection();
        }

        private void gridViewVisibles_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                // After a sort, focus goes back to the first visible row. This only happens when
                // at least one row exists.
                view.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Clase para almacenar por un lado, un campo disponible, mientras se utilizan 
        /// elementos como la indentidad de fila y las ordenaciones.
        /// </summary>
        private class VMCampos : INotifyPropertyChanged
        {

            string nombreDelCampoLocalizado;
            string nombreDelCampoParaMostrar;
            int visibleIndex;
            Listado_CampoDeVM campoDeVM;
            public VMCampos()
            { }
            /// <summary>
            /// Contructor especifico para recibir el modelo de datos
            /// </summary>
            /// <param name="campoDeVM"></param>
            public VMCampos(Listado_CampoDeVM campoDeVM)
            {
                // NombreDelCampoLocalizado holds NombreDelCampo here. The grid and the confirm
                // handler both rely on this value to identify the field.
                this.nombreDelCampoLocalizado = campoDeVM.NombreDelCampo;
                this.nombreDelCampoParaMostrar = campoDeVM.NombreDelCampoParaMostrar;
                this.campoDeVM = campoDeVM;
            }

            public int VisibleIndex
            {
                get { return visibleIndex; }
                set
                {
                    // PropertyChanged is raised only when the value actually changes, so setting
                    // the same index again does not notify the grid.
                    if (visibleIndex != value)
                    {
                        visibleIndex = value;
                        OnPropertyChanged(nameof(VisibleIndex));
                    }
                }
            }
            /// <summary>
            /// Nombre con el que se muestra el campo en el formulario
            /// </summary>
            public string NombreDelCampoParaMostrar
            {
                get { return this.nombreDelCampoParaMostrar; }
                set
                {
                    this.nombreDelCampoParaMostrar = value;
                }
            }
            /// <summary>
            /// Nombre con el que se va a mostrar en la plantilla del Grid
            /// </summary>
            public string NombreDelCampoLocalizado
            {
                get { return this.nombreDelCampoLocalizado; }
                set
                {
                    this.nombreDelCampoLocalizado = value;
                }
            }
            /// <summary>
            /// Modelo de datos
            /// </summary>
            public Listado_CampoDeVM CampoDeVM
            {
                get { return this.campoDeVM; }
            }
            public event PropertyChangedEventHandler PropertyChanged;
            protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// Método para gestionar el indice de campos disponibles
            /// </summary>
            public void SubirColumna()
            {
                // There is no bounds check, so repeated calls can push the index below 0.
                VisibleIndex--;
            }
            /// <summary>
            /// Método para gestionar el indice de campos disponibles
            /// </summary>
            public void BajarColumna()
            {
                // There is no bounds check, so the index can go past the last position in the
                // list.
                VisibleIndex++;
            }
        }
        /// <summary>
        /// Clase generico para retornar el modelo de vista asociado
        /// de uno o varios entidades.
        /// </summary>
        public class VMUnico
        {
            public string NombreDePlantilla { get; set; }
            public int VMId { get; set; }
            public int CampoVMId { get; set; }
            public List<Listado_CampoDeVM> CamposDeVMDisponibles { get; set; }
            public List<Listado_CampoDeVM> CamposDeVMPlantilla { get; set; }
            public VMUnico()
            { }
        }
    }
}
