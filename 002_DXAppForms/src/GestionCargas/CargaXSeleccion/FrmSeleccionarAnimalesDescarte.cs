/*
 * A DevExpress tab form that builds discard ("descarte") load entries for animals. Animals reach
 * the grid in two ways: from the FrmFiltros search dialog, or from an .xlsx sheet of identifiers
 * that is matched against the database. Loading either way checks every row. The user then fills
 * date, type, motive, responsible and notes. The add button (or the keypad '*' key) turns each
 * selected row that has an Animal entity into a VM_CargasDescarte and appends it to the
 * BindingList the caller passed in, skipping same-date repeats. The grid's column layout is
 * restored from a per-user JSON file on Load, or set to a default set of columns.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionMotivosDescartes;
using DXApp.Forms.GestionResponsables;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Animal = CDatos.DataModel.Animal;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesDescarte : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resource manager built on the FrmCRUDAbortoResx resources. Its only use here is the
        /// "RequeridoFecha" message that lciFecha_DoubleClick shows.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        #region Propiedades y objetos
        private string identificacion { get; set; }
        /// <summary>
        /// Names of the columns that were visible before InicializarEstadoDeColumnas replaced them
        /// with the default set.
        /// </summary>
        List<string> columnasCargadas;

        /// <summary>
        /// Static, so every instance of this form shares one value through EstablecimientoId. The
        /// database queries in this class filter by RepositorioParametros.EstablecimientoActual
        /// instead.
        /// </summary>
        private static int establecimientoID { get; set; }
        /// <summary>
        /// Scratch slot for the Animal entity last loaded from the database. The Excel import,
        /// bbiReclutar, ConsultarAnimal, BuscarAnimal and sbAgregar_Click all overwrite it.
        /// LimpiarControles resets it to null.
        /// </summary>
        private Animal bovino { get; set; }

        /// <summary>
        /// Backing lists for the three lookups. Each reload replaces the whole list object and
        /// rebinds it, rather than changing it in place.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<TipoDescarte> listaTipos { get; set; }
        private List<MotivoDescarte> listaMotivos { get; set; }
        /// <summary>
        /// Grid data source. It is created as a BindingList&lt;VM_Animal&gt;, and later code casts
        /// it to VM_Animal freely, so it must stay that type.
        /// </summary>
        protected IBindingList listaAnimales { get; set; }

        /// <summary>
        /// AnimalIds of the selected grid rows. ArrayToString clears and rebuilds it.
        /// </summary>
        private List<int> animalesSeleccionados { get; set; } = new List<int>();

        /// <summary>
        /// Static reference to the caller's list of load entries. Entries added here appear in the
        /// caller's list. A second instance of this form replaces the reference for every instance.
        /// </summary>
        private static BindingList<VM_CargasDescarte> _listalistaEntidades { get; set; }

        /// <summary>
        /// Saved search filter passed to FrmFiltros. The constructor loads it, and it is null when
        /// no FiltroDeBusqueda row matches.
        /// </summary>
        FiltroDeBusqueda filtro;

        private Dictionary<int, VM_Animal> selectedAnimals = new Dictionary<int, VM_Animal>();
        #endregion

        #region Inicializando Forms, Listas y Datos
        /// <summary>
        /// The lists are created before CargarCombos because CargarCombos passes the current list
        /// fields to LlenarRepositorios. The numbering counter sec starts at the caller's entry
        /// count, so new entries continue after existing ones. For example, with 3 entries already
        /// present, the first added animal gets Orden 4.
        /// </summary>
        public FrmSeleccionarAnimalesDescarte(BindingList<VM_CargasDescarte> listalistaEntidades)
            : base()
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            tabFormControl1.ShowAddPageButton = false;
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDAbortoResx));

            InicializarListaDeEntidades();
            CargarCombos();
            deFecha.DateTime = DateTime.Now;
            // Flow mode lets the items of the "Campos Adicionales" group wrap when the panel is
            // resized.
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            // Walks every descendant control so the keypad '*' works from any editor. The three
            // lookups already subscribe Control_KeyDown in the designer, so they get two
            // subscriptions. The first sets e.Handled, and the !e.Handled test then stops the
            // second from raising TeclaMasPresionada again.
            AsignarEventoKeyDown(this);

            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy"; // Ejemplo: día/mes/año
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;  // Esto asegura que el formato específico se muestre continuamente en el control
            // DateTimeAdvancingCaret moves the caret to the next date part as each part is
            // completed. It is set in code on top of the designer's mask string.
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            // Keeps the caller's list by reference, not as a copy. Every add below lands directly
            // in it.
            _listalistaEntidades = listalistaEntidades;
            sec = _listalistaEntidades.Count();

            // Routes the '*' key to the add button through TeclaMasPresionada.
            TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;

            // A short-lived context is opened only to read the saved animal filter. The first
            // match is taken, or null when there is none.
            using (Model db = ConexionActual.CrearDbContext())
            {
                filtro = db.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "Animal" && x.ClassNameFiltro == "UCFiltrosAnimales").FirstOrDefault();
            }
        }
        /// <summary>
        /// Depth-first walk over the control tree, run once at construction. Controls created later
        /// do not get the handler.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control hijo in control.Controls)
            {
                hijo.KeyDown += new KeyEventHandler(this.Control_KeyDown);

                // Si el control tiene controles hijos, asignar el evento recursivamente
                if (hijo.HasChildren)
                {
                    AsignarEventoKeyDown(hijo);
                }
            }
        }

        /// <summary>
        /// Keys.Multiply is the numeric keypad '*'. Setting Handled and SuppressKeyPress keeps the
        /// character out of the focused editor. Only after that is the add event raised.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Lógica para manejar las teclas presionadas
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // Llama al evento de la tecla "*"
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Re-entrancy guard for TuControlUsuario_TeclaMasPresionada. It stays true only while the
        /// add click is running.
        /// </summary>
        private bool eventoManejado = false;
        /// <summary>
        /// Running counter behind VM_CargasDescarte.Orden. It is seeded from the caller's list
        /// count and increases once per built entry.
        /// </summary>
        private int sec = 0;
        public event EventHandler TeclaMasPresionada;
        /// <summary>
        /// Runs the add button's click. The flag makes a second raise of TeclaMasPresionada during
        /// that click a no-op. The flag is cleared afterwards so the next key press works.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            // Lógica a realizar cuando se presiona la tecla "*"
            if (!eventoManejado)
            {
                eventoManejado = true;
                sbAgregar.PerformClick();


                eventoManejado = false;  // Reset the flag after handling the event
            }
        }

        /// <summary>
        /// Se inicializan los repositorios de las listas desplegables
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            // Inicializamos la lista de Responsables
            listaResponsables = new List<Responsable>();
            // Each lookup is first bound to an empty list so it has a source before CargarCombos
            // fills it.
            sleResponsable.Properties.DataSource = listaResponsables;

            // Inicializamos la lista de tipo
            listaTipos = new List<TipoDescarte>();
            sleTipo.Properties.DataSource = listaTipos;

            // Inicalizamos la lista de Motivos
            listaMotivos = new List<MotivoDescarte>();
            sleMotivo.Properties.DataSource = listaMotivos;

            // The grid starts empty. The Excel import and bbiReclutar append to this list and then
            // rebind it.
            listaAnimales = new BindingList<VM_Animal>();
            gridControl.DataSource = listaAnimales;

        }

        /// <summary>
        /// Busca los Responsables
        /// </summary>
        private void BuscarResponsable()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditView)(sleResponsable.Properties.View)).Columns.Clear();

            // Reads the active responsibles from the RepositorioParametros cache, not from the
            // database. The popup columns are cleared first so repeated calls do not duplicate the
            // "Numero" and "Nombre" columns.
            listaResponsables = RepositorioParametros.Responsables.Where(x => x.Activo == true).ToList();

            var bindingSource = new BindingSource { DataSource = listaResponsables };

            // A new BindingSource wraps the list. DisplayMember shows the name, and ValueMember
            // makes EditValue the ResponsableId that sbAgregar_Click parses.
            sleResponsable.Properties.DataSource = bindingSource;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";


            sleResponsable.Properties.View.Columns.AddVisible("Numero", "Número");
            sleResponsable.Properties.View.Columns.AddVisible("Nombre", "Responsable");

        }

        /// <summary>
        /// Busca los Tipos
        /// </summary>
        private void BuscarTipo()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditView)(sleTipo.Properties.View)).Columns.Clear();

            // Unlike the responsible and motive lists, the discard types are taken unfiltered from
            // the cache.
            listaTipos = RepositorioParametros.TiposDescarte.ToList();

            var bindingSource = new BindingSource { DataSource = listaTipos };

            // EditValue becomes TipoDescarteId. ValidaInicial requires a value here, and
            // sbAgregar_Click parses it into TipoId.
            sleTipo.Properties.DataSource = bindingSource;
            sleTipo.Properties.DisplayMember = "Descripcion";
            sleTipo.Properties.ValueMember = "TipoDescarteId";


            sleTipo.Properties.View.Columns.AddVisible("Descripcion", "Tipo Descarte");
        }

        /// <summary>
        /// Busca los Motivos
        /// </summary>
        private void BuscarMotivo()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditView)(sleMotivo.Properties.View)).Columns.Clear();

            // Only active motives are kept. MasMotivoDescarte reloads with a stricter filter that
            // also requires Visualizar == 1.
            listaMotivos = RepositorioParametros.MotivoDescarte.Where(x => x.Activo == true).ToList();

            var bindingSource = new BindingSource { DataSource = listaMotivos };

            // EditValue becomes MotivoDescarteId, which sbAgregar_Click parses into MotivoId.
            sleMotivo.Properties.DataSource = bindingSource;
            sleMotivo.Properties.DisplayMember = "Descripcion";
            sleMotivo.Properties.ValueMember = "MotivoDescarteId";


            sleMotivo.Properties.View.Columns.AddVisible("Descripcion", "Motivo Descarte");
        }

        public void CargarCombos()
        {
            // The editors are passed by ref together with the lists that
            // InicializarListaDeEntidades just created.
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarTipoDescarte(ref sleTipo, listaTipos);
            LlenarRepositorios.BuscarMotivoDescarte(ref sleMotivo, listaMotivos);
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Establecimiento al cual estoy seleccionando los animales
        /// </summary>
        public int EstablecimientoId
        {
            // Reads and writes the static field, so the value is the same across all open
            // instances.
            get { return establecimientoID; }
            set { establecimientoID = value; }
        }

        #endregion

        /// <summary>
        /// Opens the responsible creation dialog modally. Afterwards it always reloads the active
        /// responsibles from the database into the shared RepositorioParametros cache, whether or
        /// not anything was saved, and rebinds the lookup to a new BindingSource.
        /// ProxyCreationEnabled = false makes the context return plain entities, which are still
        /// usable after the context is disposed.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable frm = new FrmCRUDResponsable();
            Responsable mep = null;
            frm.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref mep, null);
            frm.ShowDialog();
            BindingSource bindingSource1;
            using (Model db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }
            listaResponsables = RepositorioParametros.Responsables.ToList();
            bindingSource1 = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingSource1;
        }

        /// <summary>
        /// Same flow as MasResponsable for discard motives. The reload keeps only motives with
        /// Activo true and Visualizar == 1, and overwrites RepositorioParametros.MotivoDescarte for
        /// the rest of the application.
        /// </summary>
        private void MasMotivoDescarte()
        {
            FrmCRUDMotivoDescarte frm = new FrmCRUDMotivoDescarte();
            MotivoDescarte mep = null;
            frm.PrepararFormulario(FrmCRUDMotivoDescarte.Verbo.Crear, ref mep, null);
            frm.ShowDialog();
            BindingSource bindingSource1;
            using (Model db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.MotivoDescarte = db.MotivosDescate.Where(x => x.Activo == true && x.Visualizar == 1).ToList();
            }
            listaMotivos = RepositorioParametros.MotivoDescarte.ToList();
            bindingSource1 = new BindingSource { DataSource = listaMotivos };
            sleMotivo.Properties.DataSource = bindingSource1;
        }
        /// <summary>
        /// Delete closes the popup and clears the selection, so the entry's ResponsableId is left
        /// unset.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        /// <summary>
        /// Delete clears the motive, leaving MotivoId unset on the next entries.
        /// </summary>
        private void sleMotivo_KeyUp(object sender, KeyEventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }

        }

        /// <summary>
        /// Delete clears the type. ValidaInicial then blocks adding until a type is chosen again.
        /// </summary>
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        /// <summary>
        /// Dispatches on the button Tag. The designer gives the Plus button the tag "MAS", which
        /// opens the creation dialog and reloads the list. "DELETE" clears both EditValue and Text.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                MasResponsable();

            }
            if (tag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;

            }
        }

        /// <summary>
        /// Only a button tagged "DELETE" does anything here. It clears the type's value and text.
        /// </summary>
        private void sleTipo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "DELETE")
            {
                sleTipo.EditValue = null;
                sleTipo.Text = null;

            }
        }

        /// <summary>
        /// Closes the window by disposing the form directly.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Dispose();
        }
        /// <summary>
        /// Establece el foco en el primer control habilitado y visible dentro del contenedor dataLayoutControl2
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            // Verificar si algún control está seleccionado
            if (deFecha.Enabled)
            {
                // Focus order: the date first if enabled, then the type if enabled and its layout
                // item is shown, otherwise the first enabled editor found in the "Campos
                // Adicionales" group.
                deFecha.Focus();
            }
            else if (sleTipo.Enabled && lciTipo.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                sleTipo.Focus();
            }
            else
            {
                // Iniciar la búsqueda desde el grupo de diseño
                Control firstFocus = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
                // The search can return null when no editor qualifies. In that case the focus is
                // left unchanged.
                firstFocus?.Focus();
            }
        }
        /// <summary>
        /// Método para obtener el primer control habilitado y visible recursivamente
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            // Depth-first search in Items collection order, not screen order. For
            // layoutControlGroupÚnico the designer lists lciNotas before lciResponsable, so the
            // notes memo is found first even though it sits lower on screen.
            foreach (var item in layoutGroup.Items)
            {
                // Verificar si el item es un LayoutControlItem
                if (item is LayoutControlItem layoutItem)
                {
                    Control control = layoutItem.Control;
                    // An item without a control fails the type test before Enabled is read.
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }

                // Si el item es un grupo, buscar dentro del grupo anidado
                if (item is LayoutControlGroup nestedGroup)
                {
                    Control nestedControl = ObtenerPrimerControlHabilitado(nestedGroup);
                    if (nestedControl != null)
                    {
                        return nestedControl;
                    }
                }
            }

            return null; // No se encontró un control habilitado y visible
        }

        /// <summary>
        /// Método para determinar si el control es uno de los específicos que quieres buscar
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            // MemoEdit, DateEdit, SpinEdit and SearchLookUpEdit all derive from TextEdit, so the
            // check matches any TextEdit descendant. A SimpleButton such as sbAgregar never
            // qualifies.
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }

        /// <summary>
        /// Double-clicking a caption toggles its editor's Enabled. LimpiarControles skips disabled
        /// editors, so a disabled field keeps its value from one add to the next.
        /// </summary>
        private void lciTipo_DoubleClick(object sender, EventArgs e)
        {
            if (sleTipo.Enabled)
                sleTipo.Enabled = false;
            else
                sleTipo.Enabled = true;
        }

        /// <summary>
        /// Toggles the responsible lookup. While disabled, its value survives LimpiarControles.
        /// </summary>
        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled)
                sleResponsable.Enabled = false;
            else
                sleResponsable.Enabled = true;
        }

        /// <summary>
        /// Toggles the motive lookup. While disabled, its value survives LimpiarControles.
        /// </summary>
        private void lciMotivo_DoubleClick(object sender, EventArgs e)
        {
            if (sleMotivo.Enabled)
                sleMotivo.Enabled = false;
            else
                sleMotivo.Enabled = true;
        }

        /// <summary>
        /// Toggles the notes memo. While disabled, its text survives LimpiarControles.
        /// </summary>
        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled)
                meNotas.Enabled = false;
            else
                meNotas.Enabled = true;
        }

        /// <summary>
        /// The date can only be locked once it has a value. Otherwise an error icon with the
        /// resource message is shown.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled)
                    deFecha.Enabled = false;
                else
                    deFecha.Enabled = true;
            }
            else
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));

        }

        /// <summary>
        /// Returns false when the date or the type is missing. Both errors can show at once. Old
        /// errors are cleared first, so fixed fields lose their icons. When both are missing, focus
        /// ends on the type because it is checked last.
        /// </summary>
        private bool ValidaInicial()
        {
            var flag = true;

            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.SetError(sleTipo, "");

            dxErrorProvider.ClearErrors();

            // A field counts as missing only when both EditValue is null and the text is empty.
            if (deFecha.EditValue == null && (deFecha.Text == ""))
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                flag = false;
            }

            if (sleTipo.EditValue == null && (sleTipo.Text == ""))
            {
                dxErrorProvider.SetError(sleTipo, "Ingrese tipo de evento.");
                sleTipo.Focus();
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// A first pass checks that at least one row is selected. With none selected, the click
        /// does nothing and no validation errors appear. Row handles 0 to DataRowCount-1 follow the
        /// grid's current filter and sort.
        /// </summary>
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            bool _Seleccionado = false;
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (gridView1.IsRowSelected(i) == true)
                {
                    _Seleccionado = true;
                    break;
                }
            }

            if (_Seleccionado == true)
            {
                if (ValidaInicial() == true)
                {
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        if (gridView1.IsRowSelected(i) == true)
                        {
                            object entidad = null;
                            // EntidadOrigen holds the Animal entity attached by the Excel import
                            // or bbiReclutar. Rows without one, such as the "(Animal Inexistente)"
                            // rows, produce no entry.
                            entidad = ((VM_Animal)gridView1.GetRow(i)).EntidadOrigen;
                            if (entidad != null)
                            {
                                bovino = (Animal)(entidad);

                                if (bovino != null)
                                {
                                    VM_CargasDescarte VM = new VM_CargasDescarte();

                                    // The entry stores the lookups' display text for showing,
                                    // while the numeric ids below come from EditValue.
                                    VM.Responsable = sleResponsable.Text;
                                    VM.Observaciones = meNotas.Text;
                                    VM.Motivo = sleMotivo.Text;
                                    VM.Tipo = sleTipo.Text;
                                    VM.Fecha = deFecha.DateTime;
                                    VM.Observaciones = meNotas.Text;



                                    // Each id is parsed only when its lookup has a value. A
                                    // cleared responsible or motive leaves that id at its default.
                                    if (sleResponsable.EditValue != null && (sleResponsable.EditValue).ToString() != "")
                                        VM.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
                                    if (sleTipo.EditValue != null && (sleTipo.EditValue).ToString() != "")
                                        VM.TipoId = int.Parse(sleTipo.EditValue.ToString());
                                    if (sleMotivo.EditValue != null && (sleMotivo.EditValue).ToString() != "")
                                        VM.MotivoId = int.Parse(sleMotivo.EditValue.ToString());

                                    // Orden takes the next number, and sec moves on even if the
                                    // entry is later skipped as a repeat. For example, with sec at
                                    // 3 this entry gets 4 and sec becomes 4.
                                    VM.Orden = sec + 1;
                                    sec++;

                                    //Capturo la caravana mas adecuada
                                    string xRP = "S/Iden";

                                    // Picks the first non-empty identifier in the order RP,
                                    // Nombre, Apodo, HBA, Trazabilidad, IdentificadorElectronico.
                                    // If all are empty it keeps "S/Iden". The chosen value is
                                    // upper-cased below.
                                    if (bovino.RP != "" && bovino.RP != null)
                                        xRP = bovino.RP;
                                    else
                                    {
                                        if (bovino.Nombre != null && bovino.Nombre != "")
                                            xRP = bovino.Nombre;
                                        else
                                        {
                                            if (bovino.Apodo != null && bovino.Apodo != "")
                                                xRP = bovino.Apodo;
                                            else
                                            {
                                                if (bovino.HBA != null && bovino.HBA != "")
                                                    xRP = bovino.HBA;
                                                else
                                                    if (bovino.Trazabilidad != null && bovino.Trazabilidad != "")
                                                    xRP = bovino.Trazabilidad;
                                                else
                                                    if (bovino.IdentificadorElectronico != null && bovino.IdentificadorElectronico != "")
                                                    xRP = bovino.IdentificadorElectronico;
                                            }
                                        }
                                    }

                                    // The upper-cased identifier is what ValidaBuscarEnLista later
                                    // compares against the other entries' RP.
                                    VM.RP = xRP.ToUpper();
                                    VM.Estado = 0;
                                    VM.OrigenCargaId = 2;
                                    // The entry is its own EntidadOrigen.
                                    VM.EntidadOrigen = VM;

                                    // A date equal to 01/01/1900 marks the entry as invalid with
                                    // CodigoValidacion 1. The entry is still added if it is not a
                                    // repeat.
                                    if (VM.Fecha.ToString() == "" || VM.Fecha.Date == DateTime.Parse("01/01/1900"))
                                    {
                                        VM.ErrorValidacion = "Error en Fecha del Evento";
                                        VM.CodigoValidacion = 1;
                                        VM.Validacion = "Error";
                                    }

                                    /// Busco dentro de los que ya estan cargados para no agregar
                                    /// mas de 1 evento de descarte a un mismo RP en una misma fecha
                                    /// 07/06/2024

                                    if (ValidaBuscarEnLista(VM.RP, VM.Fecha) == false)
                                    {
                                        // Only entries that ValidaBuscarEnLista does not find are
                                        // passed to RutinasCargas.ValidaCarga_Descarte with their
                                        // Animal and then appended to the caller's list.
                                        RutinasCargas.ValidaCarga_Descarte(VM, bovino);
                                        _listalistaEntidades.Add(VM);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears only the enabled editors and drops the loaded Animal. A field locked by
        /// double-clicking its caption keeps its value for the next entry.
        /// </summary>
        public void LimpiarControles()
        {
            // el usuario quiere solo cargar otro un identificador probablemente estoy cargando descartes a muerte 
            // por lo que no quiero borrar motivo, responsable y notas.
            if (sleMotivo.Enabled)
            {
                sleMotivo.Text = "";
                sleMotivo.EditValue = null;
            }
            if (sleTipo.Enabled)
            {
                sleTipo.Text = "";
                sleTipo.EditValue = null;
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

        #region Carga X Identificadores
        /// <summary>
        /// Asks for an .xlsx file and reads row 1 as headers. Each later row with an identifier
        /// becomes a VM_Animal, matched against the current establishment's animals. Rows are
        /// appended to the grid unless their AnimalId is already there. On any failure, the splash,
        /// Enabled and cursor are restored and the exception is rethrown to
        /// bbiCargarIdentificacion_ElementClick.
        /// </summary>
        public void ImportarIdentificacorExcelSpreadSheet()
        {
            string rutaDestino = "";
            Cursor.Current = Cursors.WaitCursor;

            try
            {

                OpenFileDialog openFile1 = new OpenFileDialog();

                openFile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openFile1.Title = "Seleccione el archivo de Excel";
                openFile1.FileName = System.String.Empty;

                if (openFile1.ShowDialog() == DialogResult.OK)
                {
                    // Guards against an empty file name even after OK was pressed.
                    if (!openFile1.FileName.Equals(""))
                    {

                        rutaDestino = openFile1.FileName.ToString();
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Abriendo Archivo y Cargando Identificación...");

                        // Opens the workbook with SpreadsheetLight on the sheet it selects by
                        // default. The statistics give the last used row and column.
                        SpreadsheetLight.SLDocument workSheet = new SpreadsheetLight.SLDocument(rutaDestino);
                        //la siguiente línea obtiene las dimensiones de la hoja de cálculo, útil al momento de recorrer el archivo
                        SpreadsheetLight.SLWorksheetStatistics stats = workSheet.GetWorksheetStatistics();

                        int endRowIndex = stats.EndRowIndex;
                        int cantColumnas = stats.EndColumnIndex;


                        //Capturo la primera fila del excel que contiene los nombres de las columnas
                        List<string> columnasExcel = new List<string>();

                        // SpreadsheetLight indexes are one-based. Header j lands at list position
                        // j-1, which is why the lookups below add 1 to FindIndex. For example, a
                        // "Caravana" header in the third column is read from column 3.
                        for (int j = 1; j <= cantColumnas; j++)
                        {
                            columnasExcel.Add(workSheet.GetCellValueAsString(1, j));
                        }
                        #region "Recorro excel y paso datos al excel"
                        Cursor.Current = Cursors.WaitCursor;
                        // The form is disabled while rows are read. Both the success path and the
                        // catch block re-enable it.
                        Enabled = false;
                        BindingList<VM_Animal> listviewanimales = new BindingList<VM_Animal>();
                        // Data starts at row 2. A row whose Caravana, Trazabilidad and
                        // IdentificadorElectronico cells are all blank is skipped.
                        for (int i = 2; i <= endRowIndex; i++)
                        {
                            if (string.IsNullOrWhiteSpace(workSheet.GetCellValueAsString(i, columnasExcel.FindIndex(x => x == "Caravana") + 1))
                                && string.IsNullOrWhiteSpace(workSheet.GetCellValueAsString(i, columnasExcel.FindIndex(x => x == "Trazabilidad") + 1))
                                && string.IsNullOrWhiteSpace(workSheet.GetCellValueAsString(i, columnasExcel.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                                continue;

                            string sCaravana = null;
                            string sTrazabilidad = null;
                            string sIdentificadorE = null;

                            VM_Animal ani = new VM_Animal();

                            //Cada columna:
                            if (workSheet.GetCellValueAsString(i, columnasExcel.FindIndex(x => x == "Caravana") + 1) != null &&
                                workSheet.GetCellValueAsString(i, columnasExcel.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                // Only the first non-empty cell in the order Caravana,
                                // Trazabilidad, IdentificadorElectronico is kept. A row with both
                                // Caravana and Trazabilidad uses only the Caravana.
                                sCaravana = workSheet.GetCellValueAsString(i, columnasExcel.FindIndex(x => x == "Caravana") + 1);
                            }
                            else if (workSheet.GetCellValueAsString(i, columnasExcel.FindIndex(x => x == "Trazabilidad") + 1) != null &&
                                workSheet.GetCellValueAsString(i, columnasExcel.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            {
                                sTrazabilidad = workSheet.GetCellValueAsString(i, columnasExcel.FindIndex(x => x == "Trazabilidad") + 1);
                            }
                            else if (workSheet.GetCellValueAsString(i, columnasExcel.FindIndex(x => x == "IdentificadorElectronico") + 1) != null &&
                                workSheet.GetCellValueAsString(i, columnasExcel.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            {
                                sIdentificadorE = workSheet.GetCellValueAsString(i, columnasExcel.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            }

                            //Caravana
                            ani.RP = sCaravana;
                            //Trazabilidad
                            ani.Trazabilidad = sTrazabilidad;
                            //IdentificadorElectronico
                            ani.IdentificadorElectronico = sIdentificadorE;


                            // Since at most one of the three values is set, RPcargado is simply
                            // that value.
                            string RPcargado = null;

                            if (!string.IsNullOrEmpty(sCaravana))
                                RPcargado = sCaravana;
                            else
                                if (!string.IsNullOrEmpty(sTrazabilidad))
                                RPcargado = sTrazabilidad;

                            if (!string.IsNullOrEmpty(sIdentificadorE))
                                RPcargado = sIdentificadorE;


                            if (!string.IsNullOrEmpty(RPcargado))
                            {

                                // One context per row. The value is tried against RP, then
                                // IdentificadorElectronico, then Trazabilidad, whichever column it
                                // came from, and only within
                                // RepositorioParametros.EstablecimientoActual.
                                using (Model db = ConexionActual.CrearDbContext())
                                {

                                    bovino = db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Descartes).Where(x => x.RP != null
                                    && x.RP != ""
                                    && x.RP.Equals(RPcargado, StringComparison.OrdinalIgnoreCase)
                                    && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).FirstOrDefault();

                                    if (bovino == null)
                                    {
                                        bovino = db.Animales.Include(x => x.Madre).
                                           Include(x => x.Padre).
                                           Include(x => x.LoteActual).
                                           Include(x => x.TipoAnimal).
                                           Include(x => x.Raza1).
                                           Include(x => x.Descartes).
                                           Where(x => x.IdentificadorElectronico != null
                                            && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(RPcargado, StringComparison.OrdinalIgnoreCase)
                                            && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                          .FirstOrDefault();

                                        if (bovino == null)
                                        {
                                            bovino = db.Animales
                                                    .Include(x => x.Madre)
                                                    .Include(x => x.Padre)
                                                    .Include(x => x.LoteActual)
                                                    .Include(x => x.TipoAnimal)
                                                    .Include(x => x.Raza1)
                                                    .Include(x => x.Descartes)
                                                    .Where(x => x.Trazabilidad != null
                                                     && x.Trazabilidad != null && x.Trazabilidad.Equals(RPcargado, StringComparison.OrdinalIgnoreCase)
                                                     && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                                   .FirstOrDefault();
                                        }

                                    }

                                    // When a match is found, the row takes the database
                                    // identifiers and birth date. The type and state descriptions
                                    // come from the cached parameter lists, and any null lookup
                                    // leaves the description null.
                                    if (bovino != null)
                                    {
                                        ani.AnimalId = bovino.AnimalId;
                                        ani.RP = bovino.RP;
                                        ani.IdentificadorElectronico = bovino.IdentificadorElectronico;
                                        ani.FechaNacimiento = bovino.FechaNacimiento;
                                        ani.Trazabilidad = bovino.Trazabilidad;

                                        ani.TipoAnimal = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == bovino.TipoAnimalId)?.Descripcion;
                                        ani.EstadoReproductivo = RepositorioParametros.EstadosReproductivos.FirstOrDefault(x => x.EstadoReproductivoId == bovino.EstadoReproductivoId)?.Descripcion;
                                        ani.EstadoAnimal = RepositorioParametros.EstadosAnimal.FirstOrDefault(x => x.EstadoAnimalId == bovino.EstadoAnimalId)?.Descripcion;

                                        // The lot description is read only for a positive
                                        // LoteActualId.
                                        if (bovino.LoteActualId != null && bovino.LoteActualId > 0)
                                        {
                                            var lote = db.Lotes.FirstOrDefault(x => x.LoteId == bovino.LoteActualId);
                                            if (lote != null)
                                                ani.LoteActual = lote.Descripcion;
                                        }

                                        // Attaching the entity is what makes the row usable by
                                        // sbAgregar_Click.
                                        ani.EntidadOrigen = bovino;

                                    }
                                    else
                                    {
                                        // Unmatched rows get a suffix that gridView1_RowStyle
                                        // paints yellow and red. They have no EntidadOrigen, so
                                        // adding skips them. If the sheet gave only Trazabilidad,
                                        // RP was null and becomes " (Animal Inexistente)".
                                        ani.RP = ani.RP + " (Animal Inexistente)";

                                    }

                                }
                            }
                            // Every read row is collected, found or not.
                            listviewanimales.Add(ani);
                        }

                        /// Muestro los animales
                        foreach (var animal in listviewanimales)
                        {
                            // A row whose AnimalId is already in the grid is not added again;
                            // unmatched rows have no AnimalId and are always added.
                            if (animal.AnimalId <= 0 || !listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                                listaAnimales.Add(animal);
                        }

                        // Rebinds and sorts RP ascending, which goes through
                        // gridView1_CustomColumnSort once the RP column's sort mode is Custom.
                        gridControl.DataSource = listaAnimales;
                        gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                        // Checks every row, so all imported animals start out selected for adding.
                        EjecutarBusquedaAnimales();
                        SplashScreenManager.CloseForm();

                        #endregion
                        Enabled = true;
                        Cursor.Current = Cursors.Default;

                    }
                }
            }
            catch
            {
                // CloseForm(false) does not throw when no splash was shown, as happens when the
                // dialog fails before ShowForm.
                SplashScreenManager.CloseForm(false);
                Enabled = true;
                Cursor.Current = Cursors.Default;
                throw;
            }
        }
        #endregion

        #region "listado"
        /// <summary>
        /// Runs inside BeginUpdate/EndUpdate so the grid repaints once. It then checks every
        /// visible row, from handle 0 to RowCount-1, and refreshes the footer count.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {
            gridControl.BeginUpdate();

            var columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();

            /// Mostramos datos del listado en el grid
            BuscarAnimalesCoincidentes(listaAnimales, columnasACargar);

            gridControl.EndUpdate();
            /////Selecciono las filas
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                DataRow fila = gridView1.GetRow(i) as DataRow;
                gridView1.SelectRow(i);
            }
            PonerTotales();
        }


        /// <summary>
        /// Recibe como parametro un objeto IBindingList (listado con las entidades siempre y satisfagan los criterios de búsqueda)
        /// </summary>
        private void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                var listaAModificar = (BindingList<VM_Animal>)listaDeEntidadesGenerica;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Puts a Count summary in the footer of Columns[1], the second column by collection
        /// position, not by visible order. It widens that column to 200 and left-aligns its footer
        /// text through CustomDrawFooterCell.
        /// </summary>
        private void PonerTotales()
        {

            //Asigno totales
            if (gridView1.VisibleColumns.Count > 0)
            {
                GridColumnSummaryItem item = new GridColumnSummaryItem();
                gridView1.Columns[1].Summary.Clear();
                gridView1.Columns[1].Width = 200;

                /// Método para totales del gridview1
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";
                gridView1.Columns[1].Summary.Add(item);

                gridView1.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gridView1.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                gridView1.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Selecciono el Id de la entidad Animal con doble click en el gridview1
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            // Opens the animal sheet for the focused row. With no focused row, nothing happens.
            Object entidad = null;
            entidad = (VM_Animal)gridView1.GetFocusedRow();

            if (entidad != null)
            {
                var a = (VM_Animal)entidad;
                if (a != null)
                    ConsultarAnimal(a.AnimalId);

            }

        }

        /// <summary>
        /// Abre la ficha del animal o trae al frente la que ya está abierta
        /// </summary>
        private void ConsultarAnimal(int AnimalId)
        {
            // Loads the Animal with its related data and its indicators by id. If a
            // FrmFichaAnimalEventos is already among this form's MDI children, that window is
            // brought forward instead. An unmatched row has AnimalId 0, so both lookups return
            // null and the new sheet gets nulls.
            var frm = true;
            IndicadoresAnimal indicadoresAnimal = null;
            using (Model db = ConexionActual.CrearDbContext())
            {

                bovino = db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Descartes).Where(x => x.AnimalId == AnimalId).FirstOrDefault();
                indicadoresAnimal = db.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == AnimalId);
            }
            var ventanaAbierta = MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);

            if (ventanaAbierta != null)
            {
                ventanaAbierta.BringToFront();
                //envio el focus a la ventana
            }
            else
            {
                FrmFichaAnimalEventos animal = new FrmFichaAnimalEventos();
                animal.VMAnimal = indicadoresAnimal;
                animal.Bovino = bovino;
                //mostrando formulario que deseamos como ventana secundaria
                animal.Show();
            }

        }

        /// <summary>
        /// Se muestran las fechas con formato dd/MM/yyyy
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Every DateTime cell in the grid is shown as dd/MM/yyyy, whatever the column's own
            // format.
            if (e.Value is DateTime dateTimeValue)
            {
                e.DisplayText = dateTimeValue.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// RP sorts by its numeric part first, then by the leading letters, then by the tail,
        /// ignoring case. For example, "B2" versus "A10" compares 2 with 10, so B2 comes first.
        /// Empty values and values without digits get decimal.MaxValue and sort last in ascending
        /// order.
        /// </summary>
        private void gridView1_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                var part1 = ExtraerPartes(e.Value1?.ToString());
                var part2 = ExtraerPartes(e.Value2?.ToString());

                int numComparison = part1.Item2.CompareTo(part2.Item2);
                if (numComparison != 0)
                {
                    e.Result = numComparison;
                }
                else
                {
                    int textComparison = string.Compare(part1.Item1, part2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (textComparison != 0)
                    {
                        e.Result = textComparison;
                    }
                    else
                    {
                        e.Result = string.Compare(part1.Item3, part2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Splits a value into leading letters, the digits right after them, and everything from
        /// the first non-letter-or-digit on. "AB12-X" gives ("AB", 12, "-X"). "12AB" gives ("", 12,
        /// "") because the trailing letters are skipped with the digits. Digit runs too long for
        /// decimal fall back to MaxValue.
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            string textoInicial = new string(input.TakeWhile(char.IsLetter).ToArray());
            string numero = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            string textoFinal = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            decimal num;
            if (!decimal.TryParse(numero, out num))
            {
                num = decimal.MaxValue; // Valor por defecto en caso de error de parseo.
            }

            return Tuple.Create(textoInicial, num, textoFinal);
        }

        /// <summary>
        /// After every sort, focus moves to the first row when the view is not empty.
        /// </summary>
        private void gridView1_EndSorting(object sender, EventArgs e)
        {
            var a = (sender as GridView);



            if (a.RowCount > 0)
            {
                a.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Each selection change rebuilds animalesSeleccionados from the selected row handles.
        /// </summary>
        private void GridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ShowSelection();
        }

        /// <summary>
        /// Muestro por defecto las columnas RP, Edad, LoteActual y los estados reproductivos
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {

            // Saves the currently visible field names, hides every column, and shows five by
            // column Name.
            this.columnasCargadas = new List<string>();
            var columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();  /// las columnas que estan visibles
            foreach (var nombreColumna in columnasACargar)
            {
                this.columnasCargadas.Add(nombreColumna);
            }
            var colles = gridView1.Columns.ToArray();

            foreach (GridColumn columna in colles)
            {
                columna.Visible = false;
                if (columna.Name == "colRP")
                {
                    columna.Visible = true;
                }
                if (columna.Name == "colEdad")
                {
                    columna.Visible = true;
                }
                if (columna.Name == "colLoteActual")
                {
                    columna.Visible = true;
                }
                if (columna.Name == "colEstadoReproductivo")
                {
                    columna.Visible = true;
                }
                if (columna.Name == "colEstadoReproductivoC")
                {
                    columna.Visible = true;
                }
            }

            // The order is then set by FieldName. Setting VisibleIndex also shows a column, so
            // FechaPP, hidden by the loop, appears at position 3 and the columns after it shift
            // right.
            gridView1.Columns["RP"].VisibleIndex = 0;
            gridView1.Columns["Edad"].VisibleIndex = 1;
            gridView1.Columns["LoteActual"].VisibleIndex = 2;
            gridView1.Columns["EstadoReproductivo"].VisibleIndex = 3;
            gridView1.Columns["EstadoReproductivoC"].VisibleIndex = 4;
            gridView1.Columns["FechaPP"].VisibleIndex = 3;

            // Custom sort mode is what sends RP sorting through gridView1_CustomColumnSort. The
            // column is also pinned to the left edge.
            gridView1.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            gridView1.Columns["RP"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
        }

        /// <summary>
        /// Actualizo la lista de animales seleccionados, Número = AnimalId
        /// </summary>
        private void ShowSelection()
        {
            int[] selectedRowHandles = gridView1.GetSelectedRows();

            ArrayToString(selectedRowHandles);
        }

        /// <summary>
        /// Clears the list, then adds the AnimalId of every given row handle, including 0 for rows
        /// that matched no animal.
        /// </summary>
        public void ArrayToString(int[] arr)
        {
            //Armo la cadena de animales seleccionados
            animalesSeleccionados.Clear();

            if (arr != null) // Si ingreso al menos un tema
            {
                foreach (int rowHandle in arr)
                {
                    VM_Animal VMAnimal = (VM_Animal)gridView1.GetRow(rowHandle);

                    if (VMAnimal.AnimalId > 0)
                        animalesSeleccionados.Add(VMAnimal.AnimalId);
                    else
                        animalesSeleccionados.Add(VMAnimal.AnimalId);
                }
            }
        }
        #endregion

        /// <summary>
        /// Brings forward an open FrmFiltros, or opens one modally. Results come back through the
        /// static FrmFiltros.RespuestaFiltroAnimalesCargas. Only animals whose AnimalId is not yet
        /// in the grid are added, each with its database entity attached when found. The grid is
        /// then rebound, sorted and fully selected.
        /// </summary>
        private void bbiReclutar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var ventanaAbierta = MdiChildren.FirstOrDefault(x => x is FrmFiltros);
            if (ventanaAbierta != null)
            {
                ventanaAbierta.BringToFront();
                //envio el focus a la ventana
            }
            else
            {
                FrmFiltros Animal = new FrmFiltros();
                Animal.Origen = 1;
                Animal.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Animal);
                Animal.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosAnimales";
                Animal.panelFiltrosDeBusqueda.Filtro = filtro;
                Animal.EsHembra = false;
                Animal.EsMacho = false;
                Animal.ShowDialog();
                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {
                    var animalesMostrar = new BindingList<VM_Animal>();
                    animalesMostrar = FrmFiltros.RespuestaFiltroAnimalesCargas;

                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        //Si el animal no está dentro de los que cargué antes, lo cargo
                        foreach (var animal in animalesMostrar)
                        {
                            if (!listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                            {
                                // Loads the full entity so sbAgregar_Click can use it. If the id
                                // is not found, the row is still added but without EntidadOrigen.
                                bovino = db.Animales.Include(x => x.Madre).
                                    Include(x => x.Padre).
                                    Include(x => x.LoteActual).
                                    Include(x => x.TipoAnimal).
                                    Include(x => x.Raza1).
                                    Include(x => x.Descartes).
                                    Where(x => x.AnimalId == animal.AnimalId).FirstOrDefault();

                                if (bovino != null)
                                    animal.EntidadOrigen = bovino;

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
        /// Import errors are shown as the full exception text in a message box, after which the
        /// form stays usable.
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
        /// Resolves the value to an animal by RP, then IdentificadorElectronico, then Trazabilidad.
        /// It then reports a repeat when any existing entry's RP equals that animal's RP,
        /// Trazabilidad or IdentificadorElectronico on the same calendar day. For example, if an
        /// animal has RP 123 and electronic id ABC and an entry RP ABC exists for that day, the new
        /// one is skipped. An unresolved value leaves all three strings empty and is never a
        /// repeat.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool yaExiste = false;
            string sRP = "";
            string sCaravana = "";
            string sTrazabilidad = "";

            Animal animal;
            using (Model db = ConexionActual.CrearDbContext())
            {
                animal = db.Animales.Where(x => x.RP != null
               && x.RP != ""
               && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase)
               && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).FirstOrDefault() ??
                   db.Animales.Where(x => x.IdentificadorElectronico != null
                && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase)
                && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).FirstOrDefault() ??
                   db.Animales.Where(x => x.Trazabilidad != null
                    && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase)
                    && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).FirstOrDefault();
            }

            // A null field on the animal stays null rather than "", so it still enters its
            // comparison loop.
            if (animal != null)
            {
                sRP = animal.RP;
                sCaravana = animal.IdentificadorElectronico;
                sTrazabilidad = animal.Trazabilidad;
            }

            foreach (VM_CargasDescarte entidad in _listalistaEntidades)
            {
                if (sRP != "")
                {
                    if (string.Equals(sRP, entidad.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date == entidad.Fecha.Date)
                    {
                        yaExiste = true;
                        break;
                    }
                }

            }

            foreach (VM_CargasDescarte entidad in _listalistaEntidades)
            {
                if (sTrazabilidad != "")
                {
                    if (string.Equals(sTrazabilidad, entidad.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date == entidad.Fecha.Date)
                    {
                        yaExiste = true;
                        break;
                    }
                }

            }

            foreach (VM_CargasDescarte entidad in _listalistaEntidades)
            {
                if (sCaravana != "")
                {
                    if (string.Equals(sCaravana, entidad.RP, StringComparison.OrdinalIgnoreCase) && fecha.Date == entidad.Fecha.Date)
                    {
                        yaExiste = true;
                        break;
                    }
                }

            }

            return yaExiste;
        }

        /// <summary>
        /// Clears the date error on every change. Two typed characters are expanded to day and
        /// month, and five characters are expanded to the full dd/MM/yyyy text of the parsed value.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");
            var obj = sender as DateEdit;
            if (obj != null && obj.EditValue is DateTime)
            {
                DateTime editValue = (DateTime)obj.EditValue;
                if (obj.Text.Length == 2)
                    obj.Text = editValue.ToString("dd/MM");
                else
                 if (obj.Text.Length == 5)
                    obj.Text = editValue.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// The designer attaches this to KeyUp. Enter moves focus to the add button, so the memo
        /// does not keep receiving new lines, and the keypad '*' raises the add event.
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

                // Llama al evento de la tecla "*"
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }

        }

        /// <summary>
        /// The Plus button, tagged "MAS" in the designer, opens the motive creation dialog and
        /// reloads the list. "DELETE" clears the value and text.
        /// </summary>
        private void sleMotivo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                MasMotivoDescarte();

            }
            if (tag == "DELETE")
            {
                sleMotivo.EditValue = null;
                sleMotivo.Text = null;

            }
        }

        /// <summary>
        /// Clears the last visible column's summary before opening the column template dialog for
        /// the Animal view model on gridView1. Whatever columns the dialog leaves are normalized
        /// and saved as this form's layout.
        /// </summary>
        private void bbiColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var a = gridView1.VisibleColumns[gridView1.VisibleColumns.Count - 1];
            gridView1.Columns[a.AbsoluteIndex].Summary.Clear();
            var helper = new NListado_NombreDeVM();
            var nombreViewModel = helper.NombreVM("Animal");
            var plantillaColumnasForm = new DXApp.Forms.GestionPlantillas.FrmPlantillaColumnasAnimales(gridView1, nombreViewModel);
            plantillaColumnasForm.ConfigurarTituloDelFormulario();
            plantillaColumnasForm.ShowDialog();

            // 01/11/2023 -- Reviso que si deseleccionaron columnas le muestro las que están habilitadas
            var columnasHabilitadas = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();

            GridLayoutHelper.Normalize(gridView1);

            GridLayoutHelper.SaveLayout(gridView1, this.Name);
        }

        /// <summary>
        /// Picks the layout file GridLayouts/{form}_{view}_{login}.json for the current user, or
        /// the same name without login when there is no user. If the file exists, GridLayoutHelper
        /// loads the layout. Otherwise the default five columns are applied.
        /// </summary>
        private void FrmSeleccionarAnimalesDescarte_Load(object sender, EventArgs e)
        {
            string filePath = null;

            if (RepositorioParametros.UsuarioActual != null)
            {
                string login = RepositorioParametros.UsuarioActual.Login;
                filePath = System.IO.Path.Combine(Application.StartupPath, "GridLayouts", $"{this.Name}_{this.gridView1.Name}_{login}.json");
            }
            else
            {
                filePath = System.IO.Path.Combine(Application.StartupPath, "GridLayouts", $"{this.Name}_{this.gridView1.Name}.json");
            }

            if (System.IO.File.Exists(filePath))
            {
                GridLayoutHelper.LoadLayout(gridView1, this.Name);
            }
            else
            {
                InicializarEstadoDeColumnas();
            }
        }

        /// <summary>
        /// Normalizes and saves the current column layout under the form name.
        /// </summary>
        private void bbiGuardarConfiguracion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            GridLayoutHelper.Normalize(gridView1);

            GridLayoutHelper.SaveLayout(gridView1, this.Name);
        }

        /// <summary>
        /// After a Yes, resets the saved layout, reapplies the default columns and refreshes the
        /// grid.
        /// </summary>
        private void bbiRestablecer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult result = MessageBox.Show("¿Desea restaurar la configuración de columnas por defecto?", "Confirmar Restauración", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                GridLayoutHelper.ResetLayout(gridView1, this.Name);
                InicializarEstadoDeColumnas();

                gridControl.RefreshDataSource();
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// Sets bovino from the current establishment, trying RP, then IdentificadorElectronico,
        /// then Trazabilidad. A null or empty value leaves bovino as it was.
        /// </summary>
        private void BuscarAnimal(string rp)
        {
            if (!string.IsNullOrEmpty(rp))
            {
                using (Model db = ConexionActual.CrearDbContext())
                {
                    bovino = db.Animales.Include(x => x.Madre).
                        Include(x => x.Padre).
                        Include(x => x.LoteActual).
                        Include(x => x.TipoAnimal).
                        Include(x => x.Raza1).
                        Include(x => x.Descartes).
                        Where(x => x.RP != null
                    && x.RP != ""
                    && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase)
                    && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).FirstOrDefault();

                    if (bovino == null)
                    {
                        bovino = db.Animales.Include(x => x.Madre).
                           Include(x => x.Padre).
                           Include(x => x.LoteActual).
                           Include(x => x.TipoAnimal).
                           Include(x => x.Raza1).
                           Include(x => x.Descartes).
                           Where(x => x.IdentificadorElectronico != null
                            && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase)
                            && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).FirstOrDefault();

                        if (bovino == null)
                        {
                            bovino = db.Animales.
                                   Include(x => x.Madre).
                                   Include(x => x.Padre).
                                   Include(x => x.LoteActual).
                                   Include(x => x.TipoAnimal).
                                   Include(x => x.Raza1).
                                   Include(x => x.Descartes).
                                    Where(x => x.Trazabilidad != null
                                     && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase)
                                     && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).FirstOrDefault();
                        }

                    }
                }
            }
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;
            // Group and other negative row handles return here.
            if (e.RowHandle < 0) return;
            string value = view.GetRowCellDisplayText(e.RowHandle, view.Columns["RP"]);
            // Rows whose RP display text ends with the marker added by the Excel import are
            // painted yellow with red text. HighPriority lets this override even-row and selection
            // colors.
            if (value.EndsWith("(Animal Inexistente)"))
            {
                e.Appearance.BackColor = Color.LightYellow;
                e.Appearance.ForeColor = Color.Red;
                e.HighPriority = true;
            }

            GridView gridView = sender as GridView;

            // Verificar si el sender es un GridView y si estamos en una fila de grupo
            if (gridView == null || (e.RowHandle >= 0 || gridView.GroupCount == 0))
                return;

            // Obtener los valores de resumen del grupo actual
            System.Collections.Hashtable summaryValues = gridView.GetGroupSummaryValues(e.RowHandle);

            GridSummaryItem countSummaryItem = gridView.GroupSummary[0];

            // Obtener el valor del recuento
            int count = Convert.ToInt32(summaryValues[countSummaryItem]);
        }




    }
}
