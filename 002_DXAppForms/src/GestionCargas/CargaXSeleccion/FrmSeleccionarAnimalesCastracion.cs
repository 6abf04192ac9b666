/*
 * Lets the user pick male animals and turns each selected one into a pending castration entry,
 * which it appends to a list owned by the caller. Animals reach the left-hand grid in two ways:
 * through the FrmFiltros search dialog, or by reading identifiers from an Excel sheet and matching
 * them against the database for the current establishment. Both paths merge rows into
 * listaAnimales by AnimalId and then select every row. The right-hand panel holds the date,
 * responsable, medicine and notes, which are copied into every entry when sbAgregar is clicked or
 * the numeric-keypad multiply key is pressed. Before an entry is added, it is checked against the
 * caller's list for the same animal on the same date and passed to
 * RutinasCargas.ValidaCarga_Castracion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionPlantillas;
using Negocio.Clases;
using DXApp.Forms.Eventos;
using DXApp.Forms.GestionResponsables;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.Eventos.RexsFiles;
using SpreadsheetLight;
using System.Resources;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesCastracion : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resource manager built over FrmCRUDAbortoResx; lciFecha_DoubleClick reads its
        /// "RequeridoFecha" string from it.
        /// </summary>
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Reentrancy flag for TuControlUsuario_TeclaMasPresionada. It stays true while
        /// sbAgregar.PerformClick runs, so a nested raise of the shortcut event during that click
        /// is ignored.
        /// </summary>
        private bool eventoManejado = false;
        /// <summary>
        /// InicializarEstadoDeColumnas fills it with the field names that were visible just before
        /// the default column set is applied.
        /// </summary>
        private List<String> columnasCargadas; //Estas son las columnas que se cargan en el gridControl.
        string identificacion { get; set; }
        /// <summary>
        /// Running order counter for new entries. The constructor starts it at the caller list's
        /// count. sbAgregar_Click writes sec + 1 into Orden and then increments it, so with three
        /// entries already present the next entry gets Orden 4.
        /// </summary>
        private int sec = 0;
        /// <summary>
        /// Static, so the value set through EstablecimientoId is shared by every instance of this
        /// form.
        /// </summary>
        private static int establecimientoID { get; set; }
        /// <summary>
        /// Holds the Animal loaded most recently. sbAgregar_Click, the Excel import,
        /// bbiReclutar_ElementClick and ConsultarAnimal all overwrite it, and LimpiarControles sets
        /// it to null, so its value should not be relied on from one call to the next.
        /// </summary>
        Animal bovino { get; set; }
        /// <summary>
        /// Data source for the responsable lookup. It is replaced with a fresh list whenever the
        /// responsables are reloaded.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        /// <summary>
        /// Data source for the medicine lookup. It is replaced with a fresh list whenever the
        /// medicines are reloaded.
        /// </summary>
        private List<Medicamento> listaMedicamento { get; set; }
        private Dictionary<int, DXApp.Forms.GestionAnimales.VM_Animal> selectedAnimals = new Dictionary<int, DXApp.Forms.GestionAnimales.VM_Animal>();
        /// <summary>
        /// Saved male-animal search filter, loaded once in the constructor. It is null when no
        /// matching row exists, and bbiReclutar_ElementClick passes it unchanged to FrmFiltros.
        /// </summary>
        CDatos.DataModel.FiltroDeBusqueda filtro;
        /// <summary>
        /// Rows of the animal grid. InicializarListaDeEntidades creates it as a
        /// BindingList&lt;VM_Animal&gt;, and the import and reclutar paths cast its items to
        /// VM_Animal when checking for duplicates and add new rows to it.
        /// </summary>
        protected IBindingList listaAnimales { get; set; }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Releases the designer components when disposing. sbNuevoSalir_ElementClick calls Dispose
        /// directly to close the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Raised by Control_KeyDown and meNotas_KeyDown when the multiply key is pressed. The
        /// constructor subscribes TuControlUsuario_TeclaMasPresionada to it, so the key works as a
        /// shortcut for sbAgregar.
        /// </summary>
        public event EventHandler TeclaMasPresionada;
        /// <summary>
        /// InitializeComponent must run first, because the lists, lookups and grid it creates are
        /// bound right after it. The date mask is applied after the designer's MaskSettings. The
        /// caller's list is stored by reference, not copied.
        /// </summary>
        public FrmSeleccionarAnimalesCastracion(BindingList<VM_CargasCastracion> listalistaEntidades)
        {
            InitializeComponent();

            AdaptadorUI.AplicarAdaptacionVisual(this);
            tabFormControl1.ShowAddPageButton = false;
            resxOwn = new ComponentResourceManager(typeof(FrmCRUDAbortoResx));

            InicializarListaDeEntidades();
            CargarCombos();

            // Defaults the event date to now, so ValidaInicial passes unless the user clears the
            // date.
            deFecha.DateTime = DateTime.Now;
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;

            // Asignar el evento Control_KeyDown a todos los controles en el formulario
            AsignarEventoKeyDown(this);
            // DateTimeAdvancingCaret moves the caret to the next part of the date as each part is
            // typed in full.
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy"; // Establecer la máscara utilizada
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true; // Utilizar la máscara como formato de visualización
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;



            _listalistaEntidades = listalistaEntidades;
            // Orden numbers continue from the number of entries the caller already holds.
            sec = _listalistaEntidades.Count();
            TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;

            // Looks up the saved filter by entity class name and filter class name. FirstOrDefault
            // leaves filtro null when no row matches.
            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                filtro = dbContext.FiltrosDeBusqueda
                    .Where(x => x.ClassNameEntidadDeDatos == "AnimalMacho" &&
                                x.ClassNameFiltro == "UCFiltrosSoloMachos")
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// Walks the control tree recursively and attaches Control_KeyDown to every descendant, so
        /// the multiply shortcut works wherever focus is. The designer already attaches this
        /// handler to sleMedicamento and sleResponsable, and meNotas has its own handler, so some
        /// controls get two subscriptions. The e.Handled check keeps the event from being raised
        /// twice for one key press.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control childControl in control.Controls)
            {
                childControl.KeyDown += Control_KeyDown;

                if (childControl.HasChildren)
                {
                    AsignarEventoKeyDown(childControl);
                }
            }
        }
        /// <summary>
        /// Only the multiply key is handled. Setting Handled and SuppressKeyPress keeps the
        /// character out of the focused editor and makes any later subscriber on the same key press
        /// skip it.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Clicks sbAgregar programmatically, so the shortcut runs exactly the same code as the
        /// button. The flag blocks a nested raise of the event while that click is still running.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {                
                eventoManejado = true;
                sbAgregar.PerformClick();
                eventoManejado = false;
            }
        }
        /// <summary>
        /// Each instance of this form holds its own pending list. The constructor sets
        /// it, and sbAgregar_Click and ValidaBuscarEnLista act on this instance's list.
        /// Entries are added to the caller's BindingList itself, so the caller
        /// sees them straight away.
        /// </summary>
        BindingList<VM_CargasCastracion> _listalistaEntidades
        {
            get;
            set;
        }
        /// <summary>
        /// Binds both lookups and the grid to empty lists, so they have a data source before
        /// CargarCombos runs and before any animal is loaded. The grid is bound to the same
        /// BindingList instance that the import and reclutar paths later add rows to.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = this.listaResponsables;

            listaMedicamento = new List<Medicamento>();
            sleMedicamento.Properties.DataSource = this.listaMedicamento;

            this.listaAnimales = new BindingList<DXApp.Forms.GestionAnimales.VM_Animal>();
            gridControl.DataSource = this.listaAnimales;

        }
        #region Controles
        /// <summary>
        /// Reads active responsables from the shared RepositorioParametros cache rather than the
        /// database, and rebuilds the popup columns. EditValue holds ResponsableId and the text
        /// shows Nombre; sbAgregar_Click reads both of these.
        /// </summary>
        private void BuscarResponsable()
        {
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.Where(x => x.Activo == true).ToList();
            var bindingSource = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingSource;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }
        /// <summary>
        /// Queries active medicines that belong to a group with ValorReferencia 8, ordered by
        /// description. TipoMedicamento is eager-loaded so the "TipoMedicamento.Descripcion" popup
        /// column has data once the context is disposed. EditValue holds MedicamentoId.
        /// </summary>
        private void BuscarMedicamento()
        {
            sleMedicamento.Properties.View.Columns.Clear();
            using (CDatos.Model dbContext = ConexionActual.CrearDbContext())
            {
                listaMedicamento = dbContext.Medicamentos
                .Include(t => t.TipoMedicamento)
            .Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 8))
           .OrderBy(x => x.Descripcion)
           .ToList();
                var bindingSource = new BindingSource { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = bindingSource;
                sleMedicamento.Properties.DisplayMember = "Descripcion";
                sleMedicamento.Properties.ValueMember = "MedicamentoId";
                sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";
            }
        }

        /// <summary>
        /// Delegates to LlenarRepositorios, passing the editors by ref together with the lists
        /// bound in InicializarListaDeEntidades. The medicine call also passes the value 5.
        /// </summary>
        public void CargarCombos()
        {
            Negocio.Clases.LlenarRepositorios.BuscarResponsable(ref sleResponsable, this.listaResponsables);
            Negocio.Clases.LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 5, this.listaMedicamento);
        }
        #endregion
        /// <summary>
        /// Wraps the static establecimientoID, so setting it on one form changes the value for
        /// every instance.
        /// </summary>
        public int EstablecimientoId
        {
            get
            {
                return FrmSeleccionarAnimalesCastracion.establecimientoID;
            }
            set
            {
                FrmSeleccionarAnimalesCastracion.establecimientoID = value;
            }
        }



        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Pressing Delete closes the popup and clears the selection. The next entries built by
        /// sbAgregar_Click then get a null MedicamentoId and an empty medicine text.
        /// </summary>
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit pSearchLookUpEdit = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                pSearchLookUpEdit.ClosePopup();
                pSearchLookUpEdit.EditValue = null;
            }
        }
        private void sleTipoSemen_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Same Delete-to-clear behaviour as sleMedicamento_KeyUp, for whichever lookup raised the
        /// event.
        /// </summary>
        private void sleAtributo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit pSearchLookUpEdit = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                pSearchLookUpEdit.ClosePopup();
                pSearchLookUpEdit.EditValue = null;
            }
        }
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit pSearchLookUpEdit = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                pSearchLookUpEdit.ClosePopup();
                pSearchLookUpEdit.EditValue = null;
            }
        }
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit pSearchLookUpEdit = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                pSearchLookUpEdit.ClosePopup();
                pSearchLookUpEdit.EditValue = null;
            }
        }
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit pSearchLookUpEdit = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                pSearchLookUpEdit.ClosePopup();
                pSearchLookUpEdit.EditValue = null;
            }
        }
        private void sleToro_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit pSearchLookUpEdit = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                pSearchLookUpEdit.ClosePopup();
                pSearchLookUpEdit.EditValue = null;
            }
        }
        /// <summary>
        /// Plain id and description pair, with no behaviour of its own.
        /// </summary>
        public class VMToro
        {
            public int ToroId { get; set; }
            public string Descripcion { get; set; }

        }
        /// <summary>
        /// Opens the responsable creation dialog modally. It then reloads the active responsables
        /// from the database into the shared RepositorioParametros.Responsables, so other readers
        /// of that cache also see the new one. If PrepararFormulario handed back a responsable
        /// through the ref argument, that responsable becomes the current selection.
        /// </summary>
        private void MasResponsable()
        {

            FrmCRUDResponsable frm = new FrmCRUDResponsable();
            Responsable i_responsable = null;
            frm.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref i_responsable);
            frm.ShowDialog();
            using (CDatos.Model dbContext = ConexionActual.CrearDbContext())
            {
                // Proxy creation is turned off so the cached list holds plain Responsable
                // instances rather than proxies.
                dbContext.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = dbContext.Responsables.Where(x => x.Activo == true).ToList();
            }
            listaResponsables = RepositorioParametros.Responsables.ToList();
            var bindingSource = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingSource;

            if (i_responsable != null)
            {
                sleResponsable.EditValue = i_responsable.ResponsableId;
                sleResponsable.Text = i_responsable.Nombre;
            }
        }
        /// <summary>
        /// Same reload pattern for medicines, but this query filters on group ValorReferencia 1.
        /// Afterwards the selection is not moved to the new medicine.
        /// </summary>
        private void MasMedicamento()
        {
            FrmCRUDMedicamento frm = new FrmCRUDMedicamento();
            Medicamento i_Medicamento = null;
            frm.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref i_Medicamento, 1);
            frm.ShowDialog();
            using (CDatos.Model dbContext = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Medicamentos = dbContext.Medicamentos
                  .Include(t => t.TipoMedicamento)
              .Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1))
             .OrderBy(x => x.Descripcion)
             .ToList();
                listaMedicamento = RepositorioParametros.Medicamentos.ToList();
                var bindingSource = new BindingSource { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = bindingSource;

            }
        }
        /// <summary>
        /// Dispatches on the button's Tag. The designer gives the plus button the tag "MAS", which
        /// opens the create dialog; a button tagged "DELETE" clears both EditValue and text.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit pSearchLookUpEdit = (SearchLookUpEdit)sender;
            string resultado = Convert.ToString(e.Button.Tag);
            if (resultado == "MAS")
            {
                MasResponsable();
            }
            if (resultado == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }
        /// <summary>
        /// Same tag dispatch as the responsable handler, calling MasMedicamento for "MAS".
        /// </summary>
        private void sleMedicamento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit pSearchLookUpEdit = (SearchLookUpEdit)sender;
            string resultado = Convert.ToString(e.Button.Tag);
            if (resultado == "MAS")
            {
                MasMedicamento();
            }
            if (resultado == "DELETE")
            {
                sleMedicamento.EditValue = null;
                sleMedicamento.Text = null;
            }
        }


        /// <summary>
        /// Clears any date error as soon as the value changes. When the value parses as a date, the
        /// text is rewritten from it: with two characters typed it shows day and month, and with
        /// five it shows the full dd/MM/yyyy.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");

            // Obtiene el control DateEdit que disparó el evento
            DateEdit dateEdit = sender as DateEdit;

            if (dateEdit != null && dateEdit.EditValue is DateTime)
            {
                DateTime selectedDate = (DateTime)dateEdit.EditValue;

                // Actualiza el texto en el control DateEdit en función del formato de máscara actual
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = selectedDate.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = selectedDate.ToString("dd/MM/yyyy");
                }
            }
        }
        public void deFecha_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Closes the form. Entries already added stay in the caller's list, because they were
        /// added to that list directly.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.Dispose();
        }
        #region Métodos
        /// <summary>
        /// Focus preference is the date editor if enabled, then the responsable if it is enabled
        /// and its layout item is shown. Otherwise focus goes to the first enabled, visible editor
        /// found in layoutControlGroupÚnico, or nowhere if there is none.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {

            if (deFecha.Enabled)
                deFecha.Focus();
            else if (sleResponsable.Enabled && lciResponsable.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                sleResponsable.Focus();
            else
                ObtenerPrimerControlHabilitado(layoutControlGroupÚnico)?.Focus();

        }
        /// <summary>
        /// Depth-first search in item order: a nested group is searched completely before the
        /// parent's later items. Returns null when nothing qualifies, which is why the caller uses
        /// ?.Focus().
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(DevExpress.XtraLayout.LayoutControlGroup layoutGroup)
        {
            foreach (var item in layoutGroup.Items)
            {
                if (item is DevExpress.XtraLayout.LayoutControlItem layoutControlItem)
                {
                    Control control = layoutControlItem.Control;
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control; // No buscamos más, regresamos el primer control habilitado que encontramos
                    }
                }
                else if (item is DevExpress.XtraLayout.LayoutControlGroup layoutSubgroup)
                {
                    Control control = ObtenerPrimerControlHabilitado(layoutSubgroup);
                    if (control != null)
                    {
                        return control; // Regresamos el primer control habilitado que encontramos en el subgrupo
                    }
                }
            }

            return null; // No se encontró ningún control habilitado
        }

        private bool EsControlDeseado(Control control)
        {
            // Define aquí las validaciones para los tipos de controles deseados
            return (control is DevExpress.XtraEditors.TextEdit ||
                    control is DevExpress.XtraEditors.DateEdit ||
                    control is DevExpress.XtraEditors.SpinEdit ||
                    control is DevExpress.XtraEditors.SearchLookUpEdit);
        }
        /// <summary>
        /// Double-clicking a caption toggles whether the field is enabled. LimpiarControles leaves
        /// disabled fields untouched, so a disabled field keeps its value across entries.
        /// </summary>
        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled) sleResponsable.Enabled = false;
            else sleResponsable.Enabled = true;

        }

        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (sleMedicamento.Enabled) sleMedicamento.Enabled = false;
            else sleMedicamento.Enabled = true;
        }
        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled) meNotas.Enabled = false;
            else meNotas.Enabled = true;
        }

        /// <summary>
        /// The date can be toggled only while it has a value. Without one, the resource message is
        /// set as an error on the editor instead.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled) deFecha.Enabled = false;
                else deFecha.Enabled = true;
            }
            else
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));

        }
        /// <summary>
        /// Clears every error and then fails only when the date editor has neither a value nor
        /// text, in which case it moves focus there. A non-empty text with a null value still
        /// passes.
        /// </summary>
        private bool ValidaInicial()
        {
            bool result = true;
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.ClearErrors();
            if (deFecha.EditValue == null && deFecha.Text == "")
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                result = false;
            }
            return result;
        }
        #endregion



        #region Grabar
        /// <summary>
        /// Builds one castration entry per selected grid row, using the shared panel values. The
        /// first loop only detects whether any row is selected: nothing happens without a selection
        /// or when ValidaInicial fails. Rows whose VM_Animal has no EntidadOrigen, such as Excel
        /// rows marked "(Animal Inexistente)", are skipped.
        /// </summary>
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            bool hasSelectedRows = false;

            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (gridView1.IsRowSelected(i))
                {
                    hasSelectedRows = true;
                    break; // Si se encontró al menos una fila seleccionada, se detiene el bucle
                }
            }

            if (hasSelectedRows)
            {
                if (ValidaInicial())
                {
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        if (gridView1.IsRowSelected(i))
                        {
                            object entidadOrigen = null;
                            // Direct cast, so every grid row must be a VM_Animal; both loading
                            // paths add only VM_Animal rows.
                            entidadOrigen = ((VM_Animal)gridView1.GetRow(i)).EntidadOrigen;
                            if (entidadOrigen != null)
                            {
                                bovino = (Animal)entidadOrigen;
                                if (bovino != null)
                                {
                                    VM_CargasCastracion entidadVM = new VM_CargasCastracion();
                                    entidadVM.Responsable = sleResponsable.Text;
                                    entidadVM.Medicamento = sleMedicamento.Text;
                                    entidadVM.Fecha = deFecha.DateTime;
                                    // The text fields receive the lookups' display text, while the
                                    // id fields parse EditValue. An empty lookup gives a null id,
                                    // and int.Parse expects EditValue to be the numeric
                                    // ValueMember.
                                    if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") entidadVM.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
                                    else entidadVM.ResponsableId = null;
                                   
                                    entidadVM.Observaciones = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
                                    if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "") entidadVM.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString());
                                    else entidadVM.MedicamentoId = null;
                                    // Orden is assigned before the duplicate check, so a rejected
                                    // entry still uses up a number. With sec at 3, a rejected
                                    // entry takes 4 and the next accepted one gets 5.
                                    entidadVM.Orden = sec + 1;
                                    sec++;

                                    // The entry's identifier is the first non-empty of RP,
                                    // Trazabilidad and IdentificadorElectronico, or "S/Iden" if
                                    // all are empty, and it is then upper-cased. An animal with an
                                    // empty RP and Trazabilidad "ab1" gets RP "AB1".
                                    var viTrazabilidad = "S/Iden";
                                    if (bovino.RP != "" && bovino.RP != null) viTrazabilidad = bovino.RP;
                                    else if (bovino.Trazabilidad != null && bovino.Trazabilidad != "") viTrazabilidad = bovino.Trazabilidad;
                                    else if (bovino.IdentificadorElectronico != null && bovino.IdentificadorElectronico != "") viTrazabilidad = bovino.IdentificadorElectronico;

                                    entidadVM.RP = viTrazabilidad.ToUpper();
                                    entidadVM.Estado = 0;
                                    entidadVM.OrigenCargaId = 2; // Por carga x DataBase;
                                    // The entry is set as its own EntidadOrigen.
                                    entidadVM.EntidadOrigen = entidadVM;
                                    // A date equal to the one parsed from "01/01/1900" marks the
                                    // entry with error code 1, but the entry is still checked and
                                    // added like any other.
                                    if (entidadVM.Fecha.ToString() == "" || entidadVM.Fecha.Date == DateTime.Parse("01/01/1900"))
                                    {
                                        entidadVM.ErrorValidacion = "Error en Fecha del Evento";
                                        entidadVM.CodigoValidacion = 1;
                                        entidadVM.Validacion = "Error";
                                    }
                                    // The duplicate check runs against the caller's list, which
                                    // already holds the entries added earlier in this same loop.
                                    // An animal already pending on the same date is therefore
                                    // never added a second time.
                                    if (!ValidaBuscarEnLista(entidadVM.RP, entidadVM.Fecha))
                                    {
                                        // Only entries that pass the duplicate check are validated
                                        // and added; validation receives both the entry and the
                                        // loaded Animal.
                                        RutinasCargas.ValidaCarga_Castracion(entidadVM, bovino);
                                        _listalistaEntidades.Add(entidadVM);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Resets only the enabled lookups and notes, so fields locked by a caption double-click
        /// keep their values. The date is never cleared here.
        /// </summary>
        public void LimpiarControles()
        {
            if (sleMedicamento.Enabled)
            {
                sleMedicamento.Text = "";
                sleMedicamento.EditValue = null;
            }
            if (sleResponsable.Enabled)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }
            if (meNotas.Enabled)
                meNotas.Text = "";

            bovino = null;
        }


        #region Imporatar RP via Excel
        /// <summary>
        /// Enter moves focus to sbAgregar without adding anything. The multiply key is handled as
        /// in Control_KeyDown, which is also attached to this editor; the Handled check ensures
        /// only the first of the two handlers raises the event.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                sbAgregar.Focus();
            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private void seDG_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reads animal identifiers from an .xlsx workbook whose first row holds headers, looked up
        /// by the exact names "Caravana", "Trazabilidad" and "IdentificadorElectronico". Each data
        /// row becomes a VM_Animal, matched against the database when possible, and the new rows
        /// are merged into the grid. A cancelled dialog changes nothing. On an exception the splash
        /// screen is closed, the form re-enabled and the message shown.
        /// </summary>
        public void ImportarIdentificacorExcelSpreadSheet()
        {
            string fileName = "";
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openFileDialog.Title = "Seleccione el archivo de Excel";
                openFileDialog.FileName = string.Empty;


                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (!openFileDialog.FileName.Equals(""))
                    {
                        fileName = openFileDialog.FileName;
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption($"Abriendo Archivo y Cargando Identificación...");
                        SLDocument sl = new SLDocument(fileName);
                        SLWorksheetStatistics stats = sl.GetWorksheetStatistics();

                        // EndRowIndex and EndColumnIndex are the last used row and column, so data
                        // rows are read from 2 through EndRowIndex.
                        int cantFilas = stats.EndRowIndex;
                        int cantColumnas = stats.EndColumnIndex;

                        // Obtener los nombres de las columnas (primera fila)
                        List<string> nombresColumnas = new List<string>();
                        for (int col = 1; col <= cantColumnas; col++)
                        {
                            nombresColumnas.Add(sl.GetCellValueAsString(1, col));
                        }
                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;


                        BindingList<VM_Animal> ListaAnimalesXExcel = new BindingList<VM_Animal>();

                        // Recorrer los registros a partir de la segunda fila
                        for (int fila = 2; fila <= cantFilas; fila++)
                        {
                            // Column positions come from FindIndex + 1 because the header list is
                            // zero-based while cell indexes start at 1. A row is skipped only when
                            // all three cells are blank or whitespace.
                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(fila, nombresColumnas.FindIndex(x => x == "Caravana") + 1)) &&
                            string.IsNullOrWhiteSpace(sl.GetCellValueAsString(fila, nombresColumnas.FindIndex(x => x == "Trazabilidad") + 1)) &&
                            string.IsNullOrWhiteSpace(sl.GetCellValueAsString(fila, nombresColumnas.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                            {
                                // Si las tres columnas tienen valores vacíos, saltar a la siguiente fila
                                continue;
                            }

                            // Only the first non-empty of Caravana, Trazabilidad and
                            // IdentificadorElectronico is kept; the else-if chain leaves the other
                            // two null. A row with Caravana "A1" and Trazabilidad "T1" yields
                            // caravana "A1" only.
                            string caravana = null;
                            string trazabilidad = null;
                            string identificadorElectronico = null;

                            // Verificar si Caravana tiene algún valor
                            if (sl.GetCellValueAsString(fila, nombresColumnas.FindIndex(x => x == "Caravana") + 1) != null &&
                                sl.GetCellValueAsString(fila, nombresColumnas.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                caravana = sl.GetCellValueAsString(fila, nombresColumnas.FindIndex(x => x == "Caravana") + 1);
                            }
                            else if (sl.GetCellValueAsString(fila, nombresColumnas.FindIndex(x => x == "Trazabilidad") + 1) != null &&
                                     sl.GetCellValueAsString(fila, nombresColumnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            {
                                trazabilidad = sl.GetCellValueAsString(fila, nombresColumnas.FindIndex(x => x == "Trazabilidad") + 1);
                            }
                            else if (sl.GetCellValueAsString(fila, nombresColumnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null &&
                                     sl.GetCellValueAsString(fila, nombresColumnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            {
                                identificadorElectronico = sl.GetCellValueAsString(fila, nombresColumnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            }
                            DXApp.Forms.GestionAnimales.VM_Animal vMAnimal = new DXApp.Forms.GestionAnimales.VM_Animal();
                            vMAnimal.RP = caravana;
                            vMAnimal.Trazabilidad = trazabilidad;
                            vMAnimal.IdentificadorElectronico = identificadorElectronico;
                            // At most one of the three values is set, so AnimalIdentificacion ends
                            // up equal to whichever one that is.
                            string AnimalIdentificacion = null;
                            if (!string.IsNullOrEmpty(caravana))
                                AnimalIdentificacion = caravana;
                            else if (!string.IsNullOrEmpty(trazabilidad))
                                AnimalIdentificacion = trazabilidad;
                            if (!string.IsNullOrEmpty(identificadorElectronico))
                                AnimalIdentificacion = identificadorElectronico;

                            if (!string.IsNullOrEmpty(AnimalIdentificacion))
                            {
                                using (var dbContext = ConexionActual.CrearDbContext())
                                {
                                    // The single identifier is tried against RP, then
                                    // IdentificadorElectronico, then Trazabilidad, each
                                    // case-insensitively and limited to the current establishment.
                                    // The first match wins, and it is loaded together with its
                                    // related entities, including Castraciones and Descartes.
                                    bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual)
                               .Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Castraciones).Include(x => x.Descartes)
                               .FirstOrDefault(x => x.RP != null && x.RP != "" &&
                                                    x.RP.Equals(AnimalIdentificacion, StringComparison.OrdinalIgnoreCase) &&
                                                    x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                    if (bovino == null)
                                        bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual)
                                   .Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Castraciones).Include(x => x.Descartes)
                                   .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null &&
                                                        x.IdentificadorElectronico.Equals(AnimalIdentificacion, StringComparison.OrdinalIgnoreCase) &&
                                                        x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                    if (bovino == null)
                                        bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual)
                                  .Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Castraciones).Include(x => x.Descartes)
                                  .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null &&
                                                      x.Trazabilidad.Equals(AnimalIdentificacion, StringComparison.OrdinalIgnoreCase) &&
                                                      x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                }
                                // On a match, the row is refreshed from the database values and
                                // catalogue descriptions, and EntidadOrigen is set so
                                // sbAgregar_Click can turn the row into an entry.
                                if (bovino != null)
                                {
                                    vMAnimal.AnimalId = bovino.AnimalId;
                                    vMAnimal.RP = bovino.RP;
                                    vMAnimal.IdentificadorElectronico = bovino.IdentificadorElectronico;
                                    vMAnimal.FechaNacimiento = bovino.FechaNacimiento;
                                    vMAnimal.Trazabilidad = bovino.Trazabilidad;
                                    vMAnimal.TipoAnimal = RepositorioParametros.TiposAnimal.
                                        FirstOrDefault(x => x.TipoAnimalId == bovino.TipoAnimalId)?.Descripcion;
                                    vMAnimal.EstadoReproductivo = RepositorioParametros.EstadosReproductivos.
                                        FirstOrDefault(x => x.EstadoReproductivoId == bovino.EstadoReproductivoId)?.Descripcion;
                                    vMAnimal.EstadoAnimal = RepositorioParametros.EstadosAnimal.
                                        FirstOrDefault(x => x.EstadoAnimalId == bovino.EstadoAnimalId)?.Descripcion;
                                    // The lote description is read with a separate context, and
                                    // only when the animal has a positive LoteActualId.
                                    if (bovino.LoteActualId != null && bovino.LoteActualId > 0)
                                    {
                                        using (var dbContext = ConexionActual.CrearDbContext())
                                        {
                                            var vmLoteAct = dbContext.Lotes.FirstOrDefault(x => x.LoteId == bovino.LoteActualId);
                                            if (vmLoteAct != null) vMAnimal.LoteActual = vmLoteAct.Descripcion;
                                        }
                                    }
                                    vMAnimal.EntidadOrigen = bovino;
                                }
                                else
                                {
                                    // With no match, the marker is appended to RP, which
                                    // gridView1_RowStyle highlights, and EntidadOrigen stays unset
                                    // so sbAgregar_Click ignores the row. When the value came from
                                    // Trazabilidad or IdentificadorElectronico, RP was null and
                                    // becomes just " (Animal Inexistente)".
                                    vMAnimal.RP = vMAnimal.RP + " (Animal Inexistente)"; ;
                                }
                            }
                            ListaAnimalesXExcel.Add(vMAnimal);

                        }
                        foreach (var animal in ListaAnimalesXExcel)
                        {
                            // Matching is only by AnimalId. Rows left without a matched animal
                            // never get an AnimalId assigned, so they are always kept.
                            if (animal.AnimalId <= 0 || !listaAnimales.Cast<DXApp.Forms.GestionAnimales.VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                                listaAnimales.Add(animal);
                        }
                        // RP sorting goes through gridView1_CustomColumnSort when the column's
                        // SortMode is Custom, which InicializarEstadoDeColumnas sets.
                        gridControl.DataSource = listaAnimales;

                        //Ordenar las columnas en la grilla por RP
                        gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        EjecutarBusquedaAnimales();

                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                        this.Enabled = true;
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                this.Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs BuscarAnimalesCoincidentes inside BeginUpdate and EndUpdate. It then selects every
        /// row handle from 0 to RowCount - 1, so every loaded row starts selected, including
        /// unmatched Excel rows, and finally refreshes the footer count.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {
            gridControl.BeginUpdate();

            string[] columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();

            BuscarAnimalesCoincidentes(listaAnimales, columnasACargar);
            gridControl.EndUpdate();
            for (int rowHandle = 0; rowHandle < gridView1.RowCount; rowHandle++)
            {
                gridView1.SelectRow(rowHandle);
            }

            PonerTotales();
        }

        private void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                 BindingList<VM_Animal> listaDeAnimales = (BindingList<VM_Animal>)listaDeEntidadesGenerica;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Puts a Count summary on Columns[1] (an index into the full column collection, not the
        /// visible order), sets that column's width to 200, and left-aligns its footer through a
        /// CustomDrawFooterCell handler. Every call subscribes another copy of that handler, and
        /// each copy applies the same alignment.
        /// </summary>
        private void PonerTotales()
        {
            if (gridView1.VisibleColumns.Count > 0)
            {DevExpress.XtraGrid.GridColumnSummaryItem count = new DevExpress.XtraGrid.GridColumnSummaryItem();

                // Borrar el caption del footer
                gridView1.Columns[1].Summary.Clear();
                gridView1.Columns[1].Width = 200;
                // Configurar el tipo de resumen
                count.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // Formato del resumen
                count.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";


                // Agregar la columna al footer
                gridView1.Columns[1].Summary.Add(count);

                // Suscribirse al evento CustomDrawFooterCell
                gridView1.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gridView1.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near; // Alinear el texto del footer a la izquierda
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                // Mostrar el footer en la vista
                gridView1.OptionsView.ShowFooter = true;
            }
        }
        /// <summary>
        /// Opens the animal card for the focused row. A row that never matched an animal has the
        /// default AnimalId, so the card receives whatever ConsultarAnimal finds for that id.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            object entidadOrigen = null;
            entidadOrigen = (VM_Animal)gridView1.GetFocusedRow();
            if (entidadOrigen != null)
            {
                VM_Animal vMAnimal = (VM_Animal)entidadOrigen;
                if (vMAnimal != null)
                    ConsultarAnimal(vMAnimal.AnimalId);
            }
        }
        /// <summary>
        /// Loads the animal with its related entities plus its IndicadoresAnimal row, overwriting
        /// bovino. It then brings an existing FrmFichaAnimalEventos MDI child to the front if there
        /// is one; otherwise it shows a new card non-modally.
        /// </summary>
        private void ConsultarAnimal(int AnimalId)
        {
            DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos frmFicha = null;

            using (CDatos.Model dbContext = ConexionActual.CrearDbContext())
            {

                bovino = dbContext.Animales
                               .Include(x => x.Madre)
                               .Include(x => x.Padre)
                               .Include(x => x.LoteActual)
                               .Include(x => x.TipoAnimal)
                               .Include(x => x.Raza1)
                                 .Include(x => x.Descartes)
                                  .Where(x => x.AnimalId == AnimalId)
                               .FirstOrDefault();

                var vmIndicadoresAnimal = dbContext.IndicadoresAnimal
                    .Where(x => x.AnimalId == AnimalId).FirstOrDefault();


                var formulario_abierto = this.MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos);

                if (formulario_abierto != null)
                {
                    formulario_abierto.BringToFront();
                }
                else
                {
                    frmFicha = new DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos();
                    frmFicha.VMAnimal = vmIndicadoresAnimal;
                    frmFicha.Bovino = bovino;
                    frmFicha.Show();
                }
            }
        }

        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowSelection();
        }

        #endregion
        #region Inicializar!
        /// <summary>
        /// Default column set, used when no saved layout file exists and after a reset. It first
        /// copies the currently visible field names into columnasCargadas. It then hides every
        /// column except those named colRP, colEdad, colLoteActual, colEstadoReproductivo and
        /// colEstadoReproductivoC, and orders them by field name. The Columns["..."] lookups
        /// require columns with these field names to exist.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();

            
                string[] columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();

                foreach (string _FieldName in columnasACargar)
            {
                    columnasCargadas.Add(_FieldName);
            }

            // Ocultar todas las columnas primero
            foreach (GridColumn column in gridView1.Columns.ToArray())
            {

                column.Visible = false;
                if (column.Name == "colRP") column.Visible = true;
                if (column.Name == "colEdad") column.Visible = true;
                if (column.Name == "colLoteActual") column.Visible = true;
                if (column.Name == "colEstadoReproductivo") column.Visible = true;
                if (column.Name == "colEstadoReproductivoC") column.Visible = true;

            }
                gridView1.Columns["RP"].VisibleIndex = 0;
                gridView1.Columns["Edad"].VisibleIndex = 1;
                gridView1.Columns["LoteActual"].VisibleIndex = 2;
                gridView1.Columns["EstadoReproductivo"].VisibleIndex = 3;
                gridView1.Columns["EstadoReproductivoC"].VisibleIndex = 4;
            gridView1.Columns["FechaPP"].VisibleIndex = 3;
            // Custom sort mode sends RP comparisons to gridView1_CustomColumnSort; Fixed keeps the
            // column pinned on the left while scrolling.
            gridView1.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            gridView1.Columns["RP"].Fixed = FixedStyle.Left;
        }
        #endregion
        private void ShowSelection()
        {

            this.ArrayToString(gridView1.GetSelectedRows());
        }

        /// <summary>
        /// Rebuilds animalesSeleccionados from the given row handles. Each row's AnimalId is added
        /// whatever its value, and a null array leaves the list empty.
        /// </summary>
        public void ArrayToString(int[] arr)
        {

            this.animalesSeleccionados.Clear();

            if (arr != null)
            {
                foreach (int rowHandle in arr)
                {
                    var rowData = (DXApp.Forms.GestionAnimales.VM_Animal)gridView1.GetRow(rowHandle);
                    if (rowData.AnimalId > 0) this.animalesSeleccionados.Add(rowData.AnimalId);
                    else this.animalesSeleccionados.Add(rowData.AnimalId);
                }
            }
        }

        private List<int> animalesSeleccionados { get; set; } = new List<int>();

        /// <summary>
        /// Opens FrmFiltros modally for males, using filtro, and then reads the result from the
        /// static FrmFiltros.RespuestaFiltroAnimalesCargas. Each result whose AnimalId is not
        /// already in the grid gets its full Animal loaded as EntidadOrigen and is added; rows
        /// already present stay as they are. The grid is then sorted by RP and every row is
        /// selected.
        /// </summary>
        private void bbiReclutar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            var formulario_abierto = this.MdiChildren.FirstOrDefault(x => x is FrmFiltros);
            if (formulario_abierto != null) formulario_abierto.BringToFront();
            else
            {
                FrmFiltros formularioMostrar = new FrmFiltros();
                formularioMostrar.Origen = 1;
                formularioMostrar.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(AnimalMacho);
                formularioMostrar.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosSoloMachos";
                formularioMostrar.panelFiltrosDeBusqueda.Filtro = filtro;
                formularioMostrar.EsHembra = false;
                formularioMostrar.EsMacho = true;

                formularioMostrar.ShowDialog();
                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {
                    var animalesList = new BindingList<DXApp.Forms.GestionAnimales.VM_Animal>();

                    animalesList = FrmFiltros.RespuestaFiltroAnimalesCargas;
                    using (CDatos.Model dbContext = ConexionActual.CrearDbContext())
                    {
                        foreach (var animal in animalesList)
                        {
                            if (!listaAnimales.Cast<DXApp.Forms.GestionAnimales.VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                            {
                                bovino = dbContext.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual)
                                     .Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Castraciones).Include(x => x.Descartes)
                                     .FirstOrDefault(x => x.AnimalId == animal.AnimalId);
                                // An animal that cannot be loaded is still added, but without
                                // EntidadOrigen, so sbAgregar_Click skips it.
                                if (bovino != null) animal.EntidadOrigen = bovino;
                                listaAnimales.Add(animal);
                            }


                        }
                    }
                    gridControl.DataSource = listaAnimales;
                    gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                    EjecutarBusquedaAnimales();
                }

            }
        }

        /// <summary>
        /// Shows the full exception text if the import throws. The import also catches exceptions
        /// itself and shows only their message.
        /// </summary>
        private void bbiCargarIdentificacion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ImportarIdentificacorExcelSpreadSheet();

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns true when an entry for this animal already exists on the same date. The
        /// identifier is resolved to an animal in the current establishment by RP, then electronic
        /// ID, then Trazabilidad. Each of that animal's three identifiers is then compared with the
        /// RP of every pending entry ignoring case. If no animal is found, all three stay empty
        /// and the result is false.
        /// </summary>
        bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool retorno = false;
            string vi_caravana_ = "";
            string vi_Trazabilidad_ = "";
            string vi_IdentificadorElectronico_ = "";

            Animal vmBovino;
            using (CDatos.Model dbContext = ConexionActual.CrearDbContext())
            {
                // Same lookup order as the Excel import: RP first, then the electronic ID through
                // ??, then Trazabilidad. The incoming rp is upper-cased by sbAgregar_Click, which
                // does not matter because every comparison ignores case.
                vmBovino = dbContext.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" &&
                                                  x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) &&
                                                  x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (vmBovino == null)
                    vmBovino = dbContext.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null &&
                                                    x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) &&
                                                    x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId) ??
                    dbContext.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null &&
                                                  x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) &&
                                                  x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (vmBovino != null)
                {
                    vi_caravana_ = vmBovino.RP;
                    vi_IdentificadorElectronico_ = vmBovino.IdentificadorElectronico;
                    vi_Trazabilidad_ = vmBovino.Trazabilidad;
                }
            }
            // Each of the three loops compares one of the animal's identifiers with the RP stored
            // on the pending entries, and compares only the date part. If the animal has RP "12"
            // and an entry with RP "12" is pending for the same day, the first loop sets the
            // result to true; on a different day it stays false.
            foreach (VM_CargasCastracion entidad in _listalistaEntidades)
            {
                if (vi_caravana_ != "")
                {
                    if (string.Equals(vi_caravana_, entidad.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date == entidad.Fecha.Date)
                    {
                        retorno = true;
                        break;
                    }
                }
            }
            foreach (VM_CargasCastracion entidad in _listalistaEntidades)
            {
                if (vi_Trazabilidad_ != "")
                {
                    if (string.Equals(vi_Trazabilidad_, entidad.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date == entidad.Fecha.Date)
                    {
                        retorno = true;
                        break;
                    }
                }
            }
            foreach (VM_CargasCastracion entidad in _listalistaEntidades)
            {
                if (vi_IdentificadorElectronico_ != "")
                {
                    if (string.Equals(vi_IdentificadorElectronico_, entidad.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date == entidad.Fecha.Date)
                    {
                        retorno = true;
                        break;
                    }
                }
            }
            return retorno;
        }
        #region Utilidades
        /// <summary>
        /// Clears the summary on the last visible column and opens the column template dialog for
        /// the "Animal" view listing. Afterwards the layout is normalized and saved under this
        /// form's name. This requires at least one visible column, since the index used is Count -
        /// 1.
        /// </summary>
        private void bbiColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            GridColumn columnaUltima = gridView1.VisibleColumns[gridView1.VisibleColumns.Count - 1];


            gridView1.Columns[columnaUltima.AbsoluteIndex].Summary.Clear();

            Negocio.Clases.NListado_NombreDeVM NlistadoNombreDeVM = new Negocio.Clases.NListado_NombreDeVM();

            CDatos.DataModel.Listado_NombreDeVM listadoNombreDeGrilla = NlistadoNombreDeVM.NombreVM("Animal");
            FrmPlantillaColumnasAnimales frmPlantillaColumnas = new FrmPlantillaColumnasAnimales(gridView1, listadoNombreDeGrilla);
            frmPlantillaColumnas.ConfigurarTituloDelFormulario();
            frmPlantillaColumnas.ShowDialog();

            GridLayoutHelper.Normalize(gridView1);
            GridLayoutHelper.SaveLayout(gridView1, this.Name);

        }
        /// <summary>
        /// The layout file name is built from the form name, the grid view name and, when a user is
        /// logged in, that user's login. If the file exists, GridLayoutHelper.LoadLayout is called
        /// with the form name; otherwise the default column set is applied.
        /// </summary>
        private void FrmSeleccionarAnimalesCastracion_Load(object sender, EventArgs e)
        {

            string filePath = null;

            // Check if loggedInUser is not null, otherwise, handle the case
            if (RepositorioParametros.UsuarioActual != null)
            {
                string loggedInUser = RepositorioParametros.UsuarioActual.Login;


                // Specify the custom file path and name based on the logged-in user
                filePath = Path.Combine(Application.StartupPath, "GridLayouts", this.Name + "_" + gridView1.Name + "_" + loggedInUser + ".json");
            }
            else
            {
                filePath = Path.Combine(Application.StartupPath, "GridLayouts", this.Name + "_" + gridView1.Name + ".json");
            }

            // Verificar si el archivo existe en la ruta especificada
            if (File.Exists(filePath))
            {
                GridLayoutHelper.LoadLayout(gridView1, this.Name);
            }
            else
            {
                InicializarEstadoDeColumnas();

            }
        }
        /// <summary>
        /// Same normalize-and-save step that runs after the column dialog.
        /// </summary>
        private void bbiGuardarConfiguracion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            GridLayoutHelper.Normalize(gridView1);
            GridLayoutHelper.SaveLayout(gridView1, this.Name);
        }

        /// <summary>
        /// After confirmation, resets the saved layout, reapplies the default columns and refreshes
        /// the grid.
        /// </summary>
        private void bbiRestablecer_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult result = MessageBox.Show(
        "¿Desea restaurar la configuración de columnas por defecto?",
        "Confirmar Restauración",
        MessageBoxButtons.YesNo,
        MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                GridLayoutHelper.ResetLayout(gridView1, this.Name);
                InicializarEstadoDeColumnas();
                gridControl.RefreshDataSource();
                gridView1.RefreshData();
            }
        }
        #endregion
        /// <summary>
        /// Highlights rows whose RP display text ends with the marker that the Excel import appends
        /// to unmatched identifiers. HighPriority lets these colours take precedence over the
        /// focused and selected row appearances.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Validar que el row handle sea válido
            if (e.RowHandle >= 0)
            {
                var cellDisplayText = gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["RP"]);
                if (cellDisplayText != null)
                {
                    // Verificar si el valor de la columna "RP" termina con "Animal Inexistente"
                    // Cambiar el color de fondo y el color del texto en la fila específica
                    if (cellDisplayText.EndsWith("(Animal Inexistente)"))
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Red;
                        e.HighPriority = true;
                    }
                }

            }
        }
      

        /// <summary>
        /// Every DateTime value, in any column, is displayed as dd/MM/yyyy, so the time part is not
        /// shown.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

            if (e.Value is DateTime d)
            {
                e.DisplayText = d.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// RP values are compared by their number part first, then by their leading letters
        /// ignoring case, then by the trailing remainder. For "B2" against "A10", 2 &lt; 10 puts
        /// "B2" first; for "A10" against "B10", the numbers tie and "A" sorts before "B". Values
        /// with no digits get decimal.MaxValue and come after every numbered RP in ascending order.
        /// </summary>
        private void gridView1_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                var parts1 = ExtraerPartes(e.Value1?.ToString());
                var parts2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar parte numérica
                int numComparison = parts1.Item2.CompareTo(parts2.Item2);
                if (numComparison != 0)
                {
                    e.Result = numComparison;
                }
                else
                {
                    // Comparar parte alfabética
                    int textComparison = string.Compare(parts1.Item1, parts2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (textComparison != 0)
                    {
                        e.Result = textComparison;
                    }
                    else
                    {
                        // Finalmente, comparar la parte final
                        e.Result = string.Compare(parts1.Item3, parts2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                // Marcar como manejado
                e.Handled = true;
            }
        }

        // Función para extraer partes de RP
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            // Splits "AB123-X" into "AB", 123 and "-X". Digits count only when they follow the
            // leading letters directly, and the last part starts at the first character that is
            // neither a letter nor a digit. For "A12B3" the last part is therefore empty, so
            // "A12B3" and "A12B4" compare equal. A null or empty input returns ("", MaxValue, "").
            if (string.IsNullOrEmpty(input)) return Tuple.Create<string, decimal, string>("", decimal.MaxValue, "");

            // Extraer parte alfabética al principio
            string parteAlfabetica = new string(input.TakeWhile(char.IsLetter).ToArray());

            // Extraer parte numérica
            string parteNumerica = new string(input
                .SkipWhile(char.IsLetter)
                .TakeWhile(char.IsDigit)
                .ToArray());

            // Extraer parte alfanumérica adicional al final
            string parteFinal = new string(input
                .SkipWhile(c => char.IsLetterOrDigit(c))
                .ToArray());

            // Convertir parte numérica a decimal
            decimal parteNumericaValor;
            // An empty numeric part, or a digit string too long for decimal, fails TryParse and
            // becomes decimal.MaxValue.
            parteNumericaValor = decimal.TryParse(parteNumerica, out var num) ? num : decimal.MaxValue;

            return Tuple.Create(parteAlfabetica, parteNumericaValor, parteFinal);
        }

        /// <summary>
        /// After every sort, focus moves to the first row whenever the view has any rows.
        /// </summary>
        private void gridView1_EndSorting(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }


    }



}
