/*
 * Backs the bull-loading tab form's grids: it confirms and removes one bull from the bound list,
 * shows DateTime cells as day/month/year, applies a prefix-number-suffix sort to the animals
 * grid's RP column and the bull grid's Apodo column, and moves focus to the first row after each
 * sort. Deletion edits listaEntidades_Toro in place and then resets its bindings so the bound grid
 * reloads. Both sort handlers use ExtraerPartes to split a value before comparing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Conexion;
using Negocio;
using DXApp.Forms.GestionAnimalesToros;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeAltasMovil : DevExpress.XtraBars.TabForm
    {
        //METODOS UTILIZADO PARA BORRAR UN REGISTRO
        private void Borrar_Toro(object entidad)
        {
            var A = new VM_CargasToro();

            // The cast throws InvalidCastException when entidad is not a VM_CargasToro, before any
            // prompt is shown.
            A = (VM_CargasToro)entidad;

            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            var result = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar el Toro " + A.RP, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
            if (result == DialogResult.Yes)
            {

                // Obtener los nombres de los campos de las columnas visibles
                string[] columnasAOcultar = gvResultadosDeBusqueda_Toro.VisibleColumns
                                .Select(c => c.FieldName)
                                .ToArray();

                // Variables para almacenar los índices
                int contador = 0;
                int posicion = 0;
                bool encontrado = false;

                // Ciclo foreach que busca la posición del toro en la lista
                foreach (var Item in listaEntidades_Toro)
                {
                    string anRP;

                    // Obtener el valor de forma dinámica
                    anRP = ((VM_CargasToro)Item).RP ?? ((VM_CargasToro)Item).Apodo ?? ((VM_CargasToro)Item).HBA;

                    // Comparación
                    if (anRP == (A.RP ?? A.Apodo ?? A.HBA))
                    {
                        // The loop has no break, so the last match wins: if rows 1 and 3 share the
                        // key, posicion ends at 3 and only that row is removed.
                        posicion = contador;
                        encontrado = true;
                    }
                    contador = contador + 1;
                }
                // With no match nothing is removed, but the bindings below are still reset.
                if (encontrado)
                {
                    listaEntidades_Toro.RemoveAt(posicion);
                }

                listaEntidades_Toro.ListChanged += OnListChanged;
                contador = 0;
                posicion = 0;

                // ResetBindings raises a Reset change so the bound grid reloads every row.
                var newEntityList = (BindingList<VM_CargasToro>)listaEntidades_Toro;
                newEntityList.ResetBindings();
            }
        }

        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }
        private void gvResultadosDeBusqueda_Animales_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime dateValue)
            {
                // Only DateTime values are changed, and other cells keep their default text. The
                // "/" in the format is the current culture's date separator, and day and month
                // always get two digits.
                e.DisplayText = dateValue.ToString("dd/MM/yyyy");
            }
        }

        private void gvResultadosDeBusqueda_Animales_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only RP is handled here. For other columns e.Handled stays false and the grid uses
            // its default sort.
            if (e.Column.FieldName == "RP")
            {
                var v1 = ExtraerPartes(e.Value1?.ToString());
                var v2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar primero por la parte numérica
                int comp = v1.Item2.CompareTo(v2.Item2);
                if (comp != 0)
                {
                    e.Result = comp;
                }
                else
                {
                    // Si el número es igual, comparar por prefijo (letras iniciales)
                    int prefixComp = string.Compare(v1.Item1, v2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (prefixComp != 0)
                    {
                        e.Result = prefixComp;
                    }
                    else
                    {
                        // Si ambos iguales, comparar sufijo (letras finales o lo que quede)
                        e.Result = string.Compare(v1.Item3, v2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                // Without this flag the grid ignores e.Result and falls back to its own
                // comparison.
                e.Handled = true;
            }
        }

        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            // Null or empty input gives ("", -1, ""), so blank cells sort with values that have no
            // number.
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", -1m, "");

            // Extraer prefijo haciendo esto:
            string prefixFixed = new string(input.TakeWhile(char.IsLetter).ToArray());

            // Takes only the first run of digits right after the leading letters. "AB12-C" gives
            // "12".
            string numero = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            // The suffix starts at the first character that is neither letter nor digit. "AB12-C"
            // gives "-C", but "AB12C" gives "", so letters directly after the number end up in no
            // part.
            string sufijo = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            decimal num;
            // An empty digit string, or one too long for decimal, fails to parse and becomes -1.
            num = (decimal.TryParse(numero, out var parsed)) ? parsed : -1m;

            return Tuple.Create(prefixFixed, num, sufijo);
        }

        private void gvResultadosDeBusqueda_Animales_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            // An empty grid has no row 0, so focus is left as it is.
            if (view.RowCount > 0)
            {
                // Handle 0 is the first row in the new sort order, so the user sees the top of the
                // re-sorted list.
                view.FocusedRowHandle = 0; // Foco en la primera fila tras ordenar
            }
        }

        private void gvResultadosDeBusqueda_Medicamento_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime dateValue)
            {
                e.DisplayText = dateValue.ToString("dd/MM/yyyy");
            }
        }

        private void gvResultadosDeBusqueda_Medicamento_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0; // Foco en la primera fila tras ordenar
            }
        }

        private void gvResultadosDeBusqueda_Diagnostico_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime dateValue)
            {
                e.DisplayText = dateValue.ToString("dd/MM/yyyy");
            }
        }

        private void gvResultadosDeBusqueda_Diagnostico_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0; // Foco en la primera fila tras ordenar
            }
        }

        private void gvResultadosDeBusqueda_Responsable_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime dateValue)
            {
                e.DisplayText = dateValue.ToString("dd/MM/yyyy");
            }
        }

        private void gvResultadosDeBusqueda_Responsable_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0; // Foco en la primera fila tras ordenar
            }
        }

        private void gvResultadosDeBusqueda_Toro_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime dateValue)
            {
                e.DisplayText = dateValue.ToString("dd/MM/yyyy");
            }
        }

        private void gvResultadosDeBusqueda_Toro_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Same three-step comparison as the RP sort in the animals grid, applied to the bull
            // grid's Apodo column. Other columns keep the default sort.
            if (e.Column.FieldName == "Apodo")
            {
                var v1 = ExtraerPartes(e.Value1?.ToString());
                var v2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar primero por la parte numérica
                int comp = v1.Item2.CompareTo(v2.Item2);
                if (comp != 0)
                {
                    e.Result = comp;
                }
                else
                {
                    // Si el número es igual, comparar por prefijo (letras iniciales)
                    int prefixComp = string.Compare(v1.Item1, v2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (prefixComp != 0)
                    {
                        e.Result = prefixComp;
                    }
                    else
                    {
                        // Si ambos iguales, comparar sufijo (letras finales o lo que quede)
                        e.Result = string.Compare(v1.Item3, v2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                e.Handled = true;
            }
        }

        private void gvResultadosDeBusqueda_Toro_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0; // Foco en la primera fila tras ordenar
            }
        }
        private void bbiImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void bbiNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Disposing the form closes it. The override below also releases the designer's
            // components container.
            Dispose();
        }
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components, so the null check is
            // needed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
