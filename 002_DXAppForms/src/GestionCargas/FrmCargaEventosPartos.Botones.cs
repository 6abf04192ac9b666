/*
 * Handles the button, key and grid events of a form that records calving events for a set of
 * female animals. Animals are picked through a modal filter dialog into listaAnimales and shown in
 * gridControl, where every row is then selected and the selection's AnimalId values are copied
 * into animalesSeleccionados. Calvings are then entered one at a time or in bulk, and the tab pane
 * moves between the individual, bulk and detail pages. The flags estaEditando and agregaRango,
 * shared with the rest of the class, record the stage of entry. Rows gathered in
 * listaEntidades_Parto are saved by sbGuardar_Click through RutinasCargas.GuardarCarga_PartoAsync,
 * and the result radio buttons filter that list by CodigoValidacion.
 */
namespace DXApp.Forms.GestionCargas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.Windows.Forms;
    using CDatos;
    using CDatos.DataModel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DXApp.Forms.GestionAnimales;
    using DXApp.Forms.GestionFiltros;
    using DXApp.Forms.GestionFiltros.FiltrosCargas;
    using DXApp.Forms.GestionResponsables;
    using DXApp.Properties;
    using Negocio.Clases;
    using DevExpress.Utils;
    using DevExpress.XtraSplashScreen;
    public partial class FrmCargaEventosPartos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Responsables

        /// <summary>
        /// Opens the responsible-person dialog in create mode with a null entity. Once it closes,
        /// whatever its result, the active Responsables are reloaded from the database into
        /// RepositorioParametros.Responsables and sleResponsable is rebound, so a newly created one
        /// shows in the lookup.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable _frmCRUDresponsable = new FrmCRUDResponsable();
            Responsable responsable = null;
            _frmCRUDresponsable.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref responsable, null);
            _frmCRUDresponsable.ShowDialog();

            using (var context = new CDatos.Model())
            {
                // With proxy creation off, the loaded Responsable objects are plain entities and
                // do not depend on the context, which is disposed at the end of this using block.
                context.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = context.Responsables.Where(x => x.Activo == true).ToList();
            }
            // ToList gives the form its own list object, separate from the one held in
            // RepositorioParametros.
            listaResponsables = RepositorioParametros.Responsables.ToList();
            var bindingSource = new BindingSource
            {
                DataSource = listaResponsables
            };
            this.sleResponsable.Properties.DataSource = bindingSource;
        }

        #endregion
        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return)) { }
        }
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            // Si la tecla pulsada es Supr, se borra el contenido del LookupEdit.
            // Similar a la pulsación de Escape, pero con retorno de valor nulo:
            if (e.KeyCode == Keys.Delete && sender is LookUpEdit editor)
            {
                editor.ClosePopup();
                editor.EditValue = null;
            }
        }

        #region Funciones Cargas Partos

        /// <summary>
        /// Works only when teRP holds non-blank text, yet estaEditando is set before that check,
        /// even for an empty RP. When ValidaInicial_Parto passes, the row goes to the pending list,
        /// the editors are cleared, and the entry control and add button are disabled while focus
        /// returns to an empty RP box.
        /// </summary>
        private void AgregarFilaPendiente()
        {
            estaEditando = true;
            if (!string.IsNullOrEmpty(teRP.Text.Trim()))
            {
                if (ValidaInicial_Parto())
                {
                    agregaRango = true;
                    CargarEnPendientes_Parto();
                    LimpiarControles_Parto();
                    ucCargaParto.Enabled = false;
                    sbAgregar.Enabled = false;
                    teRP.Text = "";
                    teRP.Focus();
                }
                // The mode radios and import are disabled as soon as a non-blank RP is entered,
                // whether or not validation passed, so the entry mode cannot be switched while
                // rows are being added.
                rbIndividual.Enabled = false;
                rbMasiva.Enabled = false;
                bbiImportar.Enabled = false;
            }
        }
        /// <summary>
        /// If an FrmFiltros is already an MDI child of this form, it is only brought to the front.
        /// Otherwise a modal filter dialog is set up for females and, after it closes, its result
        /// is merged into listaAnimales.
        /// </summary>
        public void sbBuscar_Click(object sender, EventArgs e)
        {
            #region Comprobaciones de ventanas abiertas

            var frmSiembra = this.MdiChildren.FirstOrDefault(x => x is FrmFiltros) as FrmFiltros;

            if (frmSiembra != null)
            {
                frmSiembra.BringToFront();
            }

            else
            {

                #endregion



                #region Codigo que realiza con el boton sbNuevo


                FrmFiltros _frmCRUDInseminacion = new FrmFiltros();
                _frmCRUDInseminacion.Origen = 1;
                _frmCRUDInseminacion.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(AnimalHembra);
                TipoDeDatoDelVM = typeof(GestionAnimales.VM_Animal);
                // The filter user control is chosen by this name string.
                _frmCRUDInseminacion.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosSoloHembras";
                _frmCRUDInseminacion.panelFiltrosDeBusqueda.Filtro = filtro;
                _frmCRUDInseminacion.EsHembra = true;
                _frmCRUDInseminacion.ShowDialog();
                // The male and female lists are emptied on every new filter pass. listaAnimales is
                // not emptied, so the chosen animals are added to the ones already loaded; an
                // animal already listed is skipped.
                listEntidadesH.Clear();
                listEntidadesM.Clear();
                // The filter result is read from a static property after the dialog closes. When
                // it is null, listaAnimales and the grid binding are left as they were.
                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {

                    BindingList<GestionAnimales.VM_Animal> listDetalles = new BindingList<GestionAnimales.VM_Animal>();
                    listDetalles = FrmFiltros.RespuestaFiltroAnimalesCargas;
                    foreach (GestionAnimales.VM_Animal detalle in listDetalles)
                    {
                        // Duplicates are found by AnimalId with a linear scan of listaAnimales for
                        // each incoming animal. For example, with 3 animals loaded and a result of
                        // 2, one of them already present, the list grows to 4.
                        if (!listaAnimales.Cast<GestionAnimales.VM_Animal>().Any(a => a.AnimalId == detalle.AnimalId))
                            listaAnimales.Add(detalle);
                    }
                    gridControl.DataSource = listaAnimales;
                    // Re-selects all rows and rebuilds the footer count for the merged list.
                    EjecutarBusquedaAnimales();
                    // The mode radios and import are re-enabled only when at least one animal is
                    // loaded.
                    if (listaAnimales.Count > 0)
                    {
                        rbIndividual.Enabled = true;
                        rbMasiva.Enabled = true;
                        bbiImportar.Enabled = true;
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Each selection change rebuilds animalesSeleccionados from the grid's currently selected
        /// rows.
        /// </summary>
        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowSelection();
        }
        /// <summary>
        /// columnasCargadas receives the field names visible before any column is hidden here.
        /// After that, the named helper columns are hidden, and so is any column whose FieldName
        /// ends in "Id". For example, a column bound to AnimalId is hidden by the suffix test.
        /// </summary>
        private void InicializarEstadoDeColumnasAnimales()
        {
            columnasCargadas = new List<string>();
            var columnas = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (var col in columnas)
            {
                columnasCargadas.Add(col);
            }
            var ArrayColumnasCreadas = gridView1.Columns.ToArray();
            foreach (var col in ArrayColumnasCreadas)
            {
                if (col.Name == "colEntidadOrigen") col.Visible = false;
                if (col.Name == "colMadre") col.Visible = false;
                if (col.Name == "colPadre") col.Visible = false;
                if (col.Name == "colOrigen") col.Visible = false;
                if (col.Name == "colTipoAnimal") col.Visible = false;
                if (col.Name == "colOrigenBiologico") col.Visible = false;
                else if (col.FieldName.EndsWith("Id"))
                    col.Visible = false;
            }
        }
        void ShowSelection()
        {
            ArrayToString(this.gridView1.GetSelectedRows());
        }
        /// <summary>
        /// animalesSeleccionados is emptied first, so it always reflects only the row handles
        /// passed in. A null array leaves it empty.
        /// </summary>
        public void ArrayToString(int[] arr)
        {
            animalesSeleccionados.Clear();
            if (arr != null)
            {
                foreach (Int32 valor in arr)
                {
                    // Each selected row handle is expected to hold a VM_Animal, since the cast is
                    // not checked.
                    GestionAnimales.VM_Animal _VM_AnimalesCargas = (GestionAnimales.VM_Animal)this.gridView1.GetRow(valor);
                    if (_VM_AnimalesCargas.AnimalId > 0)
                        animalesSeleccionados.Add(_VM_AnimalesCargas.AnimalId);
                    else animalesSeleccionados.Add(_VM_AnimalesCargas.AnimalId);

                }
            }
        }
        /// <summary>
        /// BeginUpdate and EndUpdate batch the grid changes into a single redraw.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {

            gridControl.BeginUpdate();
            var columnas = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarAnimalesCoincidentes(listaAnimales, columnas);
            gridControl.EndUpdate();

            // Selecting every row makes the grid selection, and through the selection-changed
            // handling animalesSeleccionados, cover all loaded animals.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                var row = gridView1.GetRow(i);
                gridView1.SelectRow(i);

            }

            PonerTotales();
        }
        /// <summary>
        /// A list that is not a BindingList of VM_Animal makes the cast throw, and that exception
        /// is caught and ignored.
        /// </summary>
        private void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                var listaAnimalesCargas = (BindingList<GestionAnimales.VM_Animal>)listaDeEntidadesGenerica;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// An open FrmCRUDHembra MDI child is brought forward. Otherwise a modal one opens in query
        /// mode for the current establishment with the given entity.
        /// </summary>
        private void ConsultarAnimalHembra(CDatos.DataModel.Animal entidad)
        {
            var consultarHembra = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDHembra) as FrmCRUDHembra;
            if (consultarHembra != null)
            {
                consultarHembra.BringToFront();
            }

            else
            {
                FrmCRUDHembra frmAnimalesABMABM = new FrmCRUDHembra(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                frmAnimalesABMABM.PrepararFormulario(FrmCRUDHembra.Verbo.Consultar, ref entidad, null);
                frmAnimalesABMABM.ShowDialog();
            }
        }
        /// <summary>
        /// Mirrors ConsultarAnimalHembra for males, using FrmCRUDMacho.
        /// </summary>
        private void ConsultarAnimalMacho(CDatos.DataModel.Animal entidad)
        {

            var consultarMacho = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDMacho) as FrmCRUDMacho;
            if (consultarMacho != null)
            {
                consultarMacho.BringToFront();
            }

            else
            {
                FrmCRUDMacho frmMachoABM = new FrmCRUDMacho(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                frmMachoABM.PrepararFormulario(FrmCRUDMacho.Verbo.Consultar, ref entidad, null);
                frmMachoABM.ShowDialog();
            }
        }
        /// <summary>
        /// Needs at least one visible column and at least two columns in the view, because index 1
        /// is used. The earlier summaries of that column are cleared, so calling this again does
        /// not stack counts; with 12 rows the footer reads "Animales Filtrados: 12", aligned to the
        /// left.
        /// </summary>
        private void PonerTotales()
        {
            if (this.gridView1.VisibleColumns.Count > 0)
            {
                DevExpress.XtraGrid.GridColumnSummaryItem item = new DevExpress.XtraGrid.GridColumnSummaryItem();
                //Limpiar totales anteriores
                this.gridView1.Columns[1].Summary.Clear();
                this.gridView1.Columns[1].Width = 200;
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";
                this.gridView1.Columns[1].Summary.Add(item);

                gridView1.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gridView1.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                this.gridView1.OptionsView.ShowFooter = true;
            }
        }
        /// <summary>
        /// Shows a wait cursor while the focused result row's entity is passed to Borrar_Parto.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Object FilaEntidad = null;
            // With no focused row GetFocusedRow returns null and nothing is deleted. Only rows
            // with an EntidadOrigen get deleted.
            FilaEntidad = ((VM_CargasParto)this.gvResultadosDeBusqueda_Parto.GetFocusedRow())?.EntidadOrigen;
            if (FilaEntidad != null) Borrar_Parto(FilaEntidad);
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// In individual mode, only the individual page is shown, the close and add items become
        /// visible, and listaAnimales is emptied. Otherwise the male, female and animal lists are
        /// emptied, only the bulk page is shown, and the partial calving list is emptied.
        /// </summary>
        private void HabilitarBotonesCarga()
        {
            if (rbIndividual.Checked)
            {
                tnpCargaIndividual.PageVisible = true;
                tnpCargaMasiva.PageVisible = false;
                tnpDetalle.PageVisible = false;

                tabPane1.SelectedPage = tnpCargaIndividual;

                lciCerrar.Visibility = LayoutVisibility.Always;
                lciAgregar.Visibility = LayoutVisibility.Always;
                bbiImportar.Enabled = true;

                sbSiguiente.Visible = true;

                listaAnimales.Clear();
                // Setting DataSource to null first makes the grid rebind to the same list instance
                // rather than keep its old binding state.
                gridControl.DataSource = null;
                gridControl.DataSource = listaAnimales;
            }
            else
            {
                listEntidadesH.Clear();
                listEntidadesM.Clear();
                listaAnimales.Clear();

                tnpCargaMasiva.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tnpDetalle.PageVisible = false;

                tabPane1.SelectedPage = tnpCargaMasiva;

                listaEntidadesParciales_Parto.Clear();
                gridControlParcial_Parto.DataSource = null;
                gridControlParcial_Parto.DataSource = listaEntidadesParciales_Parto;

                sbCancelarSeleccionados.Visible = true;
            }
        }
        /// <summary>
        /// Prepares entry of another range without discarding listaEntidades_Parto, unlike
        /// sbAnterior_Click. HabilitarBotonesCarga resets the page for the current mode, which in
        /// individual mode also empties listaAnimales.
        /// </summary>
        private void sbAgregarRango_Click(object sender, EventArgs e)
        {
            //limpio los campos de edicion
            LimpiarControles_Parto();

            tnpDetalle.PageVisible = false;
            tnpCargaIndividual.PageVisible = true;
            tabPane1.SelectedPage = tnpCargaIndividual;

            listaEntidadesParciales_Parto.Clear();
            gridControlParcial_Parto.DataSource = null;
            gridControlParcial_Parto.DataSource = listaEntidadesParciales_Parto;

            HabilitarBotonesCarga();

            ucCargaPartoMasivo.deFecha.EditValue = deFechaCarga.EditValue;

            ucCargaPartoMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            // The load date is copied into the bulk control, and deFechaCarga is then made
            // read-only for the remaining ranges.
            deFechaCarga.ReadOnly = true;
            rbTodos.Visible = true;
            rbConAdvertencia.Visible = true;
            rbConError.Visible = true;
            rbCorrectos.Visible = true;
            rbServicioNoEncontrado.Visible = true;
            // agregaRango set to true lets sbSiguiente_Click keep the partial rows when it
            // includes pending animals.
            agregaRango = true;
            estaEditando = false;
            sbSiguiente.Visible = true;
            rbIndividual.Enabled = true;
            rbMasiva.Enabled = true;
            bbiImportar.Enabled = true;
            rbIndividual.Visible = true;
            rbMasiva.Visible = true;
            OcultarfilaBotones(false);
            teRP.Enabled = true;
            teRP.Text = "";
            teRP.Focus();
        }
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            AgregarFilaPendiente();
        }
        /// <summary>
        /// Steps back fully. All entity and animal lists, listaEntidades_Parto included, are
        /// emptied, agregaRango is reset, the result radio captions get their plain text back, and
        /// the page for the checked mode is shown again.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            LimpiarControles_Parto();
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
            lciRP.Visibility = LayoutVisibility.Always;
            lciCerrar.Visibility = LayoutVisibility.Never;
            rbIndividual.Enabled = true;
            rbMasiva.Enabled = true;
            bbiImportar.Enabled = true;
            sbSiguiente.Visible = true;
            estaEditando = false;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbServicioNoEncontrado.Text = "Con Servicio No Encontrado";
            rbConError.Text = "Con Error";
            listEntidadesH.Clear();
            listEntidadesM.Clear();
            listaAnimales.Clear();
            listaEntidades_Parto.Clear();
            agregaRango = false;

            listaEntidadesParciales_Parto.Clear();
            gridControlParcial_Parto.DataSource = null;
            gridControlParcial_Parto.DataSource = listaEntidadesParciales_Parto;

            rbIndividual.Visible = true;
            rbMasiva.Visible = true;
            OcultarfilaBotones(false);
        }
        /// <summary>
        /// Moves to the detail page, enables saving and shows the item for removing rows from the
        /// partial grid.
        /// </summary>
        private void sbCerrar_Click(object sender, EventArgs e)
        {

            LimpiarControles_Parto();
            tnpDetalle.PageVisible = true;
            tnpCargaMasiva.PageVisible = false;
            tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;

            sbGuardar.Enabled = true;
            lciSacarFilaGrillaParcial.Visibility = LayoutVisibility.Always;

        }
        /// <summary>
        /// The form is disabled while saving and re-enabled at the end, whether or not the save
        /// succeeded.
        /// </summary>
        private async void sbGuardar_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");
            int ResponsableId = 0;

            this.Enabled = false;
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");
            // ResponsableId stays 0 when no responsable is chosen. A selected value whose text is
            // not an integer makes int.Parse throw.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            // Requires listaEntidades_Parto to be a BindingList of VM_CargasParto, and passes
            // whether missing services are to be created.
            var guardo = await RutinasCargas.GuardarCarga_PartoAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, chkAltaServiciosNoEncontrados.Checked, true, meNotas.Text, (BindingList<VM_CargasParto>)listaEntidades_Parto);

            // If the save fails, the pending calving rows are kept, so the save can be retried.
            if (!guardo)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.Default);
            }
            else
            {
                // After a successful save, the active-animals cache is cleared and the bull data
                // and animal indicators are reloaded in that order.
                AnimalCache.ClearCacheAnimalesActivos();
                await DataBases.ActualizarDatosToros();
                await DataBases.CargarIndicadoresAnimales();
            }
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            OcultarfilaBotones(true);

            BindingList<VM_CargasParto> listVMParto = (BindingList<VM_CargasParto>)listaEntidades_Parto;
            // After saving, the results grid shows only rows whose CodigoValidacion is not 1, and
            // the filter radios are hidden.
            var selParto = listVMParto.Where(m => m.CodigoValidacion != 1);
            gcResultadosDeBusqueda_Parto.DataSource = selParto;
            PonerTotales_Parto();
            rbTodos.Visible = false;
            rbConAdvertencia.Visible = false;
            rbServicioNoEncontrado.Visible = false;
            rbConError.Visible = false;
            rbCorrectos.Visible = false;

            Cursor.Current = Cursors.Default;
            this.Enabled = true;
        }
        /// <summary>
        /// Removes the focused partial-grid row's entity through BorrarParcial_Parto. Nothing
        /// happens when no row is focused or it has no EntidadOrigen.
        /// </summary>
        private void sbEliminarParcial_Click(object sender, EventArgs e)
        {

            Object FilaEntidad = null;
            FilaEntidad = ((VM_CargasParto)this.gvParcial_Parto.GetFocusedRow())?.EntidadOrigen;
            if (FilaEntidad != null) BorrarParcial_Parto(FilaEntidad);
        }
        /// <summary>
        /// Same page change as sbCerrar_Click, with the button row also collapsed.
        /// </summary>
        private void sbCancelarSeleccionados_Click(object sender, EventArgs e)
        {
            LimpiarControles_Parto();
            tnpDetalle.PageVisible = true;
            tnpCargaMasiva.PageVisible = false;
            tnpCargaIndividual.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;

            sbGuardar.Enabled = true;
            lciSacarFilaGrillaParcial.Visibility = LayoutVisibility.Always;
            OcultarfilaBotones(true);

        }

        /// <summary>
        /// Only individual mode moves pending animals into the detail. When agregaRango is false,
        /// the partial list is emptied before IncluirAnimalesPendientes_Parto runs; when a range is
        /// being added, its rows are kept for that call. In both cases the list is emptied and
        /// rebound afterwards.
        /// </summary>
        private void sbSiguiente_Click(object sender, EventArgs e)
        {
            if (rbIndividual.Checked)
            {
                if (!agregaRango)
                {
                    listaEntidadesParciales_Parto.Clear();
                }
                IncluirAnimalesPendientes_Parto();
                tnpDetalle.PageVisible = true;
                tnpCargaIndividual.PageVisible = false;
                tnpCargaMasiva.PageVisible = false;
                tabPane1.SelectedPage = tnpDetalle;
                rbTodos.Enabled = true;
                rbConError.Enabled = true;
                rbConAdvertencia.Enabled = true;
                rbServicioNoEncontrado.Enabled = true;
                estaEditando = true;
                agregaRango = false;

                listaEntidadesParciales_Parto.Clear();
                gridControlParcial_Parto.DataSource = null;
                gridControlParcial_Parto.DataSource = listaEntidadesParciales_Parto;

                PonerTotales_Parto();

            }

            // In either mode, saving is enabled and the button row is collapsed.
            sbGuardar.Enabled = true;
            OcultarfilaBotones(true);
        }
        /// <summary>
        /// Removes any earlier error mark on deFechaCarga, then runs the bulk step only when bulk
        /// mode is checked.
        /// </summary>
        private void sbSiguienteMasivo_Click(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(this.deFechaCarga, "");

            if (rbMasiva.Checked)
            {

                SiguienteMasivo_Parto();
            }

            sbGuardar.Enabled = true;
            rbTodos.Enabled = true;
            rbConError.Enabled = true;
            rbConAdvertencia.Enabled = true;
            rbServicioNoEncontrado.Enabled = true;
            OcultarfilaBotones(true);
        }

        /// <summary>
        /// Row 1 of tlpContenido holds the buttons. Both branches set SizeType to Absolute so that
        /// Height is taken in pixels: 0 hides the row and 28 shows it.
        /// </summary>
        private void OcultarfilaBotones(bool ocultar)
        {

            if (ocultar)
            {
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;

            }
            else
            {
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 28;

            }


        }
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {


            // Nothing opens when no row is focused or the focused row has no EntidadOrigen.
            Object FilaEntidad = null;
            FilaEntidad = ((GestionAnimales.VM_Animal)this.gridView1.GetFocusedRow())?.EntidadOrigen;
            if (FilaEntidad != null)
            {
                // A female Animal opens the female query form; any other Animal, the male one.
                if (FilaEntidad is CDatos.DataModel.Animal && ((CDatos.DataModel.Animal)FilaEntidad).Sexo == (int)CN.tipoSexo.hembra)
                    ConsultarAnimalHembra((CDatos.DataModel.Animal)FilaEntidad);
                else if (FilaEntidad is CDatos.DataModel.Animal)
                    ConsultarAnimalMacho((CDatos.DataModel.Animal)FilaEntidad);
            }
        }
        protected static void OnListChanged(object sender,
        ListChangedEventArgs args)
        {

        }

        #endregion

        /// <summary>
        /// ResetBindings raises a list reset, so bound controls reread the whole list before it is
        /// shown unfiltered.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                BindingList<VM_CargasParto> listVMTacto = (BindingList<VM_CargasParto>)listaEntidades_Parto;
                listVMTacto.ResetBindings();
                gcResultadosDeBusqueda_Parto.DataSource = listVMTacto;
                PonerTotales_Parto();
            }

        }

        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                BindingList<VM_CargasParto> listVMTacto = (BindingList<VM_CargasParto>)listaEntidades_Parto;

                // Shows only rows whose CodigoValidacion is 1.
                var conError = listVMTacto.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda_Parto.DataSource = conError;
                PonerTotales_Parto();

            }
        }

        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_CargasParto> listVMTacto = (BindingList<VM_CargasParto>)listaEntidades_Parto;

                // Takes rows with CodigoValidacion 2, plus rows with code 0 whose CambioDG is 1. A
                // row with code 0 and CambioDG 0 matches neither this filter nor the one for
                // correct rows.
                var conSolAdv = listVMTacto.Where(m => (m.CodigoValidacion == 2) || (m.CodigoValidacion == 0 && m.CambioDG == 1));
                gcResultadosDeBusqueda_Parto.DataSource = conSolAdv;
                PonerTotales_Parto();
            }
        }

        /// <summary>
        /// Handles Click rather than CheckedChanged. It keeps rows with CodigoValidacion 0 and no
        /// CambioDG value, so a code-0 row with CambioDG 1 appears under warnings instead.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_CargasParto> listVMTacto = (BindingList<VM_CargasParto>)listaEntidades_Parto;

                var correctos = listVMTacto.Where(m => m.CodigoValidacion == 0 && (!m.CambioDG.HasValue));
                gcResultadosDeBusqueda_Parto.DataSource = correctos;
                PonerTotales_Parto();
            }
        }
    }
}
