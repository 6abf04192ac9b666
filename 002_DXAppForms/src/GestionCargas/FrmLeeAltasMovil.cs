/*
 * Loads animal registration lines into a staging list, validates them in parallel against the
 * establishment and shows the results in a DevExpress grid whose row colors reflect each row's
 * validation text. InicializarListaDeEntidades has to run first: it creates the staging lists, the
 * BindingLists bound to the animal, bull, medication, diagnosis and responsible grids, and the
 * empty list behind the responsible lookup. CargarAnimales turns one line into a VM_AltaMasiva and
 * appends it to listaImportada_Animales, flagging repeats already present in either animal list.
 * ValidaCargaAnimales then validates the staged rows off the UI thread and appends them to the
 * bound list, so the grid refreshes once. gvResultadosDeBusqueda_Animales_RowStyle paints each row
 * from its ErrorValidacion and Estado values.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionDiagnosticos;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using DXApp.Movil;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeAltasMovil : DevExpress.XtraBars.TabForm
    {

        #region Propeties y declaraciones
        private System.ComponentModel.ComponentResourceManager resxOwn;
        private string PathFile = null;
        /// <summary>
        /// Public wrapper over the private listaAltas auto-property, so the getter and setter read
        /// and replace the same list reference.
        /// </summary>
        public List<FrmLeeCargaMovil.VM_ArchivoAltas> ListaAltas { get => listaAltas; set => listaAltas = value; }
        private List<FrmLeeCargaMovil.VM_ArchivoAltas> listaAltas { get; set; }
        public CDatos.DataModel.Carga carga { get; set; } = null;
        private List<CDatos.DataModel.Responsable> listaResponsables { get; set; }
        /// <summary>
        /// One uploader instance is created per form and lives as long as the form does.
        /// </summary>
        FtpUploader ftpUploader = new FtpUploader();
        System.ComponentModel.ComponentResourceManager resxOwnD;
        /// <summary>
        /// Read by ValidarCargaAnimalAsync for every animal it validates, so it must be set before
        /// validation starts.
        /// </summary>
        public int EstablecimientoId { get; set; }
        private CDatos.DataModel.Animal bovino { get; set; }
        private List<FileProcessor.VM_Archivos> listaArchivos = new List<FileProcessor.VM_Archivos>(); //Write-Write
        private string RP { get; set; }


        private string pathArchivo { get; set; }
        private int idCarga = -1;

        /// <summary>
        /// Rebuilt by InicializarEstadoDeColumnas_Animales with the field names of the columns that
        /// are visible at the moment it runs.
        /// </summary>
        private List<string> columnasCargadas = null;

        // LISTA ANIMALES
        protected IBindingList listaEntidades_Animales { get; set; }
        /// <summary>
        /// Staging list filled by CargarAnimales. listaEntidades_Animales is the list actually
        /// bound to the grid, and rows reach it only through ValidaCargaAnimales.
        /// </summary>
        private List<VM_AltaMasiva> listaImportada_Animales { get; set; }
        // LISTAS SERVICIOS / DIAGNOSTICOS
        private BindingList<DXApp.Forms.GestionDiagnosticos.VM_Diagnosticos> listaTacto;
        private BindingList<DXApp.Forms.GestionDiagnosticos.VM_Diagnosticos> listaUbre;
        private BindingList<DXApp.Forms.GestionDiagnosticos.VM_Diagnosticos> listaPata;
        private BindingList<DXApp.Forms.GestionDiagnosticos.VM_Diagnosticos> listaClinica;
        // LISTAS TRATAMIENTOS
        private BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos> listaGeneral;
        private BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos> listaSuplemento;
        private BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos> listaProfilaxis;
        private BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos> listaDesparacitado;
        private BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos> listaCastracion;
        private BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos> listaUbreM;
        private BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos> listaPataM;
        private BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos> listaReproductivo;
        // LISTA DIAGNOSTICO
        protected IBindingList listaEntidades_Diagnostico { get; set; }
        private List<VM_Diagnosticos> listaImportada_Diagnostico { get; set; }
        // LISTA MEDICAMENTOS
        protected IBindingList listaEntidades_Medicamento { get; set; }
        private List<VM_Medicamentos> listaImportada_Medicamento { get; set; }
        // LISTA DE TOROS
        protected IBindingList listaEntidades_Toro { get; set; }
        private List<VM_CargasToro> listaImportada_Toro { get; set; }

        // LISTA DE RESPOSABLES
        protected IBindingList listaEntidades_Responsable { get; set; }
        private List<VM_Responsables> listaImportada_Responsable { get; set; }
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private System.Windows.Forms.ListView listView1;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Toro;
        private GridView gvResultadosDeBusqueda_Toro;
        private GridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.Card.CardView cardView7;
        private GridView gridView9;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Responsable;
        private GridView gvResultadosDeBusqueda_Responsable;
        private GridColumn gridColumn8;
        private DevExpress.XtraGrid.Views.Card.CardView cardView5;
        private GridView gridView7;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Diagnostico;
        private GridView gvResultadosDeBusqueda_Diagnostico;
        private GridColumn gridColumn7;
        private DevExpress.XtraGrid.Views.Card.CardView cardView2;
        private GridView gridView4;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Medicamento;
        private GridView gvResultadosDeBusqueda_Medicamento;
        private DevExpress.XtraGrid.Views.Card.CardView cardView10;
        private GridView gridView10;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Animales;
        private GridView gvResultadosDeBusqueda_Animales;
        private GridColumn gridColumn5;
        private DevExpress.XtraGrid.Views.Card.CardView cardView6;
        private GridView gridView12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.TabbedControlGroup TCG;
        private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Animales;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Medicamento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Diagnostico;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Responsable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Toro;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private GridView gridView21;
        private DevExpress.XtraEditors.TextEdit teFecha;
        private DevExpress.XtraEditors.TextEdit teEstablecimiento;
        private DevExpress.XtraEditors.TextEdit teTipoCarga;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaCarga;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.Windows.Forms.FlowLayoutPanel fplOPT;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.RadioButton rbCorrectos;
        private System.Windows.Forms.RadioButton rbConAdvertencia;
        private System.Windows.Forms.RadioButton rbConError;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        public DevExpress.XtraEditors.TextEdit meNotas;
        public DevExpress.XtraEditors.DateEdit deFechaCarga;
        public DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraEditors.SimpleButton sbEliminar;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private System.Windows.Forms.StatusStrip statusStrip1;
        #endregion

        /// <summary>
        /// Controls must exist before anything else touches them, and InicializarListaDeEntidades
        /// must run before LlenarRepositorios.BuscarResponsable, because it creates the
        /// listaResponsables list passed there.
        /// </summary>
        public FrmLeeAltasMovil()
        {
            InitializeComponent();

            AdaptadorUI.AplicarAdaptacionVisual(this);
            tabFormControl1.ShowAddPageButton = false;

            InicializarListaDeEntidades();
            // Two resource managers are kept: one for this form's texts and one for the shared
            // dialog texts.
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));


            // The upper limit is taken once, when the form is built, so a form left open for
            // longer still rejects dates after its opening moment; the editor also starts at that
            // same moment.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.DateTime = DateTime.Now;

            // With UseMaskAsDisplayFormat set, the value is shown in the same format as the
            // advancing-caret edit mask.
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            // Hides bookkeeping columns and sets RP to custom sorting right after the grids are
            // bound.
            InicializarEstadoDeColumnas_Animales();

            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);

            // The three read-only text boxes get the shared background color used for disabled
            // editors.
            teEstablecimiento.Properties.AppearanceDisabled.BackColor = RepositorioParametros.Color1NivelMenos2;
            teFecha.Properties.AppearanceDisabled.BackColor = RepositorioParametros.Color1NivelMenos2;
            teTipoCarga.Properties.AppearanceDisabled.BackColor = RepositorioParametros.Color1NivelMenos2;

            // Size and font are adjusted last, after every control has been configured.
            Operatoria.AdjustFormSizeAndFont(this);

        }

        /// <summary>
        /// Replaces the lookup's data with a fresh list copied from
        /// RepositorioParametros.Responsables, wrapped in a BindingSource. Nombre is what the
        /// editor displays and ResponsableId becomes its EditValue. Columns are cleared first so
        /// repeated calls don't stack duplicate Numero and Nombre columns.
        /// </summary>
        private void BuscarResponsable()
        {
            // Empties the old list object, which may still be the editor's DataSource, before a
            // new list replaces the field.
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.ToList();

            var bs = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bs;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }
        #region EVENTOS DEL FORMULARIO

        /// <summary>
        /// Resets every grid to an empty state. For each grid it clears the column set, creates a
        /// new BindingList, binds it as the DataSource and creates an empty staging list. Calling
        /// it again discards all loaded rows, because the old lists are replaced rather than
        /// cleared.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaResponsables = new List<CDatos.DataModel.Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;
            // listaEntidades_Animales - ANIMALES
            gvResultadosDeBusqueda_Animales.Columns.Clear();
            listaEntidades_Animales = new BindingList<VM_AltaMasiva>();
            gcResultadosDeBusqueda_Animales.DataSource = listaEntidades_Animales;
            listaImportada_Animales = new List<VM_AltaMasiva>();

            // LISTA TOROS
            gvResultadosDeBusqueda_Toro.Columns.Clear();
            listaEntidades_Toro = new BindingList<DXApp.Forms.GestionAnimalesToros.VM_CargasToro>();
            gcResultadosDeBusqueda_Toro.DataSource = listaEntidades_Toro;
            listaImportada_Toro = new List<DXApp.Forms.GestionAnimalesToros.VM_CargasToro>();
            /// MEDICAMENTOS
            gvResultadosDeBusqueda_Medicamento.Columns.Clear();
            listaEntidades_Medicamento = new BindingList<VM_Medicamentos>();
            gcResultadosDeBusqueda_Medicamento.DataSource = listaEntidades_Medicamento;
            listaImportada_Medicamento= new List<VM_Medicamentos>();

            // The eight medication lists and four diagnosis lists start empty on every reset.
            listaGeneral = new BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos>();
            listaSuplemento = new BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos>();
            listaProfilaxis = new BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos>();
            listaDesparacitado =  new BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos>();
            listaCastracion = new BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos>();
            listaUbreM = new BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos>();
            listaPataM = new BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos>();
            listaReproductivo = new BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos>();
            // DIAGNOSTICO
            gvResultadosDeBusqueda_Diagnostico.Columns.Clear();
            listaEntidades_Diagnostico = new BindingList<VM_Diagnosticos>();
            gcResultadosDeBusqueda_Diagnostico.DataSource = listaEntidades_Diagnostico;
            listaImportada_Diagnostico = new List<VM_Diagnosticos>();

            listaTacto = new BindingList<DXApp.Forms.GestionDiagnosticos.VM_Diagnosticos>();
            listaUbre = new BindingList<DXApp.Forms.GestionDiagnosticos.VM_Diagnosticos>();
            listaPata = new BindingList<DXApp.Forms.GestionDiagnosticos.VM_Diagnosticos>();
            listaClinica = new BindingList<DXApp.Forms.GestionDiagnosticos.VM_Diagnosticos>();


            // RESPONSABLES
            gvResultadosDeBusqueda_Responsable.Columns.Clear();
            listaEntidades_Responsable = new BindingList<VM_Responsables>();
            gcResultadosDeBusqueda_Responsable.DataSource = listaEntidades_Responsable;
            listaImportada_Responsable = new List<VM_Responsables>();
        }

        /// <summary>
        /// Builds one VM_AltaMasiva from a single line, taking field 4 as RP, field 6 as the birth
        /// date and field 7 as the sex through FileProcessor.BuscaCadena. A null line is ignored. A
        /// line whose RP and birth date are already present is still added, but it is marked as an
        /// error.
        /// </summary>
        private void CargarAnimales(string linea)
        {
            if (linea != null)
            {
                VM_AltaMasiva animal = new VM_AltaMasiva();

                animal.RP = FileProcessor.BuscaCadena(linea, 4);
                string fNac = FileProcessor.BuscaCadena(linea, 6);
                DateTime fN;
                if (!DateTime.TryParse(fNac, out fN))
                {
                    fN = DateTime.MinValue;
                }
                else
                {
                    fN = DateTime.Parse(fNac);
                }
                // The parse result is assigned directly, so a value in field 6 that cannot be read
                // as a date stops the whole line here.
                animal.FechaNacimiento = DateTime.Parse(fNac); //Genera una excepcion en caso que la cadena no pueda convertirse en fecha
                // The entry date is set equal to the birth date.
                animal.FechaIngreso = animal.FechaNacimiento;

                animal.Sexo = FileProcessor.BuscaCadena(linea, 7);
                // Every line starts with Estado 0 and OrigenCargaId 3. RowStyle paints a row gray
                // only when Estado shows "1", so new rows get their color from ErrorValidacion
                // alone.
                animal.Estado = 0;
                animal.OrigenCargaId = 3;

                // The duplicate check runs before this animal is added, so it compares against the
                // rows already in the bound list and the earlier lines of the staging list. If the
                // same RP and birth date appear twice in a file, the second line gets
                // CodigoValidacion 1 and the "Ya existe..." text, which RowStyle paints red
                // because it matches none of the other prefixes.
                if (ValidaBuscarEnLista_Animales(animal.RP, animal.FechaNacimiento))
                {
                    animal.ErrorValidacion = "Ya existe el animal en la carga ";
                    animal.CodigoValidacion = 1;
                    animal.Validacion = "Error";

                }

                listaImportada_Animales.Add(animal);
            }
        }

        /// <summary>
        /// Picks a row's colors from its ErrorValidacion display text, compared in lower case. Text
        /// starting with "ok" gives white, exactly "insertado" gives dark green, text starting with
        /// "advertencia" gives light yellow, and any other non-empty text gives red. Empty text
        /// keeps the default look. HighPriority makes these colors take precedence over the view's
        /// focused and selected row appearances.
        /// </summary>
        private void gvResultadosDeBusqueda_Animales_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Negative handles belong to group and special rows, which have no data object to
            // color.
            if (e.RowHandle >= 0)
            {

                string colValue = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                if (colValue != "")
                {
                    if (colValue.ToLower().StartsWith("ok"))
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if (colValue.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (colValue.ToLower().StartsWith("advertencia"))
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

                // This check runs after the ErrorValidacion branch, so Estado "1" overrides any
                // color chosen above with gray.
                string estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
                if (estado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
            }
        }

        /// <summary>
        /// Suspends grid repainting and the focus handler, disables the form, validates the staged
        /// rows off the UI thread, then appends them to the bound list in one pass. The finally
        /// block reattaches the handler and ends the update even when validation throws. EndUpdate
        /// has to follow BeginUpdate, or the grid would stay frozen.
        /// </summary>
        private async void ValidaCargaAnimales(int EstablecimientoId)
        {
            //Se inhabilita el DataSource a DataBinding excluyente.
            gcResultadosDeBusqueda_Animales.BeginUpdate();
            // The handler is detached so that adding many rows doesn't fire it once per focus
            // change.
            gvResultadosDeBusqueda_Animales.FocusedRowChanged -= gvResultadosDeBusqueda_Animales_FocusedRowChanged;
            var columnasACargar = gvResultadosDeBusqueda_Animales.VisibleColumns.Select(c => c.FieldName).ToArray();
            this.Enabled = false;
            try
            {
            // The await resumes on the UI thread, so the bound list below is changed on the thread
            // that owns the grid.
            await ValidarCargaAnimalAsync(listaImportada_Animales);

            // This cast holds because InicializarListaDeEntidades always assigns a
            // BindingList<VM_AltaMasiva> to this property.
            BindingList<VM_AltaMasiva> listVM = (BindingList<VM_AltaMasiva>)listaEntidades_Animales;

            foreach (VM_AltaMasiva entidadOrigen in listaImportada_Animales)
            {
                // An entity without an EntidadOrigen gets itself as its origin. One already set
                // keeps its value.
                if (entidadOrigen.EntidadOrigen == null)
                {
                    entidadOrigen.EntidadOrigen = entidadOrigen; //ASIGNA LA CLASE VMANIMALES
                }

                listVM.Add(entidadOrigen);
            }

            // Run again after the rows arrive, so newly generated columns are hidden too.
            InicializarEstadoDeColumnas_Animales();
            }
            finally
            {
            gvResultadosDeBusqueda_Animales.FocusedRowChanged += gvResultadosDeBusqueda_Animales_FocusedRowChanged;
            gcResultadosDeBusqueda_Animales.EndUpdate();
            }
            // Called once by hand after loading, with null arguments; the handler's body is empty
            // and never reads them.
            gvResultadosDeBusqueda_Animales_FocusedRowChanged(this, null);

        }
        //Columnas visibles
        private void InicializarEstadoDeColumnas_Animales()
        {
            // Records the field names of the currently visible columns in columnasCargadas before
            // hiding any, so the list reflects the state before this call. Matching below uses the
            // column Name, not the FieldName.
            columnasCargadas = new List<string>();

            var columnasACargar = gvResultadosDeBusqueda_Animales.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (string cadena in columnasACargar) { columnasCargadas.Add(cadena); }
            GridColumn[] columnas = gvResultadosDeBusqueda_Animales.Columns.ToArray();
            foreach (GridColumn columna in columnas)
            {

                if (columna.Name == "colEstado") columna.Visible = false;
                if (columna.Name == "colCodigoValidacion") columna.Visible = false;
                // The suffix match hides every column whose name ends in "Id"; for example, a
                // column named colOrigenCargaId would be hidden.
                if (columna.Name.EndsWith("Id")) columna.Visible = false;
                if (columna.Name.EndsWith("colValidacion")) columna.Visible = false;
                if (columna.Name.EndsWith("colEntidadOrigen")) columna.Visible = false;
                if (columna.Name.EndsWith("colEstado")) columna.Visible = false;
                if (columna.Name.EndsWith("colCambioDG")) columna.Visible = false;
            }
            // With a Custom sort mode, the ordering of RP is left to the view's CustomColumnSort
            // event instead of a plain string comparison.
            gvResultadosDeBusqueda_Animales.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }
        /// <summary>
        /// Empty focus handler. ValidaCargaAnimales detaches and reattaches it around the bulk load
        /// and calls it once afterwards.
        /// </summary>
        private void gvResultadosDeBusqueda_Animales_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }
        //Busca en la lista de entrada y en la de aceptados
        private bool ValidaBuscarEnLista_Animales(string rp, DateTime fecha)
        {
            // Returns true at the first row in either list that has the same RP and exactly the
            // same birth date, including the time part. An empty RP never counts as a duplicate.
            // For example, RP "A1" already staged with the same date returns true; RP "A1" with a
            // different date returns false.
            bool duplicado = false;
            foreach (VM_AltaMasiva animal in listaEntidades_Animales)
            {
                if (rp != "")
                {
                    if (rp == animal.RP && fecha == animal.FechaNacimiento)
                    {
                        return true;
                    }
                }
            }

            foreach (VM_AltaMasiva animal in listaImportada_Animales)
            {
                if (rp != "")
                {
                    if (rp == animal.RP && fecha == animal.FechaNacimiento)
                    {
                        return true;
                    }
                }
            }

            return duplicado;
        }


        #endregion

        #region VALIDACIONES
        /// <summary>
        /// Runs RutinasCargas.ValidaAnimalCarga on every entity of the list, spread across
        /// thread-pool threads by Parallel.ForEach inside Task.Run, so the UI thread stays free.
        /// Processing order is not guaranteed. An exception from any entity surfaces as an
        /// AggregateException when the task is awaited. An empty list completes at once.
        /// </summary>
        public async Task ValidarCargaAnimalAsync(List<VM_AltaMasiva> listaAnimales)
        {
            await Task.Run(() =>
            {
                // Ejecutar ValidaAnimalCarga en cada elemento de listaAnimales en paralelo
                Parallel.ForEach(listaAnimales, entidad =>
                {
                    RutinasCargas.ValidaAnimalCarga(entidad, EstablecimientoId);
                });

            });
        }
        #endregion

        /// <summary>
        /// Adds a row-count footer to the second column of the animal grid, but only when at least
        /// one column is visible. The existing summary is cleared first, so repeated calls replace
        /// the count instead of stacking it.
        /// </summary>
        private void PonerTotales_Animales()
        {
            if (gvResultadosDeBusqueda_Animales.VisibleColumns.Count > 0)
            {
                GridColumn columnAparicion = gvResultadosDeBusqueda_Animales.VisibleColumns[0];

                // Configurar la columna de resumen
                DevExpress.XtraGrid.GridColumnSummaryItem columnSummary = new DevExpress.XtraGrid.GridColumnSummaryItem();

                // Configurar el número de filas
                gvResultadosDeBusqueda_Animales.Columns[1].Summary.Clear();
                // Index 1 means the second column of the whole column collection, which is not
                // necessarily the second visible column.
                gvResultadosDeBusqueda_Animales.Columns[1].Width = 250;

                // The Count summary fills {0} with the number of rows; with 12 rows, the footer
                // reads "Total: 12" inside the paragraph markup.
                columnSummary.SummaryType = DevExpress.Data.SummaryItemType.Count;
                columnSummary.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";  // Dejar que modifique visualmente
                gvResultadosDeBusqueda_Animales.Columns[1].Summary.Add(columnSummary);

                // The footer cell of that column is drawn left-aligned, in line with the left text
                // alignment set in the format string.
                gvResultadosDeBusqueda_Animales.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda_Animales.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                // The footer row must be shown, or the summary above is computed but not
                // displayed.
                gvResultadosDeBusqueda_Animales.OptionsView.ShowFooter = true;
            }
        }
    }
}
