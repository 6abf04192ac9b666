/*
 * Records lot changes one animal at a time. The user types an identification in teRP, BuscarAnimal
 * looks the animal up in the current establishment and shows a short summary with an icon, and
 * sbAgregar_Click turns the form's fields into a VM_CargasCambioLote row appended to the
 * BindingList the caller passed in. The new-lot, responsible, action and rejection lookups are
 * filled at construction from shared parameter caches, and their CRUD dialogs can add entries,
 * which also refreshes those caches. The keypad multiply key raises TeclaMasPresionada, which
 * clicks sbAgregar, so a row can be saved without the mouse. The found animal is held in bovino:
 * any edit to teRP drops it and adding requires it, so a lookup must happen between typing and
 * saving.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionEstablecimientos;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionResponsables;
using DXApp.Forms.GestionUsuarios;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using DXApp.Forms.GestionCargas;
using System.Resources;
using System.Drawing;
using Newtonsoft.Json;
using DevExpress.XtraEditors;

namespace DXApp.Forms.GestionCargas
{
    /// <summary>
    /// The tab page built in InitializeComponent is hidden, and the form is closed by disposing it
    /// from the right-hand nav button; rows already added remain in the caller's list after it
    /// closes.
    /// </summary>
    public class FrmCargaCaravanaCambioLote : TabForm
    {
        /// <summary>
        /// Supplies the RequeridoFecha and RequeridoCaravana messages that lciFecha_DoubleClick and
        /// ValidaInicial show through dxErrorProvider.
        /// </summary>
        ResourceManager resxOwn = new ResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDAbortoResx));
        /// <summary>
        /// Raised by the key handlers when keypad multiply is pressed; the constructor subscribes
        /// TuControlUsuario_TeclaMasPresionada, which clicks sbAgregar.
        /// </summary>
        public event EventHandler TeclaMasPresionada;
        public TableLayoutPanel tableLayoutPanel1;

        private string identificacion { get; set; }
        /// <summary>
        /// Static, so the value is shared by every open instance of this form; only the
        /// EstablecimientoId property writes it.
        /// </summary>
        private static int establecimientoID { get; set; }
        /// <summary>
        /// Animal found by the last successful BuscarAnimal. It is null until a lookup succeeds and
        /// is reset by teRP edits and by LimpiarControles. sbAgregar_Click and teRP_KeyPress check
        /// it before saving.
        /// </summary>
        private Animal bovino { get; set; }
        private List<Responsable> listaResponsables { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        /// <summary>
        /// Static reference to the caller's list, so rows added here appear wherever the caller
        /// bound that list. BuscarEnLista scans it for duplicates, and its count seeds sec.
        /// </summary>
        private static BindingList<VM_CargasCambioLote> _listalistaEntidades { get; set; }
        /// <summary>
        /// Gives each lookup an empty list as its data source, so every editor is bound to
        /// something before CargarCombos replaces the sources with filled ones.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;
            listaLotes = new List<Lote>();
            sleLote.Properties.DataSource = listaLotes;
            listaAccion = new List<Accion>();
            sleAccion.Properties.DataSource = listaAccion;
            listaRechazos = new List<Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;
        }
        /// <summary>
        /// Walks the whole control tree depth first, so editors nested inside panels and layout
        /// controls also get Control_KeyDown. Controls that InitializeComponent already wired to
        /// Control_KeyDown end up with it twice. The Handled check in the handler keeps the event
        /// from being raised twice for one key press.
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
        /// Keypad multiply is consumed here. Setting Handled stops the other KeyDown handlers on
        /// the same key from repeating the action, and SuppressKeyPress keeps the '*' character out
        /// of the editor's text.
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
        /// Re-entry guard for TuControlUsuario_TeclaMasPresionada, so a click that itself raises
        /// the event cannot click again.
        /// </summary>
        private bool eventoManejado = false;
        /// <summary>
        /// Set by teRP_KeyPress when '*' is typed and cleared by teRP_KeyUp once it has trimmed the
        /// asterisks from the text.
        /// </summary>
        private bool guardarEnProceso = false;
        /// <summary>
        /// Last sequence number handed out as Orden. It starts at the row count of the incoming
        /// list, so new rows continue that numbering.
        /// </summary>
        private int sec = 0;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Order matters here. The controls must exist before the lookups get data sources, and the
        /// caller's list must be stored before sec reads its count. Example: a list arriving with 3
        /// rows leaves sec at 3, so the next added row gets Orden 4.
        /// </summary>
        public FrmCargaCaravanaCambioLote(BindingList<VM_CargasCambioLote> listalistaEntidades)
        {
            InitializeComponent();

            InicializarListaDeEntidades();
            CargarCombos();
            // Defaults the event date to now; the mask set below displays it as day, month and
            // year.
            deFecha.DateTime = System.DateTime.Now;
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            // Asigna eventos KeyDown a los controles del formulario y de los grupos de controles
            AsignarEventoKeyDown(this);
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            // The advancing-caret mask moves the caret on to the next date part as digits are
            // typed. This works together with deFecha_EditValueChanged, which rewrites partial
            // entries.
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            _listalistaEntidades = listalistaEntidades;
            // Counts the rows already present so that Orden values continue from the end of the
            // list.
            sec = _listalistaEntidades.Count();

            // Links every handler that raises TeclaMasPresionada to the add button.
            TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        /// <summary>
        /// Uses PerformClick so that the keyboard shortcut goes through the same sbAgregar_Click
        /// checks as a mouse click. eventoManejado is true only during that click, which blocks a
        /// nested raise from clicking again.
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
        /// Binds sleResponsable to the active responsables in the shared cache, showing Numero and
        /// Nombre and storing ResponsableId as the edit value. Clearing the columns first keeps
        /// repeated calls from adding duplicate columns.
        /// </summary>
        private void BuscarResponsable()
        {
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.Where(x => x.Activo == true).ToList();
            var source = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = source;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }
        /// <summary>
        /// Same binding pattern for actions, limited to active ones applicable to females and
        /// sorted by Detalle. AccionId becomes the edit value that sbAgregar_Click parses.
        /// </summary>
        private void BuscarAccion()
        {
            sleAccion.Properties.View.Columns.Clear();    
            listaAccion = Negocio.Clases.RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true && e.Activo == true).OrderBy(z => z.Detalle).ToList();
            var source = new BindingSource { DataSource = listaAccion };
            sleAccion.Properties.DataSource = source;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";

            sleAccion.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }
        /// <summary>
        /// Same pattern for rejection reasons, limited to active ones applicable to females, with
        /// RechazoId as the edit value.
        /// </summary>
        private void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();
            listaRechazos = Negocio.Clases.RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true && e.Activo == true).ToList();
            var source = new BindingSource { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = source;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";
            sleRechazo.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
        }
        /// <summary>
        /// Fills the four lookups through LlenarRepositorios. When establishment parameters are
        /// loaded, it also fills the search criterion from the parameter whose Referencia is 18.
        /// First throws if parameters exist but none has that reference. With no parameters,
        /// sleCriterio is left unfilled and BuscarAnimal tries every criterion.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarAccion(0, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(0, ref sleRechazo, listaRechazos);
            int indiceCriterio = 0;
            if (RepositorioParametros.ParametrosEstablecimiento.Count > 0)
            {
                indiceCriterio =(int) RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 18).Valor;
                LlenarRepositorios.LlenarCriterioBusqueda(ref sleCriterio, indiceCriterio);
            }
        }
        /// <summary>
        /// Loads the given establishment's active lots directly from the database. TipoLote is
        /// included so the Tipo column can still read TipoLote.Descripcion after the context is
        /// disposed. LoteId is the edit value.
        /// </summary>
        public void BuscarLotes(int EstId)
        {
            sleLote.Properties.View.Columns.Clear();
            using (var db = ConexionActual.CrearDbContext())
            {
                listaLotes = db.Lotes.Include(t => t.TipoLote).
                    Where(e => e.EstablecimientoId == EstId && e.Activo == true)
                    .ToList();
                var source = new BindingSource { DataSource = listaLotes };
                sleLote.Properties.DataSource = source;
                sleLote.Properties.DisplayMember = "Descripcion";
                sleLote.Properties.ValueMember = "LoteId";
                sleLote.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
                sleLote.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
                sleLote.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";
            }
        }
        /// <summary>
        /// Setting the value stores the static id and reloads sleLote for that establishment, so
        /// callers set it before the user picks a lot. The getter only returns the stored value.
        /// </summary>
        public int EstablecimientoId
        {
            get { return establecimientoID; }
            set
            {
                establecimientoID = value;
                LlenarRepositorios.BuscarLotes(establecimientoID, ref sleLote, listaLotes);

            }
        }
        /// <summary>
        /// Opens the responsable CRUD dialog modally in create mode. entidad is passed by ref, so
        /// after the dialog closes it holds the created record or stays null. The shared cache is
        /// then reloaded from the database and rebound, and the new record is selected when one was
        /// created.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable frmCRUDResponsable = new FrmCRUDResponsable();
            Responsable entidad = null;
            frmCRUDResponsable.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref entidad, null);
            frmCRUDResponsable.ShowDialog();

            using (var db = ConexionActual.CrearDbContext())
            {
                // Loads plain entities without proxies, so the cached list does not rely on this
                // context, which is disposed right after.
                db.Configuration.ProxyCreationEnabled = false;
                Negocio.Clases.RepositorioParametros.Responsables 
                    = db.Responsables.Where(x => x.Activo == true)
                    .ToList();
            }
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.ToList();
            var source = new BindingSource { DataSource = listaResponsables };

            sleResponsable.Properties.DataSource = source;

            if (entidad != null)
            {
                // Sets the id and the shown name together, so the editor displays the new record
                // right away.
                sleResponsable.EditValue = entidad.ResponsableId;
                sleResponsable.Text = entidad.Nombre;
            }
        }
        /// <summary>
        /// Lot creation is scoped to the current working establishment. Without one, the user is
        /// asked whether to choose it now, and the lot list is left as it was.
        /// </summary>
        private void MasLote()
        {

            if (Negocio.Clases.RepositorioParametros.EstablecimientoActual != null)
            {
                FrmCRUDLote frmCRUDLote = new FrmCRUDLote(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote entidad = null;
                frmCRUDLote.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref entidad, null);
                frmCRUDLote.ShowDialog();
                using (var db = ConexionActual.CrearDbContext())
                {
                    // Reloads the current establishment's active lots after the dialog closes,
                    // whether or not a lot was created.
                    listaLotes = db.Lotes.Include(t => t.TipoLote).
                        Where(e => e.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId & e.Activo == true)
                        .ToList();
                }
                BindingSource source = new BindingSource { DataSource = listaLotes };
                sleLote.Properties.DataSource = source;
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                var result = DevExpress.XtraEditors.XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (result == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento frmNuevo = new FrmElegirEstablecimiento();
                    frmNuevo.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Creates an action through its CRUD dialog, then replaces the shared action cache with
        /// every active action ordered by Detalle and rebinds sleAccion.
        /// </summary>
        private void MasAccion()
        {
            FrmCRUDAccion frmCRUDAccion = new FrmCRUDAccion();
            Accion entidad = null;
            frmCRUDAccion.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref entidad, null);
            frmCRUDAccion.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                Negocio.Clases.RepositorioParametros.Acciones = db.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
            }

            listaAccion = Negocio.Clases.RepositorioParametros.Acciones.ToList();
            BindingSource source = new BindingSource { DataSource = listaAccion };
            sleAccion.Properties.DataSource = source;
        }
        /// <summary>
        /// Creates a rejection reason through its CRUD dialog, then replaces the shared rejection
        /// cache with every active reason ordered by Detalle and rebinds sleRechazo.
        /// </summary>
        private void MasRechazo()
        {
            FrmCRUDRechazo frmCRUDRechazo = new FrmCRUDRechazo();
            Rechazo entidad = null;
            frmCRUDRechazo.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref entidad, null);
            frmCRUDRechazo.ShowDialog();

            using (var db = ConexionActual.CrearDbContext())
            {
                Negocio.Clases.RepositorioParametros.Rechazos = db.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
            }
            listaRechazos = Negocio.Clases.RepositorioParametros.Rechazos.ToList();

            BindingSource source = new BindingSource { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = source;
        }
        /// <summary>
        /// Pressing Delete while the lookup has focus closes any open popup and clears the
        /// selection, so the field can be emptied from the keyboard.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit editor = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();
                editor.EditValue = null;

            }
        }
        /// <summary>
        /// Same Delete-to-clear behaviour for the action lookup.
        /// </summary>
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit editor = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();
                editor.EditValue = null;
            
            }
        }

        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Same Delete-to-clear behaviour for the new-lot lookup.
        /// </summary>
        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit editor = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();
                editor.EditValue = null;
            }
        }
        /// <summary>
        /// The Tag of each editor button, set in InitializeComponent, selects the action. MAS opens
        /// the create dialog and DELETE empties both value and text. The drop-down button has no
        /// tag, so Convert.ToString yields an empty string and neither branch runs.
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit editor = (SearchLookUpEdit)sender;
            string actionShortcut = Convert.ToString(e.Button.Tag);
            if (actionShortcut == "MAS")
            {
                MasRechazo();
            }
            if (actionShortcut == "DELETE")
            {

                sleRechazo.EditValue = null;
                sleRechazo.Text = null;
            }
        }

        /// <summary>
        /// Same tag dispatch for the action lookup.
        /// </summary>
        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit editor = (SearchLookUpEdit)sender;
            string actionShortcut = Convert.ToString(e.Button.Tag);
            if (actionShortcut == "MAS")
            {
                MasAccion();
            }
            if (actionShortcut == "DELETE")
            {

                sleAccion.EditValue = null;
                sleAccion.Text = null;
            }
        }

        /// <summary>
        /// Same tag dispatch for the responsable lookup.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit editor = (SearchLookUpEdit)sender;
            string actionShortcut = Convert.ToString(e.Button.Tag);
            if (actionShortcut == "MAS")
            {
                MasResponsable();
            }
            if (actionShortcut == "DELETE")
            {

                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        /// <summary>
        /// Same tag dispatch for the new-lot lookup.
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit editor = (SearchLookUpEdit)sender;
            string actionShortcut = Convert.ToString(e.Button.Tag);
            if (actionShortcut == "MAS")
            {
                MasLote();
            }
            if (actionShortcut == "DELETE")
            {

                sleLote.EditValue = null;
                sleLote.Text = null;
            }
        }

        /// <summary>
        /// Clears the date error, then rewrites partial typing. When the text is two characters
        /// long it becomes day and month of the parsed value; at five characters it becomes the
        /// full date. Example: with the editor holding 15 March and '/' as the culture's separator,
        /// "15" becomes "15/03" and "15/03" becomes "15/03/" followed by the year.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");
            DevExpress.XtraEditors.DateEdit clickedBtn = sender as DevExpress.XtraEditors.DateEdit;
            if (clickedBtn != null)
            {
                if (clickedBtn.EditValue is DateTime value)
                {
                    if (clickedBtn.Text.Length == 2)
                    {
                        clickedBtn.Text = value.ToString("dd/MM");
                    }
                    else if (clickedBtn.Text.Length == 5)
                        clickedBtn.Text = value.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Closing disposes the form directly.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Any change to the identification undoes the previous lookup. The text returns to black
        /// (blue marks a found animal) and bovino is cleared, so saving needs a new BuscarAnimal.
        /// </summary>
        private void teRP_EditValueChanged(object sender, EventArgs e)
        {
            teRP.ForeColor = Color.Black;
            bovino = null;
        }
        /// <summary>
        /// Looks up the typed identification within the current establishment using the selected
        /// criterion: 1 searches RP, 2 the electronic identifier, 3 the traceability code. Any
        /// other value tries them in that order until one matches. On success it shows a summary
        /// and icon, colours the text blue, and enables sbAgregar and the ficha button. On failure
        /// it sets an error on teRP, disables sbAgregar and selects the text for retyping.
        /// </summary>
        private void BuscarAnimal()
        {
            string rp = null;
            // With no criterion selected, a null EditValue tries all three criteria in order.
            int indiceCriterio = sleCriterio.EditValue == null ? 0 : int.Parse(sleCriterio.EditValue.ToString());

            dxErrorProvider.SetError(teRP, "");
            rp = teRP.Text;
            bsFichaReducida.Text = "";
            // Blank text does nothing further, so the cleared summary and error are the only
            // visible effect.
            if (!string.IsNullOrEmpty(rp))
            {
                using (var db = ConexionActual.CrearDbContext())
                {
                    if (indiceCriterio == 1)
                    {
                        // Each query eagerly includes parents, current lot, type, breed, lot
                        // changes and discards, so these navigation properties remain usable on
                        // bovino after the context is disposed.
                        bovino = db.Animales.Include(x => x.Madre)
                        .Include(x => x.Padre)
                        .Include(x => x.LoteActual)
                        .Include(x => x.TipoAnimal)
                        .Include(x => x.Raza1)
                        .Include(x => x.CambiosLote)
                        .Include(x => x.Descartes)
                        .FirstOrDefault(x => x.RP != null & x.RP != "" & x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (indiceCriterio == 2)
                    {
                        bovino = db.Animales.Include(x => x.Madre)
                        .Include(x => x.Padre)
                        .Include(x => x.LoteActual)
                        .Include(x => x.TipoAnimal)
                        .Include(x => x.Raza1)
                        .Include(x => x.CambiosLote)
                        .Include(x => x.Descartes)
                        .FirstOrDefault(x => x.IdentificadorElectronico != null & x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (indiceCriterio == 3)
                    {
                        bovino = db.Animales.Include(x => x.Madre)
                        .Include(x => x.Padre)
                        .Include(x => x.LoteActual)
                        .Include(x => x.TipoAnimal)
                        .Include(x => x.Raza1)
                        .Include(x => x.CambiosLote)
                        .Include(x => x.Descartes)
                        .FirstOrDefault(x => x.Trazabilidad != null & x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else
                    {
                        // Cascade: uvs keeps the first non-null result, checking RP, then the
                        // electronic identifier, then traceability. Example: text that matches no
                        // RP but does match an electronic identifier stops at the second query,
                        // and the third never runs.
                        Animal uvs = db.Animales.Include(x => x.Madre)
                        .Include(x => x.Padre)
                        .Include(x => x.LoteActual)
                        .Include(x => x.TipoAnimal)
                        .Include(x => x.Raza1)
                        .Include(x => x.CambiosLote)
                        .Include(x => x.Descartes)
                        .FirstOrDefault(x => x.RP != null & x.RP != "" & x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        if (uvs == null)
                        {
                            uvs = db.Animales.Include(x => x.Madre)
                               .Include(x => x.Padre)
                               .Include(x => x.LoteActual)
                               .Include(x => x.TipoAnimal)
                               .Include(x => x.Raza1)
                               .Include(x => x.CambiosLote)
                               .Include(x => x.Descartes)
                               .FirstOrDefault(x => x.IdentificadorElectronico != null & x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            if (uvs == null)
                            {
                                uvs = db.Animales.Include(x => x.Madre)
                                .Include(x => x.Padre)
                                .Include(x => x.LoteActual)
                                .Include(x => x.TipoAnimal)
                                .Include(x => x.Raza1)
                                .Include(x => x.CambiosLote)
                                .Include(x => x.Descartes)
                                .FirstOrDefault(x => x.Trazabilidad != null & x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                            }
                        }
                        bovino = uvs;
                    }
                    if (bovino != null)
                    {
                        bbiFichaAnimal.Enabled = true;
                        teRP.ForeColor = Color.Blue;
                        // Summary data comes from IndicadoresAnimal, looked up by the animal's id.
                        // An animal with no entry there still counts as found.
                        CDatos.DataModel.IndicadoresAnimal indicadoresAnimal = db.IndicadoresAnimal.
                            FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                        string ficha = "";
                        if (indicadoresAnimal != null)
                        {
                            // The summary starts as sex and state. Females add their reproductive
                            // state (with the expected calving date when FechaPParto exists) and
                            // their calf condition; males add the last clinical visit and its
                            // medication when one is recorded.
                            ficha = indicadoresAnimal.Sexo + " / " + indicadoresAnimal.Estado;
                            if (bovino.Sexo == 2)
                            {
                                if (indicadoresAnimal.FechaPParto.HasValue)
                                {
                                    DateTime fpp_ = (DateTime)(indicadoresAnimal.FechaPParto);
                                    ficha += " / " + indicadoresAnimal.EstadoReproductivo + " F.P.P.: (" + fpp_.ToString("dd/MM/yyyy") + ") / " + indicadoresAnimal.EstadoReproductivoC;
                                }
                                else
                                {
                                    // A female whose reproductive state is "-" and whose category
                                    // is Nunca Servida or Servida is shown as Vacía instead of the
                                    // dash.
                                    if ((indicadoresAnimal.EstadoReproductivoC == "Nunca Servida" | indicadoresAnimal.EstadoReproductivoC == "Servida") & indicadoresAnimal.EstadoReproductivo == "-")
                                    {
                                        ficha += " / Vacía / " + indicadoresAnimal.EstadoReproductivoC;
                                    }
                                    else
                                    {
                                        ficha += " / " + indicadoresAnimal.EstadoReproductivo + " / " + indicadoresAnimal.EstadoReproductivoC;
                                    }
                                }
                                ficha += " / " + indicadoresAnimal.CondicionNN;
                            }
                            else
                            {
                                if (indicadoresAnimal.FechaUClinica.HasValue)
                                {
                                    DateTime fpp_ = (DateTime)(indicadoresAnimal.FechaUClinica);
                                    ficha += " / Ult. Clinica: " + fpp_.ToString("dd/MM/yyyy") + " / " + indicadoresAnimal.MedUClinica;
                                }
                            }
                            // Icon choice: the animal type sets a base image, and later checks can
                            // override it, so the last matching condition wins. Indices match the
                            // keys set on imageCollection1 in InitializeComponent. Example: a
                            // Servida Vaca Primer Parto with CondicionNN Con Ternero goes 4, 7, 8;
                            // if EstadoReproductivo also starts with Pre, it moves on to 5 and
                            // ends at 6.
                            Image ImagenAnimal = null;
                            if (indicadoresAnimal.Sexo == "Hembra")
                            {
                                if (indicadoresAnimal.TipoAnimal == "Ternera")
                                {
                                    ImagenAnimal = imageCollection1.Images[0];
                                    if (!indicadoresAnimal.FechaDestete.HasValue)
                                        ImagenAnimal = imageCollection1.Images[18];
                                }
                                else if (indicadoresAnimal.TipoAnimal == "Vaquillona")
                                {
                                    ImagenAnimal = imageCollection1.Images[1];
                                    if (indicadoresAnimal.EstadoReproductivoC == "Servida")
                                        ImagenAnimal = imageCollection1.Images[3];
                                    if (indicadoresAnimal.EstadoReproductivo.StartsWith("Pre"))
                                        ImagenAnimal = imageCollection1.Images[2];
                                }
                                else if (indicadoresAnimal.TipoAnimal == "Vaca Primer Parto")
                                {
                                    ImagenAnimal = imageCollection1.Images[4];
                                    if (indicadoresAnimal.EstadoReproductivoC == "Servida")
                                    {
                                        ImagenAnimal = imageCollection1.Images[7];
                                        if (indicadoresAnimal.CondicionNN == "Con Ternero")
                                            ImagenAnimal = imageCollection1.Images[8];
                                    }
                                    if (indicadoresAnimal.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        ImagenAnimal = imageCollection1.Images[5];
                                        if (indicadoresAnimal.CondicionNN == "Con Ternero")
                                            ImagenAnimal = imageCollection1.Images[6];
                                    }
                                    if (indicadoresAnimal.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (indicadoresAnimal.CondicionNN == "Con Ternero")
                                            ImagenAnimal = imageCollection1.Images[19];
                                    }

                                }
                                else if (indicadoresAnimal.TipoAnimal == "Vaca + 1 Parto")
                                {
                                    ImagenAnimal = imageCollection1.Images[9];
                                    if (indicadoresAnimal.EstadoReproductivoC == "Servida")
                                    {
                                        ImagenAnimal = imageCollection1.Images[12];
                                        if (indicadoresAnimal.CondicionNN == "Con Ternero")
                                            ImagenAnimal = imageCollection1.Images[13];
                                    }
                                    if (indicadoresAnimal.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        ImagenAnimal = imageCollection1.Images[10];
                                    }
                                    if (indicadoresAnimal.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (indicadoresAnimal.CondicionNN == "Con Ternero")
                                            ImagenAnimal = imageCollection1.Images[20];
                                    }
                                }
                            }
                            else if (indicadoresAnimal.Sexo == "Macho")
                            {
                                if (indicadoresAnimal.TipoAnimal == "Ternero")
                                    ImagenAnimal = imageCollection1.Images[16];
                                else if (indicadoresAnimal.TipoAnimal == "MEJ Macho Entero Joven")
                                    ImagenAnimal = imageCollection1.Images[14];
                                else if (indicadoresAnimal.TipoAnimal == "Novillo")
                                    ImagenAnimal = imageCollection1.Images[15];
                                else if (indicadoresAnimal.TipoAnimal == "Toro" | indicadoresAnimal.TipoAnimal == "Toro Reproductor")
                                    ImagenAnimal = imageCollection1.Images[17];
                            }
                            // A null image here clears the picture. This happens for any sex or
                            // type not listed above.
                            pictureBox1.Image = ImagenAnimal;
                            bsFichaReducida.Text = ficha;
                        }
                        else
                        {
                            ficha = "Sin Info.";
                        }
                        // Adding is enabled once an animal is found, even when it has no summary
                        // entry.
                        sbAgregar.Enabled = true;
                        
                    }
                    else
                    {
                        // The add button is disabled so that a previous valid state cannot be used
                        // to save against an identification that does not exist.
                        dxErrorProvider.SetError(teRP, "La Identificación Ingresada no existe en el Establecimiento");
                        sbAgregar.Enabled = false;
                        teRP.SelectAll();
                        teRP.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Focus order: the date when it is enabled; otherwise the new lot, when it is enabled and
        /// its layout item is shown; otherwise the first enabled, visible editor in the
        /// additional-fields group.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {

            if (deFecha.Enabled == true)
                deFecha.Focus();
            else
            {
                if (sleLote.Enabled && lciEstablecimiento.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    sleLote.Focus();
                else
                {
                    Control control = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
                    if (control != null)
                    {
                        control.Focus();
                    }
                }
            }

        }

        /// <summary>
        /// Depth-first search over the group's items in collection order, descending into nested
        /// groups. It returns the first hosted control that passes EsControlDeseado and is enabled
        /// and visible, or null when none does. Empty-space items are neither controls nor groups
        /// and are skipped.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(DevExpress.XtraLayout.LayoutControlGroup layoutGroup)
        {
            foreach (DevExpress.XtraLayout.BaseLayoutItem item in layoutGroup.Items)
            {
                if (item is DevExpress.XtraLayout.LayoutControlItem layoutItem)
                {
                    Control control = layoutItem.Control;
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is DevExpress.XtraLayout.LayoutControlGroup nestedGroup)
                {
                    Control nestedControl = ObtenerPrimerControlHabilitado(nestedGroup);
                    if (nestedControl != null)
                    {
                        return nestedControl;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Limits focus targets to editor types, so buttons and labels never qualify.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            return control is DevExpress.XtraEditors.TextEdit ||
                   control is DevExpress.XtraEditors.DateEdit ||
                   control is DevExpress.XtraEditors.SpinEdit ||
                   control is DevExpress.XtraEditors.SearchLookUpEdit;
        }
        /// <summary>
        /// Double-clicking a field's caption toggles its editor's Enabled state. LimpiarControles
        /// skips disabled fields, so a locked field keeps its value for the following animals. This
        /// lets one value be fixed for a whole run.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled == true)
                sleRechazo.Enabled = false;
            else sleRechazo.Enabled = true;
        }

        /// <summary>
        /// Same lock toggle for the new-lot lookup.
        /// </summary>
        private void lciLote_DoubleClick(object sender, EventArgs e)
        {
            if (sleLote.Enabled == true)
                sleLote.Enabled = false;
            else sleLote.Enabled = true;
        }
        /// <summary>
        /// Same lock toggle for the responsable lookup.
        /// </summary>
        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled == true)
                sleResponsable.Enabled = false;
            else sleResponsable.Enabled = true;
        }

        /// <summary>
        /// Same lock toggle for the action lookup.
        /// </summary>
        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled == true)
                sleAccion.Enabled = false;
            else sleAccion.Enabled = true;
        }

        /// <summary>
        /// Same lock toggle for the notes.
        /// </summary>
        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled == true)
                meNotas.Enabled = false;
            else
                meNotas.Enabled = true;
        }
        /// <summary>
        /// The date can only be locked once it has a value. Otherwise the toggle is refused and the
        /// required-date message is shown.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled == true)
                    deFecha.Enabled = false;
                else
                    deFecha.Enabled = true;
            }
            else
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }
        /// <summary>
        /// Typing '*' in the identification box saves in one step. It looks the animal up if none
        /// is held, then validates and clicks sbAgregar. Handled keeps the '*' out of the text.
        /// </summary>
        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                e.Handled = true;
                guardarEnProceso = true;
                //el item esta cargado?
                if (bovino == null)
                    //Si va vacio busca con el campo de la tablita arriba
                    BuscarAnimal();
                //si va lleno valida...
                if (bovino != null)
                    if (ValidaInicial())
                {
                    sbAgregar.PerformClick();
                }
            }
        }
        /// <summary>
        /// Completes the '*' save path. It removes trailing asterisks left in the text, selects the
        /// text for the next entry and clears guardarEnProceso. It acts only on the keypad key
        /// while that flag is set.
        /// </summary>
        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                // Elimina los asteriscos al final del texto en el control
                teRP.Text = teRP.Text.TrimEnd('*');
                teRP.SelectAll();
                guardarEnProceso = false;
            }
        }
        /// <summary>
        /// Posts the selection to run after the current activation handling finishes, which puts
        /// the caret in teRP each time the form is activated.
        /// </summary>
        private void FrmCargaCaravanaCambioLote_Activated(object sender, EventArgs e)
        {
            BeginInvoke(new Action(() => teRP.Select()));

        }
        /// <summary>
        /// Checks both required inputs and reports every failure at once instead of stopping at the
        /// first. Focus ends on the last failing field, so the date wins when both are missing.
        /// Returns true only when the identification is non-blank and a date is present.
        /// </summary>
        private bool ValidaInicial()
        {
            bool PasoValidacion = true;

            dxErrorProvider.SetError(teRP, "");
            dxErrorProvider.SetError(deFecha, "");

            dxErrorProvider.ClearErrors();

            if (string.IsNullOrEmpty(teRP.Text.Trim()))
            {
                dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                teRP.Focus();
                PasoValidacion = false;
            }
            if (deFecha.EditValue == null & deFecha.Text == "")
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                PasoValidacion = false;
            }

            return PasoValidacion;
        }

        /// <summary>
        /// Builds one row only when an animal is held and validation passes. Display texts come
        /// from the editors' Text and ids from their EditValue. The previous lot comes from the
        /// animal's latest lot change dated before the event. The row is added unless the list
        /// already has the same identification on the same day, and the entry fields are cleared in
        /// both cases.
        /// </summary>
        private void sbAgregar_Click(object sender, EventArgs e)
        {

            if (bovino != null && ValidaInicial())
            {

                VM_CargasCambioLote entidad = new VM_CargasCambioLote();
                entidad.AnimalId = bovino.AnimalId;
                entidad.Responsable = sleResponsable.Text;
                entidad.RP = teRP.Text;
                entidad.Observaciones = meNotas.Text;
                entidad.Accion = sleAccion.Text;
                entidad.LoteNuevo = sleLote.Text;
                entidad.Rechazo = sleRechazo.Text;
                entidad.Fecha = deFecha.DateTime;
                // Orden is the number after sec. Example: sec 4 gives Orden 5 and leaves sec at 5.
                entidad.Orden = sec + 1;
                sec = sec + 1;
                EventoCambioLote uea;
                using (var db = ConexionActual.CrearDbContext())
                {
                    // Takes the latest lot change strictly before this event's date. With no
                    // earlier change, LoteOrigenId and LoteAnterior stay at their defaults.
                    uea = db.CambiosLote.Include(x=>x.LoteDestino).OrderByDescending(x => x.Fecha).FirstOrDefault(x =>x.Fecha<entidad.Fecha && x.AnimalId == bovino.AnimalId);
                    if (uea != null)
                    {
                        entidad.LoteOrigenId = uea.LoteDestinoId.Value;
                        if (uea.LoteDestino!=null)
                        entidad.LoteAnterior = uea.LoteDestino.Descripcion;
                    }
                }
                // An empty selection becomes a null id. A non-empty value is parsed as an integer,
                // matching the integer value members the lookups are bound to.
                if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                    entidad.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
                else
                    entidad.ResponsableId = null;
                // Replaces the raw notes assigned above: empty notes become null, and other notes
                // are trimmed.
                entidad.Observaciones = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
                if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "")
                    entidad.LoteDestinoId = int.Parse(sleLote.EditValue.ToString());
                else
                    entidad.LoteDestinoId = null;

                if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "")
                    entidad.AccionId = int.Parse(sleAccion.EditValue.ToString());
                else
                    entidad.AccionId = null;

                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "")
                    entidad.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                else
                    entidad.RechazoId = null;

                // Marks the row as new and loaded by hand; EntidadOrigen points at the row itself.
                entidad.Estado = (int)VM_CargasCambioLote.EstadoFila.Nuevo;
                entidad.OrigenCargaId = (int)VM_CargasCambioLote.OrigenCarga.manual;
                entidad.EntidadOrigen = entidad;
                // Only rows that pass the duplicate check go through
                // RutinasCargas.ValidaCarga_CambioLote, with the animal and the current
                // establishment id, before they are added to the caller's list.
                if (!BuscarEnLista(entidad.RP, entidad.Fecha))
                {
                    RutinasCargas.ValidaCarga_CambioLote(entidad, bovino, Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    _listalistaEntidades.Add(entidad);
                }

                // Runs even when the row was a duplicate, so the operator always moves on to the
                // next animal.
                LimpiarControles();

            }

        }
        /// <summary>
        /// Resets the screen for the next animal. Only enabled lookups and the notes are cleared,
        /// and the date is never touched. The held animal, the summary, the add button and the
        /// ficha button are reset, and focus returns to teRP.
        /// </summary>
        public void LimpiarControles()
        {
            if (sleRechazo.Enabled)
            {
                sleRechazo.Text = "";
                sleRechazo.EditValue = null;
            }
            if (sleAccion.Enabled)
            {
                sleAccion.Text = "";
                sleAccion.EditValue = null;
            }
            if (sleResponsable.Enabled)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }

            if (sleLote.Enabled)
            {
                sleLote.Text = "";
                sleLote.EditValue = null;

            }
            if (meNotas.Enabled)
                meNotas.Text = "";
            bovino = null;
            bbiFichaAnimal.Enabled = false;
            bsFichaReducida.Text = null;
            teRP.Text = null;
            sbAgregar.Enabled = false;
            teRP.Focus();
        }

        /// <summary>
        /// Enter jumps to sbAgregar. Keypad multiply raises the save shortcut, guarded by Handled
        /// in the same way as in Control_KeyDown.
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
        private void teRP_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the animal record for the held animal, passing its indicator data. If a
        /// FrmFichaAnimalEventos is already among this form's MDI children, it is brought forward
        /// instead of opening another. With no animal held, an error box is shown. The wait cursor
        /// covers the database read.
        /// </summary>
        private void ConsultarRegistro()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (bovino != null)
            {
                CDatos.DataModel.IndicadoresAnimal VM_IndicadoresAnimal = null;
                using (var db = CDatos.ConexionActual.CrearDbContext())
                {
                    VM_IndicadoresAnimal = db.IndicadoresAnimal.
                         FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                }
                // Only this form's own MDI children are searched for an existing record window.
                Form frm = this.MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                if (frm != null)
                {
                    frm.BringToFront();

                    return;
                }
                FrmFichaAnimalEventos nuevo_frmFichaAnimal = new FrmFichaAnimalEventos();
                nuevo_frmFichaAnimal.VMAnimal = VM_IndicadoresAnimal;
                nuevo_frmFichaAnimal.Bovino = bovino;
                nuevo_frmFichaAnimal.Show();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                var result = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void bbiFicha_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ConsultarRegistro();
        }
        /// <summary>
        /// Returns true when any row in the caller's list has exactly the same identification text,
        /// compared case-sensitively, on the same calendar day. A null or empty identification
        /// never matches. Example: RP "A12" entered in the morning and again in the afternoon of
        /// one day is a duplicate, while "a12" is not.
        /// </summary>
        private bool BuscarEnLista(string rp, DateTime fecha)
        {
            bool resultado = false;
            foreach (VM_CargasCambioLote item in _listalistaEntidades)
            {
                if (rp != "" && rp != null)
                {
                    if (rp == item.RP && item.Fecha.Date == fecha.Date)
                    {
                        resultado = true;
                    }
                }
            }

            return resultado;
        }

        /// <summary>
        /// Enter runs the lookup and moves on to the date, or to the first focusable editor when
        /// the date is locked. Keypad multiply raises the save shortcut. Handled keeps
        /// Control_KeyDown, which AsignarEventoKeyDown also attached to teRP, from raising it a
        /// second time.
        /// </summary>
        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                BuscarAnimal();
                if (deFecha.Enabled == true)
                    deFecha.Focus();
                else EstablecerFocoEnPrimerControl();
            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Disposes the components container, which owns the error providers and the image
        /// collection created with it in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        public DevExpress.XtraEditors.DateEdit deFecha;
        /// <summary>
        /// New-lot lookup; its layout item is lciEstablecimiento, whose visibility
        /// EstablecerFocoEnPrimerControl checks.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit sleLote;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView21;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        private DevExpress.XtraLayout.LayoutControlItem lciEstablecimiento;
        /// <summary>
        /// Starts disabled and is enabled only after a successful BuscarAnimal; LimpiarControles
        /// disables it again.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private System.Windows.Forms.ErrorProvider errorProvider;
        /// <summary>
        /// Shows the field errors set by ValidaInicial, BuscarAnimal, deFecha_EditValueChanged and
        /// lciFecha_DoubleClick.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        /// <summary>
        /// Search criterion whose edit value BuscarAnimal parses as 1, 2 or 3; a null value makes
        /// it try every criterion.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit sleCriterio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Animal icons; BuscarAnimal selects them by index, so their order must match the keys set
        /// in InitializeComponent.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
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
        /// <summary>
        /// One-line summary written by BuscarAnimal and cleared by LimpiarControles.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl bsFichaReducida;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;

        /// <summary>
        /// Builds the layout: a nav pane row, a summary row with icon, an identification row with
        /// the search criterion, the fields panel, and a status row. It sets the Plus and Delete
        /// buttons on each lookup with the MAS and DELETE tags that the ButtonClick handlers read,
        /// and wires the key handlers before the constructor adds Control_KeyDown to the remaining
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaCaravanaCambioLote));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bsFichaReducida = new DevExpress.XtraEditors.LabelControl();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiFichaAnimal = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton1 = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.sleLote = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView21 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEstablecimiento = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teRP = new DevExpress.XtraEditors.TextEdit();
            this.sleCriterio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRechazo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRechazo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEstablecimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCriterio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.layoutControl1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 46);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(471, 498);
            this.tableLayoutPanel1.TabIndex = 116;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 476);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(471, 22);
            this.statusStrip1.TabIndex = 59;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Roboto", 9F);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(86, 17);
            this.toolStripStatusLabel1.Text = "* para guardar";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.pictureBox1);
            this.flowLayoutPanel2.Controls.Add(this.bsFichaReducida);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 45);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(471, 40);
            this.flowLayoutPanel2.TabIndex = 58;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(37, 34);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 110;
            this.pictureBox1.TabStop = false;
            // 
            // bsFichaReducida
            // 
            this.bsFichaReducida.Appearance.Font = new System.Drawing.Font("Roboto", 10F);
            this.bsFichaReducida.Appearance.Options.UseFont = true;
            this.bsFichaReducida.Appearance.Options.UseTextOptions = true;
            this.bsFichaReducida.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bsFichaReducida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bsFichaReducida.Location = new System.Drawing.Point(46, 3);
            this.bsFichaReducida.Name = "bsFichaReducida";
            this.bsFichaReducida.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.bsFichaReducida.Size = new System.Drawing.Size(0, 34);
            this.bsFichaReducida.TabIndex = 111;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(199, 207, 217);
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiFichaAnimal);
            this.tileNavPane1.Buttons.Add(this.navButton1);
            this.tileNavPane1.Buttons.Add(this.bbiNuevoSalir);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(471, 45);
            this.tileNavPane1.TabIndex = 57;
            // 
            // bbiFichaAnimal
            // 
            this.bbiFichaAnimal.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiFichaAnimal.Caption = null;
            this.bbiFichaAnimal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiFichaAnimal.ImageOptions.SvgImage")));
            this.bbiFichaAnimal.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiFichaAnimal.Name = "bbiFichaAnimal";
            toolTipItem1.Text = "Abrir Ficha del Animal\r\n";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiFichaAnimal.SuperTip = superToolTip1;
            this.bbiFichaAnimal.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiFicha_ElementClick);
            // 
            // navButton1
            // 
            this.navButton1.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.navButton1.Caption = null;
            this.navButton1.ImageOptions.SvgImage = DXApp.Properties.Resources.CalculatorAddition;
            this.navButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.navButton1.Name = "navButton1";
            toolTipItem2.Text = "Cargar";
            superToolTip2.Items.Add(toolTipItem2);
            this.navButton1.SuperTip = superToolTip2;
            this.navButton1.Visible = false;
            // 
            // bbiNuevoSalir
            // 
            this.bbiNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbiNuevoSalir.Caption = null;
            this.bbiNuevoSalir.ImageOptions.SvgImage = DXApp.Properties.Resources.CalculatorMultiply;
            this.bbiNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiNuevoSalir.Name = "bbiNuevoSalir";
            toolTipItem3.Text = "Cerrar";
            superToolTip3.Items.Add(toolTipItem3);
            this.bbiNuevoSalir.SuperTip = superToolTip3;
            this.bbiNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbNuevoSalir_ElementClick);
            // 
            // tileNavCategory3
            // 
            this.tileNavCategory3.Caption = "tileNavCategory3";
            this.tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItem1,
            this.tileNavItem2,
            this.tileNavItem3,
            this.tileNavItem4,
            this.tileNavItem5});
            this.tileNavCategory3.Name = "tileNavCategory3";
            this.tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "tileNavCategory3";
            this.tileNavCategory3.Tile.Elements.Add(tileItemElement1);
            this.tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            this.tileNavItem1.Caption = "tileNavItem1";
            this.tileNavItem1.Name = "tileNavItem1";
            this.tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "tileNavItem1";
            this.tileNavItem1.Tile.Elements.Add(tileItemElement2);
            this.tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            this.tileNavItem2.Caption = "tileNavItem2";
            this.tileNavItem2.Name = "tileNavItem2";
            this.tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileNavItem2";
            this.tileNavItem2.Tile.Elements.Add(tileItemElement3);
            this.tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            this.tileNavItem3.Caption = "tileNavItem3";
            this.tileNavItem3.Name = "tileNavItem3";
            this.tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "tileNavItem3";
            this.tileNavItem3.Tile.Elements.Add(tileItemElement4);
            this.tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            this.tileNavItem4.Caption = "tileNavItem4";
            this.tileNavItem4.Name = "tileNavItem4";
            this.tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "tileNavItem4";
            this.tileNavItem4.Tile.Elements.Add(tileItemElement5);
            this.tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            this.tileNavItem5.Caption = "tileNavItem5";
            this.tileNavItem5.Name = "tileNavItem5";
            this.tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "tileNavItem5";
            this.tileNavItem5.Tile.Elements.Add(tileItemElement6);
            this.tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.dataLayoutControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 125);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(471, 346);
            this.panelControl3.TabIndex = 55;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.sbAgregar);
            this.dataLayoutControl1.Controls.Add(this.meNotas);
            this.dataLayoutControl1.Controls.Add(this.sleAccion);
            this.dataLayoutControl1.Controls.Add(this.sleRechazo);
            this.dataLayoutControl1.Controls.Add(this.sleResponsable);
            this.dataLayoutControl1.Controls.Add(this.deFecha);
            this.dataLayoutControl1.Controls.Add(this.sleLote);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(2, 2);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(467, 342);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // sbAgregar
            // 
            this.sbAgregar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbAgregar.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbAgregar.Appearance.Options.UseBackColor = true;
            this.sbAgregar.Appearance.Options.UseFont = true;
            this.sbAgregar.Enabled = false;
            this.sbAgregar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbAgregar.ImageOptions.SvgImage")));
            this.sbAgregar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbAgregar.Location = new System.Drawing.Point(435, 312);
            this.sbAgregar.Name = "sbAgregar";
            this.sbAgregar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.sbAgregar.Size = new System.Drawing.Size(30, 28);
            this.sbAgregar.StyleController = this.dataLayoutControl1;
            this.sbAgregar.TabIndex = 7;
            this.sbAgregar.Click += new System.EventHandler(this.sbAgregar_Click);
            // 
            // meNotas
            // 
            this.meNotas.Location = new System.Drawing.Point(96, 132);
            this.meNotas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(369, 176);
            this.meNotas.StyleController = this.dataLayoutControl1;
            this.meNotas.TabIndex = 6;
            this.meNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.meNotas_KeyDown);
            // 
            // sleAccion
            // 
            this.sleAccion.EnterMoveNextControl = true;
            this.sleAccion.Location = new System.Drawing.Point(96, 80);
            this.sleAccion.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleAccion.Name = "sleAccion";
            this.sleAccion.Properties.AllowMouseWheel = false;
            this.sleAccion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleAccion.Properties.Appearance.Options.UseFont = true;
            this.sleAccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleAccion.Properties.NullText = "";
            this.sleAccion.Properties.PopupView = this.gridView1;
            this.sleAccion.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleAccion_Properties_ButtonClick);
            this.sleAccion.Size = new System.Drawing.Size(369, 22);
            this.sleAccion.StyleController = this.dataLayoutControl1;
            this.sleAccion.TabIndex = 4;
            this.sleAccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleAccion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleAccion_KeyUp);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // sleRechazo
            // 
            this.sleRechazo.EnterMoveNextControl = true;
            this.sleRechazo.Location = new System.Drawing.Point(96, 106);
            this.sleRechazo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleRechazo.Name = "sleRechazo";
            this.sleRechazo.Properties.AllowMouseWheel = false;
            this.sleRechazo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRechazo.Properties.Appearance.Options.UseFont = true;
            this.sleRechazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRechazo.Properties.NullText = "";
            this.sleRechazo.Properties.PopupView = this.gridView3;
            this.sleRechazo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRechazo_Properties_ButtonClick);
            this.sleRechazo.Size = new System.Drawing.Size(369, 22);
            this.sleRechazo.StyleController = this.dataLayoutControl1;
            this.sleRechazo.TabIndex = 5;
            this.sleRechazo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleRechazo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleRechazo_KeyUp);
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // sleResponsable
            // 
            this.sleResponsable.EnterMoveNextControl = true;
            this.sleResponsable.Location = new System.Drawing.Point(96, 54);
            this.sleResponsable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.AllowMouseWheel = false;
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView5;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(369, 22);
            this.sleResponsable.StyleController = this.dataLayoutControl1;
            this.sleResponsable.TabIndex = 3;
            this.sleResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleResponsable_KeyUp);
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // deFecha
            // 
            this.deFecha.EditValue = null;
            this.deFecha.EnterMoveNextControl = true;
            this.deFecha.Location = new System.Drawing.Point(96, 2);
            this.deFecha.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.deFecha.Name = "deFecha";
            this.deFecha.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deFecha.Properties.Appearance.Options.UseFont = true;
            this.deFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFecha.Properties.DisplayFormat.FormatString = "";
            this.deFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFecha.Properties.EditFormat.FormatString = "";
            this.deFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFecha.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.deFecha.Properties.UseMaskAsDisplayFormat = true;
            this.deFecha.Size = new System.Drawing.Size(369, 22);
            this.deFecha.StyleController = this.dataLayoutControl1;
            this.deFecha.TabIndex = 1;
            this.deFecha.EditValueChanged += new System.EventHandler(this.deFecha_EditValueChanged);
            this.deFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleLote
            // 
            this.sleLote.EnterMoveNextControl = true;
            this.sleLote.Location = new System.Drawing.Point(96, 28);
            this.sleLote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleLote.Name = "sleLote";
            this.sleLote.Properties.AllowMouseWheel = false;
            this.sleLote.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleLote.Properties.Appearance.Options.UseFont = true;
            this.sleLote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleLote.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F6);
            this.sleLote.Properties.NullText = "";
            this.sleLote.Properties.PopupView = this.gridView21;
            this.sleLote.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleLote_Properties_ButtonClick);
            this.sleLote.Size = new System.Drawing.Size(369, 22);
            this.sleLote.StyleController = this.dataLayoutControl1;
            this.sleLote.TabIndex = 2;
            this.sleLote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sleLote.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleLote_KeyUp);
            // 
            // gridView21
            // 
            this.gridView21.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView21.Name = "gridView21";
            this.gridView21.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView21.OptionsView.ShowGroupPanel = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPesada});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(467, 342);
            this.Root.TextVisible = false;
            // 
            // lciPesada
            // 
            this.lciPesada.GroupBordersVisible = false;
            this.lciPesada.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.lciPesada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupÚnico,
            this.lciFecha,
            this.lciEstablecimiento});
            this.lciPesada.Location = new System.Drawing.Point(0, 0);
            this.lciPesada.Name = "lciPesada";
            this.lciPesada.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.lciPesada.Size = new System.Drawing.Size(467, 342);
            this.lciPesada.Text = "Pesada Actual";
            // 
            // layoutControlGroupÚnico
            // 
            this.layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupÚnico.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupÚnico.GroupBordersVisible = false;
            this.layoutControlGroupÚnico.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciAccion,
            this.lciRechazo,
            this.lciNotas,
            this.lciResponsable,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 52);
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            this.layoutControlGroupÚnico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(467, 290);
            this.layoutControlGroupÚnico.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupÚnico.Text = "Campos Adicionales...";
            // 
            // lciAccion
            // 
            this.lciAccion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciAccion.AppearanceItemCaption.Options.UseFont = true;
            this.lciAccion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciAccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciAccion.Control = this.sleAccion;
            this.lciAccion.Location = new System.Drawing.Point(0, 26);
            this.lciAccion.Name = "lciAccion";
            this.lciAccion.Size = new System.Drawing.Size(467, 26);
            this.lciAccion.Text = "Acción:";
            this.lciAccion.TextSize = new System.Drawing.Size(82, 16);
            // 
            // lciRechazo
            // 
            this.lciRechazo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRechazo.AppearanceItemCaption.Options.UseFont = true;
            this.lciRechazo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRechazo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRechazo.Control = this.sleRechazo;
            this.lciRechazo.Location = new System.Drawing.Point(0, 52);
            this.lciRechazo.Name = "lciRechazo";
            this.lciRechazo.Size = new System.Drawing.Size(467, 26);
            this.lciRechazo.Text = "Rechazo/CUT:";
            this.lciRechazo.TextSize = new System.Drawing.Size(82, 16);
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Location = new System.Drawing.Point(0, 78);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Size = new System.Drawing.Size(467, 180);
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNotas.TextSize = new System.Drawing.Size(82, 16);
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.Location = new System.Drawing.Point(0, 0);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Size = new System.Drawing.Size(467, 26);
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextSize = new System.Drawing.Size(82, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbAgregar;
            this.layoutControlItem2.Location = new System.Drawing.Point(433, 258);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(34, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(34, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(34, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 258);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(433, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciFecha
            // 
            this.lciFecha.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciFecha.AppearanceItemCaption.Options.UseFont = true;
            this.lciFecha.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFecha.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFecha.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciFecha.Control = this.deFecha;
            this.lciFecha.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciFecha.CustomizationFormText = "Fecha *";
            this.lciFecha.Location = new System.Drawing.Point(0, 0);
            this.lciFecha.Name = "lciFecha";
            this.lciFecha.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciFecha.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciFecha.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciFecha.Size = new System.Drawing.Size(467, 26);
            this.lciFecha.Text = "Fecha *:";
            this.lciFecha.TextSize = new System.Drawing.Size(82, 16);
            // 
            // lciEstablecimiento
            // 
            this.lciEstablecimiento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciEstablecimiento.AppearanceItemCaption.Options.UseFont = true;
            this.lciEstablecimiento.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciEstablecimiento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciEstablecimiento.Control = this.sleLote;
            this.lciEstablecimiento.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciEstablecimiento.CustomizationFormText = "Nuevo Establecimiento";
            this.lciEstablecimiento.Location = new System.Drawing.Point(0, 26);
            this.lciEstablecimiento.Name = "lciEstablecimiento";
            this.lciEstablecimiento.Size = new System.Drawing.Size(467, 26);
            this.lciEstablecimiento.Text = "Nuevo Lote*:";
            this.lciEstablecimiento.TextSize = new System.Drawing.Size(82, 16);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teRP);
            this.layoutControl1.Controls.Add(this.sleCriterio);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 88);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(465, 34);
            this.layoutControl1.TabIndex = 54;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // teRP
            // 
            this.teRP.EditValue = "";
            this.teRP.Location = new System.Drawing.Point(105, 2);
            this.teRP.Name = "teRP";
            this.teRP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teRP.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRP.Properties.Appearance.Options.UseBackColor = true;
            this.teRP.Properties.Appearance.Options.UseFont = true;
            this.teRP.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.teRP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teRP.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teRP.Size = new System.Drawing.Size(169, 26);
            this.teRP.StyleController = this.layoutControl1;
            this.teRP.TabIndex = 0;
            this.teRP.EditValueChanged += new System.EventHandler(this.teRP_EditValueChanged);
            this.teRP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teRP_KeyDown);
            this.teRP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teRP_KeyPress);
            this.teRP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.teRP_KeyUp);
            this.teRP.Leave += new System.EventHandler(this.teRP_Leave);
            // 
            // sleCriterio
            // 
            this.sleCriterio.EnterMoveNextControl = true;
            this.sleCriterio.Location = new System.Drawing.Point(350, 2);
            this.sleCriterio.Name = "sleCriterio";
            this.sleCriterio.Properties.AllowMouseWheel = false;
            this.sleCriterio.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 12F);
            this.sleCriterio.Properties.Appearance.Options.UseFont = true;
            this.sleCriterio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCriterio.Properties.NullText = "";
            this.sleCriterio.Properties.PopupView = this.gridView12;
            this.sleCriterio.Size = new System.Drawing.Size(113, 26);
            this.sleCriterio.StyleController = this.layoutControl1;
            this.sleCriterio.TabIndex = 6;
            // 
            // gridView12
            // 
            this.gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciRP,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(465, 34);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciRP
            // 
            this.lciRP.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciRP.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lciRP.AppearanceItemCaption.Options.UseFont = true;
            this.lciRP.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRP.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciRP.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciRP.Control = this.teRP;
            this.lciRP.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciRP.CustomizationFormText = "Caravana ";
            this.lciRP.Location = new System.Drawing.Point(0, 0);
            this.lciRP.MaxSize = new System.Drawing.Size(0, 28);
            this.lciRP.MinSize = new System.Drawing.Size(199, 28);
            this.lciRP.Name = "lciRP";
            this.lciRP.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciRP.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciRP.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciRP.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciRP.Size = new System.Drawing.Size(276, 34);
            this.lciRP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRP.Text = "Identificación *:";
            this.lciRP.TextSize = new System.Drawing.Size(91, 16);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.sleCriterio;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "Buscar por: ";
            this.layoutControlItem1.Location = new System.Drawing.Point(276, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(189, 34);
            this.layoutControlItem1.Text = "Buscar por: ";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(67, 16);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(5, 46);
            this.barDockControlLeft.Manager = null;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(476, 46);
            this.barDockControlRight.Manager = null;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(5, 544);
            this.barDockControlBottom.Manager = null;
            this.barDockControlBottom.Size = new System.Drawing.Size(471, 0);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(5, 46);
            this.barDockControlTop.Manager = null;
            this.barDockControlTop.Size = new System.Drawing.Size(471, 0);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(35, 35);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "CRIAR-iconos_ternera.png");
            this.imageCollection1.Images.SetKeyName(1, "CRIAR-iconos_vaquillona.png");
            this.imageCollection1.Images.SetKeyName(2, "CRIAR-iconos_vaquillona pre.png");
            this.imageCollection1.Images.SetKeyName(3, "CRIAR-iconos_vaquillona serv.png");
            this.imageCollection1.Images.SetKeyName(4, "CRIAR-iconos_vaca1parto.png");
            this.imageCollection1.Images.SetKeyName(5, "CRIAR-iconos_vaca1parto pre.png");
            this.imageCollection1.Images.SetKeyName(6, "CRIAR-iconos_vaca1parto pre +1.png");
            this.imageCollection1.Images.SetKeyName(7, "CRIAR-iconos_vaca1parto serv.png");
            this.imageCollection1.Images.SetKeyName(8, "CRIAR-iconos_vaca1parto serv +1.png");
            this.imageCollection1.Images.SetKeyName(9, "CRIAR-iconos_vaca2partos.png");
            this.imageCollection1.Images.SetKeyName(10, "CRIAR-iconos_vaca2partos pre.png");
            this.imageCollection1.Images.SetKeyName(11, "CRIAR-iconos_vaca2partos pre +1.png");
            this.imageCollection1.Images.SetKeyName(12, "CRIAR-iconos_vaca2partos serv.png");
            this.imageCollection1.Images.SetKeyName(13, "CRIAR-iconos_vaca2partos serv +1.png");
            this.imageCollection1.Images.SetKeyName(14, "CRIAR-iconos_mej.png");
            this.imageCollection1.Images.SetKeyName(15, "CRIAR-iconos_novillo.png");
            this.imageCollection1.Images.SetKeyName(16, "CRIAR-iconos_ternero.png");
            this.imageCollection1.Images.SetKeyName(17, "CRIAR-iconos_toro.png");
            this.imageCollection1.Images.SetKeyName(18, "CRIAR-iconos_ternera s-destete.png");
            this.imageCollection1.Images.SetKeyName(19, "CRIAR-iconos_vaca1partovacia con ternero.png");
            this.imageCollection1.Images.SetKeyName(20, "CRIAR-iconos_vaca2partos vaciaconternero +1.png");
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 15);
            this.tabFormControl1.MaxTabWidth = 300;
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.Show;
            this.tabFormControl1.Size = new System.Drawing.Size(471, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 123;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Carga Cambio Lote - Carga por Caravana";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(471, 498);
            this.tabFormContentContainer1.TabIndex = 124;
            // 
            // FrmCargaCaravanaCambioLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 549);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCargaCaravanaCambioLote";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Activated += new System.EventHandler(this.FrmCargaCaravanaCambioLote_Activated);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRechazo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRechazo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEstablecimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCriterio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
