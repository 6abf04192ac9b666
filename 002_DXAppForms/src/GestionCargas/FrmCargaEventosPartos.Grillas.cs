/*
 * Drives the two grids of the calving-event load form: the main results grid
 * (gvResultadosDeBusqueda_Parto over listaEntidades_Parto) and the pending grid (gvParcial_Parto
 * over listaEntidadesParciales_Parto). NuevaCarga_Parto resets the form, dates, pages, lists and
 * column layout for a new load, and ValidaInicial_Parto checks the entered data before a row is
 * taken in. Double-clicking a result copies its RP into teRP, looks the animal up into the shared
 * field bovino, and opens that animal's record form. The delete methods remove one row after
 * confirmation and refresh the bound grid. Row colouring follows each row's ErrorValidacion,
 * CambioDG and Estado texts.
 */
using Conexion;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Customization;
using CDatos.DataModel;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartos : RibbonForm
    {
        private void gvParcial_Parto_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void gvResultadosDeBusqueda_Parto_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void gcResultadosDeBusqueda_Parto_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Parto.RowCount > 0)
            {
                if (gvResultadosDeBusqueda_Parto.GetFocusedRow() != null)
                {
                    object entidad = ((VM_CargasParto)gvResultadosDeBusqueda_Parto.GetFocusedRow()).EntidadOrigen;
                }
            }
        }

        /// <summary>
        /// Opens the animal record for the double-clicked result row. The row's EntidadOrigen is
        /// itself cast to VM_CargasParto, so it must hold one.
        /// </summary>
        private void gcResultadosDeBusqueda_Parto_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;
            if (gvResultadosDeBusqueda_Parto.GetFocusedRow() != null)
                entidad = ((VM_CargasParto)gvResultadosDeBusqueda_Parto.GetFocusedRow()).EntidadOrigen;
            if (entidad != null)
            {
                VM_CargasParto vm_g = (VM_CargasParto)entidad;
                teRP.Text = vm_g.RP;
                // Must run before ConsultarRegistro: it reads teRP.Text, just set above, and
                // stores the animal it finds in the field bovino, which is then passed on.
                BuscarAnimalConsulta();
                ConsultarRegistro(bovino);
            }
        }

        /// <summary>
        /// Chooses which record form to open from establishment parameter 19, then from the
        /// animal's Sex. A null animal only shows a "not found" message.
        /// </summary>
        private void ConsultarRegistro(CDatos.DataModel.Animal bovino)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bovino != null)
            {
                // Requires a parameter with reference 19 for the current establishment; Find
                // returns null otherwise and reading Valor throws.
                Int32 tipoFicha = (Int32)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 19 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;
                
                // A value of 2 opens the reduced sheet for any animal. Every other value picks the
                // male or female form from Sexo.
                if (tipoFicha == 2)
                {
                    // Only one instance per form type is kept among the MDI children. An open one
                    // is brought forward as it is, without loading the new animal, and the method
                    // returns before the cursor is reset.
                    Form form = MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmFichaReducidaAnimal);
                    if (form != null)
                    {
                        form.BringToFront();
                        return;
                    }
                    GestionAnimales.FrmFichaReducidaAnimal frm = new GestionAnimales.FrmFichaReducidaAnimal();
                    frm.AnimalSeleccionado = bovino;

                    frm.Show();
                }
                else
                {
                    // Sexo 1 goes to the male form. Any other value, including 0, goes to the
                    // female form.
                    if (bovino.Sexo == 1)
                    {
                        Form form = MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmCRUDMacho);
                        if (form != null)
                        {
                            form.BringToFront();
                            return;
                        }
                        
                        Int32 Establecimiento_Id = (Int32)bovino.EstablecimientoId;
                        GestionAnimales.FrmCRUDMacho frm = new GestionAnimales.FrmCRUDMacho(Establecimiento_Id);
                        frm.PrepararFormulario(GestionAnimales.FrmCRUDMacho.Verbo.Consultar, ref bovino, null);

                        frm.Show();
                    }
                    else
                    {
                        Form form = MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmCRUDHembra);
                        if (form != null)
                        {
                            form.BringToFront();
                            return;
                        }

                          Int32 Establecimiento_Id = (Int32)bovino.EstablecimientoId;
                          GestionAnimales.FrmCRUDHembra frm = new GestionAnimales.FrmCRUDHembra(Establecimiento_Id);
                          frm.PrepararFormulario(GestionAnimales.FrmCRUDHembra.Verbo.Consultar, ref bovino, null);
                        // Unlike the other two forms, the female form is opened modally, so the
                        // cursor reset below runs only after it closes.
                        frm.ShowDialog();

                    }
                }
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fills the field bovino from the RP typed in teRP. Empty text, or a parameter value other
        /// than 1 to 3, leaves bovino as it was.
        /// </summary>
        private void BuscarAnimalConsulta()
        {
            String rp = null;
            // Clears any earlier error mark on the RP box before the new lookup.
            dxErrorProvider.SetError(teRP, "");
            rp = teRP.Text;
            if (!String.IsNullOrEmpty(rp))
            {
                // Establishment parameter 18 decides which argument slot of BuscarAnimalConsulta's
                // search gets the typed text. For example, value 2 sends it as the third string
                // argument and leaves the first two empty. The parameter must exist, or reading
                // Valor throws.
                Int32 autoIdentificador = (Int32)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 18 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;

                if (autoIdentificador == 1)
                    bovino = Operatoria.BuscarAnimalExistente(rp, "", "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
                else if (autoIdentificador == 2)
                    bovino = Operatoria.BuscarAnimalExistente("", "", rp, RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
                else if (autoIdentificador == 3)
                    bovino = Operatoria.BuscarAnimalExistente("", rp, "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
            }
        }

        private void gvResultadosDeBusqueda_Parto_ColumnPositionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Snapshots the main grid's visible field names into columnasCargadas, then hides
        /// bookkeeping columns. Matching is by column Name, not FieldName.
        /// </summary>
        private void InicializarEstadoDeColumnas_Parto()
        {
            // columnasCargadas is shared with the pending-grid initializer, and each call replaces
            // the list. The snapshot holds whichever grid was initialized last.
            columnasCargadas = new List<string>();
            string[] columnOrder = gvResultadosDeBusqueda_Parto.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var colName in columnOrder)
                columnasCargadas.Add(colName);
            GridColumn[] gridColumns = gvResultadosDeBusqueda_Parto.Columns.ToArray();
            foreach (GridColumn col in gridColumns)
            {
                if (col.Name == "colEstado")
                    col.Visible = false;

                if (col.Name == "colCodigoValidacion")
                    col.Visible = false;

                // Any column whose Name ends in "Id" is hidden, e.g. a column named colAnimalId.
                if (col.Name.EndsWith("Id"))
                    col.Visible = false;

                if (col.Name.EndsWith("colValidacion"))
                    col.Visible = false;

                if (col.Name.EndsWith("colEntidadOrigen"))
                    col.Visible = false;

                if (col.Name.EndsWith("colEstado"))
                    col.Visible = false;

                if (col.Name.EndsWith("colCambioDG"))
                    col.Visible = false;
            }
        }

        /// <summary>
        /// Works as a whitelist for the pending grid. Only RP, date, type and the first calf's RP
        /// and state stay visible. The snapshot is taken before visibility changes.
        /// </summary>
        private void InicializarEstadoDeColumnasParcial_Parto()
        {
            columnasCargadas = new List<string>();
            string[] columnOrder =
                gvParcial_Parto.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var colName in columnOrder)
                columnasCargadas.Add(colName);
            GridColumn[] gridColumns = gvParcial_Parto.Columns.ToArray();
            foreach (GridColumn col in gridColumns)
            {
                // Any column not named here is hidden, including ones added to the grid later.
                if (col.Name == "colRP" ||
                    col.Name == "colFecha" ||
                    col.Name == "colTipo" ||
                    col.Name == "colRPCria1" ||
                    col.Name == "colEstadoCria1"
                ) 
                    col.Visible = true;
                else
                col.Visible = false;
            }
        }

        #region Trabajo...
        /// <summary>
        /// Resets every piece of load state: lists, controls, date limits, combos, column layout,
        /// visible page and buttons. The result is a fresh empty load in the chosen mode.
        /// </summary>
        private void NuevaCarga_Parto()
        {
            InicializarListaDeEntidades();
            LimpiarControles_Parto();
            ucCargaPartoMasivo.LimpiarControles();
            ucCargaPartoMasivo.LimpiarControles();
            idCarga = -1;
            f = new FocoControles();

            // Capping both date editors at now keeps the event and load dates from being later
            // than the moment the load started.
            ucCargaPartoMasivo.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaPartoMasivo.deFecha.Properties.MinValue = DateTime.MinValue;
            ucCargaPartoMasivo.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaPartoMasivo.deFecha.Properties.MinValue = DateTime.MinValue;
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            // The mass-load event date starts equal to the load date.
            ucCargaPartoMasivo.deFecha.EditValue = deFechaCarga.EditValue;

           
            ucCargaPartoMasivo.deFecha.EditValue = deFechaCarga.EditValue;

            entidadPrincipal_Parto = null;
            EntidadOrigen_Parto = null;

            CargarCombos();

            ConfigurarColumnasGrilla_Parto();

            // All three pages are hidden first, so exactly one, individual or mass, is visible and
            // selected afterwards.
            tnpCargaIndividual.PageVisible = false;
            tnpCargaMasiva.PageVisible = false;
            tnpDetalle.PageVisible = false;
            if (rbIndividual.Checked)
            {
                tnpCargaIndividual.PageVisible = true;
                tabPane1.SelectedPage = tnpCargaIndividual;
            }
            else
            {
                tnpCargaMasiva.PageVisible = true;
                tabPane1.SelectedPage = tnpCargaMasiva;
            }

                EstablecerControlesEnSoloLectura_Parto(false);

            lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // A new empty principal entity replaces the null set above, once combos and columns
            // are ready.
            entidadPrincipal_Parto = new EventoParto();

            estaEditando = false;
            agregaRango = false;
            listaEntidades_Parto.Clear();

            flpBotones.Visible = true;
            sbSiguiente.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            rbServicioNoEncontrado.Text = "Con Servicio No Encontrado";
            rgpSalir.Visible = false;

            // Runs last, so columnasCargadas ends up holding the pending grid's snapshot.
            InicializarEstadoDeColumnasParcial_Parto();


            listaEntidadesParciales_Parto.Clear();

            tipoCarga = 17;
        }
        /// <summary>
        /// Checks every rule rather than stopping at the first failure. Each failing control gets
        /// an error mark and focus, so focus ends on the last failure. Returns false if any rule
        /// failed.
        /// </summary>
        private bool ValidaInicial_Parto()
        {
            // The RP check applies only in individual mode. An RP made of spaces counts as empty.
            bool T_F = true;
            dxErrorProvider.SetError(teRP, "");

            if (rbIndividual.Checked)
            {
                if (String.IsNullOrEmpty(teRP.Text.Trim()))
                {
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                    teRP.Focus();
                    T_F = false;
                }
                // The date counts as missing only when both EditValue is null and the text is
                // empty.
                if (ucCargaParto.deFecha.EditValue == null && ucCargaParto.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaParto.deFecha, "Ingrese fecha de evento.");
                    ucCargaParto.deFecha.Focus();
                    T_F = false;
                }
            }
            // The load date is checked only when one was entered. A failure gets the "cannot be
            // later than today" message.
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    deFechaCarga.Focus();
                    T_F = false;
                }
            }
            // A fresh EventoParto and the current bovino are handed to the mass-load control
            // whether or not validation passed.
            entidadPrincipal_Parto = new EventoParto();

            ucCargaPartoMasivo.EntidadPrincipal = entidadPrincipal_Parto;
            ucCargaPartoMasivo.Bovino = bovino;
            // The mass-load event date is required only in mass mode.
            if (rbMasiva.Checked)
            {
                if (ucCargaPartoMasivo.deFecha.EditValue == null && ucCargaPartoMasivo.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaPartoMasivo.deFecha, "Ingrese fecha de evento.");
                    ucCargaPartoMasivo.deFecha.Focus();
                    T_F = false;
                }
            }
            return T_F;
        }

        /// <summary>
        /// Removes from the main list the last row whose RP and date match the given entity. When
        /// one animal has several rows only one of them is removed.
        /// </summary>
        private void Borrar_Parto(Object entidad)
        {
            // The row's data goes into a fresh principal entity before the question is asked. It
            // stays there even if the user answers No.
            entidadPrincipal_Parto = new EventoParto();

                TransferirDatosDeEntidadAEntidadPrincipal_Parto((VM_CargasParto)entidad);
                VM_CargasParto vm_p = new VM_CargasParto();

                vm_p = (VM_CargasParto)entidad;

                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar una Parto con fecha "+vm_p.Fecha+" para el Animal  " + vm_p.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                // Only a Yes answer changes the list. Rows are matched by RP and Fecha, not by
                // object identity.
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    string[] columnOrder = gvResultadosDeBusqueda_Parto.VisibleColumns.Select(c => c.FieldName).ToArray();
                    //hacer la eliminacion en la lista
                    int i = 0;
                    int indice = 0;
                    bool estaEnLaLista = false;
                    // The loop does not stop at a match, so indice ends on the last row with that
                    // RP and date. With no match, nothing is removed.
                    foreach (VM_CargasParto vm_c in listaEntidades_Parto)
                    {
                        string rp_eliminado = vm_c.RP;
                        if (rp_eliminado == vm_p.RP && vm_c.Fecha == vm_p.Fecha)
                        {
                            indice = i;
                            estaEnLaLista = true;
                        }
                        i++;
                    }
                    if (estaEnLaLista)
                        listaEntidades_Parto.RemoveAt(indice);

                    // The cast requires listaEntidades_Parto to be a BindingList<VM_CargasParto>.
                    listaEntidades_Parto.ListChanged += new ListChangedEventHandler(OnListChanged);
                    var entidadesEnMemoria = (BindingList<VM_CargasParto>)listaEntidades_Parto;

                    TransferirDatosDeVMAEntidad_Parto();
                    // ResetBindings makes the bound grid redraw every row after the removal.
                    entidadesEnMemoria.ResetBindings();

                    LimpiarControles_Parto();

                }
        }

        /// <summary>
        /// Removes the confirmed pending row itself, even when several pending rows share its RP.
        /// </summary>
        private void BorrarParcial_Parto(Object entidad)
        {
            // As in Borrar_Parto, the principal entity is loaded from the row before confirmation.
            entidadPrincipal_Parto =new EventoParto();
                TransferirDatosDeEntidadAEntidadPrincipal_Parto((VM_CargasParto)entidad);
                VM_CargasParto vm_p = new VM_CargasParto();

                vm_p = (VM_CargasParto)entidad;

                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de quitar el evento Parto con fecha " + vm_p.Fecha + " para el Animal  " + vm_p.RP + "  de los pendientes a Incluir, Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    string[] columnOrder = gvParcial_Parto.VisibleColumns.Select(c => c.FieldName).ToArray();
                    //hacer la eliminacion en la lista
                    int i = 0;
                    int indice = 0;
                    bool estaEnLaLista = false;

                    foreach (VM_CargasParto vm_c in listaEntidadesParciales_Parto)
                    {
                        string rp_eliminado = vm_c.RP;
                        // Compares the list element with the clicked row object itself, not RP and
                        // date, so a different pending row with the same RP is kept.
                        if (vm_c == vm_p)
                        {
                            indice = i;
                            estaEnLaLista = true;
                        }
                        i++;
                    }
                    if (estaEnLaLista)
                        listaEntidadesParciales_Parto.RemoveAt(indice);
                    TransferirDatosDeVMAEntidad_Parto();
                    LimpiarControles_Parto();
                    // Setting DataSource to null and back forces the pending grid to rebind to the
                    // changed list.
                    gridControlParcial_Parto.DataSource = null;
                    gridControlParcial_Parto.DataSource = listaEntidadesParciales_Parto;
                    // Once no pending rows remain, mode selection and import are enabled again.
                    if (listaEntidadesParciales_Parto.Count() == 0)
                    {
                        rbIndividual.Enabled = true;
                        rbMasiva.Enabled = true;
                        bbiImportar.Enabled = true;
                    }
                }
        }


        /// <summary>
        /// Shows only the listed result fields by FieldName and hides every other column. That
        /// includes CambioDG and Estado, which row styling still reads, since View.Columns holds
        /// hidden columns too.
        /// </summary>
        private void ConfigurarColumnasGrilla_Parto()
        {
            GridColumn[] gridColumns = gvResultadosDeBusqueda_Parto.Columns.ToArray();
            foreach (GridColumn col in gridColumns)
            {

                // 1) Fecha
                if (col.FieldName == "Fecha")
                    col.Visible = true;

                // 2) RP
                else if (col.FieldName == "RP")
                    col.Visible = true;

                // 3) FechaServicio
                else if (col.FieldName == "FechaServicio")
                    col.Visible = true;

                // 4) Servicio
                else if (col.FieldName == "Servicio")
                    col.Visible = true;

                // 5) Toro
                else if (col.FieldName == "Toro")
                    col.Visible = true;

                // 6) Tipo
                else if (col.FieldName == "Tipo")
                    col.Visible = true;

                // 7) DG
                else if (col.FieldName == "DG")
                    col.Visible = true;

                // 8) Responsable
                else if (col.FieldName == "Responsable")
                    col.Visible = true;

                // 9) Rechazo
                else if (col.FieldName == "Rechazo")
                    col.Visible = true;

                // 10) Accion
                else if (col.FieldName == "Accion")
                    col.Visible = true;

                // 11) Rechzo
                else if (col.FieldName == "Rechzo")
                    col.Visible = true;

                // 12) RPC1
                else if (col.FieldName == "RPC1")
                    col.Visible = true;

                // 13) RPC2
                else if (col.FieldName == "RPC2")
                    col.Visible = true;

                // 14) RPC3
                else if (col.FieldName == "RPC3")
                    col.Visible = true;

                // 15) TrazabilidadC1
                else if (col.FieldName == "TrazabilidadC1")
                    col.Visible = true;

                // 16) TrazabilidadC2
                else if (col.FieldName == "TrazabilidadC2")
                    col.Visible = true;

                // 17) TrazabilidadC3
                else if (col.FieldName == "TrazabilidadC3")
                    col.Visible = true;

                // 18) IdentificadorElectronicoC1
                else if (col.FieldName == "IdentificadorElectronicoC1")
                    col.Visible = true;

                // 19) IdentificadorElectronicoC2
                else if (col.FieldName == "IdentificadorElectronicoC2")
                    col.Visible = true;

                // 20) IdentificadorElectronicoC3
                else if (col.FieldName == "IdentificadorElectronicoC3")
                    col.Visible = true;

                // 21) SexoC1
                else if (col.FieldName == "SexoC1")
                    col.Visible = true;

                // 22) SexoC2
                else if (col.FieldName == "SexoC2")
                    col.Visible = true;

                // 23) SexoC3
                else if (col.FieldName == "SexoC3")
                    col.Visible = true;

                // 24) EstadoC1
                else if (col.FieldName == "EstadoC1")
                    col.Visible = true;

                // 25) EstadoC2
                else if (col.FieldName == "EstadoC2")
                    col.Visible = true;

                // 26) EstadoC3
                else if (col.FieldName == "EstadoC3")
                    col.Visible = true;

                // 27) RazaC1
                else if (col.FieldName == "RazaC1")
                    col.Visible = true;

                // 28) RazaC2
                else if (col.FieldName == "RazaC2")
                    col.Visible = true;

                // 29) RazaC3
                else if (col.FieldName == "RazaC3")
                    col.Visible = true;

                // 30) TamañoC1
                else if (col.FieldName == "TamañoC1")
                    col.Visible = true;

                // 31) TamañoC2
                else if (col.FieldName == "TamañoC2")
                    col.Visible = true;

                // 32) TamañoC3
                else if (col.FieldName == "TamañoC3")
                    col.Visible = true;

                // 33) CC
                else if (col.FieldName == "CC")
                    col.Visible = true;

                // 34) CalostradoC1
                else if (col.FieldName == "CalostradoC1")
                    col.Visible = true;

                // 35) CalostradoC2
                else if (col.FieldName == "CalostradoC2")
                    col.Visible = true;

                // 36) CalostradoC3
                else if (col.FieldName == "CalostradoC3")
                    col.Visible = true;

                // 37) PesoC1
                else if (col.FieldName == "PesoC1")
                    col.Visible = true;

                // 38) PesoC2
                else if (col.FieldName == "PesoC2")
                    col.Visible = true;

                // 39) PesoC3
                else if (col.FieldName == "PesoC3")
                    col.Visible = true;

                // 40) BalanzaC1
                else if (col.FieldName == "BalanzaC1")
                    col.Visible = true;

                // 41) BalanzaC2
                else if (col.FieldName == "BalanzaC2")
                    col.Visible = true;

                // 42) BalanzaC3
                else if (col.FieldName == "BalanzaC3")
                    col.Visible = true;

                // 43) CintaC1
                else if (col.FieldName == "CintaC1")
                    col.Visible = true;

                // 44) CintaC2
                else if (col.FieldName == "CintaC2")
                    col.Visible = true;

                // 45) CintaC3
                else if (col.FieldName == "CintaC3")
                    col.Visible = true;

                // 46) ErrorValidacion
                else if (col.FieldName == "ErrorValidacion")
                    col.Visible = true;
                else
                    col.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// Copies the main list, which must be a BindingList, and reports a duplicate only when
        /// more than one row shares the RP and date. For example, one matching row gives false and
        /// two give true.
        /// </summary>
        private bool BuscarEnLista_Parto(string rp, DateTime fecha)
        {
            bool existeElRPEnLaLista = false;
            System.Collections.Generic.List<VM_CargasParto> listaEntidades = new System.Collections.Generic.List<VM_CargasParto>((BindingList<VM_CargasParto>)listaEntidades_Parto);
            System.Collections.Generic.List<VM_CargasParto> listaResultadoDeBusqueda = new System.Collections.Generic.List<VM_CargasParto>();
            listaResultadoDeBusqueda = listaEntidades.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (listaResultadoDeBusqueda.Count() > 1)
                existeElRPEnLaLista = true;

            return existeElRPEnLaLista;
        }
        /// <summary>
        /// Unlike BuscarEnLista_Parto, any single pending row with the same RP and date is enough
        /// to return true.
        /// </summary>
        private bool BuscarEnListaParcial_Parto(string rp, DateTime fecha)
        {
            bool existeElRPEnLaLista = false;
            System.Collections.Generic.List<VM_CargasParto> listaResultadoDeBusqueda = new System.Collections.Generic.List<VM_CargasParto>();
            listaResultadoDeBusqueda = listaEntidadesParciales_Parto.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (listaResultadoDeBusqueda.Count() > 0)
                existeElRPEnLaLista = true;

            return existeElRPEnLaLista;
        }

        /// <summary>
        /// Colours each data row from its ErrorValidacion text. A row whose Estado text is "1" is
        /// then overridden to grey whatever its validation state.
        /// </summary>
        private void gvResultadosDeBusqueda_Parto_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative handles, such as group rows, are left with default styling.
            if (e.RowHandle >= 0)
            {
                // Determine the row background/foreground colors depending on the values of cell    
                string span = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);
                string cambioDG = View.GetRowCellDisplayText(e.RowHandle, View.Columns["CambioDG"]);
                // An empty validation text adds no colour, and only the Estado check below can
                // style the row.
                if (span != "")
                {
                    // A text starting with "ok" in any case is white. If CambioDG is "1", it is
                    // light yellow with red text instead.
                    if (span.StartsWith("ok", StringComparison.OrdinalIgnoreCase))
                    {
                        if (cambioDG == "1")
                        {
                            e.Appearance.BackColor = Color.LightYellow;
                            e.Appearance.ForeColor = Color.Red;
                            e.HighPriority = true;
                        }
                        else
                        {
                            e.Appearance.BackColor = Color.White;
                            e.Appearance.ForeColor = Color.Black;
                            e.HighPriority = true;
                        }
                    }
                    else if (span.ToLower() == "insertado")
                    {
                        // Only a full, case-insensitive "insertado" gets dark green.
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (span.StartsWith("advertencia", StringComparison.OrdinalIgnoreCase))
                    {
                        if (cambioDG == "1")
                        {
                            e.Appearance.BackColor = Color.LightYellow;
                            e.Appearance.ForeColor = Color.Red;
                            e.HighPriority = true;
                        }
                        else
                        {
                            e.Appearance.BackColor = Color.LightYellow;
                            e.Appearance.ForeColor = Color.Black;
                            e.HighPriority = true;
                        }

                    }
                    else if (span.StartsWith("Servicio", StringComparison.Ordinal))
                    {
                        // This prefix test is case-sensitive. A text such as "servicio ..." in
                        // lower case falls through to the red branch below.
                        e.Appearance.BackColor = Color.DarkOrange;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    {
                        // Any other non-empty text, e.g. "Error: ...", is shown red with white
                        // text.
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                }

                // Runs after the validation colours, so it wins over them for rows whose Estado
                // display text is "1".
                string preñez = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
                if (preñez == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }


            }
        }

        /// <summary>
        /// Clicking the pending grid enables the delete button as soon as it has rows. It then
        /// casts the focused row, so a focused row is expected.
        /// </summary>
        private void gridControlParcial_Parto_Click(object sender, EventArgs e)
        {
            object entidad = null;
            if (gvParcial_Parto.RowCount > 0)
            {
                
                entidad = ((VM_CargasParto)gvParcial_Parto.GetFocusedRow()).EntidadOrigen;
                sbEliminarParcial.Enabled = true;
            }
        }

        private void sleResponsable_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter moves on from the responsible picker to the notes box, if that box is enabled.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (meNotas.Enabled) meNotas.Focus();
            }
        }

        /// <summary>
        /// In individual mode, Enter in the notes goes back to the RP box for the next animal. In
        /// mass mode it moves to the event date only when the selected event value is 12.
        /// </summary>
        private void meNotas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (rbIndividual.Checked)
                    teRP.Focus();
                else
                {
                    // EditValue must convert to a numeric string here, or int.Parse throws.
                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 12)
                    {
                        if (ucCargaPartoMasivo.deFecha.Enabled) ucCargaPartoMasivo.deFecha.Focus();
                   }
                }
            }
        }

        /// <summary>
        /// The editor's buttons are told apart by their Tag strings.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit ddl = (SearchLookUpEdit)sender;
            // Convert.ToString turns a null Tag into an empty string, so an untagged button does
            // nothing here.
            string buttonTag = Convert.ToString(e.Button.Tag);
            if (buttonTag == "MAS")
            {
                MasResponsable();
            }
            // Clearing both EditValue and Text leaves the picker fully blank.
            if (buttonTag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null; ;
            }
        }

    }
}
