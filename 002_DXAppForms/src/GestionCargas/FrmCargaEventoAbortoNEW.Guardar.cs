/*
 * Handles the save path and lifecycle of a load form whose rows live in listaEntidades, a
 * BindingList<VM_CargasAborto> used by the save, close and dialog handlers. The two navigation
 * handlers open a dialog on that list, then turn on saving and the filter options.
 * LogicadelBotonGuardar updates the load header and passes the list to
 * RutinasCargas.GuardarCarga_AbortoAsync. On success it refreshes cached animal data, and on
 * either outcome it shows the rows whose CodigoValidacion is not 1. FormClosing reloads
 * RepositorioParametros.ListaToros and asks before closing while unsaved rows remain, the RP grid
 * column is sorted by its number before its letters, and short typed dates are expanded.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using Negocio;
using Negocio.Clases;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;


namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoAbortoNEW : DevExpress.XtraBars.TabForm
    {

        /// <summary>
        /// Runs the whole save with the form disabled and a wait form showing. The cursor and the
        /// form's Enabled state are restored only at the very end, after the grid and buttons have
        /// been reset.
        /// </summary>
        private async Task LogicadelBotonGuardar()
        {
            int ResponsableId = 0;
            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");

            // A null or empty responsible selection leaves ResponsableId at 0. The header update
            // below then keeps the stored responsible, and the save call receives 0.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ResponsableId = Int32.Parse(sleResponsable.EditValue.ToString());
            // The stored load header is written directly only when Estado is 1 and idCarga is
            // above 0. Otherwise only the save routine below receives the date, responsible and
            // notes.
            if (Estado == 1)
            {
                if (idCarga > 0)
                {
                    using (var db = ConexionActual.CrearDbContext())
                    {
                        var myCarga = db.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                        if (myCarga != null)
                        {
                            if (ResponsableId > 0)
                            {
                                myCarga.ResponsableId = ResponsableId;
                            }
                            // Only the date part is stored on the header, while the save call
                            // below receives deFechaCarga.DateTime including its time.
                            myCarga.Fecha = deFechaCarga.DateTime.Date;
                            myCarga.Observaciones = meNotas.Text;
                            db.Cargas.Attach(myCarga);
                            // Marking the entry Modified makes SaveChanges write every mapped
                            // column of the load, not only the three values set above.
                            db.Entry(myCarga).State = System.Data.Entity.EntityState.Modified;
                            db.SaveChanges();
                        }
                    }
                }
            }

            // The cast expects listaEntidades to hold a BindingList<VM_CargasAborto>. A false
            // result is reported to the user below and leaves the buttons enabled.
            bool guardo = await RutinasCargas.GuardarCarga_AbortoAsync(idCarga, deFechaCarga.DateTime,
                tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, this.meNotas.Text, (BindingList<VM_CargasAborto>)listaEntidades);

            if (!guardo)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                // The message adds a pointer to the log file to the resource text. The dialog
                // result is not used.
                DialogResult Result = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.True);
                // After a failed save the list is kept, so the grid below still shows the rows and
                // closing will ask about unsaved rows.
            }
            else
            {
                // 1. Limpiar el caché de animales activos para forzar una recarga.
                AnimalCache.ClearCacheAnimalesActivos();

                // 2. Actualizar todos los datos de los toros.
                await DataBases.ActualizarDatosToros();

                // 3. Recargar todos los indicadores para reflejar los cambios.
                await DataBases.CargarIndicadoresAnimales();
            }
            // The wait form closes here on both paths, before the grid is rebound.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

            // The DataSource becomes a deferred LINQ query over the list rather than the
            // BindingList itself. It holds only rows whose CodigoValidacion is not 1, and the four
            // filter layout items are hidden.
            var listVM = (BindingList<VM_CargasAborto>)listaEntidades;
            var sel = listVM.Where(m => m.CodigoValidacion != 1);
            gcResultadosDeBusqueda.DataSource = sel;
            PonerTotales();

            lciAdvertencia.Visibility = LayoutVisibility.Never;
            lciErrores.Visibility = LayoutVisibility.Never;
            lciCorrectos.Visibility = LayoutVisibility.Never;
            lciTodos.Visibility = LayoutVisibility.Never;
            // After a successful save, saving and editing stay off until one of the two selection
            // handlers enables them again. This keeps the same batch from being saved twice.
            sbGuardar.Enabled = false;
            sbEliminar.Enabled = false;
            sbAnterior.Enabled = false;
            sbEditar.Enabled = false;
            // On failure the four buttons are turned back on, so the user can edit the rows and
            // save again.
            if (!guardo)
            {
                sbGuardar.Enabled = true;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
            }
            Cursor.Current = Cursors.Default;
            this.Enabled = true;
        }

        private void FrmCargaEventoAbortoNEW_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on every close attempt. It first reloads RepositorioParametros.ListaToros, then
        /// decides whether the form may close.
        /// </summary>
        private void FrmCargaEventoAbortoNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            RepositorioParametros.ListaToros.Clear();


            using (var db = ConexionActual.CrearDbContext())
            {
                // Rebuilds the shared list from animals with TipoAnimalId 10 and Sexo 1, ordered
                // by Apodo. This happens even when the user then cancels the close.
                RepositorioParametros.ListaToros = db.Animales.Where(x => x.TipoAnimalId == 10 && x.Sexo == 1).OrderBy(x => x.Apodo).ToList();
            }

            var listVM = (BindingList<VM_CargasAborto>)listaEntidades;
            // Rows with Estado 0 and a CodigoValidacion other than 1 count as unsaved.
            var sel = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (sel.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult Result = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);

                if (Result == DialogResult.Yes)
                {
                    this.Dispose();
                }
                else if (Result == DialogResult.Cancel || Result == DialogResult.No)
                {
                    // No and Cancel both keep the form open, so only Yes closes it while unsaved
                    // rows exist.
                    e.Cancel = true;
                }
            }
            else
            {
                this.Dispose();
            }

        }

        /// <summary>
        /// Convierte un dato tipo: GCARV148
        /// el cual lo pasa a tres partes: una (string de letras, otra en decimal de los nros), y una tercera (string de letras)
        /// Convierte un input string en una tupla de tres elementos: 
        /// letras al principio, números y letras al final.
        /// </summary>
        /// <param name="input">La cadena a analizar.</param>
        /// <returns>Una tupla con los tres componentes extraídos.</returns>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            // Null or empty input yields decimal.MaxValue as the number, so empty RP values sort
            // after every value that has a number.
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            // Extraer letras al principio
            string lettersStart = new string(input.TakeWhile(char.IsLetter).ToArray());

            // Extraer números en medio
            string numbers = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());

            // Extraer letras al final
            string lettersEnd = new string(input.SkipWhile(char.IsLetter).SkipWhile(char.IsDigit).ToArray());

            // Convierte el número a decimal si es posible
            decimal numbersAsDecimal;
            // For GCARV148 this gives GCARV, 148 and an empty tail. For ABC the digit text is
            // empty, TryParse fails and MaxValue is used, which also happens for a digit run too
            // long for decimal.
            numbersAsDecimal = decimal.TryParse(numbers, out decimal result) ? result : decimal.MaxValue;

            // Retorna la tupla con los tres componentes
            return Tuple.Create(lettersStart, numbersAsDecimal, lettersEnd);
        }

        /// <summary>
        /// Replaces the grid ordering for the RP column only. Values compare by number, then by
        /// leading letters, then by tail, with both letter parts case-insensitive. A9 comes before
        /// AB10 because 9 is below 10, whatever the letters. a5 and B5 tie on 5 and are then
        /// ordered a before B.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                var parts1 = ExtraerPartes(e.Value1?.ToString());
                var parts2 = ExtraerPartes(e.Value2?.ToString());

                // Int
                int comparison = parts1.Item2.CompareTo(parts2.Item2);
                if (comparison != 0)
                {
                    e.Result = comparison;
                }
                else
                {
                    //String
                    int lettersComparison = String.Compare(parts1.Item1, parts2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (lettersComparison != 0)
                    {
                        e.Result = lettersComparison;
                    }
                    else
                    {
                        e.Result = String.Compare(parts1.Item3, parts2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                // Handled makes the grid use e.Result, while all other columns keep the default
                // comparison.
                e.Handled = true;
            }
        }


        /// <summary>
        /// After every sort the focus moves to the top row of the new order. An empty grid is left
        /// unfocused.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        private void sbCargaCaravana_Click(object sender, EventArgs e)
        {

        }


        private void bbiSeleccionar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            FrmSeleccionarAnimalesAborto nueva = new FrmSeleccionarAnimalesAborto((BindingList<VM_CargasAborto>)listaEntidades);

            nueva.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            nueva.ShowDialog();
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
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

        /// <summary>
        /// Does the same follow-up as bbiSeleccionar_ElementClick, but the dialog opened on the row
        /// list is FrmCargaCaravanaAborto.
        /// </summary>
        private void bbiCaravana_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            FrmCargaCaravanaAborto nueva = new FrmCargaCaravanaAborto((BindingList<VM_CargasAborto>)listaEntidades);

            nueva.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            nueva.ShowDialog();
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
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

        /// <summary>
        /// Clears the date error on every change, then widens short text when the value parses to a
        /// date. Two characters become dd/MM, and five become dd/MM/yyyy, so 15/03 gains the parsed
        /// date's year. Any other length is left alone.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");
            DevExpress.XtraEditors.DateEdit deEditor = sender as DevExpress.XtraEditors.DateEdit;
            if (deEditor != null && deEditor.EditValue is DateTime date)
            {
                if (deEditor.Text.Length == 2)
                {
                    deEditor.Text = date.ToString("dd/MM");
                }
                else if (deEditor.Text.Length == 5)
                {
                    deEditor.Text = date.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is null when none were added,
            // hence the check before disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
