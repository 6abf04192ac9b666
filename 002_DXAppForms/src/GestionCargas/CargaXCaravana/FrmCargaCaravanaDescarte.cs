/*
 * Collects VM_CargasDescarte rows one animal at a time and appends each accepted row to a
 * BindingList handed in by the caller. The constructor binds the lookups and wires the keyboard.
 * Enter in teRP runs BuscarAnimal, which loads the animal for the current establishment, shows a
 * summary line and icon, and enables sbAgregar. sbAgregar_Click validates the fields, builds the
 * row, drops same-identification-same-day duplicates, runs RutinasCargas.ValidaCarga_Descarte and
 * appends the row. The keypad multiply key triggers that same click from whichever child control
 * has focus. Fields locked by clicking their captions keep their values between rows;
 * LimpiarControles resets the others.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Reflection.Emit;
using System.Resources;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaDescarte : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Reentrancy guard for TuControlUsuario_TeclaMasPresionada. While the programmatic click
        /// on sbAgregar is running, a nested '*' event is ignored instead of starting a second add.
        /// </summary>
        private bool eventoManejado = false;
        /// <summary>
        /// Set by teRP_KeyPress when a '*' character starts a save. Cleared by teRP_KeyUp once the
        /// '*' has been trimmed from teRP.
        /// </summary>
        private bool guardarEnProceso = false;
        /// <summary>
        /// Only the strings RequeridoCaravana, RequeridoTipo and RequeridoFecha are read from this
        /// resource manager, by the validation and caption handlers.
        /// </summary>
        private ComponentResourceManager resxOwn;
        private string identificacion { get; set; }
        /// <summary>
        /// Static, so every instance of this form shares one value through EstablecimientoId.
        /// </summary>
        private static int establecimientoID { get; set; }
        /// <summary>
        /// Animal found by the last BuscarAnimal, with its related entities loaded. It is reset to
        /// null whenever teRP changes and after each add. A non-null value is what enables
        /// sbAgregar.
        /// </summary>
        private Animal bovino { get; set; }
        private List<Responsable> listaResponsables { get; set; }
        private List<TipoDescarte> listaTipos { get; set; }
        private List<MotivoDescarte> listaMotivos { get; set; }

        /// <summary>
        /// Static reference to the caller's list. Rows are appended to it directly, so the caller
        /// sees them through BindingList notifications. Constructing another instance repoints it
        /// for all instances.
        /// </summary>
        private static BindingList<VM_CargasDescarte> _listalistaEntidades { get; set; }
        /// <summary>
        /// Last order number handed out. It starts from the caller's list count so that new rows
        /// continue the existing numbering.
        /// </summary>
        private int sec = 0;

        /// <summary>
        /// Gives the three lookups empty, non-null lists before CargarCombos passes those same
        /// lists to the fill helpers.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            // Inicialización de la lista de responsables
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            // Inicialización de la lista de tipos
            listaTipos = new List<TipoDescarte>();
            sleTipo.Properties.DataSource = listaTipos;

            // Inicialización de la lista de motivos
            listaMotivos = new List<MotivoDescarte>();
            sleMotivo.Properties.DataSource = listaMotivos;
        }
        //Constructor 
        public FrmCargaCaravanaDescarte(BindingList<VM_CargasDescarte> listalistaEntidades)
        {
            // Must be created before any handler that shows a required-field message, since those
            // messages are read from it.
            resxOwn = new ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDAbortoResx));
            // Creates every control. Everything below touches those controls, so this call has to
            // come first.
            InitializeComponent();
            InicializarListaDeEntidades();
            CargarCombos();

            // Defaults the event date to now. The time part stays in the value, but BuscarEnLista
            // compares only the date part.
            deFecha.DateTime = DateTime.Now;
            // Flow mode lets the fields of this group wrap, instead of keeping the fixed cell
            // positions laid out in the designer.
            layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;

            // Walks the whole control tree once, so it has to run after InitializeComponent.
            // Controls added later do not get the handler.
            this.AsignarEventoKeyDown(this);

            // Configurar la edición de fecha
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy"; // Máscara para el formato de fecha
            // These mask settings are applied after InitializeComponent, so they take effect over
            // the designer's MaskSettings for the same editor.
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true; // Usar la máscara como formato de visualización
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret; // Establecer el tipo de datos como fecha/hora

            _listalistaEntidades = listalistaEntidades;
            // Example: if the caller passes a list with 3 rows, sec starts at 3 and the first row
            // added here gets Orden 4.
            sec = _listalistaEntidades.Count();
            // Every path that raises TeclaMasPresionada ends in this handler, and therefore in a
            // click on sbAgregar.
            this.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;

        }
        /// <summary>
        /// Turns the '*' event into a click on sbAgregar. This way the key and the button share the
        /// validation and add logic in sbAgregar_Click.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true;
                this.sbAgregar.PerformClick();
                eventoManejado = false;
            }
        }
        /// <summary>
        /// Raised by Control_KeyDown, teRP_KeyDown, meNotas_KeyDown and deFecha_KeyDown when the
        /// keypad multiply key is pressed. It is public, so outside code can subscribe as well.
        /// </summary>
        public event EventHandler TeclaMasPresionada;
        /// <summary>
        /// Recursively attaches Control_KeyDown to every descendant of the given control, depth
        /// first, so the '*' shortcut works whichever editor has focus.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control childControl in control.Controls)
            {
                // Editors that already have Control_KeyDown from the designer get it a second time
                // here. The Handled check in Control_KeyDown stops the event from firing twice for
                // one key press.
                childControl.KeyDown += new KeyEventHandler(Control_KeyDown);

                // Si el control tiene hijos, también asigna el evento a estos
                if (childControl.HasChildren)
                {
                    AsignarEventoKeyDown(childControl);
                }
            }
        }

        /// <summary>
        /// Keys.Multiply is the numeric keypad '*' key. A '*' typed with shift on the main keyboard
        /// reports a different key code and is not caught here.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true; // Marca el evento como manejado
                e.SuppressKeyPress = true; // Suprime el sonido advertencia
                                           // Dispara el evento de tecla multiplicada
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Rebinds the responsable lookup from the shared RepositorioParametros cache, keeping only
        /// active entries. Columns are cleared first so that repeated calls do not stack duplicate
        /// columns.
        /// </summary>
        private void BuscarResponsable()
        {
            // Limpiar columnas antes de agregar nuevas
            sleResponsable.Properties.View.Columns.Clear();

            // Filtrar y almacenar la lista de responsables
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.Where(x => x.Activo).ToList();

            // Configurar fuente de datos y propiedades de display
            BindingSource bs = new System.Windows.Forms.BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bs;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";

            // Agregar columnas visibles
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        /// <summary>
        /// Same pattern as BuscarResponsable, but it takes every cached tipo with no active filter.
        /// The lookup is bound by TipoDescarteId.
        /// </summary>
        private void BuscarTipo()
        {
            // Limpiar columnas antes de agregar nuevas
            sleTipo.Properties.View.Columns.Clear();

            // Filtrar y almacenar la lista de tipos
            listaTipos = Negocio.Clases.RepositorioParametros.TiposDescarte.ToList();

            // Configurar fuente de datos y propiedades de display
            BindingSource bs = new BindingSource { DataSource = listaTipos };
            sleTipo.Properties.DataSource = bs;
            sleTipo.Properties.DisplayMember = "Descripcion";
            sleTipo.Properties.ValueMember = "TipoDescarteId";

            // Agregar columnas visibles
            sleTipo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Tipo Descarte";
        }

        /// <summary>
        /// Same pattern for motivos: only active entries are kept, and the lookup is bound by
        /// MotivoDescarteId.
        /// </summary>
        private void BuscarMotivo()
        {
            // Limpiar columnas antes de agregar nuevas
            sleMotivo.Properties.View.Columns.Clear();

            // Filtrar y almacenar la lista de motivos
            listaMotivos = Negocio.Clases.RepositorioParametros.MotivoDescarte.Where(x => x.Activo).ToList();

            // Configurar fuente de datos y propiedades de display
            BindingSource bs = new BindingSource { DataSource = listaMotivos };
            sleMotivo.Properties.DataSource = bs;
            sleMotivo.Properties.DisplayMember = "Descripcion";
            sleMotivo.Properties.ValueMember = "MotivoDescarteId";

            // Agregar columnas visibles
            sleMotivo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Motivo Descarte";
        }
        public class VMToro
        {
            public int ToroId { get; set; }
            public string Descripcion { get; set; }
        }
        public class VMServicio
        {
            public int ServicioId { get; set; }
            public DateTime Fecha { get; set; }
            public string Detalle { get; set; }
            public int Dias { get; set; }
        }
        /// <summary>
        /// Fills the three field lookups through the shared LlenarRepositorios routines. The
        /// search-criterion lookup is filled only when establishment parameters exist.
        /// </summary>
        public void CargarCombos()
        {
            Negocio.Clases.LlenarRepositorios.BuscarResponsable(ref this.sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarTipoDescarte(ref this.sleTipo, this.listaTipos);
            LlenarRepositorios.BuscarMotivoDescarte(ref this.sleMotivo, listaMotivos);

            int establecimientoId = 0;
            if (Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.Count > 0)
            {
                // First throws if the list is non-empty but has no item with Referencia 18. Valor
                // is cast to int, so it must hold an integer value.
                establecimientoId = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 18).Valor;
                LlenarRepositorios.LlenarCriterioBusqueda(ref this.sleCriterio, establecimientoId);
            }
        }
        /// <summary>
        /// Backed by a static field, so setting it on one form changes it for every instance.
        /// </summary>
        public int EstablecimientoId
        {
            get { return establecimientoID; }
            set { establecimientoID = value; }
        }
        #region Metodos

        /// <summary>
        /// Opens the responsable editor modally in create mode. It then reloads active responsables
        /// from the database into the shared cache and rebinds the lookup, so a new entry can be
        /// picked at once. The reload runs whether or not the dialog saved anything.
        /// </summary>
        private void MasResponsable()
        {
            DXApp.Forms.GestionResponsables.FrmCRUDResponsable frmResponsable = new DXApp.Forms.GestionResponsables.FrmCRUDResponsable();
            Responsable entidad = null;
            frmResponsable.PrepararFormulario(DXApp.Forms.GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref entidad, null);
            frmResponsable.ShowDialog();

            using (var ctx = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, the cache receives plain entities that stay usable
                // after this context is disposed.
                ctx.Configuration.ProxyCreationEnabled = false;
                Negocio.Clases.RepositorioParametros.Responsables = ctx.Responsables.Where(x => x.Activo == true).ToList();
            }
            this.listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.ToList();
            BindingSource list = new BindingSource { DataSource = listaResponsables };
            // Only the data source is replaced. DisplayMember and ValueMember set by the earlier
            // fill remain in effect.
            this.sleResponsable.Properties.DataSource = list;
        }
        /// <summary>
        /// Same pattern as MasResponsable for motivos. The reload keeps only active rows with
        /// Visualizar equal to 1, a stricter filter than BuscarMotivo applies.
        /// </summary>
        private void MasMotivoDescarte()
        {
            DXApp.Forms.GestionMotivosDescartes.FrmCRUDMotivoDescarte frmMedicamento = new DXApp.Forms.GestionMotivosDescartes.FrmCRUDMotivoDescarte();
            MotivoDescarte entidad = null;
            frmMedicamento.PrepararFormulario(DXApp.Forms.GestionMotivosDescartes.FrmCRUDMotivoDescarte.Verbo.Crear, ref entidad, null);
            frmMedicamento.ShowDialog();

            using (var ctx = ConexionActual.CrearDbContext())
            {
                ctx.Configuration.ProxyCreationEnabled = false;
                Negocio.Clases.RepositorioParametros.MotivoDescarte = ctx.MotivosDescate.Where(x => x.Activo == true && x.Visualizar == 1).ToList();
            }
            this.listaMotivos = Negocio.Clases.RepositorioParametros.MotivoDescarte.ToList();
            BindingSource list = new BindingSource { DataSource = listaMotivos };
            this.sleMotivo.Properties.DataSource = list;
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Delete closes the popup and clears the selection. sbAgregar_Click then sends an empty
        /// responsable name and leaves ResponsableId unset.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sm = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sm.ClosePopup();
                sm.EditValue = null;
            }
        }

        /// <summary>
        /// Delete clears the optional motivo. The next row is then added with no MotivoId.
        /// </summary>
        private void sleMotivo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sm = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sm.ClosePopup();
                sm.EditValue = null;
            }
        }
        /// <summary>
        /// Delete clears tipo, a required field. ValidaInicial then fails until a new tipo is
        /// picked.
        /// </summary>
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sm = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sm.ClosePopup();
                sm.EditValue = null;
            }
        }

        /// <summary>
        /// Button tags come from the designer. The Plus button carries "MAS" and opens
        /// MasResponsable; a "DELETE" tag clears both value and text.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit edit = (SearchLookUpEdit)sender;
            var valor = Convert.ToString(e.Button.Tag);
            if (valor == "MAS")
            {
                MasResponsable();
            }
            //Boton del Clear
            if (valor == "DELETE")
            {
                this.sleResponsable.EditValue = null;
                this.sleResponsable.Text = null;
            }
        }
        /// <summary>
        /// Reacts only to a button tagged "DELETE", which clears the tipo value and text.
        /// </summary>
        private void sleTipo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit edit = (SearchLookUpEdit)sender;
            var valor = Convert.ToString(e.Button.Tag);
            //Boton del Clear
            if (valor == "DELETE")
            {
                this.sleTipo.EditValue = null;
                this.sleTipo.Text = null;
            }
        }
        public void deFecha_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Disposing closes the form. Rows already appended stay in the caller's list.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Dispose();
        }


        #endregion

        /// <summary>
        /// Any edit to the identification discards the previously found animal and disables the add
        /// button, so BuscarAnimal has to run again before a row can be added. Black undoes the
        /// blue set by a successful search.
        /// </summary>
        private void teRP_EditValueChanged(object sender, EventArgs e)
        {
            this.teRP.ForeColor = Color.Black;
            bovino = null;
            sbAgregar.Enabled = false;
        }

        /// <summary>
        /// Searches the typed identification among the animals of the current establishment, using
        /// the criterion chosen in sleCriterio. On a hit it shows a one-line summary and an icon
        /// from IndicadoresAnimal and enables sbAgregar. On a miss it flags teRP. Empty text skips
        /// the search.
        /// </summary>
        private void BuscarAnimal()
        {
            string rp = null;
            // Clears any not-found error left by a previous search.
            dxErrorProvider.SetError(teRP, "");

            // sleCriterio is filled in CargarCombos only when establishment parameters exist; with
            // no value, criterion 0 tries all three searches.
            int criterio = this.sleCriterio.EditValue == null ? 0 : int.Parse(this.sleCriterio.EditValue.ToString());
            rp = this.teRP.Text;
            // Cleared up front so a failed search does not leave the previous animal's summary on
            // screen. pictureBox1 is replaced only when an indicators row is found.
            this.bsFichaReducida.Text = "";

            if (!string.IsNullOrEmpty(rp))
            {
                // Each search opens and disposes its own context. The Include calls load related
                // entities eagerly, so they stay readable from bovino after the context is gone.
                using (var ctx = ConexionActual.CrearDbContext())
                {
                    // Each criterion matches one field, case-insensitively, restricted to the
                    // current establishment. The RP match also excludes empty RP values.
                    if (criterio == 1) // Criterio RP
                    {
                        bovino = ctx.Animales
                        .Include(x => x.Madre)
                        .Include(x => x.Padre)
                        .Include(x => x.LoteActual)
                        .Include(x => x.TipoAnimal)
                        .Include(x => x.Raza1)
                        .Include(x => x.Descartes)
                        .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (criterio == 2) // Criterio IDE
                    {
                        bovino = ctx.Animales
                        .Include(x => x.Madre)
                        .Include(x => x.Padre)
                        .Include(x => x.LoteActual)
                        .Include(x => x.TipoAnimal)
                        .Include(x => x.Raza1)
                        .Include(x => x.Descartes)
                        .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (criterio == 3) // Criterio Trazabilidad
                    {
                        bovino = ctx.Animales
                        .Include(x => x.Madre)
                        .Include(x => x.Padre)
                        .Include(x => x.LoteActual)
                        .Include(x => x.TipoAnimal)
                        .Include(x => x.Raza1)
                        .Include(x => x.Descartes)
                        .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else
                    {
                        // Primero, intentar buscar por RP
                        var tac = ctx.Animales
                        .Include(x => x.Madre)
                        .Include(x => x.Padre)
                        .Include(x => x.LoteActual)
                        .Include(x => x.TipoAnimal)
                        .Include(x => x.Raza1)
                        .Include(x => x.Descartes)
                        .FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                        // Cascade order is RP, then IDE, then Trazabilidad, and the first hit
                        // wins. Example: if a value is one animal's RP and another animal's IDE,
                        // the RP match is returned.
                        if (tac == null)
                        {
                            // Si no se encontró por RP, buscar por IDE
                            tac = ctx.Animales
                            .Include(x => x.Madre)
                            .Include(x => x.Padre)
                            .Include(x => x.LoteActual)
                            .Include(x => x.TipoAnimal)
                            .Include(x => x.Raza1)
                            .Include(x => x.Descartes)
                            .FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                            // Si no se encontró por IDE, buscar por Trazabilidad
                            if (tac == null)
                            {
                                tac = ctx.Animales
                                .Include(x => x.Madre)
                                .Include(x => x.Padre)
                                .Include(x => x.LoteActual)
                                .Include(x => x.TipoAnimal)
                                .Include(x => x.Raza1)
                                .Include(x => x.Descartes)
                                .FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            }
                        }

                        bovino = tac;
                    }


                    if (bovino != null)
                    {
                        // Lets the header button open this animal's card through
                        // ConsultarRegistro.
                        this.bbiFichaAnimal.Enabled = true;

                        // The indicators row may be missing. In that case neither the summary nor
                        // the icon is updated.
                        var ind = ctx.IndicadoresAnimal
                         .FirstOrDefault(x => x.AnimalId == bovino.AnimalId);

                        this.teRP.ForeColor = System.Drawing.Color.Blue;

                        string reproductivo = "";
                        if (ind != null)
                        {
                            // Example for a female with FechaPParto set: the text becomes Sexo /
                            // Estado / EstadoReproductivo  F.P.P.: (dd/MM/yyyy) /
                            // EstadoReproductivoC / CondicionNN, each name replaced by its value.
                            reproductivo = ind.Sexo + " / " + ind.Estado;


                            // This branch is chosen from the entity's numeric Sexo, while the icon
                            // below is chosen from the indicator's text Sexo.
                            if (bovino.Sexo == 2)//Hembra
                            {
                                if (ind.FechaPParto != null)
                                {
                                    DateTime fpp = (DateTime)ind.FechaPParto;
                                    reproductivo += " / " + ind.EstadoReproductivo + "  F.P.P.: (" + fpp.ToString("dd/MM/yyyy") + ") / " + ind.EstadoReproductivoC;
                                }
                                else if ((ind.EstadoReproductivoC == "Nunca Servida" || ind.EstadoReproductivoC == "Servida") && ind.EstadoReproductivo == "-")
                                {
                                    // With no due date, a "-" EstadoReproductivo combined with
                                    // "Nunca Servida" or "Servida" is shown as "Vacía" instead of
                                    // the dash.
                                    reproductivo += " / Vacía / " + ind.EstadoReproductivoC;
                                }
                                else
                                {
                                    reproductivo += " / " + ind.EstadoReproductivo + " / " + ind.EstadoReproductivoC;
                                }
                                reproductivo += " / " + ind.CondicionNN;

                            }
                            else
                            {
                                // For animals outside the female branch, only the last clinical
                                // date and its medicine are appended, and only when that date
                                // exists.
                                if (ind.FechaUClinica != null)
                                {
                                    DateTime fuc = (DateTime)ind.FechaUClinica;

                                    reproductivo += " / Ult. Clinica: " + fuc.ToString("dd/MM/yyyy") + " / " + ind.MedUClinica;
                                }
                            }



                            // Each type sets a base image, then later checks overwrite earlier
                            // ones. Example: a Vaquillona that is "Servida" and whose
                            // EstadoReproductivo starts with "Pre" ends on index 2, not 3. Types
                            // that match nothing leave null, which clears the picture. Indexes
                            // refer to imageCollection1 as keyed in the designer.
                            Image wer = null;
                            if (ind.Sexo == "Hembra")
                            {
                                if (ind.TipoAnimal == "Ternera")
                                {
                                    wer = imageCollection1.Images[0];
                                    if (ind.FechaDestete == null) wer = imageCollection1.Images[18];
                                }
                                else if (ind.TipoAnimal == "Vaquillona")
                                {
                                    wer = imageCollection1.Images[1];
                                    if (ind.EstadoReproductivoC == "Servida") wer = imageCollection1.Images[3];
                                    if (ind.EstadoReproductivo.StartsWith("Pre")) wer = imageCollection1.Images[2];
                                }
                                else if (ind.TipoAnimal == "Vaca Primer Parto")
                                {
                                    wer = imageCollection1.Images[4];
                                    if (ind.EstadoReproductivoC == "Servida")
                                    {
                                        wer = imageCollection1.Images[7];
                                        // "Con Ternero" refines the served image for this type.
                                        if (ind.CondicionNN == "Con Ternero") wer = imageCollection1.Images[8];
                                    }
                                    if (ind.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        wer = imageCollection1.Images[5];
                                        if (ind.CondicionNN == "Con Ternero") wer = imageCollection1.Images[6];
                                    }
                                    if (ind.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (ind.CondicionNN == "Con Ternero") wer = imageCollection1.Images[19];
                                    }
                                }
                                else if (ind.TipoAnimal == "Vaca + 1 Parto")
                                {
                                    // For this type, the "Pre" case has no separate "Con Ternero"
                                    // image.
                                    wer = imageCollection1.Images[9];
                                    if (ind.EstadoReproductivoC == "Servida")
                                    {
                                        wer = imageCollection1.Images[12];
                                        if (ind.CondicionNN == "Con Ternero") wer = imageCollection1.Images[13];
                                    }
                                    if (ind.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        wer = imageCollection1.Images[10];
                                    }
                                    if (ind.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (ind.CondicionNN == "Con Ternero") wer = imageCollection1.Images[20];
                                    }
                                }
                            }
                            else if (ind.Sexo == "Macho")
                            {
                                // Males map directly by TipoAnimal. Any other type leaves no icon.
                                if (ind.TipoAnimal == "Ternero") wer = imageCollection1.Images[16];
                                else if (ind.TipoAnimal == "MEJ Macho Entero Joven") wer = imageCollection1.Images[14];
                                else if (ind.TipoAnimal == "Novillo") wer = imageCollection1.Images[15];
                                else if (ind.TipoAnimal == "Toro" || ind.TipoAnimal == "Toro Reproductor") wer = imageCollection1.Images[17];
                            }

                            pictureBox1.Image = wer;
                            this.bsFichaReducida.Text = reproductivo;
                        }
                        else
                        {
                            reproductivo = "Sin Info.";
                        }


                        // Enabled even when no indicators row exists; only the animal itself is
                        // required.
                        sbAgregar.Enabled = true;
                    }
                    else
                    {
                        // The error is left on teRP and its text selected so the operator can
                        // retype at once. bovino stays null and sbAgregar stays disabled.
                        dxErrorProvider.SetError(teRP, "La Identificación Ingresada no existe en el Establecimiento");
                        this.teRP.SelectAll();
                        this.teRP.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Moves focus to the first field still open for input: the date, then tipo, then the first
        /// wanted editor in layoutControlGroupÚnico. Fields locked through the caption clicks are
        /// disabled and so are skipped.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            // Prioridad 1: deFecha
            if (deFecha.Enabled)
            {
                deFecha.Focus();
                return;
            }

            // Prioridad 2: sleTipo
            if (sleTipo.Enabled && lciTipo.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                sleTipo.Focus();
                return;
            }

            // Prioridad 3: primer control habilitado en layoutControlGroupÚnico
            Control primerControl = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
            if (primerControl != null)
            {
                primerControl.Focus();
                return;
            }
        }

        /// <summary>
        /// Depth-first search over the group's Items in collection order. Nested groups are
        /// searched recursively. It returns the first enabled, visible editor of a wanted type, or
        /// null when none exists.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(DevExpress.XtraLayout.LayoutControlGroup layoutGroup)
        {
            foreach (var item in layoutGroup.Items)
            {
                if (item is DevExpress.XtraLayout.LayoutControlItem layoutControlItem)
                {
                    var control = layoutControlItem.Control;
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is DevExpress.XtraLayout.LayoutControlGroup group)
                {
                    // Llamada recursiva para buscar en subgrupos
                    var control = ObtenerPrimerControlHabilitado(group);
                    if (control != null)
                    {
                        return control;
                    }
                }
            }

            return null; // No se encontró ningún control deseado y habilitado
        }

        /// <summary>
        /// An item whose Control is null fails every type test here, so empty space is never
        /// returned. MemoEdit derives from TextEdit and therefore qualifies.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            // Lista de tipos de controles que deseas manejar
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }

        /// <summary>
        /// Wired in the designer to the caption item's Click, and toggles Enabled to lock or unlock
        /// tipo. A locked field is skipped by LimpiarControles and keeps its value for the next
        /// animal. Locking is allowed only when a value is present; otherwise a required-field
        /// error is shown.
        /// </summary>
        private void lciTipo_DoubleClick(object sender, EventArgs e)
        {
            if (sleTipo.EditValue != null)
            {
                if (sleTipo.Enabled == true) sleTipo.Enabled = false;
                else sleTipo.Enabled = true;
            }
            else dxErrorProvider.SetError(sleTipo, resxOwn.GetString("RequeridoTipo"));
        }
        /// <summary>
        /// Unlike tipo and date, responsable can be locked even while empty, and then stays empty
        /// for following rows.
        /// </summary>
        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (this.sleResponsable.Enabled == true) this.sleResponsable.Enabled = false;
            else this.sleResponsable.Enabled = true;
        }
        private void lciMotivo_DoubleClick(object sender, EventArgs e)
        {
            if (sleMotivo.Enabled == true) sleMotivo.Enabled = false;
            else sleMotivo.Enabled = true;
        }

        /// <summary>
        /// Toggling works like the other optional fields: a locked weight carries over to every
        /// following row.
        /// </summary>
        private void lciPeso_DoubleClick(object sender, EventArgs e)
        {
            if (sePeso.Enabled == true) sePeso.Enabled = false;
            else sePeso.Enabled = true;
        }

        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled == true) meNotas.Enabled = false;
            else meNotas.Enabled = true;
        }

        /// <summary>
        /// Same lock rule as tipo: the date can be locked only when it holds a value.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled == true) deFecha.Enabled = false;
                else deFecha.Enabled = true;
            }
            else dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }
        /// <summary>
        /// Handles '*' arriving as a character in teRP. The keypad key is already consumed in
        /// teRP_KeyDown with SuppressKeyPress, so this path serves a '*' with another key code,
        /// such as shift+8. It searches first if no animal is loaded, then clicks add only when
        /// validation passes.
        /// </summary>
        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                // Marking the key as handled keeps the '*' out of the identification text.
                e.Handled = true;
                guardarEnProceso = true;
                if (bovino == null) BuscarAnimal();

                if (bovino != null && ValidaInicial())
                {
                    this.sbAgregar.PerformClick();
                }
            }

        }
        /// <summary>
        /// Ends a save started in teRP_KeyPress. Any trailing '*' is trimmed from the
        /// identification and the text is selected, ready to be overwritten.
        /// </summary>
        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            // Si el proceso está en curso y la tecla es la tecla de multiplicación
            if (guardarEnProceso == true && e.KeyCode == Keys.Multiply)
            {
                // Eliminar el caracter "*" del campo de texto
                this.teRP.Text = this.teRP.Text.TrimEnd('*');
                this.teRP.SelectAll();
                // Marcar el proceso como completado
                guardarEnProceso = false;
            }
        }

        /// <summary>
        /// BeginInvoke defers the selection until activation has finished, so the focus set by
        /// activation does not override it.
        /// </summary>
        private void FrmCargaCaravanaDescarte_Activated(object sender, EventArgs e)
        {
            // Pequeño retardo antes de seleccionar
            this.BeginInvoke(new Action(() => this.teRP.Select()));
        }
        /// <summary>
        /// Checks the three required fields: identification, date and tipo. Each failure sets an
        /// error and moves focus; checks run in order, so focus ends on the last failing field.
        /// Example: with an empty identification and no tipo, focus lands on tipo. Whether the
        /// animal exists is not checked here.
        /// </summary>
        private bool ValidaInicial()
        {
            bool EntityIsValid = true;
            dxErrorProvider.SetError(teRP, "");
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.SetError(sleTipo, "");

            // ClearErrors also removes messages left on other editors, for example by the caption
            // click handlers.
            dxErrorProvider.ClearErrors();

            if (string.IsNullOrEmpty(teRP.Text.Trim()))
            {
                dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                this.teRP.Focus();
                EntityIsValid = false;
            }
            // Fails only when both value and text are empty, so partly typed date text passes this
            // check.
            if (this.deFecha.EditValue == null && this.deFecha.Text == "")
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                this.deFecha.Focus();
                EntityIsValid = false;
            }
            if (this.sleTipo.EditValue == null && this.sleTipo.Text == "")
            {
                dxErrorProvider.SetError(sleTipo, "Ingrese tipo de evento.");
                this.sleTipo.Focus();
                EntityIsValid = false;
            }

            return EntityIsValid;
        }
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            if (ValidaInicial())
            {
                VM_CargasDescarte vmCarga = new VM_CargasDescarte();

                // Display texts are copied for showing the row. Numeric ids are taken from
                // EditValue further down.
                vmCarga.Responsable = this.sleResponsable.Text;
                vmCarga.Observaciones = this.meNotas.Text;
                vmCarga.Motivo = this.sleMotivo.Text;
                vmCarga.Tipo = this.sleTipo.Text;
                vmCarga.RP = this.teRP.Text;
                vmCarga.Fecha = deFecha.DateTime;
                vmCarga.Observaciones = this.meNotas.Text;

                // A zero or empty weight leaves Peso unset instead of recording 0.
                if (this.sePeso.EditValue != null && this.sePeso.EditValue.ToString() != "0") vmCarga.Peso = (double?)this.sePeso.Value;
                // int.Parse on EditValue relies on the ValueMember ids being integers.
                if (this.sleResponsable.EditValue != null && this.sleResponsable.EditValue.ToString() != "") vmCarga.ResponsableId = int.Parse(this.sleResponsable.EditValue.ToString());
                if (this.sleTipo.EditValue != null && this.sleTipo.EditValue.ToString() != "") vmCarga.TipoId = int.Parse(this.sleTipo.EditValue.ToString());
                if (this.sleMotivo.EditValue != null && this.sleMotivo.EditValue.ToString() != "") vmCarga.MotivoId = int.Parse(this.sleMotivo.EditValue.ToString());

                // The counter advances before the duplicate check. A dropped duplicate still uses
                // up an order number: with sec at 4, a skipped duplicate takes 5 and the next
                // added row gets 6.
                vmCarga.Orden = sec + 1;
                sec++;
                vmCarga.Estado = 0;
                vmCarga.OrigenCargaId = 1;
                vmCarga.EntidadOrigen = vmCarga; // Establecer relación estable

                // The same identification on the same calendar day counts as already loaded and is
                // dropped without a message. Otherwise the row is checked by
                // RutinasCargas.ValidaCarga_Descarte against the found animal before it is
                // appended.
                if (!BuscarEnLista(vmCarga.RP, vmCarga.Fecha))
                {
                    RutinasCargas.ValidaCarga_Descarte(vmCarga, this.bovino);
                    _listalistaEntidades.Add(vmCarga);
                }
                // Runs whether or not the row was appended, so the form is ready for the next
                // animal either way.
                LimpiarControles();
            }
        }
        /// <summary>
        /// Clears only enabled fields, so values locked through the caption clicks carry over; the
        /// date is never cleared here. Afterwards it drops the animal state and returns focus to
        /// teRP.
        /// </summary>
        public void LimpiarControles()
        {
            if (this.sleMotivo.Enabled == true)
            {
                this.sleMotivo.Text = "";
                this.sleMotivo.EditValue = null;
            }
            if (this.sleTipo.Enabled == true)
            {
                this.sleTipo.Text = "";
                this.sleTipo.EditValue = null;
            }
            if (this.sleResponsable.Enabled == true)
            {
                this.sleResponsable.Text = "";
                this.sleResponsable.EditValue = null;
            }
            if (this.sePeso.Enabled == true) this.sePeso.EditValue = null;
            if (this.meNotas.Enabled == true) this.meNotas.Text = "";

            bovino = null;
            this.bbiFichaAnimal.Enabled = false;
            this.bsFichaReducida.Text = null;


            // Setting the text also raises teRP_EditValueChanged, which resets bovino and the add
            // button as well.
            this.teRP.Text = null;
            sbAgregar.Enabled = false;

            this.teRP.Focus();
        }
        /// <summary>
        /// Enter in the notes moves focus to the add button. The keypad multiply key raises the
        /// same save event as Control_KeyDown.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                this.sbAgregar.Focus();
            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true; // Marca el evento como manejado
                e.SuppressKeyPress = true; // Suprime el sonido advertencia
                                           // Dispara el evento de tecla multiplicada
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }
        private void teRP_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the card for the found animal, passing both the indicators row (which may be null)
        /// and the entity. If a card is already open among this form's MDI children, that card is
        /// brought to front instead. With no animal loaded, an error box is shown.
        /// </summary>
        private void ConsultarRegistro()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (bovino != null)
            {
                DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos frmFicha;
                CDatos.DataModel.IndicadoresAnimal elAnimal = null;
                using (var ctx = ConexionActual.CrearDbContext())
                {
                    elAnimal = ctx.IndicadoresAnimal
                       .FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                }

                // Only this form's own MDI children are checked for an already open card.
                Form frmAbierto = this.MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos);

                if (frmAbierto != null)
                {
                    frmAbierto.BringToFront();
                    return;
                }

                frmFicha = new DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos();
                frmFicha.VMAnimal = elAnimal;
                frmFicha.Bovino = this.bovino;
                frmFicha.Show();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        #region Metodos Privados
        /// <summary>
        /// Linear scan of the shared list. A match needs the same RP, compared ordinally and
        /// case-sensitively, on the same date with the time ignored. Null or empty rp never
        /// matches. Example: "A12" at 08:00 and "A12" at 17:00 on one day match; "a12" does not
        /// match "A12".
        /// </summary>
        private bool BuscarEnLista(string rp, DateTime fecha)
        {
            bool res = false;
            foreach (var item in _listalistaEntidades)
            {
                if (rp != "" && rp != null)
                {
                    if (rp == item.RP && item.Fecha.Date == fecha.Date)
                    {
                        res = true;
                    }
                }
            }
            return res;
        }
        #endregion
        private void bbiFicha_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ConsultarRegistro();
        }

        /// <summary>
        /// Enter runs the search, then moves focus to the date if it is enabled, otherwise to the
        /// first field still open.
        /// </summary>
        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                this.BuscarAnimal();
                if (this.deFecha.Enabled) this.deFecha.Focus();
                else this.EstablecerFocoEnPrimerControl();
            }

            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true; // Marca el evento como manejado
                e.SuppressKeyPress = true; // Suprime el sonido advertencia
                                           // Dispara el evento de tecla multiplicada
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The Enter branch does nothing. The multiply key raises the shared save event as in
        /// Control_KeyDown.
        /// </summary>
        private void deFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {

            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true; // Marca el evento como manejado
                e.SuppressKeyPress = true; // Suprime el sonido advertencia
                                           // Dispara el evento de tecla multiplicada
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// "MAS" opens MasMotivoDescarte and reloads the motivo list. A "DELETE" tag clears both
        /// value and text.
        /// </summary>
        private void sleMotivo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit edit = (SearchLookUpEdit)sender;
            var valor = Convert.ToString(e.Button.Tag);
            if (valor == "MAS")
            {
                MasMotivoDescarte();
            }
            //Boton del Clear
            if (valor == "DELETE")
            {
                this.sleMotivo.EditValue = null;
                this.sleMotivo.Text = null;
            }
        }

        /// <summary>
        /// Any date change clears the date error. When the value parses to a DateTime and the
        /// displayed text is exactly 2 or 5 characters long, the text is rewritten from the value:
        /// 2 characters become dd/MM, and 5 characters become the full dd/MM/yyyy with the year
        /// taken from the parsed value.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            this.dxErrorProvider.SetError(this.deFecha, "");

            var tedad = sender as DateEdit;

            if (tedad != null && tedad.EditValue is DateTime fecha)
            {

                if (tedad.Text.Length == 2)
                {
                    // Si el usuario ha ingresado 2 dígitos, agregar "/" y año actual
                    tedad.Text = fecha.ToString("dd/MM");
                }
                else
                if (tedad.Text.Length == 5)
                {
                    // Si el usuario ha ingresado 5 caracteres, agregar el año actual
                    tedad.Text = fecha.ToString("dd/MM/yyyy");
                }

            }
        }
    }
}
