/*
 * Ribbon form that gathers the settings for building campaign groups and reads them into a VMUnico
 * through ObtenerViewModel: a month and year range, how many groups to produce, an optional
 * interval in days with a start date, and a day count. The constructor creates the in-memory lists
 * behind the lookups, fills the interval choices and hides the id and code columns of the group
 * grid. A caller then fills the month and year lookups with PoneMeses and CargaAnios, assigns
 * MyCampania, and calls PrepararFormulario, which loads or creates the CampaniaGrupo, sets the
 * verb and builds the title from it. The month list is shared by both month lookups and the year
 * list by both year lookups, so refilling one refills the other.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DXApp.Forms.GestionCampanias.RexsFiles;
using DXApp.ResxFiles;
using Negocio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmCRUDGruposAutomatico : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variables y Objetos
        /// <summary>
        /// Flag initialised to true that lets the form close; nothing in this part of the class
        /// reads or changes it.
        /// </summary>
        private bool puedeCerrarFormulario = true;
        private ComponentResourceManager resxOwnD; //Para los resx de elementos comunes, que estan mapeados con sus correspondientes mnemotécnicos
        private ComponentResourceManager resxOwn; // Para los resx especificos de este formulario que esta mapeado con su elementos y sus correspondientes mnemotecncios

        /// <summary>
        /// Backing lists for the lookups: meses feeds both month lookups and anios both year
        /// lookups, so each pair always shows the same items; diasEntre feeds the interval lookup
        /// and grupos the result grid.
        /// </summary>
        List<VMMes> meses;
        List<VMAnio> anios;
        List<VMDiasEntre> diasEntre;
        List<VMGrupo> grupos;

        /// <summary>
        /// Campaign whose Descripcion goes into the title for Consultar and Modificar, so it must
        /// be set through MyCampania before PrepararFormulario is called with either verb.
        /// </summary>
        private CDatos.DataModel.Campania campania;
        private int anioCampania;
        private string fMax;
        private int? idEntidadPrincipal;
        private object parametros;
        private CampaniaGrupo entidadPrincipal;
        /// <summary>
        /// Set only by CambiarEstado; read by ConfigurarTituloDeFormulario and exposed through
        /// VerboActualDelFormulario.
        /// </summary>
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// Field names of the group grid's columns that were visible at start-up, captured before
        /// any column is hidden.
        /// </summary>
        private List<string> columnasCargadas;
        private string fInicioCampania;
        private string fFinCampania;
        private DateTime f1;
        private DateTime f2;
        #endregion

        #region Controles
        protected DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bbNuevoSalir;
        private DevExpress.XtraBars.BarButtonItem bbiBorrarCarga;
        private DevExpress.XtraBars.BarButtonItem bbiImprimir;
        private DevExpress.XtraBars.BarButtonItem bbiImportar;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem bbiExcel;
        private DevExpress.XtraBars.BarButtonItem bbiSW;
        private DevExpress.XtraBars.BarButtonItem bbiCabeceraExcel;
        private DevExpress.XtraBars.BarButtonItem bbiImportarListado;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rgpSalir;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private System.Windows.Forms.TableLayoutPanel tlpContenido;
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tP1;
        private System.Windows.Forms.TableLayoutPanel tlp1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tP2;
        private System.Windows.Forms.TableLayoutPanel tlp2;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        public DevExpress.XtraEditors.SearchLookUpEdit cboMesInicio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.SearchLookUpEdit cboMesFin;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        public DevExpress.XtraEditors.SearchLookUpEdit cboAnioInicio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        public DevExpress.XtraEditors.SearchLookUpEdit cboAnioFin;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tP3;
        private System.Windows.Forms.TableLayoutPanel tlp3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private System.Windows.Forms.RadioButton OptUnoVacio;
        private System.Windows.Forms.RadioButton OptSoloUno;
        private System.Windows.Forms.RadioButton OptTodos;
        private DevExpress.XtraEditors.CheckEdit ChkAptaCampania;
        private DevExpress.XtraEditors.DateEdit DTSoloUno;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciAptaServicio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tP4;
        private System.Windows.Forms.TableLayoutPanel tlp4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        public DevExpress.XtraEditors.SearchLookUpEdit CboDiasEntre;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.DateEdit DtArranque;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem lciDTArranque;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tP5;
        private System.Windows.Forms.TableLayoutPanel tlp5;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.TextEdit TxtDias;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tP6;
        private System.Windows.Forms.TableLayoutPanel tlp6;
        protected DevExpress.XtraGrid.GridControl gridControlGrupo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGrupo;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton sbSiguiente;
        private DevExpress.XtraEditors.SimpleButton sbAnterior;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraEditors.LabelControl lcMensaje;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.MemoEdit memoEdit6;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEdit5;
        private System.Windows.Forms.ProgressBar pgb1;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Inicializaciones
        public FrmCRUDGruposAutomatico()
        {
            // InitializeComponent must run first because every following line touches controls it
            // creates; the resource managers are then ready before PrepararFormulario asks resxOwn
            // for a title.
            this.InitializeComponent();
            this.resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(Dialogos));
            this.resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDGrupoResx));
            //Configurar  fecha máxima de los dateEdit
            DtArranque.Properties.MaxValue = DateTime.Now;
            DTSoloUno.Properties.MaxValue = DateTime.Now;

            // The lists must exist before CargaDiasEntre runs, since that method clears diasEntre
            // and would throw on a null list.
            InicializarListaDeEntidades();
            CargaDiasEntre();
            InicializarEstadoDeColumnasGrupos();
        }

        /// <summary>
        /// Creates empty lists and binds them straight to the lookups and the group grid.
        /// PoneMeses, CargaAnios and CargaDiasEntre later fill the same list instances and swap the
        /// raw binding for a BindingSource over them.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            meses = new List<VMMes>();
            anios = new List<VMAnio>();
            diasEntre = new List<VMDiasEntre>();



            this.cboMesInicio.Properties.DataSource = meses;
            this.cboMesFin.Properties.DataSource = meses;
            this.cboAnioInicio.Properties.DataSource = anios;
            this.cboAnioFin.Properties.DataSource = anios;
            this.CboDiasEntre.Properties.DataSource = diasEntre;

            grupos = new List<VMGrupo>();
            gridControlGrupo.DataSource = grupos;


        }
        #endregion

        #region Métodos Genéricos

        /// <summary>
        /// Holds the CampaniaId of the group passed to CargarEntidadEnPropiedad, not its
        /// CampaniaGrupoId; it stays null after a Crear.
        /// </summary>
        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
        }

        public Verbo VerboActualDelFormulario
        {
            get
            {
                return verboActualDelFormulario;
            }
        }

        public CDatos.DataModel.Campania MyCampania
        {
            get { return campania; }
            set { campania = value; }
        }

        public int AnioCampania
        {
            get { return anioCampania; }
            set { anioCampania = value; }
        }

        public string FMax
        {
            get { return fMax; }
            set { fMax = value; }
        }

        public string FInicioCampania
        {
            get { return fInicioCampania; }
            set { fInicioCampania = value; }
        }

        public string FFinCampania
        {
            get { return fFinCampania; }
            set { fFinCampania = value; }
        }
        


        /// <summary>
        /// Rebuilds the shared year list from the current year down to anioHasta, newest first. If
        /// the current year is Y and anioHasta is Y - 2, the list holds Y, Y - 1 and Y - 2. If
        /// anioHasta is later than the current year, the loop never runs and the list is empty.
        /// </summary>
        public void CargaAnios(SearchLookUpEdit cbo, int anioHasta)
        {

            int anioDesde = DateTime.Now.Year;
            // Clearing the shared list also empties the other year lookup, whose source wraps this
            // same list instance.
            anios.Clear();
            while (anioDesde >= anioHasta)
            {
                VMAnio vm = new VMAnio();
                vm.Anio = anioDesde.ToString();
                vm.AnioId = int.Parse(anioDesde.ToString());
                anios.Add(vm);
                anioDesde--;
            }
            // Clears the popup's columns so that only the single Año column added at the end
            // shows, even when the method runs again for the same lookup.
            cbo.Properties.View.Columns.Clear();
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = anios;
            cbo.Properties.DataSource = bindingSource;
            cbo.Properties.DisplayMember = "Anio";
            // With AnioId as the value member, EditValue is the year as a number, and
            // ObtenerViewModel parses it into AnioInicio or AnioFin.
            cbo.Properties.ValueMember = "AnioId";

            cbo.Properties.View.Columns.AddVisible("Anio").Caption = "Año";
        }

        /// <summary>
        /// Fills the interval lookup with six fixed choices. DiaId holds the number of days (7, 15,
        /// 30, 60, 90, 120), so choosing "Cada 2 Meses" gives an EditValue of 60, which
        /// ObtenerViewModel stores as DiasEntreGrupos.
        /// </summary>
        public void CargaDiasEntre()
        {
            diasEntre.Clear();
            VMDiasEntre vm = new VMDiasEntre();
            vm.DiaId = 7;
            vm.dia = "Semanalmente";
            diasEntre.Add(vm);

            VMDiasEntre vm2 = new VMDiasEntre();
            vm2.DiaId = 15;
            vm2.dia = "Cada 15 días";
            diasEntre.Add(vm2);

            VMDiasEntre vm3 = new VMDiasEntre();
            vm3.DiaId = 30;
            vm3.dia = "Mensualmente";
            diasEntre.Add(vm3);

            VMDiasEntre vm4 = new VMDiasEntre();
            vm4.DiaId = 60;
            vm4.dia = "Cada 2 Meses";
            diasEntre.Add(vm4);


            VMDiasEntre vm5 = new VMDiasEntre();
            vm5.DiaId = 90;
            vm5.dia = "Cada 3 Meses";
            diasEntre.Add(vm5);

            VMDiasEntre vm6 = new VMDiasEntre();
            vm6.DiaId = 120;
            vm6.dia = "Cada 4 Meses";
            diasEntre.Add(vm6);

            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = diasEntre;
            CboDiasEntre.Properties.DataSource = bindingSource;
            CboDiasEntre.Properties.DisplayMember = "dia";
            // DisplayMember and ValueMember name the lower-case dia and DiaId properties exactly,
            // since the binding looks them up by name.
            CboDiasEntre.Properties.ValueMember = "DiaId";

            CboDiasEntre.Properties.View.Columns.AddVisible("dia").Caption = "Dias Entre Grupos";
        }

        /// <summary>
        /// Refills the shared month list with twelve entries whose MesId runs from 1 for Enero to
        /// 12 for Diciembre, then binds the given lookup to it. Calling it for either month lookup
        /// refreshes both, because both read the same list.
        /// </summary>
        public void PoneMeses(SearchLookUpEdit cbo)
        {
            meses.Clear();
            VMMes vm = new VMMes();
            vm.Mes = "Enero";
            vm.MesId = 1;
            meses.Add(vm);

            VMMes vm1 = new VMMes();
            vm1.Mes = "Febrero";
            vm1.MesId = 2;
            meses.Add(vm1);

            VMMes vm2 = new VMMes();
            vm2.Mes = "Marzo";
            vm2.MesId = 3;
            meses.Add(vm2);

            VMMes vm3 = new VMMes();
            vm3.Mes = "Abril";
            vm3.MesId = 4;
            meses.Add(vm3);

            VMMes vm4 = new VMMes();
            vm4.Mes = "Mayo";
            vm4.MesId = 5;
            meses.Add(vm4);

            VMMes vm5 = new VMMes();
            vm5.Mes = "Junio";
            vm5.MesId = 6;
            meses.Add(vm5);

            VMMes vm6 = new VMMes();
            vm6.Mes = "Julio";
            vm6.MesId = 7;
            meses.Add(vm6);

            VMMes vm7 = new VMMes();
            vm7.Mes = "Agosto";
            vm7.MesId = 8;
            meses.Add(vm7);

            VMMes vm8 = new VMMes();
            vm8.Mes = "Setiembre";
            vm8.MesId = 9;
            meses.Add(vm8);

            VMMes vm9 = new VMMes();
            vm9.Mes = "Octubre";
            vm9.MesId = 10;
            meses.Add(vm9);

            VMMes vm10 = new VMMes();
            vm10.Mes = "Noviembre";
            vm10.MesId = 11;
            meses.Add(vm10);

            VMMes vm11 = new VMMes();
            vm11.Mes = "Diciembre";
            vm11.MesId = 12;
            meses.Add(vm11);

            cbo.Properties.View.Columns.Clear();
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = meses;
            cbo.Properties.DataSource = bindingSource;
            cbo.Properties.DisplayMember = "Mes";
            cbo.Properties.ValueMember = "MesId";

            cbo.Properties.View.Columns.AddVisible("Mes").Caption = "Mes";
        }
        /// <summary>
        /// Reads the current control values into a new VMUnico. All four month and year lookups
        /// must hold a value, since each EditValue is converted with ToString and int.Parse, which
        /// throws on a null or non-numeric value.
        /// </summary>
        private VMUnico ObtenerViewModel()
        {
            VMUnico vM = new VMUnico();
            vM.MesInicio = int.Parse(cboMesInicio.EditValue.ToString());
            vM.MesFin = int.Parse(cboMesFin.EditValue.ToString());
            vM.AnioInicio = int.Parse(cboAnioInicio.EditValue.ToString());
            vM.AnioFin = int.Parse(cboAnioFin.EditValue.ToString());

            // CantGrupos is 0 when OptTodos is checked and 1 when OptSoloUno is checked. It is 2
            // in every other case, including when no option is checked at all.
            if (OptTodos.Checked)
                vM.CantGrupos = 0;
            else
            if (OptSoloUno.Checked)
            {
                vM.CantGrupos = 1;
                // The release date is copied only for the single-group choice, so for the other
                // choices Liberadas keeps whatever default VMUnico gives it.
                vM.Liberadas = DTSoloUno.DateTime;
            }
            else
                vM.CantGrupos = 2;

            vM.UtilizarAptaCampania = ChkAptaCampania.Checked;
            // The interval and its start date are taken only when an interval is chosen; with an
            // empty lookup both DiasEntreGrupos and Arrancando keep their defaults.
            if (CboDiasEntre.EditValue != null && CboDiasEntre.EditValue.ToString() != "")
            {
                vM.DiasEntreGrupos = int.Parse(CboDiasEntre.EditValue.ToString());
                vM.Arrancando = DtArranque.DateTime;
            }
            // Blank or whitespace-only text gives 0; " 45 " is trimmed and gives 45, and any
            // non-numeric text makes int.Parse throw FormatException.
            vM.DiasToro = string.IsNullOrEmpty(TxtDias.Text.Trim()) ? 0 : int.Parse(TxtDias.Text.Trim());


            return vM;
        }

        /// <summary>
        /// Incializa el estado de las columsnas del grid Grupo
        /// </summary>
        private void InicializarEstadoDeColumnasGrupos()
        {
            columnasCargadas = new List<string>();
            // Records the visible field names before the loop below hides any columns, so the list
            // still contains the id and code fields.
            string[] ColumnasLeidas = gridViewGrupo.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var item in ColumnasLeidas)
            {
                columnasCargadas.Add(item);
            }
            GridColumn[] vs = gridViewGrupo.Columns.ToArray();
            // Hiding is decided by the column's Name, not its FieldName. A name such as
            // colCampaniaId is hidden by the "Id" test, and colCodigo by the "Codigo" test.
            foreach (var item in vs)
            {
                if (item.Name.EndsWith("Id")) item.Visible = false;
                // A name ending in " Id" also ends in "Id", so the line above has already hidden
                // any column this test matches.
                if (item.Name.EndsWith(" Id")) item.Visible = false;
                if (item.Name.EndsWith("Codigo")) item.Visible = false;
                if (item.Name == "colResultado") item.Width = 250;
            }
        }

        /// <summary>
        /// Inicializa el contenido del formulario de acuerdo al estado del verbo, emisor y los parémtros que vienen en sus argumentos 
        /// NOTA: si fuera necesario el arg podría ser descompuesto en varios parámetros  
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref CampaniaGrupo entidad, Object parametros = null)
        {
            // Stored before the switch, so it is replaced on every call, even when the verb
            // matches no case.
            this.parametros = parametros;
            // With a verb other than the three handled here, neither the entity nor the state
            // changes, and the title is rebuilt from the previous verb.
            switch (estadoABMC)
            {
                // Consultar and Modificar load the given entity in the same way and differ only in
                // how CambiarEstado sets the grid. The entity is passed by ref, but this method
                // never assigns to it.
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    CambiarEstado(Verbo.Consultar);
                    break;
                // Crear ignores the entity argument and starts from a blank CampaniaGrupo, so
                // idEntidadPrincipal is left unchanged.
                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    break;
                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    CambiarEstado(Verbo.Modificar);
                    break;
                default:
                    break;
            }
            // Runs after CambiarEstado so that the title follows the verb just set.
            ConfigurarTituloDeFormulario();
        }

        /// <summary>
        /// Carga una nueva entidad en memoria, si necesidad de consultar a la DB
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new CampaniaGrupo();
        }

        /// <summary>
        /// De acuerdo con el verbo actual establece el título del formulario 
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            // Stays empty for a verb that has no case, so the title label is cleared.
            string titulo = string.Empty;
            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    // The title joins the resource text and the campaign description in quotes;
                    // for example "Consulta" and "Verano" would give Consulta "Verano".
                    titulo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"), campania.Descripcion);
                    break;
                case Verbo.Crear:
                    titulo = resxOwn.GetString("TituloEnCrear");
                    break;
                case Verbo.Modificar:
                    titulo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), campania.Descripcion);
                    break;
                default:
                    break;
            }
            lcTitulo.Text = titulo;
        }

        /// <summary>
        /// Recibe una entidad y la carga en la propiedad entidadPrincipal. 
        /// </summary>
        /// <param name="entidad"></param>
        private void CargarEntidadEnPropiedad(CampaniaGrupo entidad)
        {
            // The id comes from CampaniaId, so IdEntidadPrincipal reports the campaign the group
            // belongs to.
            this.idEntidadPrincipal = entidad.CampaniaId;
            entidadPrincipal = entidad;
            // The context lives only inside this block, so entidadPrincipal is used after the
            // context has been disposed.
            using (CDatos.Model ctx = new Model())
            {
                // The entity is attached before the query, so the lookup by CampaniaGrupoId can
                // resolve to this tracked instance. First throws InvalidOperationException when no
                // row matches.
                ctx.CampaniaGrupos.Attach(entidad);
                entidadPrincipal = ctx.CampaniaGrupos.First(b => b.CampaniaGrupoId == entidad.CampaniaGrupoId);
            }
        }

        /// <summary>
        /// Recibe un verbo y establece el estado del formulario en función de dicho verbo 
        /// Establece e cumple con las política de presencia de controles acorde a ese estado.
        /// Actualiza la variable verboActualDelFormulario
        /// </summary>
        /// <param name="nuevoEstado"></param>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            // Stored before the switch, so VerboActualDelFormulario reports the new verb even when
            // the switch has no case for it.
            verboActualDelFormulario = nuevoEstado;
            switch (nuevoEstado)
            {

                case Verbo.Consultar:
                    bbNuevoSalir.Visibility = BarItemVisibility.Always;
                    // Only the query state disables the group grid, so its rows cannot be edited.
                    // Crear and Modificar enable it, and all three verbs show the same ribbon
                    // button.
                    gridControlGrupo.Enabled = false;

                    break;
                case Verbo.Crear:
                    bbNuevoSalir.Visibility = BarItemVisibility.Always;
                    gridControlGrupo.Enabled = true;
                    break;
                case Verbo.Modificar:

                    bbNuevoSalir.Visibility = BarItemVisibility.Always;
                    gridControlGrupo.Enabled = true;

                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// The ribbon button disposes the form through the base class, which releases the window
        /// and its child controls instead of going through a normal close.
        /// </summary>
        private void bbNuevoSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.Dispose();
        }
  

    }
    #endregion


}
