using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DXApp.Forms.GestionFiltros;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    partial class FrmCargaEventosAbortos
    {
        private void InicializarEstadoDeColumnas_Aborto()
        {
            columnasCargadas = new List<string>();
            foreach (var columnaVisible in gvResultadosDeBusqueda_Aborto.VisibleColumns.Select(c => c.FieldName).ToArray())
            {
                columnasCargadas.Add(columnaVisible);
            }

            foreach (var columna in gvResultadosDeBusqueda_Aborto.Columns.ToArray())
            {
                if (columna.Name == "colEstado") columna.Visible = false;
                if (columna.Name == "colCodigoValidacion") columna.Visible = false;
                if (columna.Name.EndsWith("Id")) columna.Visible = false;
                if (columna.Name.EndsWith("colValidacion")) columna.Visible = false;
                if (columna.Name.EndsWith("colEntidadOrigen")) columna.Visible = false;
                if (columna.Name.EndsWith("colEstado")) columna.Visible = false;
                if (columna.Name.EndsWith("colCambioDG")) columna.Visible = false;
            }
        }

        private void InicializarEstadoDeColumnasParcial_Aborto()
        {
            columnasCargadas = new List<string>();
            foreach (var columnaVisible in gvParcial_Aborto.VisibleColumns.Select(c => c.FieldName).ToArray())
            {
                columnasCargadas.Add(columnaVisible);
            }

            foreach (var columna in gvParcial_Aborto.Columns.ToArray())
            {
                if (columna.Name == "colRP") columna.Visible = true;
                else if (columna.Name == "colServicio") columna.Visible = true;
                else if (columna.Name == "colDG") columna.Visible = true;
                else if (columna.Name == "colFecha") columna.Visible = true;
                else columna.Visible = false;
            }
        }

        private void NuevaCarga_Aborto()
        {
            InicializarListaDeEntidades();
            LimpiarControles_Aborto();
            ucCargaAborto.LimpiarControles(); ucCargaAbortoMasivo.LimpiarControles();
            idCarga = -1;

            f = new FocoControles();

            ucCargaAbortoMasivo.deFecha.Properties.MaxValue  = DateTime.Now;
            ucCargaAbortoMasivo.deFecha.Properties.MinValue  = DateTime.MinValue;
            ucCargaAborto.deFecha.Properties.MaxValue        = DateTime.Now;
            ucCargaAborto.deFecha.Properties.MinValue        = DateTime.MinValue;
            deFechaCarga.Properties.MaxValue                 = DateTime.Now;

            deFechaCarga.EditValue = DateTime.Now;
            ucCargaAbortoMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaAborto.deFecha.EditValue       = deFechaCarga.EditValue;


            entidadPrincipal_Aborto = null;
            EntidadOrigen_Aborto    = null;

            CargarCombos();

            ConfigurarColumnasGrilla_Aborto();

            tnpCargaIndividual.PageVisible = false; tnpCargaMasiva.PageVisible = false;
            tnpDetalle.PageVisible = false;

            if (rbIndividual.Checked)
            {
                tnpCargaIndividual.PageVisible = true;
                this.tabPane1.SelectedPage = this.tnpCargaIndividual;
            }
            else
            {
                tnpCargaMasiva.PageVisible = true;
                this.tabPane1.SelectedPage = this.tnpCargaMasiva;
            }

            EstablecerControlesEnSoloLectura_Aborto(false);
            lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            entidadPrincipal_Aborto = new CDatos.DataModel.EventoAborto();
            estaEditando = false;
            agregaRango = false;
            listaEntidades_Aborto.Clear();
            flpBotones.Visible = true;
            sbSiguiente.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            rgpSalir.Visible = false;
            InicializarEstadoDeColumnasParcial_Aborto();
            listaEntidadesParciales_Aborto.Clear();
            tipoCarga = 16;
        }

        private bool ValidaInicial_Aborto()
        {
            bool resultado = true;

            dxErrorProvider.SetError(teRP, "");
            
            if (rbIndividual.Checked)
            {
                if (string.IsNullOrEmpty(teRP.Text.Trim()))
                {
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana")); teRP.Focus();
                    resultado = false;
                }

                if (ucCargaAborto.deFecha.EditValue == null && ucCargaAborto.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaAborto.deFecha, "Ingrese fecha de evento."); ucCargaAborto.deFecha.Focus();
                    resultado = false;
                }

                if (ucCargaAborto.seDG.Value > RutinasCargas.maxDGAborto || ucCargaAborto.seDG.Value <= 0)
                {
                    dxErrorProvider.SetError(ucCargaAborto.seDG, "DG no validos para un Aborto, el valor puede ser entre 1 y " + RutinasCargas.maxDGAborto.ToString());
                    ucCargaAborto.seDG.Focus();
                    resultado = false;
                }
            }

            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy."); deFechaCarga.Focus();
                    resultado = false;
                }
            }

            entidadPrincipal_Aborto = new CDatos.DataModel.EventoAborto();

            ucCargaAbortoMasivo.EntidadPrincipal = entidadPrincipal_Aborto;
            ucCargaAbortoMasivo.Bovino = bovino;

            if (rbMasiva.Checked)
            {
                if (ucCargaAbortoMasivo.deFecha.EditValue == null && ucCargaAbortoMasivo.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaAbortoMasivo.deFecha, "Ingrese fecha de evento."); ucCargaAbortoMasivo.deFecha.Focus();
                    resultado = false;
                }

                if (ucCargaAbortoMasivo.seDG.Value > RutinasCargas.maxDGAborto || ucCargaAbortoMasivo.seDG.Value <= 0)
                {
                    dxErrorProvider.SetError(ucCargaAbortoMasivo.seDG, "DG no validos para un Aborto, el valor puede ser entre 1 y " + RutinasCargas.maxDGAborto.ToString());
                    ucCargaAbortoMasivo.seDG.Focus();
                    resultado = false;
                }
            }

            return resultado;
        }

        private void Borrar_Aborto(object entidad)
        {
            entidadPrincipal_Aborto = new CDatos.DataModel.EventoAborto();

            TransferirDatosDeEntidadAEntidadPrincipal_Aborto((VM_CargasAborto)entidad);

            VM_CargasAborto varon = new VM_CargasAborto();
            varon = (VM_CargasAborto)entidad;

            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar una Aborto con fecha " + varon.Fecha.ToString() + " para el Animal  " + varon.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

            if (dialogResult == DialogResult.Yes)
            {
                var columnasOcultas = gvResultadosDeBusqueda_Aborto.VisibleColumns.Select(c => c.FieldName).ToArray();
                int row = 0;
                int col = 0;
                Boolean encontro = false;

                foreach (VM_CargasAborto vm in listaEntidades_Aborto)
                {
                    string rpg = vm.RP;
                    if (rpg == varon.RP && vm.Fecha == varon.Fecha)
                    {
                        col = row;
                        encontro = true;
                    }
                    row++;
                }
                if (encontro)
                    listaEntidades_Aborto.RemoveAt(col);

                listaEntidades_Aborto.ListChanged += OnListChanged;

                var binding = (System.ComponentModel.BindingList<VM_CargasAborto>)listaEntidades_Aborto;

                TransferirDatosDeVMAEntidad_Aborto();
                binding.ResetBindings();

                LimpiarControles_Aborto();
            }
        }

        private void BorrarParcial_Aborto(object entidad)
        {
            entidadPrincipal_Aborto = new CDatos.DataModel.EventoAborto();
            TransferirDatosDeEntidadAEntidadPrincipal_Aborto((VM_CargasAborto)entidad);

            VM_CargasAborto aborto = new VM_CargasAborto();
            aborto = (VM_CargasAborto)entidad;

            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de quitar el evento Aborto con fecha " + aborto.Fecha.ToString() + " para el Animal  " + aborto.RP + "  de los pendientes a Incluir, Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

            if (dialogResult == DialogResult.Yes)
            {
                var columnasOcultas = gvParcial_Aborto.VisibleColumns.Select(c => c.FieldName).ToArray();
                int row = 0;
                int col = 0;
                Boolean encontro = false;

                foreach (VM_CargasAborto vm in listaEntidadesParciales_Aborto)
                {
                    string rpg = vm.RP;
                    if (rpg == aborto.RP && vm.Fecha == aborto.Fecha)
                    {
                        col = row;
                        encontro = true;
                    }
                    row++;
                }
                
                if (encontro)
                    listaEntidadesParciales_Aborto.RemoveAt(col);

                TransferirDatosDeVMAEntidad_Aborto();
                LimpiarControles_Aborto();

                gridControlParcial_Aborto.DataSource = null;
                gridControlParcial_Aborto.DataSource = listaEntidadesParciales_Aborto;

                if (listaEntidadesParciales_Aborto.Count() == 0)
                {
                    rbIndividual.Enabled = true;
                    rbMasiva.Enabled = true;
                    bbiImportar.Enabled = true;
                }
            }
        }

        private void ConfigurarColumnasGrilla_Aborto()
        {
            foreach (var columna in gvResultadosDeBusqueda_Aborto.Columns.ToArray())
            {
                if (columna.FieldName == "EntidadOrigen") columna.Visible = false;
                else if (columna.FieldName == "CodigoValidacion") columna.Visible = false;
                else if (columna.FieldName == "Validacion") columna.Visible = false;
                else if (columna.FieldName.EndsWith("Id")) columna.Visible = false;
                else if (columna.FieldName == "CC") columna.Visible = false;
                else if (columna.FieldName == "CambioDG") columna.Visible = false;
            }
        }

        private Boolean BuscarEnLista_Aborto(string rp, DateTime fecha)
        {
            Boolean resultado = false;
            List<VM_CargasAborto> animalList = new List<VM_CargasAborto>((BindingList<VM_CargasAborto>)listaEntidades_Aborto);
            List<VM_CargasAborto> CurrentList = new List<VM_CargasAborto>();

            CurrentList = animalList.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (CurrentList.Count() > 1) resultado = true;

            return resultado;
        }

        private Boolean BuscarEnListaParcial_Aborto(string rp, DateTime fecha)
        {
            Boolean resultado = false;
            List<VM_CargasAborto> CurrentList = new List<VM_CargasAborto>();

            CurrentList = listaEntidadesParciales_Aborto.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (CurrentList.Count() > 0) resultado = true;

            return resultado;
        }

        private void gvResultadosDeBusqueda_Aborto_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            var View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle < 0) return;
            var error = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);
            var cambioDG = View.GetRowCellDisplayText(e.RowHandle, View.Columns["CambioDG"]);
            if (error != "")
            {
                if (error.Substring(0, 2).ToLower() == "ok")
                {
                    if (cambioDG == "1")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }

                }
                else if (error.ToLower() == "insertado")
                {
                    e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.HighPriority = true;
                }
                else if (error.ToLower().StartsWith("advertencia"))
                {
                    if (cambioDG == "1")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }

                }
                else
                {

                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.HighPriority = true;

                }

            }

            var estado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);

            if (estado == "1")
            {
                e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                e.Appearance.ForeColor = System.Drawing.Color.Black;
                e.HighPriority = true;
            }


            var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView == null) return;
            if (e.RowHandle >= 0 || gridView.GroupCount == 0) return;
            var summaries = gridView.GetGroupSummaryValues(e.RowHandle);
            var item = gridView.GroupSummary[0];
            int value = Convert.ToInt32(summaries[item]);
        }

        private void gridControlParcial_Aborto_Click(object sender, EventArgs e)
        {
            object entidad = null;
            VM_CargasAborto filaFoco = gvParcial_Aborto.GetFocusedRow() as VM_CargasAborto;
            if (filaFoco == null) return;
            entidad = filaFoco.EntidadOrigen;
            this.sbEliminarParcial.Enabled = true;
        }

        private void sleResponsable_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.Return))
            {
                if (meNotas.Enabled) meNotas.Focus();
            }
        }

        private void meNotas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.Return))
            {
                if (rbIndividual.Checked) teRP.Focus();
                else
                {
                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 12)
                    {
                        if (ucCargaAbortoMasivo.deFecha.Enabled) ucCargaAbortoMasivo.deFecha.Focus();
                    }
                }
            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS") { MasResponsable(); }
            if (tag == "DELETE") { sleResponsable.EditValue = null; sleResponsable.Text = null; }
        }

        private void MasResponsable()
        {
            GestionResponsables.FrmCRUDResponsable frmResponsable = new GestionResponsables.FrmCRUDResponsable();
            CDatos.DataModel.Responsable entidadResponsable = null;
            frmResponsable.PrepararFormulario(GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref entidadResponsable);

            frmResponsable.ShowDialog();

            using (CDatos.Model db = new CDatos.Model())
            { db.Configuration.ProxyCreationEnabled = false; RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList(); }

            listaResponsables = RepositorioParametros.Responsables.ToList();

            var bindingSource1 = new BindingSource { DataSource = listaResponsables };

            this.sleResponsable.Properties.DataSource = bindingSource1;
        }

        private void deFechaCarga_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.Return))
            {
            }
        }

        private void sleResponsable_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            var sle = sender as DevExpress.XtraEditors.PopupBaseEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void AgregarFilaPendiente()
        {
            estaEditando = true;

            if (!string.IsNullOrEmpty(teRP.Text.Trim()))
            {
                if (ValidaInicial_Aborto())
                {
                    agregaRango = true;
                    CargarEnPendientes_Aborto();
                    LimpiarControles_Aborto();
                    teRP.Text = "";
                    teRP.Focus();
                }
                rbIndividual.Enabled = false;
                rbMasiva.Enabled = false;
                bbiImportar.Enabled = false;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Ingrese animal.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                teRP.Focus();
            }
        }
            
        public void sbBuscar_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form childForm = MdiChildren.FirstOrDefault(x => x is FrmFiltros);

            if (childForm != null)
            {
                childForm.BringToFront();
            }
            else
            {
                var frm = new FrmFiltros()
                {
                    Origen = 1,
                };
                frm.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.AnimalHembra);
                TipoDeDatoDelVM = typeof(DXApp.Forms.GestionAnimales.VM_Animal);
                frm.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosSoloHembras";
                frm.panelFiltrosDeBusqueda.Filtro = filtro;
                frm.EsHembra = true;
                frm.ShowDialog();
                listEntidadesH.Clear();
                listEntidadesM.Clear();
                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {
                    BindingList<DXApp.Forms.GestionAnimales.VM_Animal> list = new BindingList<DXApp.Forms.GestionAnimales.VM_Animal>();
                    list = FrmFiltros.RespuestaFiltroAnimalesCargas;

                    foreach (DXApp.Forms.GestionAnimales.VM_Animal an in list)
                    {
                        if (!listaAnimales.Cast<GestionAnimales.VM_Animal>().Any(a => a.AnimalId == an.AnimalId))
                            listaAnimales.Add(an);
                    }

                    gridControl.DataSource = listaAnimales;
                    if (listaAnimales.Count > 0)
                    {
                        rbIndividual.Enabled = true;
                        rbMasiva.Enabled = true;
                        bbiImportar.Enabled = true;
                    }
                }
            }
        }

        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowSelection();
        }

        private void InicializarEstadoDeColumnasAnimales()
        {
            columnasCargadas = new List<string>();
            foreach (var columnaVisible in gridView1.VisibleColumns.Select(c => c.FieldName).ToArray())
            {
                columnasCargadas.Add(columnaVisible);
            }

            foreach (var columna in gridView1.Columns.ToArray())
            {
                if (columna.Name == "colEntidadOrigen") columna.Visible = false;
                if (columna.Name == "colMadre") columna.Visible = false;
                if (columna.Name == "colPadre") columna.Visible = false;
                if (columna.Name == "colOrigen") columna.Visible = false;
                if (columna.Name == "colTipoAnimal") columna.Visible = false;
                if (columna.Name == "colOrigenBiologico") columna.Visible = false;
                if (columna.Name.EndsWith("Id")) columna.Visible = false;
            }
        }

        private void ShowSelection()
        {
            ArrayToString(gridView1.GetSelectedRows());
        }

        public void ArrayToString(int[] arr)
        {
            animalesSeleccionados.Clear();
            if (arr != null)
            {
                foreach (int number in arr)
                {
                    DXApp.Forms.GestionAnimales.VM_Animal dato = (DXApp.Forms.GestionAnimales.VM_Animal)gridView1.GetRow(number);
                    if (dato.AnimalId > 0) animalesSeleccionados.Add(dato.AnimalId);
                    else animalesSeleccionados.Add(dato.AnimalId);
                }
            }
        }

        private void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                BindingList<DXApp.Forms.GestionAnimales.VM_Animal> entidad = (BindingList<DXApp.Forms.GestionAnimales.VM_Animal>)listaDeEntidadesGenerica;
            }
            catch (Exception)
            {
            }
        }

        private void ConsultarAnimalHembra(CDatos.DataModel.Animal entidad)
        {
            System.Windows.Forms.Form childForm = MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmCRUDHembra);

            if (childForm != null)
            {
                childForm.BringToFront();
            }
            else
            {
                GestionAnimales.FrmCRUDHembra frmCRUDHembra = new GestionAnimales.FrmCRUDHembra(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                frmCRUDHembra.PrepararFormulario(GestionAnimales.FrmCRUDHembra.Verbo.Consultar, ref entidad);
                frmCRUDHembra.ShowDialog();
            }
        }
    
        #region Windows Form Designer generated code

        /// <summary>
        /// Controles que usa el código de la pantalla, dispuestos de forma simple, uno debajo del otro.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rgpSalir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tlpContenido = new System.Windows.Forms.TableLayoutPanel();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnpCargaIndividual = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tnpDetalle = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.sbAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.rbConAdvertencia = new System.Windows.Forms.RadioButton();
            this.rbConError = new System.Windows.Forms.RadioButton();
            this.tnpCargaMasiva = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.sbSiguienteMasivo = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelarSeleccionados = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deFechaCarga = new DevExpress.XtraEditors.DateEdit();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotas = new DevExpress.XtraEditors.TextEdit();
            this.rbIndividual = new System.Windows.Forms.RadioButton();
            this.rbMasiva = new System.Windows.Forms.RadioButton();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.sleEvento = new DevExpress.XtraEditors.LookUpEdit();
            this.gcResultadosDeBusqueda_Aborto = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda_Aborto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bbiImportar = new DevExpress.XtraBars.BarButtonItem();
            this.rbIdentificadorElectronico = new System.Windows.Forms.RadioButton();
            this.rbTrazabilidad = new System.Windows.Forms.RadioButton();
            this.rbCaravana = new System.Windows.Forms.RadioButton();
            this.sbSiguiente = new DevExpress.XtraEditors.SimpleButton();
            this.sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.teRP = new DevExpress.XtraEditors.TextEdit();
            this.lciSacarFilaGrillaParcial = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAgregar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCerrar = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlParcial_Aborto = new DevExpress.XtraGrid.GridControl();
            this.gvParcial_Aborto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ucCargaAborto = new DXApp.Forms.Eventos.UC.UCCargaAborto();
            this.ucCargaAbortoMasivo = new DXApp.Forms.Eventos.UC.UCCargaAborto();
            this.rbCorrectos = new System.Windows.Forms.RadioButton();
            this.gcResultadosDeBusqueda_Aborto.MainView = this.gvResultadosDeBusqueda_Aborto;
            this.gridControlParcial_Aborto.MainView = this.gvParcial_Aborto;
            this.gridControl.MainView = this.gridView1;
            this.dxErrorProvider.ContainerControl = this;
            this.tabPane1.Pages.Add(this.tnpCargaIndividual);
            this.tabPane1.Pages.Add(this.tnpDetalle);
            this.tabPane1.Pages.Add(this.tnpCargaMasiva);
            this.tnpCargaIndividual.Caption = "CargaIndividual";
            this.tnpDetalle.Caption = "Detalle";
            this.tnpCargaMasiva.Caption = "CargaMasiva";
            this.tlpContenido.Name = "tlpContenido";
            this.tlpContenido.Dock = System.Windows.Forms.DockStyle.Top;
            // Row 1 is the button row that OcultarfilaBotones hides and shows.
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.Dock = System.Windows.Forms.DockStyle.Top;
            this.sbAnterior.Name = "sbAnterior";
            this.sbAnterior.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbConAdvertencia.Name = "rbConAdvertencia";
            this.rbConAdvertencia.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbConError.Name = "rbConError";
            this.rbConError.Dock = System.Windows.Forms.DockStyle.Top;
            this.sbSiguienteMasivo.Name = "sbSiguienteMasivo";
            this.sbSiguienteMasivo.Dock = System.Windows.Forms.DockStyle.Top;
            this.sbCancelarSeleccionados.Name = "sbCancelarSeleccionados";
            this.sbCancelarSeleccionados.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl.Name = "gridControl";
            this.gridControl.Height = 200;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.deFechaCarga.Name = "deFechaCarga";
            this.deFechaCarga.Dock = System.Windows.Forms.DockStyle.Top;
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Dock = System.Windows.Forms.DockStyle.Top;
            this.meNotas.Name = "meNotas";
            this.meNotas.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbIndividual.Name = "rbIndividual";
            this.rbIndividual.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbMasiva.Name = "rbMasiva";
            this.rbMasiva.Dock = System.Windows.Forms.DockStyle.Top;
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.sleEvento.Name = "sleEvento";
            this.sleEvento.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcResultadosDeBusqueda_Aborto.Name = "gcResultadosDeBusqueda_Aborto";
            this.gcResultadosDeBusqueda_Aborto.Height = 200;
            this.gcResultadosDeBusqueda_Aborto.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbIdentificadorElectronico.Name = "rbIdentificadorElectronico";
            this.rbIdentificadorElectronico.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbTrazabilidad.Name = "rbTrazabilidad";
            this.rbTrazabilidad.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbCaravana.Name = "rbCaravana";
            this.rbCaravana.Dock = System.Windows.Forms.DockStyle.Top;
            this.sbSiguiente.Name = "sbSiguiente";
            this.sbSiguiente.Dock = System.Windows.Forms.DockStyle.Top;
            this.sbAgregar.Name = "sbAgregar";
            this.sbAgregar.Dock = System.Windows.Forms.DockStyle.Top;
            this.sbCerrar.Name = "sbCerrar";
            this.sbCerrar.Dock = System.Windows.Forms.DockStyle.Top;
            this.teRP.Name = "teRP";
            this.teRP.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlParcial_Aborto.Name = "gridControlParcial_Aborto";
            this.gridControlParcial_Aborto.Height = 200;
            this.gridControlParcial_Aborto.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucCargaAborto.Name = "ucCargaAborto";
            this.ucCargaAborto.Height = 200;
            this.ucCargaAborto.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucCargaAbortoMasivo.Name = "ucCargaAbortoMasivo";
            this.ucCargaAbortoMasivo.Height = 200;
            this.ucCargaAbortoMasivo.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbCorrectos.Name = "rbCorrectos";
            this.rbCorrectos.Dock = System.Windows.Forms.DockStyle.Top;
            this.sbAgregar.Click += this.sbAgregar_Click;
            this.sbAnterior.Click += this.sbAnterior_Click;
            this.sbCerrar.Click += this.sbCerrar_Click;
            this.sbGuardar.Click += this.sbGuardar_Click;
            this.sbCancelarSeleccionados.Click += this.sbCancelarSeleccionados_Click;
            this.sbSiguiente.Click += this.sbSiguiente_Click;
            this.sbSiguienteMasivo.Click += this.sbSiguienteMasivo_Click;
            this.gridControl.DoubleClick += this.gridControl_DoubleClick;
            this.rbTodos.CheckedChanged += this.rbTodos_CheckedChanged;
            this.rbConError.CheckedChanged += this.rbConError_CheckedChanged;
            this.rbConAdvertencia.CheckedChanged += this.rbConAdvertencia_CheckedChanged;
            this.rbCorrectos.Click += this.rbCorrectos_Click;
            this.gridControlParcial_Aborto.KeyDown += this.gridControlParcial_Aborto_KeyDown;
            this.teRP.KeyUp += this.teRP_KeyUp;
            this.teRP.KeyPress += this.teRP_KeyPress;
            this.teRP.TextChanged += this.teRP_TextChanged;
            this.Load += this.FrmCargaEventosAbortos_Load;
            this.FormClosing += this.FrmCargaEventosAbortos_FormClosing;
            this.deFechaCarga.EditValueChanged += this.deFechaCarga_EditValueChanged;
            this.rbCaravana.Click += this.rbCaravana_Click;
            this.rbTrazabilidad.Click += this.rbTrazabilidad_Click;
            this.rbIdentificadorElectronico.Click += this.rbIdentificadorElectronico_Click;
            this.gvParcial_Aborto.FocusedRowChanged += this.gvParcial_Aborto_FocusedRowChanged;
            this.gvResultadosDeBusqueda_Aborto.FocusedRowChanged += this.gvResultadosDeBusqueda_Aborto_FocusedRowChanged;
            this.gcResultadosDeBusqueda_Aborto.Click += this.gcResultadosDeBusqueda_Aborto_Click;
            this.gcResultadosDeBusqueda_Aborto.DoubleClick += this.gcResultadosDeBusqueda_Aborto_DoubleClick;
            this.gvResultadosDeBusqueda_Aborto.ColumnPositionChanged += this.gvResultadosDeBusqueda_Aborto_ColumnPositionChanged;
            this.rbMasiva.Click += this.rbMasiva_Click;
            this.rbIndividual.Click += this.rbIndividual_Click;
            this.sleEvento.EditValueChanged += this.sleEvento_EditValueChanged;
            this.teRP.KeyDown += this.teRP_KeyDown;
            this.teRP.EditValueChanged += this.teRP_EditValueChanged;
            this.Activated += this.FrmCargaEventosAbortos_Activated;
            this.Controls.Add(this.rbCorrectos);
            this.Controls.Add(this.ucCargaAbortoMasivo);
            this.Controls.Add(this.ucCargaAborto);
            this.Controls.Add(this.gridControlParcial_Aborto);
            this.Controls.Add(this.teRP);
            this.Controls.Add(this.sbCerrar);
            this.Controls.Add(this.sbAgregar);
            this.Controls.Add(this.sbSiguiente);
            this.Controls.Add(this.rbCaravana);
            this.Controls.Add(this.rbTrazabilidad);
            this.Controls.Add(this.rbIdentificadorElectronico);
            this.Controls.Add(this.gcResultadosDeBusqueda_Aborto);
            this.Controls.Add(this.sleEvento);
            this.Controls.Add(this.lcTitulo);
            this.Controls.Add(this.rbMasiva);
            this.Controls.Add(this.rbIndividual);
            this.Controls.Add(this.meNotas);
            this.Controls.Add(this.sleResponsable);
            this.Controls.Add(this.deFechaCarga);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.sbCancelarSeleccionados);
            this.Controls.Add(this.sbSiguienteMasivo);
            this.Controls.Add(this.rbConError);
            this.Controls.Add(this.rbConAdvertencia);
            this.Controls.Add(this.rbTodos);
            this.Controls.Add(this.sbAnterior);
            this.Controls.Add(this.sbGuardar);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.tlpContenido);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Name = "FrmCargaEventosAbortos";
        }

        #endregion
}
}
