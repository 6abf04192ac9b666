/*
 * Manages the detail grid of a mass animal entry and the switch between the general data page
 * (tnpGeneral) and the detail page (tnpDetalle) of tabPane1. Grid rows are VM_AltaMasiva items
 * held in listaEntidades, which the code casts to a BindingList and refreshes with ResetBindings
 * after each add or delete. Editing or deleting a row first copies the row into a fresh Animal in
 * entidadPrincipal through TransferirDatosDeEntidadAEntidadPrincipal. Saving sends the whole list
 * to GuardarCargaAnimalesAsync and then rebinds the grid to the rows whose CodigoValidacion is not
 * 1. CargarInfoEnControles restores the general page from the values kept from the previous load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using CDatos.DataModel;
using DevExpress.XtraEditors.Repository;
using System.Data.Entity.Infrastructure;
using Negocio.Clases;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionCargas;
using System.Data.Entity;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraSplashScreen;
using Conexion;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmAltaMasivaAnimales : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Metodos

        /// <summary>
        /// Carga los controles con los valores guardados de la carga anterior
        /// </summary>
        private void CargarInfoEnControles()
        {
            // Only a non-empty saved value is restored, and it is trimmed. For example, " A "
            // becomes "A", while a value of only spaces leaves the text null. When letra is empty
            // or null the control is not touched here.
            if (letra != "" && letra != null)
                teLetra.Text = (string.IsNullOrEmpty(letra.Trim()) ? null : letra.Trim());
            if (rp != "" && rp != null)
                teRPInicial.Text = (string.IsNullOrEmpty(rp.Trim()) ? null : rp.Trim());
            // A zero or negative saved number clears the spin editor instead of showing 0. The
            // same rule applies to quantity, weight and births below.
            if (incremento > 0)
                seIncremento.EditValue = incremento;
            else
                seIncremento.EditValue = null;
            if (cantidadAnimales > 0)
                seCantidad.EditValue = cantidadAnimales;
            else
                seCantidad.EditValue = null;
            // The stored date goes through ToString and DateTime.Parse. A result whose date part
            // prints as 01/01/0001 (DateTime.MinValue) is treated as no date, so the editor is
            // cleared rather than showing year 1.
            if (fechaN != null)
            {
                var valor = fechaN.ToString();
                DateTime fecha = DateTime.Parse(valor);
                if (fecha.ToString("dd/MM/yyyy") == "01/01/0001")
                {
                    deNacimiento.EditValue = null;
                }
                else
                {
                    deNacimiento.DateTime = fecha;
                }
            }
            else 
                deNacimiento.EditValue = null;
            if (fechaI != null)
            {
                var valor = fechaI.ToString();
                DateTime fecha = DateTime.Parse(valor);
                if (fecha.ToString("dd/MM/yyyy") == "01/01/0001")
                {
                    deIngreso.EditValue = null;
                }
                else
                {
                    deIngreso.DateTime = fecha;

                }
            }
            else
                deIngreso.EditValue = null;
            // Equal birth and entry values mean the entry date matches the birth date. The check
            // box is set and the entry item is hidden, and the entry editor is cleared, overriding
            // any date loaded into it just above.
            if(fechaI == fechaN)
            {
                cheIngreso.Checked = true;
                lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                deIngreso.EditValue = null;
                deIngreso.Text = "";
            }
            else
            {
                cheIngreso.Checked = false;
                lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            if (peso > 0)
                sePeso.EditValue = peso;
            else
                sePeso.EditValue = null;
            if (partos > 0)
                sePartos.EditValue = partos;
            else
                sePartos.EditValue = null;
            // The breed handlers are detached so that setting the three breeds in code does not
            // fire EditValueChanged for each one. After they are reattached, GestorDeEstadosDeRaza
            // runs once to bring the dependent breed controls in line with the restored values.
            this.swLUE_RazaN1.EditValueChanged -= this.swLUE_RazaN1_EditValueChanged;
            this.swLUE_RazaN2.EditValueChanged -= this.swLUE_RazaN2_EditValueChanged;
            this.swLUE_RazaN3.EditValueChanged -= this.swLUE_RazaN3_EditValueChanged;
            if (raza1 > 0)
            {
                swLUE_RazaN1.EditValue = raza1;
                // A proportion is restored only when its breed was restored too. A proportion
                // saved without a breed is ignored.
                if (praza1 > 0)
                    swLUE_ProporciónRaza1.EditValue = praza1;
            }
            if (raza2 > 0)
            {
                swLUE_RazaN2.EditValue = raza2;
                if (praza2>0)
                    swLUE_ProporciónRaza2.EditValue = praza2;
            }
            if (raza3 > 0)
            {
                swLUE_RazaN3.EditValue = raza3;
                if (praza3>0)
                    swLUE_ProporciónRaza3.EditValue = praza3;
            }
            this.swLUE_RazaN1.EditValueChanged += swLUE_RazaN1_EditValueChanged;
            this.swLUE_RazaN2.EditValueChanged += swLUE_RazaN2_EditValueChanged;
            this.swLUE_RazaN3.EditValueChanged += swLUE_RazaN3_EditValueChanged;
            GestorDeEstadosDeRaza();
            // For the lookup editors, zero resets EditValue to an empty string, not to null.
            if (origen > 0)
                sleOrigen.EditValue = origen;
            else
                sleOrigen.EditValue = "";
            // A sexo of 1 checks male and 2 checks female. Any other value leaves both check boxes
            // as they were.
            if(sexo == 1)
                cheMacho.Checked = true;
            else if (sexo == 2)
                cheHembra.Checked = true;
            if (origenBiologico > 0)
                sleOrigenBiologico.EditValue = origenBiologico;
            else
                sleOrigenBiologico.EditValue = "";
            if (capitalizacion > 0)
                sleCapitalizacion.EditValue = capitalizacion;
            else
                sleCapitalizacion.EditValue = "";
            if (lote > 0)
            sleLotes.EditValue = lote;
            else
                sleLotes.EditValue = "";


        }

        /// <summary>
        /// Sale de la pantalla de uno a muchos
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            // The button acts only when tipoBusqueda is 1; otherwise the click does nothing.
            // Controls are cleared before the saved values are reloaded, so fields with no saved
            // value stay empty.
            if (tipoBusqueda == 1)
            {
                LimpiarControles();
                tnpDetalle.PageVisible = false;
                tnpGeneral.PageVisible = true;
                this.tabPane1.SelectedPage = this.tnpGeneral;
                    CargarInfoEnControles();
                    // This restores range mode: letter, increment, quantity and starting RP are
                    // shown, and the single-animal identification fields are hidden.
                    lciLetra.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciIncremento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciCantidad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciRPInicial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciTrazabilidad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciIdentificadorElectronico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    bbiImportar.Enabled = true;
                    sbSiguiente.Visible = true;
                    estaEditando = false;
                rbTodos.Text = "Todos";
                rbConAdvertencia.Text = "Con Advertencia";
                rbConError.Text = "Con Error";
                // Going back discards every row already built in the grid.
                listaEntidades.Clear();


            }
        }
        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
            ;
        }
        /// <summary>
        /// BOTON CERRAR (SALE DEL FORMULARIO DE UNO A MUCHOS)
        /// </summary>
        private void sbCerrar_Click(object sender, EventArgs e)
        {

            // Returns to the detail grid without adding the animal being typed, and keeps the save
            // button disabled.
            LimpiarControles();
            tnpDetalle.PageVisible = true;
            tnpGeneral.PageVisible = false;
            this.tabPane1.SelectedPage = this.tnpDetalle;
                sbGuardar.Enabled = false;
        }

        /// <summary>
        /// Chequea si se ingreso una identificación previo a guardar
        /// </summary>
        private bool TieneIdentificacion(string rp,string trazabilidad,string identificador)
        {
            // The result is false only when all three values are null, or when all three are "". A
            // mix returns true: for example rp null with the other two "" gives true.
            bool identificacion = true;
            if (rp == null && trazabilidad == null && identificador == null)
                identificacion = false;
            else if (rp == "" && trazabilidad == "" && identificador == "")
                identificacion = false;
            return identificacion;
        }
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            object entidad = null;
            // With an empty grid, GetFocusedRow returns null, so entidad stays null and nothing
            // is deleted.
            entidad = ((VM_AltaMasiva)gvResultadosDeBusqueda.GetFocusedRow())?.EntidadOrigen;
            if (entidad != null)
            {
                // Borrar receives the VM_AltaMasiva row itself; EntidadOrigen is only used to
                // check that a row is focused.
                Borrar(entidad);
            }
        }
        private void sbEditar_Click(object sender, EventArgs e)
        {
            object entidad = null;
            entidad = ((VM_AltaMasiva)gvResultadosDeBusqueda.GetFocusedRow())?.EntidadOrigen;
            if (entidad != null)
            {
                Editar(entidad);
                lcgPendientes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            }
        }
        private void Borrar(object entidad)
        {
            // A fresh Animal is filled from the row so that its RP can be shown in the
            // confirmation message and its keys used for matching.
            entidadPrincipal = new Animal();
            TransferirDatosDeEntidadAEntidadPrincipal((VM_AltaMasiva)entidad);
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show("Esta a punto de Eliminar el animal " + entidadPrincipal.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
            if (dialogResult == DialogResult.Yes)
            {
                var prop = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                int i = 0, index=0;
                bool earlyTermination = false;
                // A row matches only when RP, trazabilidad and electronic identifier are all
                // equal. The loop does not stop at the first match, so with duplicates index ends
                // on the last matching row, and only that one row is removed.
                foreach (VM_AltaMasiva p in listaEntidades)
                {
                    string rpGrilla = p.RP;
                    string trazabilidadGrilla = p.Trazabilidad;
                    string identificadorGrilla = p.IdentificadorElectronico;
                    if (rpGrilla == entidadPrincipal.RP
                        && trazabilidadGrilla == entidadPrincipal.Trazabilidad
                        && identificadorGrilla == entidadPrincipal.IdentificadorElectronico)
                    {
                        index = i;
                        earlyTermination = true;
                    }
                    i++;
                }
                if (earlyTermination == true)
                    listaEntidades.RemoveAt(index);
                this.listaEntidades.ListChanged += new ListChangedEventHandler(OnListChanged);
                BindingList<VM_AltaMasiva> altas = (BindingList<VM_AltaMasiva>)listaEntidades;
                // After the removal the grid is refreshed with ResetBindings, and the form is
                // cleared for the next action.
                TransferirDatosDeVMAEntidad();
                altas.ResetBindings();
                LimpiarControles();
  
            }
        }
        private void Editar(object entidad)
        {
            // Order matters: controls are cleared and combos reloaded before the row is copied
            // into entidadPrincipal and shown, so the lookups have their lists when values are
            // set.
            LimpiarControles();
            CargarCombos();
            entidadPrincipal = new Animal();
            TransferirDatosDeEntidadAEntidadPrincipal((VM_AltaMasiva)entidad);
            CargarEntidadEnControles();
            tnpDetalle.PageVisible = false;
            tnpGeneral.PageVisible = true;
            this.tabPane1.SelectedPage = this.tnpGeneral;
            // Switches to single-animal mode, with RP, trazabilidad and electronic identifier
            // visible and the range fields hidden. The add button is hidden so that only close can
            // return.
            lciLetra.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciIncremento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCantidad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciRPInicial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciTrazabilidad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciIdentificadorElectronico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            bbiImportar.Enabled = false;
            sbSiguiente.Visible = false;
            // The partial grid is emptied and rebound by setting DataSource to null first, which
            // forces the grid to pick up the emptied list.
            listaEntidadesParciales.Clear();
            gridControlParcial.DataSource = null;
            gridControlParcial.DataSource = listaEntidadesParciales;
            gridControlParcial.Visible = false;
            rbIndividual.Enabled = false;
            rbRango.Enabled = false;
            bbiImportar.Enabled = false;
            // The RP item is disabled, so while editing the RP of the animal cannot be changed;
            // the range/individual choice and import are locked too.
            lciRP.Enabled = false;
        }
        private void Nuevo()
        {
            // Unlike Editar, this also hides the internal grid columns, and does not touch the
            // partial grid or the range/individual radios.
            LimpiarControles();
            CargarCombos();
            ConfigurarColumnasGrilla();
            tnpDetalle.PageVisible = false;
            tnpGeneral.PageVisible = true;
            this.tabPane1.SelectedPage = this.tnpGeneral;
            lciLetra.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciIncremento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCantidad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciRPInicial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciTrazabilidad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciIdentificadorElectronico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            bbiImportar.Enabled = false;
            sbSiguiente.Visible = false;
        }

        /// <summary>
        /// OCULTA LAS COLUMNAS INTERNAS DE LA TABLA QUE APARECE EN gvResultadosDeBusqueda
        /// </summary>
        private void ConfigurarColumnasGrilla()
        {
            // The columns are copied to an array before the loop, so hiding them does not affect
            // the collection being walked.
            GridColumn[] columnas = gvResultadosDeBusqueda.Columns.ToArray();
            foreach (GridColumn columna in columnas)
            {
                // Hides EntidadOrigen, CodigoValidacion and Validacion, plus any field whose name
                // ends in "Id" (for example a field named "RazaId").
                if (columna.FieldName == "EntidadOrigen")
                    columna.Visible = false;
                else if (columna.FieldName == "CodigoValidacion")
                    columna.Visible = false;
                else if (columna.FieldName == "Validacion")
                    columna.Visible = false;
                else if (columna.FieldName.EndsWith("Id"))
                    columna.Visible = false;
            }

        }
        private void sbGuardarNuevo_Click(object sender, EventArgs e)
        {
            // The row is added only when ValidaInicial passes. On failure the user stays on the
            // general page, and the save button is disabled in both cases.
            if (ValidaInicial())
            {
                estaEditando = true;
                // The visible column names are passed to LlenarVM, which fills the new grid row
                // from entidadPrincipal after TransferirDatosDeVMAEntidad has built it from the
                // controls.
                var prop = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                this.listaEntidades.ListChanged += new ListChangedEventHandler(OnListChanged);
                BindingList<VM_AltaMasiva> altas = (BindingList<VM_AltaMasiva>)listaEntidades;
                entidadPrincipal = new Animal();
                TransferirDatosDeVMAEntidad();
                VM_AltaMasiva dgs = new VM_AltaMasiva();
                LlenarVM(dgs, entidadPrincipal, prop);
                altas.Add(dgs);
                altas.ResetBindings();
                LimpiarControles();
                tnpDetalle.PageVisible = true;
                tnpGeneral.PageVisible = false;
                this.tabPane1.SelectedPage = this.tnpDetalle;
                // After a manual add the filter radios are disabled, since the list now holds a
                // row that was not part of the last validation.
                rbTodos.Enabled = false;
                rbConError.Enabled = false;
                rbConAdvertencia.Enabled = false;
                sbGuardar.Enabled = false;
            }
            sbGuardar.Enabled = false;
        }
        /// <summary>
        /// True when a non-empty RP is already used by a row of the grid.
        /// </summary>
        private bool ExisteRP(string rp)
        {
            // A null or empty RP never counts as a duplicate.
            return !string.IsNullOrEmpty(rp) && listaEntidades.Cast<VM_AltaMasiva>().Any(p => p.RP == rp);
        }
        private bool BuscarEnGrilla(string rp, string trazabilidad, string identificador)
        {
            bool encontrado = false;
            int i=0;
            foreach (VM_AltaMasiva p in listaEntidades)
            {
                // The key is picked by priority: RP if it is not "", else trazabilidad, else the
                // electronic identifier. Every row is compared on that one key only. With all
                // three "" nothing can match and the result is false. A null rp is not "", so it
                // is compared and matches rows whose RP is null.
                if (rp != "")
                {
                    if (rp == p.RP)
                    {
                        encontrado = true;
                        
                    }
                }
                else if (trazabilidad != "")
                {
                    if(trazabilidad == p.Trazabilidad)
                    {
                        encontrado = true;
                    }
                }
                else if(identificador !="")
                {
                    if(identificador == p.IdentificadorElectronico)
                    {
                        encontrado = true;
                    }
                }
                i++;
            }
            return encontrado;
        }

        /// <summary>
        /// GESTIONA LOS COLORES DE GVRESULTADOSDEBUSQUEDA
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative row handles, such as group rows in a grouped view, carry no data row and
            // get the default style.
            if (e.RowHandle < 0)
                return;
            // The ErrorValidacion text is compared in lower case. "ok" gives white, "insertado"
            // gives dark green, text starting with "advertencia" gives light yellow, and any other
            // non-empty text gives red. Empty text leaves the default style.
            string strField = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
            if (strField != "")
            {
                if (strField.ToLower() == "ok")
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
                else if (strField.ToLower() == "insertado")
                {
                    e.Appearance.BackColor = Color.DarkGreen;
                    e.Appearance.ForeColor = Color.White;
                    e.HighPriority = true;
                }
                else if (strField.ToLower().StartsWith("advertencia"))
                {
                    e.Appearance.BackColor = Color.LightYellow;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
                else
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                    e.HighPriority = true;
                }
            }
            // This runs after the validation colours, so an Estado of "1" overrides them with
            // grey.
            string estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
            if (estado == "1")
            {
                e.Appearance.BackColor = Color.Gainsboro;
                e.Appearance.ForeColor = Color.Black;
                e.HighPriority = true;
            }
        }
        #endregion
        private void sbGuardar_Click(object sender, EventArgs e)
        {
            LogicadelBotonGuardar();
        }
        private async void LogicadelBotonGuardar()
        {

            // Chequear si existe el formulario
            Form frm1 = this.MdiChildren.FirstOrDefault(x => x is IndicadoresEstablecimiento);

            // Check if the form was found
            if (frm1 != null)
            {
                // When an IndicadoresEstablecimiento MDI child is open, it is disposed and the
                // method returns without saving; the user has to press save again.
                frm1.Dispose();
                return;
            }
            // The form is disabled and the splash shown for the whole await, so the list cannot
            // change while it is being saved. Both are undone at the end whether or not the save
            // succeeded.
            this.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            int ResponsableId = 0;
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");
            // With no responsible selected, 0 is sent. A selected value is read through int.Parse
            // on its text.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            var guardo = await GestionCargas.RutinasCargas.GuardarCargaAnimalesAsync(CargaId, deFecha.DateTime, tipoCargaId, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_AltaMasiva>)listaEntidades);
            if (guardo == false)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult1 = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                // On a failed save the pending rows are kept, so the save can be retried.
            }
            else
            {
                // After a successful save, the cached list of active animals is cleared and the
                // animal indicators are reloaded, so other screens see the new animals.
                AnimalCache.ClearCacheAnimalesActivos();
                await DataBases.CargarIndicadoresAnimales();
            }
            SplashScreenManager.CloseForm();
            BindingList<VM_AltaMasiva> listVM = (BindingList<VM_AltaMasiva>)listaEntidades;
            // On both outcomes the grid is rebound to the rows whose CodigoValidacion is not 1,
            // and the filter radios are hidden. The new DataSource is a LINQ query over the list,
            // not the BindingList itself, so it is re-evaluated each time it is read.
            var sel = listVM.Where(m => m.CodigoValidacion != 1);
            gcResultadosDeBusqueda.DataSource = sel;
            PonerTotales();
            rbTodos.Visible = false;
            rbConAdvertencia.Visible = false;
            rbConError.Visible = false;
            rbCorrectos.Visible = false;
            // guardado records whether the last save succeeded.
            guardado = guardo;
            Cursor.Current = Cursors.Default;
            this.Enabled = true;
        }


        private void CargarFooter()
        {
            // Nothing happens while the grid has no visible columns.
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                // Rows are grouped by Validacion, and each group footer shows a count of
                // FechaNacimiento under that column. For example, a group of 3 rows shows "Total
                // 3".
                gvResultadosDeBusqueda.Columns["Validacion"].Group();
                gvResultadosDeBusqueda.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                GridGroupSummaryItem item1 = new GridGroupSummaryItem();
                item1.FieldName = "FechaNacimiento";
                item1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item1.DisplayFormat = "Total {0}";
                item1.ShowInGroupColumnFooter = gvResultadosDeBusqueda.Columns["FechaNacimiento"];
                gvResultadosDeBusqueda.GroupSummary.Add(item1);
                // Notes, responsible and date become read-only once the footer is built, so the
                // header of the load stays fixed alongside the grouped results.
                meNotas.ReadOnly = true;
                sleResponsable.ReadOnly = true;
                deFecha.ReadOnly = true;


            }

        }

        private void sbAgregarRango_Click(object sender, EventArgs e)
        {
            LimpiarControles();
            tnpDetalle.PageVisible = false;
            tnpGeneral.PageVisible = true;
            this.tabPane1.SelectedPage = this.tnpGeneral;
            HabilitarBotonesCarga();
            // Reopens the general page in range mode, with agregaRango set and estaEditando
            // cleared, and with both individual and range entry, import and close available.
            agregaRango = true;
            estaEditando = false;
            sbSiguiente.Visible = true;
            rbIndividual.Enabled = true;
            rbRango.Enabled = true;
            bbiImportar.Enabled = true;
            rbIndividual.Visible = true;
            rbRango.Visible = true;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }


    }

}
