/*
 * Collects animals into a checkbox grid, then turns each checked row into a lote-change record
 * (VM_CargasCambioLote) appended to the list the caller passes to the constructor. Animals reach
 * the grid from the FrmFiltros dialog (bbiReclutar) or from an .xlsx file of identifiers; either
 * path stores the loaded Animal entity in each row's EntidadOrigen, merges by AnimalId and then
 * selects every row. sbAgregar_Click requires a date, copies the date, lote, responsable, accion,
 * rechazo and notes shown in the right-hand panel into every record, looks up the animal's
 * previous destination lote, and skips a record when ValidaBuscarEnLista finds the same animal
 * already queued for that day. The shared field bovino carries the current animal between the add
 * loop and the duplicate check, and sec numbers records after those already in the list. At Load
 * the grid restores a saved column layout, or applies a default set of columns when there is none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using SpreadsheetLight;
using Negocio.Clases;
using DXApp.Forms.GestionAnimales;
using CDatos;
using System.Linq;
using System.IO;
using DevExpress.XtraGrid;
using System.Runtime.InteropServices;
using System.Data.Entity;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmSeleccionarAnimalesCambioLote : TabForm
    {
        /// <summary>
        /// Resource manager built over FrmCRUDAbortoResx; in this form it is only read by
        /// lciFecha_DoubleClick, for the "RequeridoFecha" message.
        /// </summary>
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Guard for TuControlUsuario_TeclaMasPresionada: it is set while sbAgregar.PerformClick
        /// runs, so a second raise of TeclaMasPresionada during that click is ignored.
        /// </summary>
        private bool eventoManejado = false;
        /// <summary>
        /// Running order number for new records. The constructor sets it to the count of the list
        /// passed in and sbAgregar_Click increments it per record, so with 3 records already queued
        /// the next ones get Orden 4, 5, 6.
        /// </summary>
        private  int sec = 0;

        /// <summary>
        /// Filled by InicializarEstadoDeColumnas with the field names that were visible before that
        /// method hides every column and shows its default set.
        /// </summary>
        private List<string> columnasCargadas;

        /// <summary>
        /// Saved search filter for Animal entities with the UCFiltrosAnimales panel, read once in
        /// the constructor and passed to FrmFiltros by bbiReclutar_ElementClick; it is null when no
        /// row matches.
        /// </summary>
        CDatos.DataModel.FiltroDeBusqueda filtro;

        /// <summary>
        /// Raised by Control_KeyDown and meNotas_KeyDown for the numeric-keypad multiply key; the
        /// constructor subscribes TuControlUsuario_TeclaMasPresionada, so the key acts as a
        /// shortcut for sbAgregar.
        /// </summary>
        public event EventHandler TeclaMasPresionada;

        private string identificacion
        {
            get;
            set;
        }

        /// <summary>
        /// Static, so its value is shared by every instance of this form; the EstablecimientoId
        /// property writes it.
        /// </summary>
        private static int establecimientoID
        {
            get;
            set;
        }

        /// <summary>
        /// The animal entity being worked on. sbAgregar_Click sets it to each checked row's animal
        /// before calling ValidaBuscarEnLista, which compares queued records by bovino.AnimalId.
        /// The Excel import, bbiReclutar_ElementClick, ConsultarAnimal and BuscarAnimal also
        /// overwrite it, so it only describes the current row while the add loop runs.
        /// </summary>
        private CDatos.DataModel.Animal bovino
        {
            get;
            set;
        }

        /// <summary>
        /// The four lookup lists below are replaced, not mutated, by the Buscar*, Mas* and
        /// LlenarRepositorios calls; each replacement is bound again to its SearchLookUpEdit, which
        /// only sees the list it was last given.
        /// </summary>
        private List<CDatos.DataModel.Responsable> listaResponsables
        {
            get;
            set;
        }

        private List<CDatos.DataModel.Lote> listaLotes
        {
            get;
            set;
        }
        private List<CDatos.DataModel.Accion> listaAccion
        {
            get;
            set;
        }
        private List<CDatos.DataModel.Rechazo> listaRechazos
        {
            get;
            set;
        }


        /// <summary>
        /// Data source of gridControl. InicializarEstadoDeColumnas aside, the code treats it as a
        /// BindingList&lt;VM_Animal&gt;: the import and bbiReclutar_ElementClick read it with
        /// Cast&lt;VM_Animal&gt; and add rows to it.
        /// </summary>
        protected IBindingList listaAnimales { get ; set; }
        /// <summary>
        /// AnimalIds of the selected grid rows, rebuilt from scratch by ArrayToString.
        /// </summary>
        private List<int> animalesSeleccionados { get; set; } = new List<int>();

        Dictionary<int, VM_Animal> selectedAnimals = new Dictionary<int, VM_Animal>();

        /// <summary>
        /// Static, so it holds the list from the most recently constructed form. Records are added
        /// to the caller's own list object, so the caller sees every record this form appends.
        /// </summary>
        private static BindingList<VM_CargasCambioLote> _listalistaEntidades
        {
            get;
            set;
        }


        /// <summary>
        /// Binds an empty list to each lookup and to the grid so every control has a data source
        /// before CargarCombos runs. listaAnimales must be created here, before the import or the
        /// filter dialog add rows to it.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaResponsables = new List<CDatos.DataModel.Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            listaLotes = new List<CDatos.DataModel.Lote>();
            sleLote.Properties.DataSource = listaLotes;

            listaAccion = new List<CDatos.DataModel.Accion>();
            sleAccion.Properties.DataSource = listaAccion;

            listaRechazos = new List<CDatos.DataModel.Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;

            listaAnimales = new BindingList<VM_Animal>();
            gridControl.DataSource = listaAnimales;
        }




        /// <summary>
        /// The order matters: controls must exist (InitializeComponent) before the lists are bound,
        /// the lists must exist before CargarCombos passes them on, and AsignarEventoKeyDown must
        /// run after the control tree is built because it only hooks the controls present at that
        /// moment.
        /// </summary>
        public FrmSeleccionarAnimalesCambioLote(BindingList<VM_CargasCambioLote> listalistaEntidades)
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            tabFormControl1.ShowAddPageButton = false;
            resxOwn = new ComponentResourceManager(typeof(Forms.Eventos.RexsFiles.FrmCRUDAbortoResx));
            InicializarListaDeEntidades();
            CargarCombos();
            // The event date defaults to the current date and time; sbAgregar_Click copies
            // deFecha.DateTime as is, so the time of day goes into each record unless the user
            // edits it.
            deFecha.DateTime = DateTime.Now;
            // Flow mode lets the items of the additional-fields group wrap according to the
            // available width, rather than keep the fixed positions given in the designer.
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            AsignarEventoKeyDown(this);

            // Repeats the designer's dd/MM/yyyy mask through the Mask properties and adds the
            // advancing-caret mask type.
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy"; // Define la máscara para dd/mm/yyyy
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true; // Utiliza la máscara como formato de visualización
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret; // Define el tipo de máscara

            _listalistaEntidades = listalistaEntidades;
            // Count() here is the LINQ extension over the BindingList. A caller's list of 5
            // records makes the first record added by this form Orden 6.
            sec = _listalistaEntidades.Count();
            TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
            // A short-lived context is used only to read the saved filter; the entity stays in
            // memory after disposal.
            using (var ctx = CDatos.ConexionActual.CrearDbContext())
            {
                filtro = ctx.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "Animal" && x.ClassNameFiltro == "UCFiltrosAnimales").FirstOrDefault();
            }
        }

        /// <summary>
        /// Depth-first walk over the Controls tree that attaches Control_KeyDown to every
        /// descendant. The three SearchLookUpEdits already get Control_KeyDown from the designer,
        /// so they end up with it twice.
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

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // The Handled check stops a second raise when several KeyDown handlers share the same
            // event args: the first handler sets Handled, and later handlers on the same control
            // (the duplicate subscription, or meNotas_KeyDown followed by this method) see it and
            // skip. SuppressKeyPress keeps the '*' character out of the focused editor.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;  // Para que no produzca otros efectos
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// Answers the multiply-key shortcut. PerformClick runs sbAgregar_Click synchronously, so
        /// the guard is reset only after every record for the checked rows has been built.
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
        /// Loads the active responsables from the RepositorioParametros cache and binds them
        /// through a new BindingSource. Nombre is displayed and ResponsableId becomes EditValue,
        /// which sbAgregar_Click parses with int.Parse. The popup columns are cleared first so
        /// repeated calls do not stack duplicate columns.
        /// </summary>
        private void BuscarResponsable()
        {
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.Where(x => x.Activo == true).ToList();

            var sourceResponsableBS = new BindingSource
            {
                DataSource = listaResponsables
            };
            sleResponsable.Properties.DataSource = sourceResponsableBS;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero", "Número");
            sleResponsable.Properties.View.Columns.AddVisible("Nombre", "Responsable");

        }

        public void BuscarLotes(int EstId)
        {
            sleLote.Properties.View.Columns.Clear();
            using (var ctx = CDatos.ConexionActual.CrearDbContext())
            {
                // TipoLote is eager-loaded because the popup shows the TipoLote.Descripcion column
                // after the context is disposed; the related entity must be loaded while the
                // context is still open.
                this.listaLotes = ctx.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == EstId && e.Activo == true).ToList();

            }

            var sourceLotesBS = new BindingSource
            {
                DataSource = listaLotes
            };

            // Descripcion is displayed and LoteId stored; sbAgregar_Click copies the displayed
            // text to LoteNuevo and the parsed id to LoteDestinoId.
            sleLote.Properties.DataSource = sourceLotesBS;
            sleLote.Properties.DisplayMember = "Descripcion";
            sleLote.Properties.ValueMember = "LoteId";
            sleLote.Properties.View.Columns.AddVisible("Numero", "Número");
            sleLote.Properties.View.Columns.AddVisible("Descripcion", "Lote");
            sleLote.Properties.View.Columns.AddVisible("TipoLote.Descripcion", "Tipo");

        }
        /// <summary>
        /// Only active actions flagged AplicableAHembra, ordered by Detalle; AccionId becomes
        /// EditValue.
        /// </summary>
        private void BuscarAccion()
        {
            sleAccion.Properties.View.Columns.Clear();
            listaAccion = Negocio.Clases.RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true && e.Activo == true).OrderBy(z => z.Detalle).ToList();

            var sourceLoteBS = new BindingSource
            {
                DataSource = listaAccion
            };
            sleAccion.Properties.DataSource = sourceLoteBS;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";
            sleAccion.Properties.View.Columns.AddVisible("Codigo", "Código");
            sleAccion.Properties.View.Columns.AddVisible("Detalle", "Acción");
        }

        /// <summary>
        /// Same pattern as BuscarAccion for rejection reasons, restricted to active ones flagged
        /// AplicableAHembra, in the cache's order.
        /// </summary>
        private void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();
            listaRechazos = Negocio.Clases.RepositorioParametros.Rechazos.Where(e=> e.AplicableAHembra == true && e.Activo == true).ToList();

            var sourceLoteBS = new BindingSource
            {
                DataSource = listaRechazos
            };
            sleRechazo.Properties.DataSource = sourceLoteBS;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";
            sleRechazo.Properties.View.Columns.AddVisible("Codigo", "Código");
            sleRechazo.Properties.View.Columns.AddVisible("Detalle", "Motivo Cut");
        }

        /// <summary>
        /// Fills the responsable, accion and rechazo lookups through LlenarRepositorios, passing
        /// the controls by ref. The lote lookup is not filled here; it is filled when
        /// EstablecimientoId is assigned.
        /// </summary>
        public void CargarCombos()
        {
            Negocio.Clases.LlenarRepositorios.BuscarResponsable(ref sleResponsable, this.listaResponsables);
            Negocio.Clases.LlenarRepositorios.BuscarAccion(0, ref sleAccion, this.listaAccion);
            Negocio.Clases.LlenarRepositorios.BuscarRechazo(0, ref sleRechazo, this.listaRechazos);
        }

        /// <summary>
        /// Assigning this property stores the static establishment id and loads that
        /// establishment's lotes into sleLote, so the caller must set it before the lote lookup has
        /// any entries.
        /// </summary>
        public int EstablecimientoId
        {
            get
            { return establecimientoID; }
            set
            {
                establecimientoID = value;
                Negocio.Clases.LlenarRepositorios.BuscarLotes(establecimientoID, ref sleLote, this.listaLotes);
            }
        }

        /// <summary>
        /// Opens the create-responsable dialog modally, then re-queries the active responsables,
        /// replaces the shared RepositorioParametros.Responsables cache and rebinds the lookup. The
        /// new entry is preselected only when responsable is non-null after the dialog.
        /// </summary>
        private void MasResponsable()
        {
            var fmNEW = new DXApp.Forms.GestionResponsables.FrmCRUDResponsable();
            CDatos.DataModel.Responsable responsable = null;
            fmNEW.PrepararFormulario(DXApp.Forms.GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref responsable, null);
            fmNEW.ShowDialog();
            using (var ctx = CDatos.ConexionActual.CrearDbContext())
            {
                // With proxy creation off, the cached entities are plain objects that do not
                // depend on this context, which is disposed right after the query.
                ctx.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = ctx.Responsables.Where(x => x.Activo == true).ToList();
            }
            this.listaResponsables = RepositorioParametros.Responsables.ToList();
            var sourcesleResponsablesBS = new BindingSource
            {
                DataSource = listaResponsables
            };

            sleResponsable.Properties.DataSource = sourcesleResponsablesBS;
            if (responsable != null)
            {
                sleResponsable.EditValue = responsable.ResponsableId;
                sleResponsable.Text = responsable.Nombre;
            }
        }


        private void MasLote()
        {
            
            // Reloading lotes needs the working establishment. Without one, the user is offered
            // FrmElegirEstablecimiento and the lote list stays as it was.
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                DXApp.Forms.GestionLotes.FrmCRUDLote frmLoteNEW = new DXApp.Forms.GestionLotes.FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                CDatos.DataModel.Lote lote = null;
                frmLoteNEW.PrepararFormulario(DXApp.Forms.GestionLotes.FrmCRUDLote.Verbo.Crear, ref lote, null);
                frmLoteNEW.ShowDialog();
                using (var ctx = CDatos.ConexionActual.CrearDbContext())
                {
                    // Reloads the lotes of RepositorioParametros.EstablecimientoActual, with
                    // TipoLote included for the popup's type column, and replaces listaLotes.
                    this.listaLotes = ctx.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }

                var sourceLotesBS = new BindingSource
                {
                    DataSource = listaLotes
                };

                sleLote.Properties.DataSource = sourceLotesBS;
            }
            else
            {
                // SmartTextWrap is a static XtraMessageBox setting, so it stays on for later
                // message boxes in the application.
                XtraMessageBox.SmartTextWrap = true;
                var result = DevExpress.XtraEditors.XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (result == DialogResult.Yes)
                {

                    FrmElegirEstablecimiento frmEstablecimientoNEW = new FrmElegirEstablecimiento();
                    frmEstablecimientoNEW.ShowDialog();
                }
            }
        }

        /// <summary>
        /// After the create dialog, the cache is replaced with all active actions ordered by
        /// Detalle. Unlike BuscarAccion, this query does not filter on AplicableAHembra, so the
        /// lookup shows them all from then on.
        /// </summary>
        private void MasAccion()
        {
            var fmNEW = new DXApp.Forms.GestionAcciones.FrmCRUDAccion();
            CDatos.DataModel.Accion accion = null;
            fmNEW.PrepararFormulario(DXApp.Forms.GestionAcciones.FrmCRUDAccion.Verbo.Crear, ref accion, null);
            fmNEW.ShowDialog();
            using (var ctx = CDatos.ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones = ctx.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                this.listaAccion = RepositorioParametros.Acciones.ToList();
                var sourcesleResponsablesBS = new BindingSource
                {
                    DataSource = listaAccion
                };

                sleAccion.Properties.DataSource = sourcesleResponsablesBS;
            }

        }

        /// <summary>
        /// Same flow as MasAccion for rejection reasons: create dialog, then all active Rechazos
        /// ordered by Detalle replace the cache and the lookup's source.
        /// </summary>
        private void MasRechazo()
        {
            var fmNEW = new DXApp.Forms.GestionAcciones.FrmCRUDRechazo();
            CDatos.DataModel.Rechazo rechazo = null;
            fmNEW.PrepararFormulario(DXApp.Forms.GestionAcciones.FrmCRUDRechazo.Verbo.Crear, ref rechazo, null);
            fmNEW.ShowDialog();
            using (var ctx = CDatos.ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = ctx.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();

                this.listaRechazos = RepositorioParametros.Rechazos.ToList();

                var sourcesleResponsablesBS = new BindingSource
                {
                    DataSource = listaRechazos
                };

                sleRechazo.Properties.DataSource = sourcesleResponsablesBS;
            }
        }

     
        /// <summary>
        /// Pressing Delete closes the popup and clears the value, so the next add stores null for
        /// this field's id. sleLote_KeyUp, sleAccion_KeyUp and sleRechazo_KeyUp below do the same
        /// for their editors.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        /// <summary>
        /// Button tags come from the designer: "MAS" on the Plus button opens the create dialog,
        /// "DELETE" on the Close button clears the field. The Combo button has no tag, and
        /// Convert.ToString(null) returns an empty string, so that button matches neither branch.
        /// The three handlers below follow the same scheme.
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (sender as SearchLookUpEdit);

            String accion = Convert.ToString(e.Button.Tag);
            if (accion == "MAS")
            {
                MasRechazo();
            }

            if (accion == "DELETE")
            {
                sleRechazo.EditValue = null;
                sleRechazo.Text = null;
            }
        }

        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (sender as SearchLookUpEdit);

            String accion = Convert.ToString(e.Button.Tag);
            if (accion == "MAS")
            {
                MasAccion();
            }

            if (accion == "DELETE")
            {
                sleAccion.EditValue = null;
                sleAccion.Text = null;
            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (sender as SearchLookUpEdit);

            String accion = Convert.ToString(e.Button.Tag);
            if (accion == "MAS")
            {
                MasResponsable();
            }

            if (accion == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        private void sleLote_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (sender as SearchLookUpEdit);

            String accion = Convert.ToString(e.Button.Tag);
            if (accion == "MAS")
            {
                MasLote();
            }

            if (accion == "DELETE")
            {
                sleLote.EditValue = null;
                sleLote.Text = null;
            }
        }

        /// <summary>
        /// Clears any earlier date error, then rewrites short text from the parsed value. With text
        /// of length 2 (a day such as "15") the text becomes day/month of EditValue; with length 5
        /// ("15/06") it becomes the full dd/MM/yyyy date, so the year comes from EditValue.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");

            DevExpress.XtraEditors.DateEdit dateEdit = sender as DevExpress.XtraEditors.DateEdit;
            if (dateEdit != null && dateEdit.EditValue is DateTime)
            {
                DateTime selectedDate = (DateTime)dateEdit.EditValue;

                if (dateEdit.Text.Length == 2)
                { dateEdit.Text = selectedDate.ToString("dd/MM"); }
                else if (dateEdit.Text.Length == 5)
                { dateEdit.Text = selectedDate.ToString("dd/MM/yyyy"); }
            }
        }

        /// <summary>
        /// Disposes the form directly. Records already added to the caller's list stay there.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Focus goes to the date if it is enabled, else to the lote lookup if it is enabled and
        /// its layout item is shown, else to the first wanted, enabled, visible editor in the
        /// additional-fields group, or nowhere when there is none.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            if (deFecha.Enabled)
                deFecha.Focus();
            else if (sleLote.Enabled && lciLote.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                sleLote.Focus();
            else
                ObtenerPrimerControlHabilitado(layoutControlGroupÚnico)?.Focus();
        }

        /// <summary>
        /// Depth-first search over the group's Items in collection order, which can differ from the
        /// on-screen order. It recurses into subgroups and returns null when nothing qualifies.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(DevExpress.XtraLayout.LayoutControlGroup layoutGroup)
        {
            foreach (DevExpress.XtraLayout.BaseLayoutItem item in layoutGroup.Items)
            {
                // Si el ítem es un control
                if (item is DevExpress.XtraLayout.LayoutControlItem controlItem)
                {
                    var control = controlItem.Control;
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                // Si el ítem es un grupo
                else if (item is DevExpress.XtraLayout.LayoutControlGroup subGroup)
                {
                    var result = ObtenerPrimerControlHabilitado(subGroup);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }

            return null; // No se encontró un control habilitado
        }

        /// <summary>
        /// An `is` test, so subclasses of these editor types also qualify.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            return control is DevExpress.XtraEditors.TextEdit
                   || control is DevExpress.XtraEditors.DateEdit
                   || control is DevExpress.XtraEditors.SpinEdit
                   || control is DevExpress.XtraEditors.SearchLookUpEdit;
        }

        /// <summary>
        /// Toggles whether the field can be edited. A disabled field keeps its value because
        /// LimpiarControles only clears enabled fields, so disabling a field carries its value over
        /// to later adds; the other *_DoubleClick handlers below work the same way for their
        /// fields.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled)
                sleRechazo.Enabled = false;
            else
                sleRechazo.Enabled = true;
        }

        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled)
                sleResponsable.Enabled = false;
            else
                sleResponsable.Enabled = true;
        }

        private void lciEtablecimiento_DoubleClick(object sender, EventArgs e)
        {
            if (sleLote.Enabled)
                sleLote.Enabled = false;
            else
                sleLote.Enabled = true;
        }

        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled)
                sleAccion.Enabled = false;
            else
                sleAccion.Enabled = true;
        }

        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled)
                meNotas.Enabled = false;
            else
                meNotas.Enabled = true;
        }

        /// <summary>
        /// The date can only be locked once it has a value; with no date, the resource message is
        /// shown as an error on the editor instead.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled)
                    deFecha.Enabled = false;
                else
                    deFecha.Enabled = true;
            } else
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }

        /// <summary>
        /// The date is the only required field: it fails only when EditValue is null and the text
        /// is empty. Lote, responsable, accion and rechazo may all be empty, and their ids are then
        /// stored as null.
        /// </summary>
        private bool ValidaInicial()
        {
            bool retorno = true;
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.SetError(sleLote, "");
            dxErrorProvider.ClearErrors();
           
            if (deFecha.EditValue == null && deFecha.Text == "")
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                retorno = false;
            }
            return retorno;
        }

        /// <summary>
        /// Makes a first pass that stops at the first checked data row, so the date is only
        /// validated when something is checked. A second pass builds one record per checked row
        /// from the current field values. Fields are not cleared afterwards, so the same values
        /// apply to every record in the batch.
        /// </summary>
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            bool hasSelectedRows = false;
            // The loop runs over data row handles 0 to DataRowCount-1, so only rows that pass the
            // grid's filter and find panel are considered, even if hidden rows are checked.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (gridView1.IsRowSelected(i))
                {
                    hasSelectedRows = true;
                    break;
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
                            object animal = null;

                            // EntidadOrigen holds the Animal entity loaded by the import or the
                            // filter dialog. Import rows that matched no animal never get one, so
                            // the null check below skips them silently.
                            animal = ((VM_Animal)gridView1.GetRow(i)).EntidadOrigen;

                            if (animal != null)
                            {
                                this.bovino = (CDatos.DataModel.Animal)animal;
                            

                                if (this.bovino != null)
                                {
                                    VM_CargasCambioLote entidad = new VM_CargasCambioLote();

                                    entidad.AnimalId = this.bovino.AnimalId;

                                    // The editors' display texts are stored as names alongside the
                                    // parsed ids further down.
                                    entidad.Responsable = sleResponsable.Text;
                                    entidad.Observaciones = meNotas.Text;
                                    entidad.Accion = sleAccion.Text;
                                    entidad.LoteNuevo = sleLote.Text;

                                    // Picks the label stored in RP, trying RP, then Nombre, Apodo,
                                    // HBA, Trazabilidad and IdentificadorElectronico, and falling
                                    // back to "S/Iden". For example, with an empty RP, a null
                                    // Nombre and Apodo "luna", the label is "LUNA" after ToUpper.
                                    var texto = "S/Iden";

                                    if (this.bovino.RP != "" && this.bovino.RP != null)
                                    {
                                        texto = this.bovino.RP;
                                    }
                                    else if (this.bovino.Nombre != null && this.bovino.Nombre != "")
                                    {
                                        texto = this.bovino.Nombre;
                                    }
                                    else if (this.bovino.Apodo != null && this.bovino.Apodo != "")
                                    {
                                        texto = this.bovino.Apodo;
                                    }
                                    else if (this.bovino.HBA != null && this.bovino.HBA != "")
                                    {
                                        texto = this.bovino.HBA;
                                    }
                                    else if (this.bovino.Trazabilidad != null && this.bovino.Trazabilidad != "")
                                    {
                                        texto = this.bovino.Trazabilidad;
                                    }
                                    else if (this.bovino.IdentificadorElectronico != null && this.bovino.IdentificadorElectronico != "")
                                    {
                                        texto = this.bovino.IdentificadorElectronico;
                                    }
                                    entidad.RP = texto.ToUpper();





                                    entidad.Rechazo = sleRechazo.Text;
                                    entidad.Fecha = deFecha.DateTime;
                                    // Orden is assigned before the duplicate check, so a record
                                    // skipped as a duplicate still uses up a number.
                                    entidad.Orden = sec + 1;
                                    sec++;

                                    //recuperar el lote origen anterior
                                    using (var ctx = CDatos.ConexionActual.CrearDbContext())
                                    {
                                        // The previous destination lote is taken from the latest
                                        // CambioLote of this animal dated strictly before the new
                                        // date. With changes on 1 March to lote A and 10 March to
                                        // lote B, a record dated 5 March gets origin A; a change
                                        // on the same instant is excluded by the strict
                                        // comparison.
                                        var anterior = ctx.CambiosLote
                                            .Include(x => x.LoteDestino)
                                            .OrderByDescending(x => x.Fecha)
                                            .FirstOrDefault(x => x.Fecha < entidad.Fecha && x.AnimalId == this.bovino.AnimalId);

                                        if (anterior != null)
                                        {
                                            entidad.LoteOrigenId = anterior.LoteDestinoId;
                                            if (anterior.LoteDestino != null)
                                            entidad.LoteAnterior = anterior.LoteDestino.Descripcion;
                                        }
                                    }
                                   
                                    // Ids come from EditValue, which holds the ValueMember id
                                    // (ResponsableId, LoteId, AccionId, RechazoId); null or empty
                                    // becomes a null id. The three checks below do the same for
                                    // lote, accion and rechazo.
                                    if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                                        entidad.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
                                    else
                                        entidad.ResponsableId = null;

                                    // Replaces the raw notes assigned above with the trimmed text,
                                    // or null when the box is empty.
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

                                    entidad.Estado = 0;
                                    entidad.OrigenCargaId = 2;
                                    // The record refers to itself as its origin entity.
                                    entidad.EntidadOrigen = entidad;

                                    #region VALIDAR LA CARGA
                                    // A date of 1 January 1900 marks the record with error code 1.
                                    // The day and month in the parsed string are both 01, so
                                    // culture-dependent day/month order does not change the
                                    // result.
                                    if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                                    {
                                        entidad.ErrorValidacion = "Error en Fecha del Evento";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }

                                    // The record is validated and queued only when no record of
                                    // the same animal for the same day is already in the list.
                                    // Records flagged with a date error above still go through
                                    // these steps.
                                    if (!ValidaBuscarEnLista(entidad.RP,entidad.Fecha))
                                    {
                                        // The validation uses
                                        // RepositorioParametros.EstablecimientoActual, which must
                                        // be set when adding.
                                        RutinasCargas.ValidaCarga_CambioLote(entidad, bovino, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                        _listalistaEntidades.Add(entidad);
                                    }

                                    #endregion

                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears only the enabled fields, so fields disabled by double-click keep their values.
        /// The date is never cleared here. bovino is reset so no stale animal is left over.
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
        }

        /// <summary>
        /// Enter moves focus to the add button. The multiply key raises the shortcut here first;
        /// meNotas also carries Control_KeyDown from AsignarEventoKeyDown, which then sees Handled
        /// and does not raise it again.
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
                e.SuppressKeyPress = true;  // Para que no produzca otros efectos
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }



        /// <summary>
        /// Reads identifiers from an .xlsx file whose first row holds column headers; the Caravana,
        /// Trazabilidad and IdentificadorElectronico columns are located by header text. Each data
        /// row becomes a VM_Animal, filled from the database when an animal matches, and the rows
        /// are then merged into the grid. The form is disabled while it runs and re-enabled at the
        /// end or in the catch block.
        /// </summary>
        public void ImportarIdentificacorExcelSpreadSheet()
        {
            string path = "";
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                    openFileDialog.Title = "Seleccione el archivo de Excel";
                    openFileDialog.FileName = string.Empty;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        if (!openFileDialog.FileName.Equals(""))
                        {
                            path = openFileDialog.FileName;

                            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                            SplashScreenManager.Default.SetWaitFormCaption("Abriendo Archivo y Cargando Identificación...");

                            SLDocument sl = new SLDocument(path);
                            // EndRowIndex and EndColumnIndex bound the used range; data rows are
                            // read from row 2 to EndRowIndex.
                            SLWorksheetStatistics stats = sl.GetWorksheetStatistics();
                            int maxRow = stats.EndRowIndex;
                            int maxColumn = stats.EndColumnIndex;

                            List<string> columnas = new List<string>();

                            // Header names are kept in column order, so the position from
                            // FindIndex plus one is the 1-based column number that
                            // SpreadsheetLight expects.
                            for (int j = 1; j <= maxColumn; j++)
                            {
                                columnas.Add(sl.GetCellValueAsString(1, j));
                            }

                            Cursor.Current = Cursors.WaitCursor;

                            this.Enabled = false;

                            BindingList<VM_Animal> lista_vistaPreviaDosificacionesExcel = new BindingList<VM_Animal>();

                            for (int i = 2; i <= maxRow; i++)
                            {
                                // Skips rows where all three identifier cells are blank or
                                // whitespace.
                                if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1))
                                    && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1))
                                    && string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1))
                                    )
                                    continue;

                                string identificacionCaravana = null, identificacionHba = null, identificacionElectronico = null;

                                VM_Animal distDetalle = new VM_Animal();
                              
                              
                                // Only the first non-empty identifier is kept, in the order
                                // Caravana, Trazabilidad, IdentificadorElectronico; a row with
                                // both a Caravana and an electronic ID uses only the Caravana.
                                if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                                {
                                    identificacionCaravana = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1);
                                }
                                else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                                {
                                    identificacionHba = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                                }
                                else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                                {
                                    identificacionElectronico = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                                }



                                distDetalle.RP = identificacionCaravana;
                                distDetalle.Trazabilidad = identificacionHba;
                                distDetalle.IdentificadorElectronico = identificacionElectronico;

                                // Because at most one of the three identifiers is set, s ends up
                                // as whichever value was read from the row.
                                string s = null;

                                if (!string.IsNullOrEmpty(identificacionCaravana))
                                    s = identificacionCaravana;
                                else if (!string.IsNullOrEmpty(identificacionHba))
                                    s = identificacionHba;

                                if (!string.IsNullOrEmpty(identificacionElectronico))
                                    s = identificacionElectronico;


                                if (!string.IsNullOrEmpty(s))
                                {

                                    using (var ctx = CDatos.ConexionActual.CrearDbContext())
                                    {

                                        // The value is matched against RP first, then the
                                        // electronic ID, then trazabilidad, always within the
                                        // current establishment and whatever column it came from;
                                        // a Caravana value that equals an animal's electronic ID
                                        // is found by the second query. The Includes load related
                                        // data while the context is open.
                                        bovino = ctx.Animales.Include(x => x.Madre)
                                             .Include(x => x.Padre)
                                             .Include(x => x.LoteActual)
                                             .Include(x => x.TipoAnimal)
                                             .Include(x => x.Raza1)
                                             .Include(x => x.CambiosLote)
                                             .Include(x => x.Descartes)
                                             .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(s, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                        if (bovino == null)
                                        {
                                            bovino = ctx.Animales.Include(x => x.Madre)
                                           .Include(x => x.Padre)
                                           .Include(x => x.LoteActual)
                                           .Include(x => x.TipoAnimal)
                                           .Include(x => x.Raza1)
                                           .Include(x => x.CambiosLote)
                                           .Include(x => x.Descartes)
                                            .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(s, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                                            if (bovino == null)
                                            {
                                                bovino = ctx.Animales.Include(x => x.Madre)
                                               .Include(x => x.Padre)
                                               .Include(x => x.LoteActual)
                                               .Include(x => x.TipoAnimal)
                                               .Include(x => x.Raza1)
                                               .Include(x => x.CambiosLote)
                                               .Include(x => x.Descartes)
                                                .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(s, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                            }
                                        }
                                        
                                        // Display fields come from the entity and from the cached
                                        // lookup tables; a missing lookup entry leaves that field
                                        // null through the null-conditional operator.
                                        if (bovino != null)
                                        {
                                            distDetalle.AnimalId = bovino.AnimalId;
                                            distDetalle.RP = bovino.RP;
                                            distDetalle.IdentificadorElectronico = bovino.IdentificadorElectronico;
                                            distDetalle.FechaNacimiento = bovino.FechaNacimiento;
                                            distDetalle.Trazabilidad = bovino.Trazabilidad;
                                            distDetalle.TipoAnimal = Negocio.Clases.RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == bovino.TipoAnimalId)?.Descripcion;
                                            distDetalle.EstadoReproductivo = Negocio.Clases.RepositorioParametros.EstadosReproductivos.FirstOrDefault(x => x.EstadoReproductivoId == bovino.EstadoReproductivoId)?.Descripcion;
                                            distDetalle.EstadoAnimal = Negocio.Clases.RepositorioParametros.EstadosAnimal.FirstOrDefault(x => x.EstadoAnimalId == bovino.EstadoAnimalId)?.Descripcion;

                                            // LoteActualId is nullable; a null value makes the
                                            // lifted comparison false.
                                            if (bovino.LoteActualId > 0 && bovino.LoteActualId != null)
                                            {
                                                var valor = ctx.Lotes.FirstOrDefault(x => x.LoteId == bovino.LoteActualId);

                                                if (valor != null)
                                                    distDetalle.LoteActual = valor.Descripcion;
                                            }


                                            // Only matched rows get EntidadOrigen, which
                                            // sbAgregar_Click needs to build a record.
                                            distDetalle.EntidadOrigen = bovino;
                                        }
                                        else
                                        {
                                            // Unmatched rows get a marker suffix that
                                            // gridView1_RowStyle detects to paint the row. When
                                            // the identifier came from Trazabilidad, RP was null,
                                            // and null plus the string gives just " (Animal
                                            // Inexistente)".
                                            distDetalle.RP = distDetalle.RP + " (Animal Inexistente)";
                                        }

                        
                                    }
                                }
                                
                                // Every non-skipped row is added to the preview list, matched or
                                // not; rows whose identifiers were blank or not looked up have no
                                // RP marker.
                                lista_vistaPreviaDosificacionesExcel.Add(distDetalle);
                            }

                            // Rows are merged by AnimalId, so an animal already in the grid is not
                            // added again. Unmatched rows have no id set, so they are always added.
                            foreach (var item in lista_vistaPreviaDosificacionesExcel)
                                if (item.AnimalId <= 0 || !listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == item.AnimalId))
                                    listaAnimales.Add(item);
                      
                            gridControl.DataSource = listaAnimales;

                            // Ascending RP goes through gridView1_CustomColumnSort whenever the RP
                            // column's SortMode is Custom.
                            gridView1.Columns["RP"].SortOrder = ColumnSortOrder.Ascending;
                            // EjecutarBusquedaAnimales then selects every row, so all imported
                            // animals start out checked.
                            EjecutarBusquedaAnimales();

                            SplashScreenManager.CloseForm();

                            this.Enabled = true;
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
            }
            catch
            {
                // Restores the splash, the form state and the cursor, then rethrows so
                // bbiCargarIdentificacion_ElementClick can show the exception.
                SplashScreenManager.CloseForm(false);
                this.Enabled = true;
                Cursor.Current = Cursors.Default;
                throw;
            }
        }

        /// <summary>
        /// Refreshes the grid inside BeginUpdate/EndUpdate, then selects every row (so they all
        /// start checked for sbAgregar_Click) and adds the count footer.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {
            gridControl.BeginUpdate();

            string[] columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();


            BuscarAnimalesCoincidentes(listaAnimales, columnasACargar);
        
            gridControl.EndUpdate();

            for (int i = 0; i < gridView1.RowCount; i++)
            {
                gridView1.GetRow(i);

                gridView1.SelectRow(i);
            }
            PonerTotales();

        }

        private void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                var listaAnimales = (BindingList<VM_Animal>)listaDeEntidadesGenerica;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Adds a Count summary to Columns[1], the second column in the Columns collection rather
        /// than the second visible one, and left-aligns that footer cell through a custom-draw
        /// handler. Requires at least one visible column.
        /// </summary>
        private void PonerTotales()
        {
            if (gridView1.VisibleColumns.Count > 0)
            {
                DevExpress.XtraGrid.GridColumnSummaryItem item = new DevExpress.XtraGrid.GridColumnSummaryItem();
                gridView1.Columns[1].Summary.Clear();
                gridView1.Columns[1].Width = 200;
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";
                gridView1.Columns[1].Summary.Add(item);
                gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(
                    (sender, e) =>
                    {
                        if (e.Column == gridView1.Columns[1])
                        {
                            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            e.Appearance.Options.UseTextOptions = true;
                        }
                    });
                gridView1.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Opens the animal card for the focused row; nothing happens when no row is focused.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            object selectedAnimal = null;

            selectedAnimal = ((VM_Animal)gridView1.GetFocusedRow());
            if (selectedAnimal != null)
            {
                VM_Animal animalSeleccionado = (VM_Animal)selectedAnimal;

                if (animalSeleccionado != null)
                    ConsultarAnimal(animalSeleccionado.AnimalId);
            }
        }

        /// <summary>
        /// Loads the animal with related data and its IndicadoresAnimal row, then brings an
        /// FrmFichaAnimalEventos that is an MDI child of this form to the front, or opens a new
        /// non-modal one. It overwrites the shared bovino field.
        /// </summary>
        private void ConsultarAnimal(int AnimalId)
        {
            IndicadoresAnimal ind1 = null;
            using (var ctx = CDatos.ConexionActual.CrearDbContext())
            {
            bovino = ctx.Animales.Include(x => x.Madre)
                        .Include(x => x.Padre)
                        .Include(x => x.LoteActual)
                        .Include(x => x.TipoAnimal)
                        .Include(x => x.Raza1)
                        .Include(x => x.Descartes).FirstOrDefault(x => x.AnimalId == AnimalId);
                ind1 = ctx.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == AnimalId);

            }

                Form frmAnimalEventos = this.MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                if (frmAnimalEventos != null)
                {
                    frmAnimalEventos.BringToFront();
                }
                else
                {
                    FrmFichaAnimalEventos frmSHOW = new FrmFichaAnimalEventos();
                    frmSHOW.VMAnimal = ind1;
                    frmSHOW.Bovino = bovino;
                    frmSHOW.Show();
                }
        }

        /// <summary>
        /// Every DateTime cell in any column is shown as dd/MM/yyyy, replacing whatever format the
        /// column defines.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            DateTime fechaFormateada = DateTime.Now;
            if (e.Value is DateTime value)
            {
                // Accedemos directamente al valor
                fechaFormateada = value;
                e.DisplayText = fechaFormateada.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Sorts RP values by their number first, then by the leading letters, then by the rest.
        /// For example, "B2" sorts before "A10" (2 &lt; 10), and "A5" before "B5" (equal numbers, A
        /// before B). Null or empty values, and values with no digits right after the leading
        /// letters, get decimal.MaxValue and sort after every value that has a number.
        /// </summary>
        private void gridView1_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Verificar si la columna actual es "RP" para añadir una lógica de ordenamiento personalizada
            if (e.Column.FieldName == "RP")
            {
                // Extraer las partes relevantes de los valores RP para comparar
                var rp1Parts = ExtraerPartes(e.Value1?.ToString());
                var rp2Parts = ExtraerPartes(e.Value2?.ToString());

                // Primero comparar por la parte numérica
                int numComp = rp1Parts.Item2.CompareTo(rp2Parts.Item2);
                if (numComp != 0)
                {
                    e.Result = numComp;
                }
                else
                {
                    // Luego comparar por la parte textual
                    int textComp = string.Compare(rp1Parts.Item1, rp2Parts.Item1, StringComparison.OrdinalIgnoreCase);
                    if (textComp != 0)
                    {
                        e.Result = textComp;
                    }
                    else
                    {
                        // Finalmente comparar por la parte restante
                        e.Result = string.Compare(rp1Parts.Item3, rp2Parts.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Splits a label into leading letters, the digits right after them, and everything after
        /// the first run of letters and digits. For example, "AB12-3" gives ("AB", 12, "-3"), "12A"
        /// gives ("", 12, ""), and "A-12" gives ("A", MaxValue, "-12").
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input)) return Tuple.Create("", decimal.MaxValue, "");

            // Extraer la parte textual
            string textPart = new string(input.TakeWhile(char.IsLetter).ToArray());

            // Extraer la parte numérica
            var numStr = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());

            // Extraer la parte restante (que puede incluir otro texto o números)
            string restPart = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());


            decimal numPart;

            // Intentar convertir la parte numérica a un decimal; si no se puede, asignar un valor predeterminado
            numPart = decimal.TryParse(numStr, out numPart) ? numPart : decimal.MaxValue;

            return Tuple.Create(textPart, numPart, restPart);
        }




        /// <summary>
        /// After any sort, focus moves to the first row so the focused row is visible at the top;
        /// an empty grid is left alone.
        /// </summary>
        private void gridView1_EndSorting(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;

            if (gridView.RowCount > 0)
            {
                gridView.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Rebuilds animalesSeleccionados from the grid's current selection.
        /// </summary>
        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowSelection();
        }


        /// <summary>
        /// Applies the default layout: it records the currently visible field names, hides every
        /// column, and shows the five columns matched by Name. Columns with the field names RP,
        /// Edad, LoteActual, EstadoReproductivo, EstadoReproductivoC and FechaPP must exist in
        /// gridView1.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();

            string[] columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();

            // Recorrido de columnas existentes
            foreach (string col in columnasACargar)
            {
                columnasCargadas.Add(col);
            }

            DevExpress.XtraGrid.Columns.GridColumn[] gcc = gridView1.Columns.ToArray();
            // Seleccionar las columnas que deseas mostrar de entrada
            foreach (var columna in gcc)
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

            gridView1.Columns["RP"].VisibleIndex = 0;
            gridView1.Columns["Edad"].VisibleIndex = 1;
            gridView1.Columns["LoteActual"].VisibleIndex = 2;
            gridView1.Columns["EstadoReproductivo"].VisibleIndex = 3;
            gridView1.Columns["EstadoReproductivoC"].VisibleIndex = 4;
            // Assigning a VisibleIndex also makes FechaPP visible and inserts it at position 3,
            // which moves EstadoReproductivo and EstadoReproductivoC one place to the right.
            gridView1.Columns["FechaPP"].VisibleIndex = 3;
            // Custom sort mode routes RP sorting through gridView1_CustomColumnSort, and the
            // fixed-left setting keeps the RP column in view while scrolling horizontally.
            gridView1.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            gridView1.Columns["RP"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
        }

        void ShowSelection()
        {
            int[] arr = gridView1.GetSelectedRows();
            ArrayToString(arr);
        }

        /// <summary>
        /// Clears animalesSeleccionados and adds the AnimalId of each row handle in arr, in the
        /// order given; a null array leaves the list empty. Both branches add the id, so rows with
        /// AnimalId 0 are listed too.
        /// </summary>
        public void ArrayToString(int[] arr)
        {
            animalesSeleccionados.Clear();
            if (arr != null)
            {
                foreach (var a in arr)
                {
                    VM_Animal animal = (VM_Animal)this.gridView1.GetRow(a);
                    if (animal.AnimalId > 0)
                        animalesSeleccionados.Add(animal.AnimalId);
                    else
                        animalesSeleccionados.Add(animal.AnimalId);

                }
            }
          
        }

        /// <summary>
        /// If an FrmFiltros is already an MDI child of this form it is brought to the front.
        /// Otherwise a modal FrmFiltros is opened for Animal entities with the saved filtro, and
        /// its result is read from the static FrmFiltros.RespuestaFiltroAnimalesCargas. Only
        /// animals not yet in the grid (compared by AnimalId) are added, each with its entity
        /// loaded into EntidadOrigen through one shared context, and then every row is selected.
        /// </summary>
        private void bbiReclutar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            Form frmFiltros = this.MdiChildren.FirstOrDefault(x => x is FrmFiltros);
            if (frmFiltros != null)
            {
                frmFiltros.BringToFront();
            }
            else
            {
                FrmFiltros frmFiltros1 = new FrmFiltros();
                frmFiltros1.Origen = 1;
                frmFiltros1.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(CDatos.DataModel.Animal);
                frmFiltros1.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosAnimales";
                frmFiltros1.panelFiltrosDeBusqueda.Filtro = filtro;

                frmFiltros1.EsHembra = false;
                frmFiltros1.EsMacho = false;
                frmFiltros1.ShowDialog();
                
                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {
                    BindingList<VM_Animal> listaRespuestaAnimal = new BindingList<VM_Animal>();

                    listaRespuestaAnimal = FrmFiltros.RespuestaFiltroAnimalesCargas;

                    using (var ctx = CDatos.ConexionActual.CrearDbContext())
                    {
                        foreach (var animal in listaRespuestaAnimal)
                        {
                            if (!listaAnimales.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                            {
                                bovino = ctx.Animales.Include(x => x.Madre)
                                     .Include(x => x.Padre)
                                     .Include(x => x.LoteActual)
                                     .Include(x => x.TipoAnimal)
                                     .Include(x => x.Raza1)
                                     .Include(x => x.CambiosLote)
                                     .Include(x => x.Descartes)
                                     .FirstOrDefault(x => x.AnimalId == animal.AnimalId);

                                // An animal whose entity is not found is still added to the grid,
                                // but without EntidadOrigen, so sbAgregar_Click will skip it.
                                if (bovino != null)
                                    animal.EntidadOrigen = bovino;

                                listaAnimales.Add(animal);

                            }
                        }
                    }

                    gridControl.DataSource = listaAnimales;
                    gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    this.EjecutarBusquedaAnimales();
                }
            }
        }

        /// <summary>
        /// Any failure in the import, including the exception it rethrows, is shown with its full
        /// text in a message box instead of propagating.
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
        /// Returns true when a record for the same animal on the same calendar day is already
        /// queued. The text is first resolved to an animal of the current establishment by RP, then
        /// by electronic ID, then by trazabilidad, case-insensitively. Each of that animal's three
        /// identifiers is then compared with the RP label stored on the queued records, since
        /// sbAgregar_Click stores there whichever identifier it picked. A queued record of the animal
        /// being added (bovino) matches by AnimalId, whatever its label.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool retorno = false;
            var rpBuscar = "";
            var idBuscar = "";
            var traBuscar = "";

            CDatos.DataModel.Animal ev;
            using (var ctx = CDatos.ConexionActual.CrearDbContext())
            {
                // The label is resolved against RP, then the electronic ID, then trazabilidad.
                // When no animal matches, the three search values stay "" and only the AnimalId
                // comparison through bovino can find a duplicate.
                ev = ctx.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (ev == null)
                {
                    ev = ctx.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    if (ev == null)
                    {
                        ev = ctx.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                }

                if (ev != null)
                {
                    rpBuscar = ev.RP;
                    idBuscar = ev.IdentificadorElectronico;
                    traBuscar = ev.Trazabilidad;
                }
            }

                // First pass: a duplicate is a queued record whose label equals the animal's RP,
                // or whose AnimalId is bovino's, on the same calendar day. For example, 10:00 and
                // 18:00 on the same date count as the same day.
                foreach (VM_CargasCambioLote item in _listalistaEntidades)
                {
                    if (rpBuscar != "" || this.bovino != null)
                    {
                        if ((rpBuscar != "" && string.Equals(rpBuscar, item.RP, StringComparison.OrdinalIgnoreCase)) || (this.bovino != null && item.AnimalId == this.bovino.AnimalId))
                        {
                            if (fecha.Date == item.Fecha.Date)
                            {
                                retorno = true;
                                return retorno;
                            }
                        }
                    }

                }

                // Second pass catches a queued record labelled by trazabilidad. For example, an
                // animal with an empty RP whose queued label is its Trazabilidad "T1" matches here
                // for the same day.
                foreach (VM_CargasCambioLote item in _listalistaEntidades)
                {
                    if (traBuscar != "")
                    {
                        if (string.Equals(traBuscar, item.RP, StringComparison.OrdinalIgnoreCase))
                        {
                            if (fecha.Date == item.Fecha.Date)
                            {
                                retorno = true;
                                return retorno;
                            }
                        }
                    }
                }

                // Third pass does the same for records labelled by electronic ID.
                foreach (VM_CargasCambioLote item in _listalistaEntidades)
                {
                    if (idBuscar != "")
                    {
                        if (string.Equals(idBuscar, item.RP, StringComparison.OrdinalIgnoreCase))
                        {
                            if (fecha.Date == item.Fecha.Date)
                            {
                                retorno = true;
                                return retorno;
                            }
                        }
                    }
                }

            return retorno;
        }

        /// <summary>
        /// Clears the summary of the last visible column, then lets FrmPlantillaColumnasAnimales
        /// edit gridView1's columns in a modal dialog, and normalizes and saves the resulting
        /// layout under this form's Name. At least one column must be visible when it is clicked.
        /// </summary>
        private void bbiColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            GridColumn column = gridView1.VisibleColumns[gridView1.VisibleColumns.Count - 1];
            gridView1.Columns[column.AbsoluteIndex].Summary.Clear();

            Negocio.Clases.NListado_NombreDeVM listadoNombreDeVM = new Negocio.Clases.NListado_NombreDeVM();

            Listado_NombreDeVM animales = listadoNombreDeVM.NombreVM("Animal");

            var fm = new DXApp.Forms.GestionPlantillas.FrmPlantillaColumnasAnimales(gridView1, animales);
            fm.ConfigurarTituloDelFormulario();
            fm.ShowDialog();

            string[] columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            GridLayoutHelper.Normalize(gridView1);
            GridLayoutHelper.SaveLayout(gridView1, this.Name);
        }
        /// <summary>
        /// The path includes the login when a user is signed in, so each user can have a separate
        /// layout file under GridLayouts. When that file exists, GridLayoutHelper loads the layout
        /// by form name; otherwise the default columns are applied.
        /// </summary>
        private void FrmSeleccionarAnimalesCambioLote_Load(object sender, EventArgs e)
        {
            // Verificar si el usuario está logueado y construir la ruta de layout
            string layoutFilePath;
            if (RepositorioParametros.UsuarioActual != null)
            {
                string loginName = RepositorioParametros.UsuarioActual.Login;
                layoutFilePath = Path.Combine(Application.StartupPath, "GridLayouts", $"{this.Name}_{gridView1.Name}_{loginName}.json");
            }
            else
            {
                layoutFilePath = Path.Combine(Application.StartupPath, "GridLayouts", $"{this.Name}_{gridView1.Name}.json");
            }

            // Si el archivo de layout de usuario existe, cargar el layout
            if (File.Exists(layoutFilePath))
            {

                GridLayoutHelper.LoadLayout(gridView1, this.Name);
            }
            else
            {
                // Si no existe layout, inicializar la configuración de columnas predeterminada
                InicializarEstadoDeColumnas();
            }
        }
        /// <summary>
        /// Saves the current column layout under this form's Name through GridLayoutHelper, after
        /// normalizing it.
        /// </summary>
        private void bbiGuardarConfiguracion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            GridLayoutHelper.Normalize(gridView1);
            GridLayoutHelper.SaveLayout(gridView1, this.Name);
        }

        /// <summary>
        /// After a Yes confirmation, resets the saved layout, applies the default columns again,
        /// and refreshes the grid so the data is shown under the new columns.
        /// </summary>
        private void bbiRestablecer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Confirmar la acción con el usuario
            DialogResult result = MessageBox.Show("¿Desea restaurar la configuración de columnas por defecto?",
                                                  "Confirmar Restauración",
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                // Invocar al método de restablecimiento en GridLayoutHelper
                GridLayoutHelper.ResetLayout(gridView1, this.Name);

                // Reinicializar la configuración de columnas por defecto
                InicializarEstadoDeColumnas();

                // Recargar los datos del grid si es necesario
                gridControl.RefreshDataSource();
                gridView1.RefreshData();
            }
        }
        /// <summary>
        /// Uses the same lookup order as the import (RP, then electronic ID, then trazabilidad)
        /// within the current establishment and sets bovino to the result, which is null when
        /// nothing matches. An empty rp leaves bovino untouched.
        /// </summary>
        private void BuscarAnimal(string rp)
        {
            if (!string.IsNullOrEmpty(rp))
            {
                using (var ctx = CDatos.ConexionActual.CrearDbContext())
                {
                    var ev = ctx.Animales.Include(x => x.Madre)
                                     .Include(x=> x.Padre)
                                     .Include(x=> x.LoteActual)
                                     .Include(x=> x.TipoAnimal)
                                     .Include(x => x.Raza1)
                                     .Include(x => x.CambiosLote)
                                     .Include(x => x.Descartes)
                                     .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    if (ev == null)
                    {
                        ev = ctx.Animales.Include(x => x.Madre)
                                     .Include(x => x.Padre)
                                     .Include(x => x.LoteActual)
                                     .Include(x => x.TipoAnimal)
                                     .Include(x => x.Raza1)
                                     .Include(x => x.CambiosLote)
                                     .Include(x => x.Descartes)
                                     .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        if (ev == null)
                        {
                            ev = ctx.Animales.Include(x => x.Madre)                                    
                                     .Include(x => x.Padre)
                                     .Include(x => x.LoteActual)
                                     .Include(x => x.TipoAnimal)
                                     .Include(x => x.Raza1)
                                     .Include(x => x.CambiosLote)
                                     .Include(x => x.Descartes)
                                     .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                    }
                    this.bovino = ev;
                }
            }
        }

        /// <summary>
        /// Rows marked as non-existent animals by the import are painted light yellow with red
        /// text. HighPriority makes these colours win over the selected-row appearance, which
        /// matters because every row is selected after a load.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.RowHandle >= 0)
            {
                string v = view.GetRowCellDisplayText(e.RowHandle, view.Columns["RP"]);

                if (v.EndsWith("(Animal Inexistente)"))
                {
                    e.Appearance.BackColor = Color.LightYellow;
                    e.Appearance.ForeColor = Color.Red;
                    e.HighPriority = true;
                }

      


                GridView gView = sender as GridView;

                if (gView == null)
                    return;
                if (e.RowHandle >= 0 || gView.GroupCount == 0)
                    return;
                System.Collections.Hashtable summary = gView.GetGroupSummaryValues(e.RowHandle);
                GridSummaryItem item = gView.GroupSummary[0];
                int orderCount = Convert.ToInt32(summary[item]);
            }
        }

    }
}
