/*
 * Keeps a calving load's rows in listaEntidades and manages them on this form: deleting one row,
 * filtering the grid by validation code, saving, and warning about unsaved rows on close. Rows are
 * added by two modal dialogs that receive the same BindingList and change it in place; after each
 * dialog the filter radio buttons and action buttons are switched on. Saving first updates an
 * existing load header when Estado is 1 and idCarga is positive, then passes the whole list to
 * RutinasCargas.GuardarCarga_PartoAsync and refreshes caches only on success. The RP column is
 * sorted by its number, then its letters, then its remainder. Most handlers cast listaEntidades to
 * BindingList<VM_CargasParto>, so it must hold that type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;
using CDatos.DataModel;
using Negocio.Clases;
using CDatos;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.ComponentModel;
using DXApp.Forms.GestionCargas.CargaXSeleccion;
using DXApp.Forms.GestionCargas.CargaXCaravana;
using System.Data.Entity;
using System.Linq;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;


using System.Threading.Tasks;
using DevExpress.XtraLayout.Utils;
using DevExpress.Data;
using DevExpress.XtraBars;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoPartoNEW : DevExpress.XtraBars.TabForm
    {
		/// <summary>
		/// Asks for confirmation, removes the row whose RP and Fecha both match the given entity,
		/// then rebuilds the grid for whichever filter is checked. The cast on entidad throws if it
		/// is not a VM_CargasParto.
		/// </summary>
		private void Borrar(object entidad)
        {
            VM_CargasParto objVM = new VM_CargasParto();
            objVM = ((VM_CargasParto)(entidad));

            XtraMessageBox.SmartTextWrap = true;
            DialogResult result = XtraMessageBox.Show("Esta a punto de Eliminar una Parto con fecha " + objVM.Fecha.ToString() + " para el Animal  " + objVM.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                int i = 0;
                string[] columnList = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                int ind = 0;
                bool eli = false;
                // The scan does not stop at the first match, so with duplicates ind ends on the
                // last one: matches at positions 1 and 4 remove only position 4.
                foreach (VM_CargasParto objVM2 in listaEntidades)
                {
                    string myRP = objVM2.RP;
                    DateTime myFecha = objVM2.Fecha;

                    if ((myRP) == objVM.RP && (myFecha) == objVM.Fecha)
                    {
                        ind = i;
                        eli = true;
                    }
                    i++;
                }

                // eli guards the removal because ind starts at 0; without it a delete with no
                // match would drop the first row.
                if (eli == true) listaEntidades.RemoveAt(ind);

                listaEntidades.ListChanged += OnListChanged;
                BindingList<VM_CargasParto> listVM = (BindingList<VM_CargasParto>)listaEntidades;
                // ResetBindings raises a reset notification so views bound directly to the list
                // reload after the removal.
                listVM.ResetBindings();
                // Re-applies the checked filter over the shortened list. When rbTodos is checked
                // no branch runs and the grid stays bound to the list itself, which the reset
                // above already refreshed.
                if (rbConError.Checked)
                {
                    BindingList<VM_CargasParto> x = (BindingList<VM_CargasParto>)listaEntidades;
                    IEnumerable<VM_CargasParto> sel = x.Where(m => m.CodigoValidacion == 1);
                    // The grid receives a LINQ query over the list rather than the BindingList, so
                    // PonerTotales is called after every rebind.
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }
                else if (rbConAdvertencia.Checked)
                {
                    BindingList<VM_CargasParto> x = (BindingList<VM_CargasParto>)listaEntidades;
                    // A row with code 0 and CambioDG 1 is listed here as a warning, not as
                    // correct; a row with code 0 and CambioDG 2 fits neither this filter nor the
                    // correct filter.
                    IEnumerable<VM_CargasParto> sel = x.Where(m => (m.CodigoValidacion == 2) || ((m.CodigoValidacion == 0) && (m.CambioDG == 1)));
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }
                else if (rbCorrectos.Checked)
                {
                    BindingList<VM_CargasParto> x = (BindingList<VM_CargasParto>)listaEntidades;
                    // Correct means code 0 with no CambioDG value at all, the complement of the
                    // second half of the warning filter.
                    IEnumerable<VM_CargasParto> sel = x.Where(m => (m.CodigoValidacion == 0) && (m.CambioDG == null));
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }
                else if (rbServicioNoEncontrado.Checked)
                {
                    BindingList<VM_CargasParto> x = (BindingList<VM_CargasParto>)listaEntidades;
                    IEnumerable<VM_CargasParto> sel = x.Where(m => m.CodigoValidacion == 3);
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }
                LimpiarControles();
            }
        }

        /// <summary>
        /// Has no body, so subscribing it has no effect on the list or the grid.
        /// </summary>
        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
            // This will be called whenever list changes
        }

        /// <summary>
        /// The only filter that binds the BindingList itself, with every row including errors.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                BindingList<VM_CargasParto> x = (BindingList<VM_CargasParto>)listaEntidades;
                x.ResetBindings();
                gcResultadosDeBusqueda.DataSource = x;
                PonerTotales();
            }
        }

        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                BindingList<VM_CargasParto> x = (BindingList<VM_CargasParto>)listaEntidades;
                IEnumerable<VM_CargasParto> sel = x.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();
            }
        }

        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_CargasParto> x = (BindingList<VM_CargasParto>)listaEntidades;
                IEnumerable<VM_CargasParto> sel = x.Where(m => (m.CodigoValidacion == 2) || ((m.CodigoValidacion == 0) && (m.CambioDG == 1)));
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();
            }
        }

        /// <summary>
        /// Wired to Click rather than CheckedChanged, but still checks Checked and applies the same
        /// filter Borrar uses for rbCorrectos.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_CargasParto> x = (BindingList<VM_CargasParto>)listaEntidades;
                IEnumerable<VM_CargasParto> sel = x.Where(m => (m.CodigoValidacion == 0) && (m.CambioDG == null));
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();
            }
        }

        /// <summary>
        /// Being async void, any exception from the save must be caught here; otherwise it would
        /// not reach a caller and would surface on the UI thread.
        /// </summary>
        private async void sbGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                await LogicadelBotonGuardar();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the whole save with the form disabled and a wait form shown, and leaves the grid
        /// and buttons in a post-save state whose buttons depend on guardo.
        /// </summary>
        private async Task LogicadelBotonGuardar()
        {
            // Stays 0 when no responsible is chosen; int.Parse throws on a non-numeric EditValue,
            // and that exception ends up in sbGuardar_Click.
            int ResponsableId = 0;
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                Enabled = false;
                SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");

                if ((sleResponsable.EditValue != null) && (sleResponsable.EditValue.ToString() != ""))
                    ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

                // Only an existing load (Estado 1 and a positive idCarga) has its header row
                // updated before the rows are saved; a responsible is written only when one was
                // chosen, so an empty selection keeps the stored one.
                if (Estado == 1)
                {
                    if (idCarga > 0)
                    {
                        using (Model dbcontext = ConexionActual.CrearDbContext())
                        {
                            Carga myCarga = dbcontext.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                            if (myCarga != null)
                            {
                                if(ResponsableId > 0)
                                myCarga.ResponsableId = ResponsableId;
                                // The header keeps only the date part, while the save call below
                                // receives deFechaCarga.DateTime as is.
                                myCarga.Fecha = deFechaCarga.DateTime.Date;
                                myCarga.Observaciones = meNotas.Text;
                                dbcontext.Cargas.Attach(myCarga);
                                // Marking the entity Modified makes SaveChanges update all of its
                                // mapped columns, not only the three changed here.
                                dbcontext.Entry(myCarga).State = System.Data.Entity.EntityState.Modified;
                                dbcontext.SaveChanges();
                            }
                        }
                    }
                }

                // The list itself is passed, so the routine works on the same rows the grid shows;
                // a false result means failure, with details in the log.
                var guardo = await RutinasCargas.GuardarCarga_PartoAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, chkAltaServiciosNoEncontrados.Checked, chkFichas.Checked, meNotas.Text, (BindingList<VM_CargasParto>)listaEntidades);

                if (guardo == false)
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question);
                    // When the save fails, the rows are kept, so the save can be retried.
                }
                else
                {
                    // Caches are cleared and reloaded only after a successful save, one awaited
                    // step after another.
                    AnimalCache.ClearCacheAnimalesActivos();
                    await DataBases.ActualizarDatosToros();
                    await DataBases.CargarIndicadoresAnimales();
                }
                // Closes the wait form on the normal path; the finally block covers the path where
                // an exception is thrown.
                SplashScreenManager.CloseForm();

                BindingList<VM_CargasParto> listVM = (BindingList<VM_CargasParto>)listaEntidades;
                // Afterwards the grid shows every row except those with code 1 and filtering is
                // switched off. After a successful save, editing and deleting are too, until new
                // rows are added.
                IEnumerable<VM_CargasParto> sel = listVM.Where(m => m.CodigoValidacion != 1);
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();

                lciAdvertencia.Visibility = LayoutVisibility.Never;
                lciErrores.Visibility = LayoutVisibility.Never;
                lciCorrectos.Visibility = LayoutVisibility.Never;
                lciTodos.Visibility = LayoutVisibility.Never;
                lciServiciosNoEncontrados.Visibility = LayoutVisibility.Never;
                sbGuardar.Enabled = false;
                sbEliminar.Enabled = false;
                sbAnterior.Enabled = false;
                sbEditar.Enabled = false;
                // After a failed save the four buttons are turned back on, but the filter layout
                // items stay hidden.
                if (!guardo)
                {
                    sbGuardar.Enabled = true;
                    sbEliminar.Enabled = true;
                    sbAnterior.Enabled = true;
                    sbEditar.Enabled = true;
                }


            }
            finally
            {
                // Runs even when the save throws, so the form is re-enabled and the cursor reset
                // before the error message is shown.
                SplashScreenManager.CloseForm(false);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                Enabled = true;
            }
        }

        private void FrmCargaEventoPartoNEW_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads RepositorioParametros.ListaToros before the unsaved-rows check, so the reload
        /// also happens when the close is then cancelled.
        /// </summary>
        private void FrmCargaEventoPartoNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            RepositorioParametros.ListaToros.Clear();
            using (Model dbcontext = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.ListaToros = dbcontext.Animales.Where(x => x.TipoAnimalId == 10 && x.Sexo == 1).OrderBy(x => x.Apodo).ToList();
            }

            BindingList<VM_CargasParto> listVM = (BindingList<VM_CargasParto>)listaEntidades;
            // Unsaved means Estado 0 and not code 1, so rows with errors never trigger the prompt;
            // a list holding only code 1 rows closes without asking.
            IEnumerable<VM_CargasParto> sel = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);
            if (sel.Count() > 0)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes disposes the form; No and Cancel both cancel the close, so No behaves like
                // Cancel.
                if (dialogResult == DialogResult.Yes)
                {
                    Dispose();
                }
                else if (dialogResult == DialogResult.Cancel || dialogResult == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            else // Si no hay registros sin guardar, saldrá sin mostrar este mensaje
            {
                Dispose();
            }
        }

        /// <summary>
        /// Splits an RP into leading letters, the digits right after them, and what follows the
        /// first character that is neither letter nor digit. For "AB123-X" this gives ("AB", 123,
        /// "-X"); for "A1B2" it gives ("A", 1, "") because "B2" is skipped; null or empty, or no
        /// digits, gives decimal.MaxValue as the number.
        /// </summary>
        Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            string letras = new string(input.TakeWhile(char.IsLetter).ToArray());
            string numeros = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            string resto = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            decimal parsedNumero;
            decimal numero = decimal.TryParse(numeros, out parsedNumero) ? parsedNumero : decimal.MaxValue;

            return Tuple.Create(letras, numero, resto);
        }

        /// <summary>
        /// Orders RP by number first, then letters ignoring case, then the remainder. "A9" comes
        /// before "B10" since 9 &lt; 10; "A5" before "b5" by letters. A null RP becomes an empty
        /// string with MaxValue, so it sorts after numbered values. Other columns keep default
        /// sorting because Handled stays false.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP") // Verifica si la columna es "RP"
            {
                var rp1 = ExtraerPartes(e.Value1?.ToString());
                var rp2 = ExtraerPartes(e.Value2?.ToString());

                int compareNumero = rp1.Item2.CompareTo(rp2.Item2);
                if (compareNumero != 0)
                {
                    e.Result = compareNumero;
                }
                else
                {
                    int compareLetras = string.Compare(rp1.Item1, rp2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (compareLetras != 0)
                    {
                        e.Result = compareLetras;
                    }
                    else
                    {
                        e.Result = string.Compare(rp1.Item3, rp2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }
                e.Handled = true; // Indica que se ha manejado el evento
            }
        }

        /// <summary>
        /// Focuses the first row after each sort; sender is cast with as, so this assumes the event
        /// comes from a GridView.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;

            if (gridView.RowCount > 0)
            {
                // Cambia la fila seleccionada a la primera fila
                gridView.FocusedRowHandle = 0;
            }
        }

        private void sbCargaCaravana_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The dialog edits the shared list in place, so nothing is copied back afterwards; the
        /// grid is then sorted by Orden.
        /// </summary>
        private void bbiSeleccionar_ElementClick(object sender, NavElementEventArgs e)
        {
            FrmSeleccionarAnimalesParto objFrm = new FrmSeleccionarAnimalesParto((BindingList<VM_CargasParto>)listaEntidades);
            objFrm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            objFrm.ShowDialog();
            //Ordena la lista para no perder el Ord
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();
            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = LayoutVisibility.Always;
            lciErrores.Visibility = LayoutVisibility.Always;
            lciCorrectos.Visibility = LayoutVisibility.Always;
            lciTodos.Visibility = LayoutVisibility.Always;
            lciServiciosNoEncontrados.Visibility = LayoutVisibility.Always;
            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;
            // Checking rbTodos raises rbTodos_CheckedChanged and rebinds the unfiltered list only
            // if it was not already checked.
            rbTodos.Checked = true;
            rbServicioNoEncontrado.Enabled = true;
            rbCorrectos.Enabled = true;
            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;
        }

        /// <summary>
        /// Same steps as bbiSeleccionar_ElementClick, with the caravan dialog as the source of
        /// rows.
        /// </summary>
        private void bbiCaravana_ElementClick(object sender, NavElementEventArgs e)
        {
            FrmCargaCaravanaParto objFrm = new FrmCargaCaravanaParto((BindingList<VM_CargasParto>)listaEntidades);
            objFrm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            objFrm.ShowDialog();
            //Ordena la lista para no perder el Ord
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();
            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = LayoutVisibility.Always;
            lciErrores.Visibility = LayoutVisibility.Always;
            lciCorrectos.Visibility = LayoutVisibility.Always;
            lciTodos.Visibility = LayoutVisibility.Always;
            lciServiciosNoEncontrados.Visibility = LayoutVisibility.Always;
            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;
            rbTodos.Checked = true;
            rbServicioNoEncontrado.Enabled = true;
            rbCorrectos.Enabled = true;
            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;
        }

        /// <summary>
        /// Clears the date's error, then expands short typed text from the parsed date: a
        /// 2-character text becomes "dd/MM", a 5-character text becomes "dd/MM/yyyy".
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");
            if (sender is DevExpress.XtraEditors.DateEdit editF)
            {
                if ((editF.EditValue is DateTime))
                {
                    DateTime date = (DateTime)editF.EditValue;
                    if (editF.Text.Length == 2)
                    {
                        editF.Text = date.ToString("dd/MM");
                    }
                    else
                        if (editF.Text.Length == 5)
                    {
                        editF.Text = date.ToString("dd/MM/yyyy");
                    }

                }
            }
        }

        /// <summary>
        /// Returns true when more than one row has a calf in slots 1 to 5 matching the key; a
        /// single match is not counted as repeated. Only the first non-empty key among rp,
        /// trazabilidad and identificador is used, and all three empty gives false. A row counts
        /// once even if several of its slots match.
        /// </summary>
        bool ValidaBuscarEnListaCria(string rp, string trazabilidad, string identificador)
        {
            bool hayRepetidos = false;
            // Queries a copy of the rows rather than the BindingList itself.
            List<VM_CargasParto> listacop = new List<VM_CargasParto>((BindingList<VM_CargasParto>)listaEntidades);//copia de la lista

            List<VM_CargasParto> listarepetidos = new List<VM_CargasParto>();
            listarepetidos.Clear();

            // The test is against "" only, so a null rp is used as a key and matches rows whose
            // RPC fields are null.
            if (rp != "")
            {
                listarepetidos = listacop.Where(x =>
                                                (x.RPC1 == rp) ||
                                                (x.RPC2 == rp) ||
                                                (x.RPC3 == rp) ||
                                                (x.RPC4 == rp) ||
                                                (x.RPC5 == rp)
                                                ).ToList();
            }
            else if (trazabilidad != "")
            {
                listarepetidos = listacop.Where(x =>
                                                (x.TrazabilidadC1 == trazabilidad) ||
                                                (x.TrazabilidadC2 == trazabilidad) ||
                                                (x.TrazabilidadC3 == trazabilidad) ||
                                                (x.TrazabilidadC4 == trazabilidad) ||
                                                (x.TrazabilidadC5 == trazabilidad)
                                                ).ToList();
            }
            else if (identificador != "")
            {
                listarepetidos = listacop.Where(x =>
                                                (x.IdentificadorElectronicoC1 == identificador) ||
                                                (x.IdentificadorElectronicoC2 == identificador) ||
                                                (x.IdentificadorElectronicoC3 == identificador) ||
                                                (x.IdentificadorElectronicoC4 == identificador) ||
                                                (x.IdentificadorElectronicoC5 == identificador)
                                                ).ToList();
            }

            if (listarepetidos.Count() > 1)
                hayRepetidos = true;

            return hayRepetidos;
        }

        private void rbServicioNoEncontrado_CheckedChanged(object sender, EventArgs e)
        {
            if (rbServicioNoEncontrado.Checked)
            {
                BindingList<VM_CargasParto> x = (BindingList<VM_CargasParto>)listaEntidades;
                IEnumerable<VM_CargasParto> sel = x.Where(m => m.CodigoValidacion == 3);
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();
            }
        }

        /// <summary>
        /// Disposes the designer components container when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
