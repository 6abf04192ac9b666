/*
 * Handles the main form's ribbon and accordion menu items. Each opens a child form or dialog, and
 * most first check that RepositorioParametros has a current establishment, calling
 * CambiarEstablecimiento otherwise. Forms meant to exist once are looked up among the open MDI
 * children and brought to front instead of being created again. CargarCriterioBusqueda and
 * CargarListaAnimales fill the animal search box: the cached active animals become VM_Animal rows
 * whose RP column shows the identifier picked by the search criterion. Choosing a row or typing an
 * identifier sets idAni, and BuscarAnimal then opens the animal file. Other members save the
 * visual style, refresh every grid and number pending mobile actions and rejections.
 */
using CDatos;
using CDatos.DataModel;
using CriarUpdater;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DXApp.Forms;
using DXApp.Forms.Configuracion;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionCampanias;
using DXApp.Forms.GestionCargas;
using DXApp.Forms.GestionPoblaciones;
using DXApp.Forms.GestionUsuarios;
using DXApp.Forms.Movil.Configurar;
using DXApp.Forms.Movil.Enviar;
using DXApp.Forms.Tableros;
using DXApp.Helpers;
using Newtonsoft.Json;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Negocio;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

using SpreadsheetLight;
using System.Data.Entity;
namespace DXApp {
    /// <summary>
    /// Represents the main form of application.
    /// </summary>
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm {

        /// <summary>
        /// Disposing the main form closes it without the confirmation that aceSalirDelSistema_Click
        /// asks for.
        /// </summary>
        private void bbiSalir_ItemClick(object sender, ItemClickEventArgs e) {
            this.Dispose();
        }

         
               
        /// <summary>
        /// Indicators need a current establishment; without one, CambiarEstablecimiento is called
        /// instead.
        /// </summary>
        private void bbiIndicadores_ItemClick(object sender, ItemClickEventArgs e) {
            if (RepositorioParametros.EstablecimientoActual != null) {
                CargarIndicadoresEstablecimientoActual();

            }
            else {
                CambiarEstablecimiento();
            }
        }
        
        private void bbiBusquedaAnimal_ItemClick(object sender, ItemClickEventArgs e) {
           

        }
               
        /// <summary>
        /// Delegates straight to ConsultarToro, with no establishment check at this level.
        /// </summary>
        private void bbiConsultarToro_Click(object sender, EventArgs e) {
            ConsultarToro();
           
        }
              
        private void bbiPartesDiarios_ItemClick(object sender, ItemClickEventArgs e) {

            this.ConsultarParteDiario();

        }
       
        /// <summary>
        /// Opens the establishment parameters, or brings an already open FrmParametros to front.
        /// Parameters are edited in a modal dialog on the current Establecimiento passed by ref.
        /// </summary>
        private void bbiParametros_Click(object sender, EventArgs e) {
            if (RepositorioParametros.EstablecimientoActual != null) {


                // Same single-instance pattern as the other menu handlers: an open MDI child of
                // the wanted type is reused, so at most one is created from here.
                Form frmParaDesactivar = this.MdiChildren.FirstOrDefault(x => x is FrmParametros);
                if (frmParaDesactivar != null) { frmParaDesactivar.BringToFront(); } else {
                    if (RepositorioParametros.EstablecimientoActual != null) {
                        Establecimiento entidad = (Establecimiento)RepositorioParametros.EstablecimientoActual;
                        FrmParametros f = new FrmParametros();
                        f.PrepararFormulario(ref entidad);
                        f.ShowDialog();
                        // Reloaded after the dialog closes, because the parameters hold the
                        // default search criterion and the animal list is built from it.
                        CargarCriterioBusqueda();
                        CargarListaAnimales();
                    } 
                   
                }
            }
            else {
                CambiarEstablecimiento();
            }
            
        }

        /// <summary>
        /// The designer opens as a modal dialog only when an establishment is set; unlike the other
        /// handlers, nothing happens when none is set.
        /// </summary>
        private void bbiDiseñadorTablero_Click(object sender, EventArgs e) {
            Form frmParaDesactivar = this.MdiChildren.FirstOrDefault(x => x is global::DXApp.Forms.Tableros.Diseñador);
            if (frmParaDesactivar != null) { frmParaDesactivar.BringToFront(); } else {
                if (RepositorioParametros.EstablecimientoActual != null) {
                    Establecimiento entidad = (Establecimiento)RepositorioParametros.EstablecimientoActual;

                    global::DXApp.Forms.Tableros.Diseñador f = new global::DXApp.Forms.Tableros.Diseñador();
                    f.ShowDialog();
                }
            }
        }
              
        /// <summary>
        /// Same guard as the other establishment-dependent items: populations open only when an
        /// establishment is current.
        /// </summary>
        private void bbiConsultaPoblacion_Click(object sender, EventArgs e) {
            if (RepositorioParametros.EstablecimientoActual != null) {
                this.ConsultarPoblaciones();
            }
            else {
                CambiarEstablecimiento();
            }
        }

        /// <summary>
        /// Shows the population manager as an MDI child of CPrimario.MainForm in the ParaABMC
        /// search mode, or brings an open one to front.
        /// </summary>
        private void ConsultarPoblaciones() {
            Form frmParaDesactivar = this.MdiChildren.FirstOrDefault(x => x is global::DXApp.Forms.GestionPoblaciones.FrmGestionPoblaciones);
            if (frmParaDesactivar != null) { frmParaDesactivar.BringToFront(); } else {
                global::DXApp.Forms.GestionPoblaciones.FrmGestionPoblaciones f = new global::DXApp.Forms.GestionPoblaciones.FrmGestionPoblaciones();
                f.PrepararFormulario(global::DXApp.Forms.GestionPoblaciones.FrmGestionPoblaciones.TipoDeBusqueda.ParaABMC);
                f.MdiParent = CPrimario.MainForm;
                f.Show();
                // The accordion is set back to its normal, expanded state whenever a new child
                // form opens from it.
                this.accordionControl1.OptionsMinimizing.State = DevExpress.XtraBars.Navigation.AccordionControlState.Normal;
            }
        }

        private void accordionControlElement22_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// The dashboard viewer, like the designer, opens modally and only when an establishment is
        /// current.
        /// </summary>
        private void bbiVisorTablero_Click(object sender, EventArgs e) {
            Form frmParaDesactivar = this.MdiChildren.FirstOrDefault(x => x is global::DXApp.Forms.Tableros.Visor);
            if (frmParaDesactivar != null) { frmParaDesactivar.BringToFront(); } else {
                if (RepositorioParametros.EstablecimientoActual != null) {
                    Establecimiento entidad = (Establecimiento)RepositorioParametros.EstablecimientoActual;

                    global::DXApp.Forms.Tableros.Visor f1 = new global::DXApp.Forms.Tableros.Visor();
                    f1.ShowDialog();
                }
            }
        }
        private void bbiCampanias_Click(object sender, EventArgs e) {
            if (RepositorioParametros.EstablecimientoActual != null) {
                this.ConsultarCampania();
            } else {
                CambiarEstablecimiento();
            }
        }

        private void ConsultarCampania() {
           
        }
       

        private void MainForm_SizeChanged(object sender, EventArgs e) {
            
        }

        private void RibbonControl_SizeChanged(object sender, EventArgs e) {
            
        }

       

        #region Animal
       
        public void ActualizarBarraAnimales() {
         
     
        }
       


               
       #endregion Animal
     
              
              
        private void accordionControlElement8_Click(object sender, EventArgs e) {

        }       
              
        private void accordionControlElement10_Click(object sender, EventArgs e) {

        }

              
        /// <summary>
        /// Edits the logged-in user in FrmCRUDUsuarios in Editar mode. Afterwards the result is
        /// written back to RepositorioParametros and the status bar labels are rebuilt from it.
        /// </summary>
        private void aceEditarPerfil_Click(object sender, EventArgs e) {
            FrmCRUDUsuarios f = new FrmCRUDUsuarios();

            Usuario entidadOld = new Usuario();
            if (RepositorioParametros.UsuarioActual != null) {
                Usuario entidad = (Usuario)RepositorioParametros.UsuarioActual;
                f.PrepararFormulario(FrmCRUDUsuarios.Verbo.Editar, ref entidad);
                f.ShowDialog();

                // The entity is passed by ref, so the dialog may return a different instance;
                // storing it again keeps the global user in step with what the dialog returned.
                RepositorioParametros.UsuarioActual = (Usuario)entidad;
                this.lblUsername.Caption = "Login: " + RepositorioParametros.UsuarioActual.Login;
                // Reads through UsuarioNivelAcceso, so this line throws if that navigation
                // property is null on the returned user.
                this.lblPosition.Caption = "Nivel de Acceso: " + RepositorioParametros.UsuarioActual.UsuarioNivelAcceso.Descripcion;
                this.lblEmail.Caption = "Email: " + RepositorioParametros.UsuarioActual.Email;
            }
        }

       
        /// <summary>
        /// Only the current user's login is handed to the password dialog; nothing is done when no
        /// user is set.
        /// </summary>
        private void aceCambiarContraseña_Click(object sender, EventArgs e) {
            Usuario entidad = new Usuario();
            if (RepositorioParametros.UsuarioActual != null) {
                entidad = (Usuario)RepositorioParametros.UsuarioActual;
                FrmCambiarPassWord f = new FrmCambiarPassWord(entidad.Login);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the configuration panel modally, with no establishment or user check.
        /// </summary>
        private void aceElegirTema_Click(object sender, EventArgs e) {
            FrmPanelConfiguracion f = new FrmPanelConfiguracion();
            f.ShowDialog();
        }

        /// <summary>
        /// Asks for confirmation and disposes the main form only on Yes.
        /// </summary>
        private void aceSalirDelSistema_Click(object sender, EventArgs e) {
            string mensaje = "Seguro que desea Salir del Sistema?";
            // SmartTextWrap is a static XtraMessageBox setting, so it stays on for every message
            // box shown afterwards.
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;

            var res = DevExpress.XtraEditors.XtraMessageBox.Show(mensaje, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes) {
                this.Dispose();
            }
        }
               
        private void FrmMain_KeyUp(object sender, KeyEventArgs e) {

        }

        private void accordionControlElement6_Click(object sender, EventArgs e) {

        }
       private void accordionControlElement7_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Opens the mobile groups form modally in Consultar mode on a fresh GrupoMovil, making its
        /// Consultar button visible.
        /// </summary>
        private void bbiGestionGrupos_Click(object sender, EventArgs e) {
            Form frmParaDesactivar = this.MdiChildren.FirstOrDefault(x => x is global::DXApp.Forms.Movil.Configurar.FrmGrupoMovil);
            if (frmParaDesactivar != null) { frmParaDesactivar.BringToFront(); } else {
                global::DXApp.Forms.Movil.Configurar.FrmGrupoMovil f = new global::DXApp.Forms.Movil.Configurar.FrmGrupoMovil();
                GrupoMovil entidad = new GrupoMovil();
                f.PrepararFormulario(global::DXApp.Forms.Movil.Configurar.FrmGrupoMovil.Verbo.Consultar, ref entidad);
                f.bbiConsultar.Visible = true;
                f.ShowDialog();

            }
        }

        /// <summary>
        /// Opens the mobile parametrization form modally, unless one is already an MDI child.
        /// </summary>
        private void bbiParametrizarMovil_Click(object sender, EventArgs e) {
            Form frmParaDesactivar = this.MdiChildren.FirstOrDefault(x => x is global::DXApp.Forms.Movil.Configurar.FrmParametrizarMovil);
            if (frmParaDesactivar != null) { frmParaDesactivar.BringToFront(); } else {
                global::DXApp.Forms.Movil.Configurar.FrmParametrizarMovil f = new global::DXApp.Forms.Movil.Configurar.FrmParametrizarMovil();
                f.ShowDialog();

            }

        }
        /// <summary>
        /// Rebuilds the "Buscar Por" lookup with four fixed criteria and selects the
        /// establishment's default. Nothing is loaded while ParametrosEstablecimiento is empty,
        /// which leaves cboCriterioBusquedaAnimal unchanged.
        /// </summary>
        public void CargarCriterioBusqueda() {
            // Clearing first keeps repeated calls, such as after the parameters dialog, from
            // adding a second "Buscar Por:" column.
            repositoryItemLookUpEdit3.Columns.Clear();
            if (RepositorioParametros.ParametrosEstablecimiento.Count > 0) {
                
                // The default search criterion is read from the establishment parameter
                // "Criterio Busqueda Animal" (Referencia 18); First throws if that parameter is
                // absent even when the list is not empty.
                int criterioPorDefecto = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 18).Valor;
               
                List<af<int, string>> criterios = new List<af<int, string>> {
            new af<int, string>((int)CN.tipoCritBusqueda.caravana, "Caravana"),
            new af<int, string>((int)CN.tipoCritBusqueda.idElectronico, "ID Electrónico"),
           new af<int, string>((int)CN.tipoCritBusqueda.trazabilidad, "Trazabilidad"),
           new af<int, string>((int)CN.tipoCritBusqueda.todos, "Todos")
        };
                this.repositoryItemLookUpEdit3.DataSource = criterios;
                this.repositoryItemLookUpEdit3.DisplayMember = "Descripcion";
                this.repositoryItemLookUpEdit3.ValueMember = "Campo";
               
             

                BindingSource BindSrc = new BindingSource
                {
                    DataSource = this.lista
                };

                repositoryItemLookUpEdit3.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Buscar Por:"));
                // The cast requires the parameter's Valor to be convertible to int; the value
                // should match one of the tipoCritBusqueda codes listed above to select an entry.
                this.cboCriterioBusquedaAnimal.EditValue = criterioPorDefecto;
            }
           
        
        }

        public void CargarListaAnimales() {
            if(RepositorioParametros.EstablecimientoActual!=null) {
                // Both the rows and the lookup columns are cleared so that each call replaces,
                // rather than appends to, the previous content.
                lista.Clear();
                repositoryItemLookUpEdit1.Columns.Clear();
              
                listAnimales = AnimalCache.TomarAnimalesActivosEstablecimiento();
                // Loads the criterion lazily the first time the list is built before the criterion
                // box has a value.
                if (this.cboCriterioBusquedaAnimal.EditValue == null) CargarCriterioBusqueda();
          
                // EditValue can still be null here if the establishment has no parameters, because
                // CargarCriterioBusqueda only sets it when ParametrosEstablecimiento is not empty;
                // the Todos criterion is then used.
                int busPor = this.cboCriterioBusquedaAnimal.EditValue != null ? int.Parse(this.cboCriterioBusquedaAnimal.EditValue.ToString()) : (int)CN.tipoCritBusqueda.todos;
                
                // Trazabilidad and IdentificadorElectronico are copied for every animal whatever
                // the criterion, so typed searches can match them even when RP shows another
                // identifier.
                foreach (Animal item in listAnimales) {
                    VM_Animal v = new VM_Animal();
                    v.Trazabilidad = item.Trazabilidad;
                    v.IdentificadorElectronico = item.IdentificadorElectronico;
                    // For a single-field criterion, an animal lacking that field keeps RP
                    // unassigned; no fallback to the other identifiers is tried.
                    if (busPor == (int)CN.tipoCritBusqueda.caravana) {
                        if (item.RP != null && item.RP != "") v.RP=item.RP;
                    } else if (busPor == (int)CN.tipoCritBusqueda.idElectronico) {
                        if (item.IdentificadorElectronico != null && item.IdentificadorElectronico != "") v.RP = item.IdentificadorElectronico;
                    } else if (busPor == (int)CN.tipoCritBusqueda.trazabilidad) {
                        if (item.Trazabilidad != null && item.Trazabilidad != "") v.RP = item.Trazabilidad;
                    } else {
                        if (item.RP != null && item.RP != "") {
                            v.RP = item.RP;
                        } else if (item.IdentificadorElectronico != null && item.IdentificadorElectronico != "") {
                            v.RP = item.IdentificadorElectronico;
                        } else if (item.Trazabilidad != null && item.Trazabilidad != "") {
                            v.RP = item.Trazabilidad;
                        } 
                    }


                    // The birth date is stored as text in the current culture's short date format.
                    v.FechaNacimientoId = item.FechaNacimiento.ToShortDateString();
                    v.AnimalId = item.AnimalId;
                    // Only the female and male codes get a label; any other Sexo value leaves the
                    // field unassigned.
                    if (item.Sexo == (int)CN.tipoSexo.hembra) v.Sexo = "Hembra"; else if (item.Sexo == (int)CN.tipoSexo.macho) v.Sexo = "Macho";
                    this.lista.Add(v);
                }

                BindingSource BindSrc = new BindingSource
                {
                    DataSource = this.lista
                };

                // The display text is the chosen identifier while the value is AnimalId, which is
                // what bbiBusquedaA_EditValueChanged parses.
                repositoryItemLookUpEdit1.DataSource = BindSrc;
                repositoryItemLookUpEdit1.DisplayMember = "RP";
                repositoryItemLookUpEdit1.ValueMember = "AnimalId";
                repositoryItemLookUpEdit1.Columns.Add(new LookUpColumnInfo("RP", 80, "Ident."));
                repositoryItemLookUpEdit1.Columns.Add(new LookUpColumnInfo("Sexo", 80, "Sexo"));


            }
        }

        /// <summary>
        /// Loads the three allowed visual styles from the database into the style lookup, with
        /// StiloVisualId as the value saved by bbiEstiloVisual_EditValueChanged.
        /// </summary>
        public void CargarEstilosVisuales() {
            repositoryItemLookUpEdit2.Columns.Clear();
            using (var db = ConexionActual.CrearDbContext()) {
                // ToList runs the query while the context is still open, so the styles stay usable
                // after it is disposed.
                estilosVisuales = db.StiloVisuales.Where(x=>x.StiloVisualId==(int)CN.StiloVisual.Default || 
                x.StiloVisualId == (int)CN.StiloVisual.TemaPintoreteoOscuro || x.StiloVisualId == (int)CN.StiloVisual.TemaPintoreteoVerde ).ToList();

                BindingSource BindSrc = new BindingSource
                {
                    DataSource = this.estilosVisuales
                };

                repositoryItemLookUpEdit2.DataSource = BindSrc;
                repositoryItemLookUpEdit2.DisplayMember = "Descripcion";
                repositoryItemLookUpEdit2.ValueMember = "StiloVisualId";
                repositoryItemLookUpEdit2.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Estilo Visual"));
            }
        }

        /// <summary>
        /// Clears the current list, asks AnimalCache to load the active animals again, then
        /// rebuilds the lookup. The cache must be reloaded before CargarListaAnimales reads it, or
        /// the old data would be shown again.
        /// </summary>
        public void RecargarListaAnimales() {
            listAnimales.Clear();

            Negocio.Clases.AnimalCache.CargarAnimalesActivosEstablecimiento();
            CargarListaAnimales();
        }
        private void bbiBusquedaA_EditValueChanged(object sender, EventArgs e) {
            // A null EditValue is ignored; the value is the AnimalId, because it is the
            // lookup's ValueMember.
            if (this.bbiBusquedaA.EditValue == null) return;
            idAni = int.Parse(this.bbiBusquedaA.EditValue.ToString());
            BuscarAnimal();
        }
        /// <summary>
        /// Opens the animal file for the id in the idAni field, which callers set first. The wait
        /// cursor is shown during the query. When idAni is zero or negative, a "not found" message
        /// is shown instead.
        /// </summary>
        private void BuscarAnimal() {
            Cursor.Current = Cursors.WaitCursor;
            Animal entidad = null;
            if (idAni > 0) {
                using (var db = ConexionActual.CrearDbContext()) {
                    // Descartes is loaded eagerly and untracked because the file form is shown
                    // non-modally and outlives the context disposed at the end of the using block.
                    entidad = db.Animales.Include(e=>e.Descartes)
                    .AsNoTracking().FirstOrDefault(x => x.AnimalId == idAni);
                    // The form is built for the current establishment's id, so this path assumes
                    // EstablecimientoActual is set.
                    FrmFichaAnimalNEW f = new FrmFichaAnimalNEW(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    f.PrepararFormulario(FrmFichaAnimalNEW.Verbo.Consultar, ref entidad);
                    f.Owner = CPrimario.MainForm;
                    f.Show();
                    
                }

            } else {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the bull file in Consultar mode, owned by the main form, unless an FrmFichaToroNEW
        /// is already among the main form's MDI children.
        /// </summary>
        private void ConsultarAnimalToro(Animal entidad) {

            Form frmParaDesactivar = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmFichaToroNEW);
            if (frmParaDesactivar != null) { frmParaDesactivar.BringToFront(); } else {
                FrmFichaToroNEW f = new FrmFichaToroNEW();
                f.PrepararFormulario(FrmFichaToroNEW.Verbo.Consultar, ref entidad);
                f.Owner = CPrimario.MainForm;
                f.Show();
            }
        }


        #region BuscarAnimal

        /// <summary>
        /// Enter in the animal lookup runs a search on the typed text instead of waiting for a row
        /// to be selected.
        /// </summary>
        private void repositoryItemLookUpEdit1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                e.SuppressKeyPress = true; // Evitar sonido del Enter
                // The null-conditional means a sender that is not a LookUpEdit yields null text,
                // which BuscarAnimalPorTexto ignores.
                BuscarAnimalPorTexto((sender as LookUpEdit)?.Text);
            }
        }
        /// <summary>
        /// Looks for an exact, case-insensitive match of the text on RP, Trazabilidad or
        /// IdentificadorElectronico in the loaded rows, and opens the animal only when exactly one
        /// row matches. Example: "ab12" finds a row whose RP is "AB12". A row matching on two
        /// fields still counts once, because each row is tested as a whole.
        /// </summary>
        private void BuscarAnimalPorTexto(string texto) {
            if (!string.IsNullOrEmpty(texto)) {

                var resultados = lista
                    .Where(a => (a.RP != null && a.RP.Equals(texto, StringComparison.OrdinalIgnoreCase))
                             || (a.Trazabilidad != null && a.Trazabilidad.Equals(texto, StringComparison.OrdinalIgnoreCase))
                             || (a.IdentificadorElectronico != null && a.IdentificadorElectronico.Equals(texto, StringComparison.OrdinalIgnoreCase)))
                    .ToList();
                if (resultados.Count == 1) {
                    VM_Animal animalEncontrado = resultados.First();
                    idAni = animalEncontrado.AnimalId;
                    BuscarAnimal();
                }
                else {
                    // With zero or several matches no form opens; only the count is written to the
                    // console.
                    Console.WriteLine($"Se encontraron {resultados.Count} coincidencias");
                }
            }
        }
        #endregion BuscarAnimal


        #region Parte Diario
       
        /// <summary>
        /// Opens the daily report entry form as an MDI child, ready for a new entry, or brings an
        /// open one to front.
        /// </summary>
        private void ConsultarParteDiario() {
            Form frmParaDesactivar = this.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosPartesDiarios);
            if (frmParaDesactivar != null) { frmParaDesactivar.BringToFront(); } else {
                FrmCargaEventosPartesDiarios f = new FrmCargaEventosPartesDiarios();
                // PrepararParaNuevo runs before Show, so the form is in new-entry mode when it
                // first appears.
                f.PrepararParaNuevo();
                f.MdiParent = CPrimario.MainForm;
                f.Show();
                this.accordionControl1.OptionsMinimizing.State = DevExpress.XtraBars.Navigation.AccordionControlState.Normal;
            }
        }

        #endregion Parte Diario

        
        /// <summary>
        /// Applies the chosen style globally, repaints the grids, then saves it in the
        /// ParametrosInternos row with Id 1. The parameters are then reloaded into
        /// RepositorioParametros with both culture navigations included.
        /// </summary>
        private void bbiEstiloVisual_EditValueChanged(object sender, EventArgs e) {
            // int.Parse on the text form of EditValue, which throws if the editor is cleared to
            // null.
            RepositorioParametros.stiloVisual = int.Parse(this.bbiEstiloVisual.EditValue.ToString());
            // Grids are refreshed before the database write, so the new style shows even if saving
            // then fails.
            RefreshAllGrids(this);
            using (var db = ConexionActual.CrearDbContext()) {
                // First throws if no ParametrosInternos row with Id 1 exists.
                ParametrosInternos parametroActual = db.ParametrosInternos.First(p => p.Id == 1);
                parametroActual.EstiloVisual = RepositorioParametros.stiloVisual;
                db.Entry(parametroActual).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();
                RepositorioParametros.ParametrosInternos = db.ParametrosInternos
                    .Include(p => p.CulturePorDefecto)
                    .Include(p => p.CultureSeleccionadoPorElUsuario)
                    .First();
            }
        }



        #region Aplicar a Todas las Grillas
        /// <summary>
        /// Walks the control tree and attaches the shared row style handler to every GridControl
        /// found. A grid's own children are not searched.
        /// </summary>
        private void ApplyRowStyleToAllGrids(Control parent) {
            foreach (Control control in parent.Controls) {
                if (control is GridControl grid) {
                    InitializeGrid(grid);
                } else {
                    // Recursivamente buscamos en los controles hijos
                    ApplyRowStyleToAllGrids(control);
                }
            }
        }

        /// <summary>
        /// Each call subscribes once more, so running it twice on the same grid attaches
        /// GridStylingHelper.GridView_RowStyle twice.
        /// </summary>
        private void InitializeGrid(GridControl grid) {
            if (grid.MainView is GridView gridView) {
                // Aplicar los estilos a la vista principal
                gridView.RowStyle += GridStylingHelper.GridView_RowStyle;
            }
        }
        #endregion Aplicar a Todas las Grillas

        /// <summary>
        /// Same tree walk as ApplyRowStyleToAllGrids, refreshing the main GridView of each grid so
        /// row styles are raised again after the style changes.
        /// </summary>
        private void RefreshAllGrids(Control parent) {
            foreach (Control control in parent.Controls) {
                if (control is GridControl grid) {
                    // Verifica si la vista principal es un GridView
                    if (grid.MainView is GridView gridView) {
                        gridView.RefreshData(); // Fuerza la actualización de datos y estilos
                    }
                } else {
                    // Busca en los controles hijos recursivamente
                    RefreshAllGrids(control);
                }
            }
        }

        /// <summary>
        /// The send-to-mobile form is shown non-modally with no MDI parent.
        /// </summary>
        private void bbiEnviarMovil_Click(object sender, EventArgs e) {
            Form frmParaDesactivar = this.MdiChildren.FirstOrDefault(x => x is global::DXApp.Forms.Movil.Enviar.FrmEnviarMovil);
            if (frmParaDesactivar != null) { frmParaDesactivar.BringToFront(); } else {
                global::DXApp.Forms.Movil.Enviar.FrmEnviarMovil f = new global::DXApp.Forms.Movil.Enviar.FrmEnviarMovil();
                f.Show();

            }
        }

        

        /// <summary>
        /// Gives a mobile number to every action and rejection in RepositorioParametros whose
        /// IdMovil is null, and saves each one.
        /// </summary>
        private void CargarIDMovilAcciones() {
            int IdMovil = 0;
            if (RepositorioParametros.Rechazos != null && RepositorioParametros.Acciones != null) {
                // Numbering continues after the combined count of actions and rejections, so with
                // 5 actions and 3 rejections the first unnumbered item gets 9, or after the highest
                // number already given when that is higher. Only items whose IdMovil is null
                // receive a number, so already-numbered items keep theirs.
                IdMovil = RepositorioParametros.Acciones.Count + RepositorioParametros.Rechazos.Count + 1;
            }
            else if (RepositorioParametros.Rechazos != null) {
                IdMovil = RepositorioParametros.Rechazos.Count + 1;
            } else if (RepositorioParametros.Acciones != null) {
                IdMovil = RepositorioParametros.Acciones.Count + 1;
            }
            // Casting to int? makes Max ignore null IdMovil values and return null for an empty
            // list, which becomes 0. Example: 5 actions, 3 rejections and a highest existing
            // number of 12 give a start of 13, not 9.
            int maxAsignado = Math.Max(
                RepositorioParametros.Acciones?.Max(a => (int?)a.IdMovil) ?? 0,
                RepositorioParametros.Rechazos?.Max(r => (int?)r.IdMovil) ?? 0);
            IdMovil = Math.Max(IdMovil, maxAsignado + 1);
           
            using(var db = ConexionActual.CrearDbContext()) {
                if(RepositorioParametros.Acciones != null) {
                    // Actions are numbered before rejections, so rejections continue from where
                    // actions stopped.
                    foreach (Accion item in RepositorioParametros.Acciones) {
                        if(item.IdMovil == null) {
                            item.IdMovil = IdMovil;
                            IdMovil++;
                            // Each item is attached to the new context, marked Modified and saved
                            // on its own, so a failure leaves the items already saved numbered.
                            db.Acciones.Attach(item);
                            db.Entry(item).State = System.Data.Entity.EntityState.Modified;
                            db.SaveChanges();
                        }
                    }
                }

                if (RepositorioParametros.Rechazos != null) {
                    foreach (Rechazo item in RepositorioParametros.Rechazos) {
                        if (item.IdMovil == null) {
                            item.IdMovil = IdMovil;
                            IdMovil++;
                            db.Rechazos.Attach(item);
                            db.Entry(item).State = System.Data.Entity.EntityState.Modified;
                            db.SaveChanges();
                        }
                    }
                }

            }

        }

        


        /// <summary>
        /// Opens the base ID form non-modally, unless one is already an MDI child.
        /// </summary>
        private void accordionControlElement6_Click_1(object sender, EventArgs e) {
            Form frmParaDesactivar = this.MdiChildren.FirstOrDefault(x => x is global::DXApp.Forms.Movil.Configurar.FrmIDBase);

            if (frmParaDesactivar != null) { frmParaDesactivar.BringToFront(); } else {
                global::DXApp.Forms.Movil.Configurar.FrmIDBase f = new global::DXApp.Forms.Movil.Configurar.FrmIDBase();
                f.Show();

            }
        }

        /// <summary>
        /// Opens the mobile load reader as an MDI child of the main form, or brings an open one to
        /// front.
        /// </summary>
        private void bbiRecibir_Click(object sender, EventArgs e) {
            Form frmParaDesactivar = this.MdiChildren.FirstOrDefault(x => x is global::DXApp.Forms.GestionCargas.FrmLeeCargaMovil);
            if (frmParaDesactivar != null) { frmParaDesactivar.BringToFront(); } else {
                global::DXApp.Forms.GestionCargas.FrmLeeCargaMovil f = new global::DXApp.Forms.GestionCargas.FrmLeeCargaMovil();
                f.MdiParent = CPrimario.MainForm;
                f.Show();

            }
        }

        private void accordionControlElement16_Click(object sender, EventArgs e) {

        }
       

    }
}
