/*
 * A DevExpress tab form for entering udder-related records for an animal. The constructor first
 * binds each lookup editor to an empty list and then fills them through LlenarRepositorios and the
 * establishment parameters. It also hooks a keypad shortcut that clicks the add button. A
 * caller-supplied BindingList of VM_CargasUbre is stored in a static field, so every instance of
 * the form shares it. Data comes from the RepositorioParametros caches or from a fresh DbContext
 * per query. MasResponsable can create a new responsible person and reselect it after refreshing
 * that cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DXApp.Forms.GestionAnimales;
using System.Configuration;
using Negocio.Clases;
using CDatos.DataModel;
using Negocio;
using static Negocio.Clases.LlenarRepositorios;
using DXApp.Forms.GestionCargas.CargaXCaravana;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DXApp.Forms.Eventos.RexsFiles;
using System.Resources;
using static DXApp.Forms.GestionCargas.VM_CargasUbre;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaUbre : DevExpress.XtraBars.TabForm
    {

        #region Controles

        /// <summary>
        /// Created in the constructor from the FrmCRUDAbortoResx type, before InitializeComponent
        /// runs, so resource lookups read that type's resources.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SpinEdit seCondicionCorporal;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraEditors.SearchLookUpEdit sleDiagnosticos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        public DevExpress.XtraEditors.DateEdit deFecha;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlItem lciDiagnostico;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        public DevExpress.XtraLayout.LayoutControlItem lciCC;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.SearchLookUpEdit sleCriterio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager1;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiFichaAnimal;
        private DevExpress.XtraBars.Navigation.NavButton navButton1;
        private DevExpress.XtraBars.Navigation.NavButton bbiNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl bsFichaReducida;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Propiedades

        private String identificacion { get; set; }
        /// <summary>
        /// Re-entry guard for TuControlUsuario_TeclaMasPresionada. While a shortcut-triggered click
        /// is running, another shortcut raised during it is ignored.
        /// </summary>
        bool eventoManejado = false;
        bool guardarEnProceso = false;

        /// <summary>
        /// Static, so the value set through EstablecimientoId on one form is the value every
        /// instance of this form reads.
        /// </summary>
        private static int establecimientoID { get; set; }

        /// <summary>
        /// Only its nullness is read here. Non-null makes BuscarAccion and BuscarRechazo keep
        /// entries applicable to females; null keeps those applicable to males.
        /// </summary>
        private Animal bovino { get; set; }
        /// <summary>
        /// These lists start empty in InicializarListaDeEntidades and are replaced by the Buscar
        /// methods or by MasResponsable with freshly filtered copies.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Medicamento> listaMedicamento { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        private List<Diagnostico> listaDiagnosticos { get; set; }

        /// <summary>
        /// Static and overwritten by each constructor call, so it holds the list passed to the most
        /// recently constructed form.
        /// </summary>
        private static BindingList<VM_CargasUbre> _listalistaEntidades { get; set; }
        /// <summary>
        /// Gives every lookup editor a non-null empty list as its DataSource. CargarCombos passes
        /// these same list objects to LlenarRepositorios, so this must run first; otherwise those
        /// calls receive null lists.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            listaAccion = new List<Accion>();
            sleAccion.Properties.DataSource = listaAccion;

            listaMedicamento = new List<Medicamento>();
            sleMedicamento.Properties.DataSource = listaMedicamento;

            listaRechazos = new List<Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;

            listaDiagnosticos = new List<Diagnostico>();
            sleDiagnosticos.Properties.DataSource = listaDiagnosticos;
        }

        #endregion

        /// <summary>
        /// Raised by Control_KeyDown when Keys.Multiply is pressed in any child control. The
        /// constructor subscribes the form's own handler to it.
        /// </summary>
        public event EventHandler TeclaMasPresionada;

        /// <summary>
        /// Walks the control tree depth-first and attaches Control_KeyDown to every descendant, but
        /// not to the root control passed in. Controls added after this call get no handler.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control controlHijo in control.Controls)
            {
                controlHijo.KeyDown += Control_KeyDown;
                if (controlHijo.HasChildren)
                {
                    AsignarEventoKeyDown(controlHijo);
                }
            }
        }

        private void Control_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The Handled check means that if the same control ends up with the handler attached
            // twice, the second invocation sees Handled already true and does not raise the event
            // again.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                // SuppressKeyPress also stops the KeyPress event, so no '*' character is typed
                // into the focused editor.
                e.SuppressKeyPress = true; // Evita que el sistema procese la tecla
                TeclaMasPresionada?.Invoke(this,EventArgs.Empty);
            }
        }

        /// <summary>
        /// Starts at the number of entries already in the shared list. For example, it is 3 when
        /// the caller passes a list holding three VM_CargasUbre items.
        /// </summary>
        private Int32 sec = 0;
        /// <summary>
        /// Order matters here. InitializeComponent creates the editors, InicializarListaDeEntidades
        /// gives them lists, and CargarCombos fills them. The key hooks are attached only once
        /// every child control exists.
        /// </summary>
        public FrmCargaCaravanaUbre(BindingList<VM_CargasUbre> listalistaEntidades)
        {
            this.resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDAbortoResx));
            InitializeComponent();

            this.InicializarListaDeEntidades();

            this.CargarCombos();

            // DateTime.Now keeps the current time of day in the value, even though the mask set
            // below displays only the date part.
            this.deFecha.DateTime = DateTime.Now;

            // Flow mode lets the items of this group wrap one after another according to the
            // available width, instead of keeping fixed rows and columns.
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;


            // Must follow InitializeComponent, because before that the form has no child controls
            // to walk.
            AsignarEventoKeyDown(this);

            this.deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            // DateTimeAdvancingCaret moves the caret to the next date part once the current one is
            // complete. Typing 05 for the day jumps straight to the month.
            this.deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret; // Cambia esto según el tipo de máscara que requieras

            // The caller's list object is stored, not copied, so entries added through it are
            // visible to the caller's own reference.
            _listalistaEntidades = listalistaEntidades;
            sec = _listalistaEntidades.Count();
            this.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;


        }
        /// <summary>
        /// Turns the keypad shortcut into a click on sbAgregar. The flag is set before PerformClick
        /// and cleared afterwards, so a nested shortcut during the click is skipped.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {

            if (!eventoManejado)
            {
                eventoManejado = true; // Establece en true para evitar más ejecuciones
                this.sbAgregar.PerformClick();
                eventoManejado = false; // Restablece a false después de que el evento ha sido manejado
            }
        }

        #region metodos

        /// <summary>
        /// Rebuilds the responsible lookup from the RepositorioParametros cache, keeping only
        /// active entries. Columns are cleared first so that repeated calls do not add duplicate
        /// Número and Responsable columns.
        /// </summary>
        private void BuscarResponsable()
        {
            sleResponsable.Properties.View.Columns.Clear();
            this.listaResponsables = RepositorioParametros.Responsables.Where(x => x.Activo == true).ToList();
            var bs = new BindingSource { DataSource = this.listaResponsables };
            this.sleResponsable.Properties.DataSource = bs;
            this.sleResponsable.Properties.DisplayMember = "Nombre";
            // EditValue holds the ResponsableId, while the editor text shows Nombre.
            this.sleResponsable.Properties.ValueMember = "ResponsableId";

            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        /// <summary>
        /// Like BuscarResponsable, but for actions: it filters the cached actions by the flags
        /// chosen through bovino and by Activo, and shows only the Detalle column.
        /// </summary>
        private void BuscarAccion()
        {
            sleAccion.Properties.View.Columns.Clear();
            if (bovino != null)
                this.listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true && e.Activo == true).ToList();
            else
                this.listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAMacho == true && e.Activo == true).ToList();

            var bs = new BindingSource { DataSource = this.listaAccion };
            this.sleAccion.Properties.DataSource = bs;
            this.sleAccion.Properties.DisplayMember = "Detalle";
            this.sleAccion.Properties.ValueMember = "AccionId";

            this.sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }

        /// <summary>
        /// Reloads all active diagnoses from the database into the shared
        /// RepositorioParametros.Diagnosticos cache, replacing what other forms read from it. It
        /// then binds only those belonging to a group whose ValorReferencia is 2.
        /// </summary>
        private void BuscarDiagnostico()
        {

            sleDiagnosticos.Properties.View.Columns.Clear();
            using (CDatos.Model ctx = CDatos.ConexionActual.CrearDbContext())
            {
                // With proxies off there is no lazy loading. The Include calls are therefore what
                // make the TipoDiagnostico and SubTipoDiagnostico columns, and the
                // GruposDiagnosticos filter, work after the context is disposed.
                ctx.Configuration.ProxyCreationEnabled = false;

                RepositorioParametros.Diagnosticos = ctx.Diagnosticos
                .Include(d => d.TipoDiagnostico)
                .Include(d => d.SubTipoDiagnostico)
                .Include(d => d.GruposDiagnosticos)
                .Where(e => e.Activo == true).ToList();
                
                
                this.listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 2) && p.Activo == true).ToList();
                var bs = new BindingSource { DataSource = this.listaDiagnosticos };
                this.sleDiagnosticos.Properties.DataSource = bs;
                this.sleDiagnosticos.Properties.DisplayMember = "Descripcion";
                this.sleDiagnosticos.Properties.ValueMember = "DiagnosticoId";
                sleDiagnosticos.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleDiagnosticos.Properties.View.Columns.AddVisible("Descripcion").Caption = "Diagnóstico";
                sleDiagnosticos.Properties.View.Columns.AddVisible("TipoDiagnostico.Descripcion").Caption = "Tipo";
                sleDiagnosticos.Properties.View.Columns.AddVisible("SubTipoDiagnostico.Descripcion").Caption = "Subtipo";

            }
        }

        /// <summary>
        /// Same pattern as BuscarAccion, applied to the cached rejection reasons and shown under
        /// the Motivo Cut caption.
        /// </summary>
        private void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();
            if (bovino != null)
                this.listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true && e.Activo == true).ToList();
            else
                this.listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAMacho == true && e.Activo == true).ToList();
            var bs = new BindingSource { DataSource = this.listaRechazos };
            this.sleRechazo.Properties.DataSource = bs;
            this.sleRechazo.Properties.DisplayMember = "Detalle";
            this.sleRechazo.Properties.ValueMember = "RechazoId";

            this.sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
        }

        /// <summary>
        /// Queries medications straight from the database rather than from a cache. The
        /// GruposMedicamentos condition is part of the query, and results come back sorted by
        /// Descripcion.
        /// </summary>
        private void BuscarMedicamento()
        {
            sleMedicamento.Properties.View.Columns.Clear();
            using (CDatos.Model ctx = CDatos.ConexionActual.CrearDbContext())
            {
                // TipoMedicamento is included eagerly so the Tipo column can still read it once
                // the using block has disposed the context.
                this.listaMedicamento = ctx.Medicamentos.Include(t => t.TipoMedicamento)
                    .Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();

                var bs = new BindingSource { DataSource = this.listaMedicamento };
                this.sleMedicamento.Properties.DataSource = bs;
                this.sleMedicamento.Properties.DisplayMember = "Descripcion";
                this.sleMedicamento.Properties.ValueMember = "MedicamentoId";
                sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";

            }
        }

        #endregion

        #region comboBox

        //llenar todos los combos o listas necesarios
        public void CargarCombos()
        {
            // Each editor is passed by ref together with the list object created in
            // InicializarListaDeEntidades. The numeric arguments are forwarded unchanged.
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 7, listaMedicamento);
            LlenarRepositorios.BuscarDiagnostico(ref sleDiagnosticos, 2, listaDiagnosticos);
            LlenarRepositorios.BuscarAccion(2, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(2, ref sleRechazo, listaRechazos);
            int tipocriterio = 0;
            // The criterion lookup is filled only when establishment parameters exist. If the list
            // is empty, tipocriterio stays 0 and sleCriterio is left as it was.
            if (RepositorioParametros.ParametrosEstablecimiento.Count > 0)
            {
                // First throws InvalidOperationException when no parameter has Referencia 18, even
                // though the list is not empty.
                tipocriterio = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 18).Valor;
                LlenarCriterioBusqueda(ref this.sleCriterio, tipocriterio);
            }
        }
        /// <summary>
        /// Instance-style access to the static establecimientoID, so a value set through any form
        /// instance is shared by all of them.
        /// </summary>
        public int EstablecimientoId
        {
            get => establecimientoID;
            set
            {
                establecimientoID = value;
            }
        }
        #endregion comboBox

        #region eventos

        #region Teclas
        /// <summary>
        /// The Delete key clears the selection: the popup is closed and EditValue is set to null,
        /// leaving the editor empty. The following KeyUp handlers repeat this for their own
        /// editors.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit searchLookUpEdit = sender as SearchLookUpEdit;

            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                searchLookUpEdit.ClosePopup();
                searchLookUpEdit.EditValue = null;
            }
        }

        private void sleDiagnosticos_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit searchLookUpEdit = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                searchLookUpEdit.ClosePopup();
                searchLookUpEdit.EditValue = null;
            }
        }

        /// <summary>
        /// Same Delete-to-clear behaviour as the others, but the sender is treated as a LookUpEdit
        /// rather than a SearchLookUpEdit.
        /// </summary>
        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit searchLookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                searchLookUpEdit.ClosePopup();
                searchLookUpEdit.EditValue = null;
            }
        }

        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit searchLookUpEdit = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                searchLookUpEdit.ClosePopup();
                searchLookUpEdit.EditValue = null;
            }
        }

        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit searchLookUpEdit = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                searchLookUpEdit.ClosePopup();
                searchLookUpEdit.EditValue = null;
            }
        }

        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit searchLookUpEdit = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                searchLookUpEdit.ClosePopup();
                searchLookUpEdit.EditValue = null;
            }
        }

        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit searchLookUpEdit = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                searchLookUpEdit.ClosePopup();
                searchLookUpEdit.EditValue = null;
            }
        }

        #endregion

        #region MasPersona

        /// <summary>
        /// Opens the responsible-creation dialog modally. After it closes, the method reloads all
        /// active responsible people from the database into the shared cache and rebinds the
        /// lookup, whatever the dialog's outcome. If responsable is non-null, that person is then
        /// selected.
        /// </summary>
        private void MasResponsable()
        {
            var FrmResponsables = new DXApp.Forms.GestionResponsables.FrmCRUDResponsable();

            Responsable responsable = null;

            FrmResponsables.PrepararFormulario(DXApp.Forms.GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref responsable);
            FrmResponsables.ShowDialog();

            using (CDatos.Model ctx = CDatos.ConexionActual.CrearDbContext())
            {
                ctx.Configuration.ProxyCreationEnabled = false;
                // Proxies are disabled so the loaded entities are plain objects that stay usable
                // after the context is disposed.
                RepositorioParametros.Responsables = ctx.Responsables.Where(x => x.Activo == true).ToList();
            }

            // ToList makes a separate copy for this form, so later filtering of the form's list
            // does not alter the shared cache list.
            this.listaResponsables = RepositorioParametros.Responsables.ToList();
            var bs = new BindingSource { DataSource = this.listaResponsables };
            this.sleResponsable.Properties.DataSource = bs;

            if (responsable != null)
            {
                // Selects by ResponsableId, which matches the ValueMember set in
                // BuscarResponsable. Text is also set so the name shows immediately.
                this.sleResponsable.EditValue = responsable.ResponsableId;
                this.sleResponsable.Text = responsable.Nombre;
            }
        }

        #endregion

        #endregion
    }
}
