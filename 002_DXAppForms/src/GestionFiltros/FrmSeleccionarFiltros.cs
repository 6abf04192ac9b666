using Negocio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionFiltros
{
    public partial class FrmSeleccionarFiltros : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so all instances share it; the constructor replaces it with an empty list.
        /// </summary>
        private static BindingList<VMFiltro> listaFiltros;
        private static List<VMFiltro> respuesta;

        /// <summary>
        /// Static, so it outlives the disposed form; the caller reads it after the dialog closes.
        /// </summary>
        public static List<VMFiltro> Respuesta
        {
            get
            {
                return respuesta;
            }
            set
            {
                respuesta = value;
            }
        }
        public BindingList<VMFiltro> Lista
        {
            get
            {
                return listaFiltros;
            }
            set
            {
                listaFiltros = value;

                //Si "listaFiltros" no es nula, asigna la fuente de datos del "gridControlColumnasVisibles" a "listaFiltros".
                if (listaFiltros != null)
                {
                    // The check-box selector shows visible filters as selected rows, so each
                    // filter with Visibilidad true gets its row selected.
                    gridControlColumnasVisibles.DataSource = listaFiltros;

                    foreach (VMFiltro columna in listaFiltros)
                    {
                        if (columna != null)
                        {
                            for (int i = 0; i < gridViewVisibles.RowCount; i++)
                            {
                                // Matched by Nombre, not by position, because the view sorts by
                                // Caption.
                                string nombreDeColumnaActual = gridViewVisibles.GetRowCellValue(i, bgcNombre).ToString();

                                if (columna.Nombre == nombreDeColumnaActual)
                                {
                                    if (columna.Visibilidad == true)
                                    {
                                        gridViewVisibles.GetRow(i);
                                        gridViewVisibles.SelectRow(i);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    //En caso contrario, el valor de la fuente de datos del "gridControlColumnasVisibles" es nulo.
                    gridControlColumnasVisibles.DataSource = null;
                }
            }
        }

        public FrmSeleccionarFiltros()
        {
            InitializeComponent();

            // Gives the grid a source before Lista is set.
            listaFiltros = new BindingList<VMFiltro>();
            gridControlColumnasVisibles.DataSource = listaFiltros;
        }

        #region BOTONES DE CONFIRMACION (ACEPTAR O CANCELAR)

        private void sbAceptar_Click(object sender, EventArgs e)
        {
            LogicaDelBotonCerrar();
        }
        private void LogicaDelBotonCerrar()
        {
            /*
             * Primero, se crea una lista de tipo "List<VMFiltro>" llamada "listaCopiaBindingList",
             * que representará una copia de los elementos de "gridViewVisibles" convertidos en objetos "VMFiltro".
             */
            List<VMFiltro> listaCopiaBindingList = new List<VMFiltro>();

            //Luego, se recorre cada fila en "gridViewVisibles" utilizando un bucle "for".
            for (int i = 0; i < gridViewVisibles.DataRowCount; i++)
            {
                // Rows are read in view order, sorted by Caption, so Respuesta follows that order,
                // not the input list's.
                object objeto = null;

                //Se obtiene el objeto en cada fila y se convierte a tipo "VMFiltro".
                objeto = (VMFiltro)gridViewVisibles.GetRow(i);

                //Se crea un nuevo objeto "VMFiltro" llamado "nuevoItemBindingList" y se copian sus propiedades de "objeto" a él.
                VMFiltro nuevoItemBindingList = new VMFiltro();
                VMFiltro objetoVMFiltro = (VMFiltro)objeto;
                // Only Nombre is copied; Visibilidad comes from the row's selection state.
                nuevoItemBindingList.Nombre = objetoVMFiltro.Nombre;

                //Luego, se verifica si la fila actual está seleccionada ("IsRowSelected") en "gridViewVisibles".
                if (gridViewVisibles.IsRowSelected(i))
                {
                    //Si está seleccionada, se establece la propiedad "Visibilidad" de "nuevoItemBindingList" en "true".
                    nuevoItemBindingList.Visibilidad = true;
                }
                else
                {
                    //Si la fila ¡NO! está seleccionada, se establece la propiedad "Visibilidad" de "nuevoItemBindingList" en "false".
                    nuevoItemBindingList.Visibilidad = false;
                }

                //Por último, se agrega el nuevo elemento "nuevoItemBindingList" a la lista "listaCopiaBindingList" con ".Add".
                listaCopiaBindingList.Add(nuevoItemBindingList);
            }

            // Set before Dispose so the result survives closing the form.
            Respuesta = listaCopiaBindingList.ToList();
            this.Dispose();
        }

        private void sbCancelar_Click(object sender, EventArgs e)
        {
            // Respuesta holds the state the list had when it was opened, so the changes are discarded.
            Respuesta = (listaFiltros ?? new BindingList<VMFiltro>())
                .Select(f => new VMFiltro { Nombre = f.Nombre, Visibilidad = f.Visibilidad })
                .ToList();
            this.Dispose();
        }

        #endregion
    }
}
