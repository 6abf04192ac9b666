/*
 * Lets the user review, filter, delete and save a batch of animal entries for a load, all held in
 * the shared `listaEntidades` binding list. The range and ear-tag dialogs add entries to that same
 * list. The radio buttons rebind the grid to the whole list or to entries with a given
 * `CodigoValidacion`, and each rebind is followed by `PonerTotales`. Saving updates the load
 * header when editing an existing load, then hands the list to `RutinasCargas`, and locks the
 * editing buttons once the save succeeds. Closing warns while entries with `Estado` 0 and no error
 * remain.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAnimales;
using DXApp.Properties;
using MySqlX.XDevAPI.Relational;
using Negocio.Clases;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Button = System.Windows.Forms.Button;
using Control = System.Windows.Forms.Control;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmAltaAnimalesNEW : TabForm
    {
        #region Globales
        #region Vars
        #endregion
        #endregion
        #region Postback
        // POSTBACKS  

        private void bbiPanelSuperior_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Row 1 of the content layout works as a collapsible strip: a height of 0 means
            // hidden, so the click expands it to 44 pixels, and any other height collapses it. The
            // icon on `bbiPanelLateral` is switched to match the new state.
            if (tlpContenido.RowStyles[1].Height == 0)
            {
                bbiPanelLateral.ImageOptions.SvgImage = Resources.font_icon60698;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 44;
            }
            else
            {
                bbiPanelLateral.ImageOptions.SvgImage = Resources.RedEye;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }
        }

        /// <summary>
        /// Every date cell in the results grid is shown as day/month/year, whatever the current
        /// culture is.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime date)
            {
                e.DisplayText = date.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Clears the whole load after the user confirms. Controls are emptied, the filter captions
        /// go back to their plain labels and the entry list is emptied. `agregaRango` is reset so
        /// the next range starts fresh.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {//Limpiar

            string message2 = "Desea Eliminar todos los registros de la Carga?.";
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(message2, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                LimpiarControles();
                rbTodos.Text = "Todos";
                rbConAdvertencia.Text = "Con Advertencia";
                rbConError.Text = "Con Error";
                listaEntidades.Clear();
                agregaRango = false;
            }
        }

        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            object entidad = null;
            // The focused row's `EntidadOrigen` is passed on, and `Borrar` casts it to
            // `VM_AltaMasiva`, so that object must be one.
            entidad = (gvResultadosDeBusqueda.GetFocusedRow() as VM_AltaMasiva)?.EntidadOrigen;
            if (entidad != null)
                Borrar(entidad);
            Cursor.Current = Cursors.Default;
        }

        private void Borrar(object entidad)
        {
            VM_AltaMasiva VMv = new VM_AltaMasiva();
            VMv = (VM_AltaMasiva)entidad;
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar el animal " + VMv.RP + " F.Nac " + VMv.FechaNacimiento.ToShortDateString() + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                int contador = 0;
                int i = 0;
                bool BorroOk = false;
                // An entry is matched by `RP` plus birth date. When several entries match, `i`
                // ends on the last of them, and only that one is removed.
                foreach (VM_AltaMasiva row in listaEntidades)
                {
                    string rep = row.RP;
                    DateTime fnac = row.FechaNacimiento;
                    if (rep == VMv.RP && fnac == VMv.FechaNacimiento)
                    {
                        i = contador;
                        BorroOk = true;
                    }
                    contador++;
                }
                if (BorroOk) listaEntidades.RemoveAt(i);
                listaEntidades.ListChanged += new ListChangedEventHandler(OnListChanged);
                var lista = (BindingList<VM_AltaMasiva>)listaEntidades;
                lista.ResetBindings();
                if (rbConError.Checked)
                {
                    BindingList<VM_AltaMasiva> listVM = ((BindingList<VM_AltaMasiva>)listaEntidades);
                    var sel = listVM.Where(m => m.CodigoValidacion == 1);
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }
                else if (rbConAdvertencia.Checked)
                {
                    BindingList<VM_AltaMasiva> listVM = ((BindingList<VM_AltaMasiva>)listaEntidades);
                    var sel = listVM.Where(m => m.CodigoValidacion == 2);
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }
                else if (rbCorrectos.Checked)
                {
                    BindingList<VM_AltaMasiva> listVM = ((BindingList<VM_AltaMasiva>)listaEntidades);
                    var sel = listVM.Where(m => m.CodigoValidacion == 0);
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }
                LimpiarControles();
            }
        }
        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }

        /// <summary>
        /// Each filter handler acts only on the button that became checked, so the one being
        /// unchecked does nothing. The grid is bound to the full list or to a query on
        /// `CodigoValidacion`: 1 for errors, 2 for warnings, 0 for correct entries. The totals are
        /// then recalculated.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                BindingList<VM_AltaMasiva> listVM = ((BindingList<VM_AltaMasiva>)listaEntidades);

                listVM.ResetBindings();
                gcResultadosDeBusqueda.DataSource = listVM;
                PonerTotales();
            }

        }

        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                BindingList<VM_AltaMasiva> listVM = ((BindingList<VM_AltaMasiva>)listaEntidades);
                var sel = listVM.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();
            }
        }

        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_AltaMasiva> listVM = ((BindingList<VM_AltaMasiva>)listaEntidades);
                var sel = listVM.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();
            }
        }

        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_AltaMasiva> listVM = ((BindingList<VM_AltaMasiva>)listaEntidades);
                var sel = listVM.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();

            }
        }
        private void sbGuardar_Click(object sender, EventArgs e)
        {
            LogicadelBotonGuardar();
        }
        /// <summary>
        /// Runs the whole save. The form is disabled and a wait splash is shown while the async
        /// save is pending, and both are undone at the end on either outcome.
        /// </summary>
        private async void LogicadelBotonGuardar()
        {
            // If an `IndicadoresEstablecimiento` MDI child is open, it is disposed and the method
            // returns without saving anything.
            var existe = this.MdiChildren.FirstOrDefault(x => x is IndicadoresEstablecimiento);
            if (existe != null)
            {
                existe.Dispose();
                return;
            }
            Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            var ResponsableId = 0;
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");
            // With no responsible person chosen, `ResponsableId` stays 0. The header update below
            // then keeps the stored responsible, and 0 is what goes to the save routine.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            // Only when editing an existing load (`Estado` 1 with a positive `idCarga`) is the
            // stored `Carga` header given the new date, notes and responsible. This happens before
            // the animals are saved.
            if (Estado == 1 && idCarga > 0) //Update
            {
                using (var Model = ConexionActual.CrearDbContext())
                {
                    Carga myCarga = Model.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                    if (myCarga != null)
                    {
                        if (ResponsableId > 0) myCarga.ResponsableId = ResponsableId;
                        myCarga.Fecha = deFechaCarga.DateTime.Date;
                        myCarga.Observaciones = meNotas.Text;
                        Model.Cargas.Attach(myCarga);
                        Model.Entry(myCarga).State = System.Data.Entity.EntityState.Modified;
                        Model.SaveChanges();
                    }
                }
            }
            // The animals are saved for the current establishment in one call that receives the
            // whole list. A false result means the save failed.
            bool guardo = await RutinasCargas.GuardarCargaAnimalesAsync(idCarga, deFechaCarga.DateTime, 1,
                RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text,
                (BindingList<VM_AltaMasiva>)listaEntidades);
            if (guardo == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                    resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question);
                // After a failed save the pending entries are kept, so the save can be retried.
            }
            else
            {
                // After a good save, the cached active animals are cleared and the animal
                // indicators are reloaded, so other screens see the new animals.
                AnimalCache.ClearCacheAnimalesActivos();
                await DataBases.CargarIndicadoresAnimales();
            }
            SplashScreenManager.CloseForm();
            var listVM = (BindingList<VM_AltaMasiva>)listaEntidades;
            // After saving, entries with errors (code 1) are hidden and the filters switched off;
            // after a good save, the edit buttons too.
            var sel = listVM.Where(m => m.CodigoValidacion != 1);
            gcResultadosDeBusqueda.DataSource = sel;
            PonerTotales();
            rbTodos.Visible = false;
            rbConAdvertencia.Visible = false;
            rbConError.Visible = false;
            rbCorrectos.Visible = false;
            // The edit buttons are disabled after a successful save, which stops the same batch
            // from being saved twice. After a failed save they stay enabled.
            sbGuardar.Enabled = !guardo;
            sbEliminar.Enabled = !guardo;
            sbAnterior.Enabled = !guardo;
            sbEditar.Enabled = !guardo;
            Cursor.Current = Cursors.Default;
            Enabled = true;
        }

        private void FrmAltaAnimalesNEW_Load(object sender, EventArgs e)
        {

        }

        private void FrmAltaAnimalesNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            var listVM = (BindingList<VM_AltaMasiva>)listaEntidades;
            // An entry counts as unsaved when its `Estado` is 0 and it is not an error entry,
            // because error entries can never be saved.
            var sel = listVM.Where(m => (m.Estado == 0) && (m.CodigoValidacion != 1));
            if (sel.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                // "Yes" disposes the form and discards the entries. "No" and "Cancel" both keep
                // the form open.
                if (result == DialogResult.Yes)
                {
                    Dispose();
                }
                else if (result == DialogResult.Cancel || result == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                Dispose();
            }
        }

        #endregion
        #region Funciones y Rutinas

        #endregion

        private void gvResultadosDeBusqueda_CustomColumnDisplayText_1(object sender, CustomColumnDisplayTextEventArgs e)
        {

        }

        /// <summary>
        /// Splits an RP into its leading letters, the digits that follow them, and the remainder
        /// from the first character that is neither letter nor digit. For example, "AB123-x" gives
        /// ("AB", 123, "-x"). With "AB12C3" the digits stop at "C", giving ("AB", 12, ""). An empty
        /// value or one with no digits gets `decimal.MaxValue` as its number, which places it after
        /// every numbered RP.
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            string letras = new string(input.TakeWhile(char.IsLetter).ToArray());
            string numeros = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            string restoTexto = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            decimal numeroDecimal = decimal.TryParse(numeros, out decimal convertido) ? convertido : decimal.MaxValue;

            return Tuple.Create(letras, numeroDecimal, restoTexto);
        }

        /// <summary>
        /// For the RP column, the numeric part is compared first, then the letters ignoring case,
        /// then the remainder. So "B9" comes before "A10" because 9 &lt; 10, while "a5" and "A5"
        /// compare on their remainders. Other columns keep the grid's default sort.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                var partes1 = ExtraerPartes(e.Value1?.ToString());
                var partes2 = ExtraerPartes(e.Value2?.ToString());

                int comparacionNumerica = partes1.Item2.CompareTo(partes2.Item2);
                if (comparacionNumerica != 0)
                {
                    e.Result = comparacionNumerica;
                }
                else
                {
                    int comparacionLetras = string.Compare(partes1.Item1, partes2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (comparacionLetras != 0)
                    {
                        e.Result = comparacionLetras;
                    }
                    else
                    {
                        e.Result = string.Compare(partes1.Item3, partes2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }
                e.Handled = true;
            }
        }


        /// <summary>
        /// After any sort, focus goes to the first visible row when the view has rows.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0; // Siempre apunta al primer elemento
            }
        }

        private void bbiSeleccionar__ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            FrmCargaPorRangoAnimal frm = new FrmCargaPorRangoAnimal((BindingList<VM_AltaMasiva>)listaEntidades);
            frm.ShowDialog();
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;
            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;
            PonerTotales();
            sbGuardar.Enabled = true;

        }

        private void bbiCaravana__ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            FrmCargaCaravanaAnimal frm = new FrmCargaCaravanaAnimal((BindingList<VM_AltaMasiva>)listaEntidades);
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;
            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;
            PonerTotales();
            frm.ShowDialog();
            sbGuardar.Enabled = true;
        }

        /// <summary>
        /// Fills out the date as the user types. When the text is two characters long it is
        /// rewritten as day/month from the edit value, for example 15 March gives "15/03". At five
        /// characters it is rewritten as the full date, "15/03/yyyy" for the same value. Any
        /// pending validation error on the field is cleared first.
        /// </summary>
        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");
            if (sender is DateEdit dt && dt.EditValue is DateTime date)
            {
                if (dt.Text.Length == 2)
                {
                    dt.Text = date.ToString("dd/MM");
                }
                else if (dt.Text.Length == 5)
                {
                    dt.Text = date.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base form finish
        /// its own disposal.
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
