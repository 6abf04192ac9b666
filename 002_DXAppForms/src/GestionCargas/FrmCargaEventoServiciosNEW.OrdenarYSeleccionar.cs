/*
 * Sorts, selects and tidies input for the service-load grid. RP values sort by a key of leading
 * letters, the digits after them and the rest, compared number first. After any sort the first row
 * gets focus. Two buttons open modal dialogs that fill the form's shared listaEntidades list, then
 * re-sort by Orden, recount totals and enable the status filters and row actions. Date typing is
 * expanded to a fuller day/month/year text.
 */
using CDatos;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DXApp.Forms.GestionCargas.CargaXCaravana;
using DXApp.Forms.GestionCargas.CargaXSeleccion;
using FluentFTP.Helpers;
using Negocio.Clases;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using DevControl = DevExpress.XtraEditors;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoServiciosNEW : TabForm
    {
        /// <summary>
        /// Splits an RP value into leading letters, the digit run that follows them, and everything
        /// after the first character that is neither letter nor digit; for example "AB12-3" gives
        /// ("AB", 12, "-3").
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            // Null or empty input gets decimal.MaxValue, so in ascending order it sorts after
            // every value that has digits.
            if (string.IsNullOrEmpty(input))
                return Tuple.Create(string.Empty, decimal.MaxValue, string.Empty);

            string letras = new string(input.TakeWhile(char.IsLetter).ToArray());
            string numeros = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            string despues = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            decimal valorNumerico;
            // When there are no digits after the letters, as in "ABC", the number is also
            // decimal.MaxValue, so such values group at the end.
            valorNumerico = decimal.TryParse(numeros, out var parsedNumber) ? parsedNumber : decimal.MaxValue;

            return Tuple.Create(letras, valorNumerico, despues);
        }

        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                var partes1 = ExtraerPartes(e.Value1?.ToString());
                var partes2 = ExtraerPartes(e.Value2?.ToString());

                // The number decides first, so "B9" comes before "A10" because 9 < 10. Letters and
                // then the trailing text, both case-insensitive, only break ties.
                int cmp = partes1.Item2.CompareTo(partes2.Item2);
                if (cmp != 0)
                {
                    e.Result = cmp;
                }
                else
                {
                    int letrasCmp = string.Compare(partes1.Item1, partes2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (letrasCmp != 0)
                    {
                        e.Result = letrasCmp;
                    }
                    else
                    {
                        e.Result = string.Compare(partes1.Item3, partes2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                // Handled tells the grid to use e.Result. Columns other than RP keep the grid's
                // default comparison.
                e.Handled = true;
            }
        }
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            // Moves focus back to the first row after each sort. This assumes the sender is a
            // GridView.
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        private void bbiSeleccionar_ElementClick(object sender, NavElementEventArgs e)
        {
            // The dialog works on the same list the grid shows, cast to
            // BindingList<VM_CargasServicio>. ShowDialog blocks, so the steps below run only after
            // the dialog closes.
            FrmSeleccionarAnimalesServicio sel = new FrmSeleccionarAnimalesServicio((BindingList<VM_CargasServicio>)this.listaEntidades);
            sel.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            sel.ShowDialog();
            // Re-sorts by Orden so rows appear in load sequence after the dialog's changes.
            this.gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();
            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = LayoutVisibility.Always;
            lciErrores.Visibility = LayoutVisibility.Always;
            lciCorrectos.Visibility = LayoutVisibility.Always;
            lciTodos.Visibility = LayoutVisibility.Always;

            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;

            // Selects the show-all filter so every loaded row is visible after the load.
            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;

            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;

        }

        private void bbiCaravana_ElementClick(object sender, NavElementEventArgs e)
        {
            // Same flow as the selection button, but rows come from the caravan-entry dialog
            // working on the same list.
            FrmCargaCaravanaServicio sel = new FrmCargaCaravanaServicio((BindingList<VM_CargasServicio>)this.listaEntidades);
            sel.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            sel.ShowDialog();
            this.gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();
            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = LayoutVisibility.Always;
            lciErrores.Visibility = LayoutVisibility.Always;
            lciCorrectos.Visibility = LayoutVisibility.Always;
            lciTodos.Visibility = LayoutVisibility.Always;

            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;

            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;

            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;

        }

        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            // Clears any earlier validation error on deFechaCarga whenever the date changes.
            dxErrorProvider.SetError(deFechaCarga, "");
            var dateEdit = sender as DateEdit;
            if (dateEdit != null && dateEdit.EditValue is DateTime)
            {
                DateTime fecha = (DateTime)dateEdit.EditValue;
                // A two-character entry such as "05" is rewritten as day/month from the parsed
                // date. A five-character "dd/MM" entry is then rewritten with the four-digit year
                // added.
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = fecha.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = fecha.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
