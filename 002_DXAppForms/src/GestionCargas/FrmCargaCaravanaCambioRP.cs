/*
 * Lets the user pick an animal by the identifier typed in teRP, enter a date, a new identifier, a
 * responsible person and notes, and append a VM_CargasCambioRP entry to the BindingList the caller
 * passes in. Pressing Enter in teRP runs BuscarAnimal, which loads the animal into bovino, shows
 * its summary and enables sbAgregar. The '*' key, from any editor, ends in a click on sbAgregar,
 * either through the TeclaMasPresionada event or directly from teRP_KeyPress. sbAgregar_Click
 * validates, builds the entry, drops duplicates by old identifier and day, runs
 * RutinasCargas.ValidaCarga_CambioRP, adds the entry and clears the form for the next one. Editing
 * teRP resets bovino, so every save needs a fresh lookup, and the sec counter numbers the entries
 * continuing from the list's initial count.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas {
    public partial class FrmCargaCaravanaCambioRP : DevExpress.XtraBars.TabForm {
        /// <summary>
        /// Resource reader built on another form's resx type; the required-field messages
        /// "RequeridoFecha" and "RequeridoCaravana" are read from it.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Raised by the KeyDown handlers when the keypad '*' key (Keys.Multiply) is pressed; the
        /// constructor subscribes the handler that clicks sbAgregar.
        /// </summary>
        public event System.EventHandler TeclaMasPresionada;
        private string identificacion { get; set; }
        /// <summary>
        /// Static, so the value set through EstablecimientoId on one instance is seen by every
        /// instance of this form.
        /// </summary>
        private static int establecimientoID { get; set; }
        /// <summary>
        /// Animal found by the last BuscarAnimal call, or null when none matched or teRP changed
        /// since; sbAgregar_Click refuses to build an entry while it is null.
        /// </summary>
        private CDatos.DataModel.Animal bovino { get; set; }
        /// <summary>
        /// Replaced wholesale, not edited in place, whenever responsables are reloaded; the lookup
        /// is rebound to the new list each time.
        /// </summary>
        private System.Collections.Generic.List<CDatos.DataModel.Responsable> listaResponsables { get; set; }

        /// <summary>
        /// Holds the batch passed to this instance's constructor.
        /// </summary>
        private System.ComponentModel.BindingList<VM_CargasCambioRP> _listalistaEntidades { get; set; }
        /// <summary>
        /// Reentrancy guard for TuControlUsuario_TeclaMasPresionada: while the simulated click
        /// runs, further raises of TeclaMasPresionada are ignored.
        /// </summary>
        private bool eventoManejado = false; // Variable de control
        /// <summary>
        /// Set by teRP_KeyPress when it consumes a '*' character and cleared by teRP_KeyUp after
        /// trimming any trailing '*' from teRP.
        /// </summary>
        private bool guardarEnProceso = false; // indica que se guardó con '*' y hay que limpiarlo del texto

        /// <summary>
        /// Running count used to assign Orden; seeded with the list's count, so with 3 entries
        /// already present the next entry gets Orden 4.
        /// </summary>
        private int sec = 0;

        #region Constructores
        /// <summary>
        /// InitializeComponent must run first because every later step touches designer controls;
        /// the responsable list is created before CargarCombos passes it to the lookup filler.
        /// </summary>
        public FrmCargaCaravanaCambioRP(System.ComponentModel.BindingList<VM_CargasCambioRP> listalistaEntidades)
        {
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDAbortoResx));

            InitializeComponent();


            // Gives sleResponsable an empty data source so it is never unbound before CargarCombos
            // fills it.
            InicializarListaDeEntidades();
            CargarCombos();
            // Defaults the event date to the current moment; LimpiarControles never clears it, so
            // it carries over between entries.
            this.deFecha.DateTime = System.DateTime.Now;
            this.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;


            // Hooks Control_KeyDown on every nested control present now; editors that already have
            // it from the designer receive it twice, which is harmless because the handler skips
            // keys already marked Handled.
            AsignarEventoKeyDown(this);

            // Replaces the designer mask with an advancing-caret date mask, so the caret jumps
            // past separators while typing dd/MM/yyyy.
            this.deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            _listalistaEntidades = listalistaEntidades;

            // Starts numbering after entries already in the caller's list.
            sec = _listalistaEntidades.Count();



            // Links the '*' key event to the save path; without this subscription the keypad '*'
            // would be swallowed with no save.
            this.TeclaMasPresionada += new System.EventHandler(TuControlUsuario_TeclaMasPresionada);


        }

        #endregion Constructores

        /// <summary>
        /// Creates the empty responsable list and binds it as the lookup's initial data source.
        /// </summary>
        private void InicializarListaDeEntidades() {
            // Inicializar la lista
            this.listaResponsables = new System.Collections.Generic.List<CDatos.DataModel.Responsable>();


            this.sleResponsable.Properties.DataSource = this.listaResponsables;


        }
        /// <summary>
        /// Walks the control tree depth-first, attaching Control_KeyDown to each child and
        /// recursing into those that have their own children.
        /// </summary>
        private void AsignarEventoKeyDown(System.Windows.Forms.Control control) {
            foreach (System.Windows.Forms.Control childControl in control.Controls) {

                childControl.KeyDown += Control_KeyDown;
                if (childControl.HasChildren) {
                    AsignarEventoKeyDown(childControl);
                }
            }
        }
        /// <summary>
        /// Only the keypad multiply key matches Keys.Multiply; a '*' typed with Shift on the main
        /// keyboard reaches teRP_KeyPress as a character instead.
        /// </summary>
        private void Control_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Multiply && !e.Handled) {
                // Marcamos el evento como manejado para evitar procesarlo más de una vez
                e.Handled = true;
                // Evitamos el procesamiento adicional (en caso de que se genere un sonido, por ejemplo)
                e.SuppressKeyPress = true;

                // Se presionó la tecla "*": se dispara el evento de guardado.
                TeclaMasPresionada?.Invoke(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// PerformClick runs the click handler synchronously, so the flag is back to false once the
        /// save and the clearing of the controls have finished.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, System.EventArgs e)
        {
            // Verifica si el evento ya ha sido manejado
            if (!eventoManejado)
            {
                // Marca el evento como manejado
                eventoManejado = true;

                // Simula un clic en el botón de agregar
                this.sbAgregar.PerformClick();

                // Restablece la bandera
                eventoManejado = false;
            }

        }

        /// <summary>
        /// Rebinds sleResponsable to the active responsables from the RepositorioParametros cache,
        /// showing Nombre and storing ResponsableId.
        /// </summary>
        private void BuscarResponsable()
        {

            // Columns are cleared first so repeated calls do not add the Número and Responsable
            // columns again.
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.Where(x => (x.Activo == true)).ToList();
            var listaBindingSource = new BindingSource { DataSource = listaResponsables };
            this.sleResponsable.Properties.DataSource = listaBindingSource;
            this.sleResponsable.Properties.DisplayMember = "Nombre";
            this.sleResponsable.Properties.ValueMember = "ResponsableId";

            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";

        }

        #region LLenar Combos

        /// <summary>
        /// Fills both lookups; the search-criterion lookup is filled only when establishment
        /// parameters exist, otherwise sleCriterio stays empty and BuscarAnimal tries all three
        /// identifier kinds.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);

            int id = 0;
            if (RepositorioParametros.ParametrosEstablecimiento.Count > 0)
            {
                // Takes the Valor of the first parameter whose Referencia is 18; First throws
                // InvalidOperationException if parameters exist but none has that Referencia.
                id = (from p in RepositorioParametros.ParametrosEstablecimiento
                      where p.Referencia == 18
                      select (int)p.Valor).First();

                LlenarRepositorios.LlenarCriterioBusqueda(ref sleCriterio, id);
            }
        }



        #endregion LLenar Combos

        /// <summary>
        /// Instance accessor over the static establishment field, so writes through it affect all
        /// instances.
        /// </summary>
        public int EstablecimientoId
        {
            get { return establecimientoID; }
            set { establecimientoID = value; }
        }



        /// <summary>
        /// Opens FrmCRUDResponsable modally in create mode, then reloads active responsables from
        /// the database into the shared RepositorioParametros cache and rebinds the lookup so a
        /// newly created one appears.
        /// </summary>
        private void MasResponsable()
        {
            DXApp.Forms.GestionResponsables.FrmCRUDResponsable frmResponsable = new DXApp.Forms.GestionResponsables.FrmCRUDResponsable();

            Responsable responsable = null;

            frmResponsable.PrepararFormulario(DXApp.Forms.GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref responsable, null);


            // ShowDialog blocks until the dialog closes, so the reload below sees anything it
            // saved.
            frmResponsable.ShowDialog();

            using (Model ctx = CDatos.ConexionActual.CrearDbContext())
            {
                // With proxy creation off, EF returns plain entities, which stay usable after the
                // context is disposed at the end of the using block.
                ctx.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = ctx.Responsables.Where(x => (x.Activo == true)).ToList();
            }

            listaResponsables = RepositorioParametros.Responsables.ToList();
            var listaBindingSource = new BindingSource { DataSource = listaResponsables };
            this.sleResponsable.Properties.DataSource = listaBindingSource;

            // Selects the responsable returned through the ref argument of PrepararFormulario when
            // it is not null; otherwise the current selection is kept.
            if (responsable != null)
            {
                this.sleResponsable.EditValue = responsable.ResponsableId;
                this.sleResponsable.Text = responsable.Nombre;
            }

        }

        /// <summary>
        /// Delete closes the popup and clears the selection, leaving ResponsableId null on the next
        /// saved entry.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            
            var sens = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            
            if (e.KeyCode == Keys.Delete) {
            
                sens.ClosePopup();
            
                sens.EditValue = null;
            }

        }

        /// <summary>
        /// Dispatches on the editor button Tag set in the designer: "MAS" creates a responsable,
        /// "DELETE" clears the current one.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var sLookUp = (DevExpress.XtraEditors.SearchLookUpEdit)sender;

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
        /// Clears the date error, then, when the edit value is a DateTime, completes short typed
        /// text from it: two characters become dd/MM and five become dd/MM/yyyy; other lengths are
        /// left as typed.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(this.deFecha, "");
            if (sender is DevExpress.XtraEditors.DateEdit dateEdit && dateEdit.EditValue is DateTime)
            {
                var val = (System.DateTime)dateEdit.EditValue;

                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = val.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = val.ToString("dd/MM/yyyy");
                }
            }
        }


        #region Botones Superiores

        /// <summary>
        /// Disposing closes the form; entries already added remain in the caller's BindingList.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e) {
            this.Dispose();
        }

        #endregion Botones Superiores

        /// <summary>
        /// Any edit invalidates the previous lookup: the text turns black again (blue marks a found
        /// animal) and bovino is cleared, so a save forces a new search.
        /// </summary>
        private void teRP_EditValueChanged(object sender, EventArgs e) {


            this.teRP.ForeColor = Color.Black;
            bovino = null;

        }

        private void BuscarAnimal() {
            string cara = null;  // Inicializa 'cara' como null
            // sleCriterio is filled only when establishment parameters exist (see CargarCombos).
            // When it is empty, the three searches are tried in order.
            int criterio = this.sleCriterio.EditValue == null ? 0 : int.Parse(this.sleCriterio.EditValue.ToString());


            // Clears a previous "not found" error before searching again.
            dxErrorProvider.SetError(this.teRP, "");


            cara = this.teRP.Text;

            // Clears the previous animal's summary before the new lookup.
            bsFichaReducida.Text = "";





            // Empty text skips the search entirely, leaving bovino as it was and sbAgregar
            // unchanged.
            if (!string.IsNullOrEmpty(cara)) {
                // Each query eagerly includes the related parents, lot, type, breed, identifier
                // changes and discards, so they are loaded before this context is disposed and
                // remain available on bovino afterwards.
                using (Model ctx = CDatos.ConexionActual.CrearDbContext()) {
                    // Criterion 1 matches RP, 2 the electronic identifier and 3 Trazabilidad, each
                    // limited to the current establishment and requested case-insensitively.
                    if (criterio == 1) {
                        bovino = ctx.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.CambiosRP).Include(x => x.Descartes).FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(cara, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId); ;
                    } else if (criterio == 2) {
                        bovino = ctx.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.CambiosRP).Include(x => x.Descartes).FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(cara, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId); ;
                    } else if (criterio == 3) {
                        bovino = ctx.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.CambiosRP).Include(x => x.Descartes).FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(cara, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    } else {
                        // Without a chosen criterion the searches run in order RP, electronic
                        // identifier, Trazabilidad, and the first match wins.
                        bovino = ctx.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.CambiosRP).Include(x => x.Descartes).FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(cara, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        if (bovino == null) {
                            bovino = ctx.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.CambiosRP).Include(x => x.Descartes).FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(cara, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            if (bovino == null) {
                                bovino = ctx.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.CambiosRP).Include(x => x.Descartes).FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(cara, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            }
                        }
                    }

                    // On a match the animal sheet button is enabled and a summary is built from
                    // the animal's IndicadoresAnimal row.
                    if (bovino != null) {
                        bbiFichaAnimal.Enabled = true;
                        string texto = "";


                        var VM = ctx.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);

                        this.teRP.ForeColor = Color.Blue;
                        if (VM != null) {
                            texto = VM.Sexo + " / " + VM.Estado;
                            if (bovino.Sexo == 2) {
                                // For females: with an expected calving date the summary shows it;
                                // otherwise, when the category is "Nunca Servida" or "Servida" and
                                // the state is "-", it shows "Vacía"; otherwise both states; the
                                // calf condition is always appended.
                                if (VM.FechaPParto != null) { texto = texto + " / " + VM.EstadoReproductivo + "  F.P.P.: (" + VM.FechaPParto.Value.ToString("dd/MM/yyyy") + ") / " + VM.EstadoReproductivoC; } else if ((VM.EstadoReproductivoC == "Nunca Servida" || VM.EstadoReproductivoC == "Servida") && VM.EstadoReproductivo == "-") { texto = texto + " / Vacía / " + VM.EstadoReproductivoC; } else { texto = texto + " / " + VM.EstadoReproductivo + " / " + VM.EstadoReproductivoC; }
                                texto = texto + " / " + VM.CondicionNN;

                            } else {
                                // For other sexes only the last clinical date and its medication
                                // are appended, and only when that date exists.
                                if (VM.FechaUClinica != null) {
                                    texto = texto + " / Ult. Clinica: " + VM.FechaUClinica.Value.ToString("dd/MM/yyyy") + " / " + VM.MedUClinica;
                                }
                            }

                            // The icon is chosen by sex and type, and later matching checks
                            // overwrite earlier ones: a first-calving cow that is "Servida", "Con
                            // Ternero" and whose state starts with "Pre" ends with the "pre +1"
                            // icon, not the "serv +1" one.
                            Image imagen = null;
                            if (VM.Sexo == "Hembra") {
                                if (VM.TipoAnimal == "Ternera") {
                                    imagen = imageCollection1.Images["CRIAR-iconos_ternera.png"];
                                    if (VM.FechaDestete == null) imagen = imageCollection1.Images["CRIAR-iconos_ternera s-destete.png"];
                                } else if (VM.TipoAnimal == "Vaquillona") {
                                    imagen = imageCollection1.Images["CRIAR-iconos_vaquillona.png"];
                                    if (VM.EstadoReproductivoC == "Servida") imagen = imageCollection1.Images["CRIAR-iconos_vaquillona serv.png"];
                                    if (VM.EstadoReproductivo.StartsWith("Pre")) imagen = imageCollection1.Images["CRIAR-iconos_vaquillona pre.png"];
                                } else if (VM.TipoAnimal == "Vaca Primer Parto") {
                                    imagen = imageCollection1.Images["CRIAR-iconos_vaca1parto.png"];
                                    if (VM.EstadoReproductivoC == "Servida") {
                                        imagen = imageCollection1.Images["CRIAR-iconos_vaca1parto serv.png"];
                                        if (VM.CondicionNN == "Con Ternero") imagen = imageCollection1.Images["CRIAR-iconos_vaca1parto serv +1.png"];
                                    }
                                    if (VM.EstadoReproductivo.StartsWith("Pre")) {
                                        imagen = imageCollection1.Images["CRIAR-iconos_vaca1parto pre.png"];
                                        if (VM.CondicionNN == "Con Ternero") imagen = imageCollection1.Images["CRIAR-iconos_vaca1parto pre +1.png"];
                                    }
                                    if (VM.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (VM.CondicionNN == "Con Ternero") imagen = imageCollection1.Images["CRIAR-iconos_vaca1partovacia con ternero.png"];
                                    }
                                } else if (VM.TipoAnimal == "Vaca + 1 Parto") {
                                    imagen = imageCollection1.Images["CRIAR-iconos_vaca2partos.png"];
                                    if (VM.EstadoReproductivoC == "Servida") {
                                        imagen = imageCollection1.Images["CRIAR-iconos_vaca2partos serv.png"];
                                        if (VM.CondicionNN == "Con Ternero") imagen = imageCollection1.Images["CRIAR-iconos_vaca2partos serv +1.png"];
                                    }
                                    if (VM.EstadoReproductivo.StartsWith("Pre")) {
                                        imagen = imageCollection1.Images["CRIAR-iconos_vaca2partos pre.png"];
                                    }
                                    if (VM.EstadoReproductivo.StartsWith("Vac")) {
                                        if (VM.CondicionNN == "Con Ternero") imagen = imageCollection1.Images["CRIAR-iconos_vaca2partos vaciaconternero +1.png"];
                                    }
                                }
                            } else if (VM.Sexo == "Macho") {
                                if (VM.TipoAnimal == "Ternero") imagen = imageCollection1.Images["CRIAR-iconos_ternero.png"];
                                else if (VM.TipoAnimal == "MEJ Macho Entero Joven") imagen = imageCollection1.Images["CRIAR-iconos_mej.png"];
                                else if (VM.TipoAnimal == "Novillo") imagen = imageCollection1.Images["CRIAR-iconos_novillo.png"];
                                else if (VM.TipoAnimal == "Toro" || VM.TipoAnimal == "Toro Reproductor") imagen = imageCollection1.Images["CRIAR-iconos_toro.png"];
                            }
                            // The picture and summary are shown only when the indicator row
                            // exists.
                            pictureBox1.Image = imagen;
                            bsFichaReducida.Text = texto;
                        } else {
                            texto = "Sin Info.";
                        }

                        // sbAgregar becomes usable only after a successful lookup;
                        // LimpiarControles disables it again after each save.
                        this.sbAgregar.Enabled = true;
                    } else {
                        // No match: the error icon is shown on teRP and its text is selected so
                        // the next keystroke replaces it.
                        dxErrorProvider.SetError(this.teRP, "La Identificación Ingresada no existe en el Establecimiento");
                        this.teRP.SelectAll();
                        this.teRP.Focus();
                    }
                }
            }
        }


        /// <summary>
        /// Focuses the date first, then the new identifier, and only when both are disabled the
        /// first enabled editor in the additional-fields group.
        /// </summary>
        public void EstablecerFocoEnPrimerControl() {
            if (this.deFecha.Enabled)
                this.deFecha.Focus();
			else if (this.teRPNuevo.Enabled)
				this.teRPNuevo.Focus();
			else {
                Control view1 = ObtenerPrimerControlHabilitado(this.layoutControlGroupÚnico);
                if (view1 != null) {
                    view1.Focus(); // Establece el foco en el primer control habilitado visible
                }
            }
        }

        /// <summary>
        /// Depth-first search in item order; a subgroup's first hit is returned at once, and null
        /// comes back when no item holds a visible, enabled editor of the accepted types.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(DevExpress.XtraLayout.LayoutControlGroup layoutGroup) {
            foreach (var item in layoutGroup.Items) {
                if (item is DevExpress.XtraLayout.LayoutControlItem layoutControlItem) {
                    Control control = layoutControlItem.Control;

                    // Verificar si el control es uno de los tipos deseados y está habilitado
                    if (EsControlDeseado(control) && control.Enabled && control.Visible) {
                        return control; // Devuelve el primer control habilitado visible
                    }
                } else if (item is DevExpress.XtraLayout.LayoutControlGroup subGroup) {
                    // Recurrir en subgrupos para buscar controles dentro de ellos
                    Control controlEnSubGrupo = ObtenerPrimerControlHabilitado(subGroup);

                    // Si se encuentra un control en el subgrupo, devolverlo y detener la búsqueda
                    if (controlEnSubGrupo != null) {
                        return controlEnSubGrupo;
                    }
                }
            }

            return null; // Si no se encuentra ningún control habilitado visible en todos los niveles
        }

        /// <summary>
        /// Accepts text, date, spin and search-lookup editors.
        /// </summary>
        private bool EsControlDeseado(Control control) {
            // Verificar si el control es uno de los tipos deseados
            return control is DevExpress.XtraEditors.TextEdit ||
                   control is DevExpress.XtraEditors.DateEdit ||
                   control is DevExpress.XtraEditors.SpinEdit ||

                   control is DevExpress.XtraEditors.SearchLookUpEdit;

        }


        /// <summary>
        /// Wired in the designer to Click, so each single click on the caption toggles the notes
        /// editor; a disabled editor keeps its text across saves because LimpiarControles only
        /// clears enabled fields.
        /// </summary>
        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (this.meNotas.Enabled) this.meNotas.Enabled = false; else this.meNotas.Enabled = true;
        }

        /// <summary>
        /// Same toggle for the responsable: disabling it keeps the chosen responsable for every
        /// following entry.
        /// </summary>
        private void lciResponsable_Click(object sender, EventArgs e)
        {
            if (this.sleResponsable.Enabled) this.sleResponsable.Enabled = false; else this.sleResponsable.Enabled = true;
        }
        private void lciRPNuevo_DoubleClick(object sender, EventArgs e)
        {
            if (this.teRPNuevo.Enabled) this.teRPNuevo.Enabled = false; else this.teRPNuevo.Enabled = true;
        }

        /// <summary>
        /// The date can be toggled only while it holds a value; with an empty date the
        /// required-date message is shown instead, so a disabled date always carries a value.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (this.deFecha.EditValue != null)
            {
                if (this.deFecha.Enabled) this.deFecha.Enabled = false; else this.deFecha.Enabled = true;
            }
            else
                dxErrorProvider.SetError(this.deFecha, resxOwn.GetString("RequeridoFecha"));
        }



        #region Events


        /// <summary>
        /// Handles a '*' character that was not already suppressed in KeyDown, as with Shift on the
        /// main keyboard; the keypad key sets SuppressKeyPress in teRP_KeyDown, so this handler
        /// does not see it.
        /// </summary>
        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '*') // Verifica si se presionó "*"
            {
                // Marking it handled keeps the '*' out of the text.
                e.Handled = true; // Indica que el evento ha sido manejado
                guardarEnProceso = true;


                // bovino is null whenever teRP changed since the last search, so the lookup runs
                // before trying to save.
                if (bovino == null) BuscarAnimal();

                if (bovino != null && ValidaInicial())
                {

                    this.sbAgregar.PerformClick();
                }



            }

        }




        /// <summary>
        /// Runs after a save started from a '*' keystroke and removes every trailing '*', so
        /// "A12**" becomes "A12", then selects the text for the next entry.
        /// </summary>
        private void teRP_KeyUp(object sender, KeyEventArgs e) {
            if (guardarEnProceso && e.KeyCode == Keys.Multiply) {
                // Quita el "*" que quedó en el texto tras guardar

                this.teRP.Text = this.teRP.Text.TrimEnd('*');
                this.teRP.SelectAll();

                guardarEnProceso = false;
            }
        }




        /// <summary>
        /// BeginInvoke queues the selection to run after activation finishes, so focus lands on
        /// teRP rather than on whatever control activation restores.
        /// </summary>
        private void FrmCargaCaravanaCambioRP_Activated(object sender, EventArgs e) {
            // Poner el foco en el control deseado cuando se activa el formulario
            this.BeginInvoke(new Action(() => this.teRP.Select()));
        }

        #endregion Events

        #region Validación

        // Método para verificar que los campos requeridos estén completos
        private bool ValidaInicial() {
            // Every check runs even after one fails, so all missing fields get an error icon, and
            // focus ends on the last failing one: teRPNuevo over deFecha over teRP.
            bool _isValido = true;
            dxErrorProvider.SetError(this.teRP, "");
            dxErrorProvider.SetError(this.deFecha, "");
            dxErrorProvider.SetError(this.teRPNuevo, "");

            // Also removes errors on any other control, such as one set by the responsable or
            // notes flow.
            dxErrorProvider.ClearErrors();

            if (string.IsNullOrEmpty(this.teRP.Text.Trim())) {
                dxErrorProvider.SetError(this.teRP, resxOwn.GetString("RequeridoCaravana"));
                this.teRP.Focus();
                _isValido = false;
            }

            // The date counts as missing only when both the value is null and the text is empty.
            if (this.deFecha.EditValue == null && this.deFecha.Text == "") {
                dxErrorProvider.SetError(this.deFecha, "Ingrese fecha de evento.");
                this.deFecha.Focus();
                _isValido = false;
            }

            // Only null or empty text fails here; whitespace passes this check.
            if (this.teRPNuevo.Text == null || this.teRPNuevo.Text == "")
            {
                dxErrorProvider.SetError(this.teRPNuevo, "Ingrese nueva caravana.");
                this.teRPNuevo.Focus();
                _isValido = false;
            }

            return _isValido;

        }

        #endregion

        /// <summary>
        /// Requires a found animal and passing validation, builds the entry from the editors, drops
        /// it if the same old identifier already exists for the same day, otherwise validates and
        /// appends it, and in both cases clears the form.
        /// </summary>
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            if (bovino != null && ValidaInicial())
            {
                var entidad = new VM_CargasCambioRP();
                entidad.AnimalId = bovino.AnimalId;
                // Stores the displayed name; the id is stored separately below.
                entidad.Responsable = this.sleResponsable.Text;
                entidad.RPAnterior = this.teRP.Text;
                entidad.RPNuevo = this.teRPNuevo.Text;
                // Overwritten below with trimmed notes or null.
                entidad.Observaciones = this.meNotas.Text;
                entidad.Fecha = deFecha.DateTime;
                // Orden is taken before sec increments; sec also advances when the entry is later
                // dropped as a duplicate, so Orden values can skip numbers.
                entidad.Orden = sec + 1;
                sec++;

                // An empty or null selection gives a null ResponsableId instead of a parse
                // failure.
                if (this.sleResponsable.EditValue != null && this.sleResponsable.EditValue.ToString() != "")
                    entidad.ResponsableId = int.Parse(this.sleResponsable.EditValue.ToString());
                else
                    entidad.ResponsableId = null;

                entidad.Observaciones = string.IsNullOrEmpty(this.meNotas.Text) ? null : this.meNotas.Text.Trim();
                entidad.Estado = 0;
                entidad.OrigenCargaId = 1;



                // The entry references itself as its origin.
                entidad.EntidadOrigen = entidad;


                // Duplicate check is by old identifier and calendar day only; a duplicate is
                // discarded without a message.
                if (!BuscarEnLista(entidad.RPAnterior, entidad.Fecha))
                {


                    // Receives the entry, the loaded animal and the current establishment before
                    // the entry is added.
                    RutinasCargas.ValidaCarga_CambioRP(entidad, bovino, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                    // Adding to the BindingList raises ListChanged, so controls bound to the
                    // caller's list show the new entry.
                    _listalistaEntidades.Add(entidad);
                }


              
                LimpiarControles();
            }


        }




        /// <summary>
        /// Clears only enabled optional fields, so disabled ones act as values locked for the next
        /// entries; the date is never cleared, while teRP, bovino, the summary and the save button
        /// are always reset.
        /// </summary>
        public void LimpiarControles()
        {

            if (this.sleResponsable.Enabled)
            {
                this.sleResponsable.Text ="";
                this.sleResponsable.EditValue = null;
            }

            if (this.meNotas.Enabled)
                this.meNotas.Text = "";

            if (this.teRPNuevo.Enabled)
                this.teRPNuevo.Text = "";

            bovino = null;
            bbiFichaAnimal.Enabled = false;
            bsFichaReducida.Text = null;
            this.teRP.Text= null;
			this.teRP.Focus();
			this.sbAgregar.Enabled = false; // por defecto false


		}

        /// <summary>
        /// Enter moves focus to sbAgregar, and the keypad '*' raises the save event like the other
        /// editors.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                this.sbAgregar.Focus();


            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {

                // Marcamos el evento como manejado para evitar procesarlo más de una vez
                e.Handled = true;
                // Evitamos el procesamiento adicional (en caso de que se genere un sonido, por ejemplo)
                e.SuppressKeyPress = true;

                // Se presionó la tecla "*": se dispara el evento de guardado.
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);


            }

        }

        private void teRP_Leave(object sender, EventArgs e)
        {
          
        }

        private void sbFichaAnimal_Click(object sender, EventArgs e)
        {
         
        }

        private void bbiFichaAnimal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        #region Rutinas para ver ficha del animal en Formulario Modal


        /// <summary>
        /// Loads the animal's indicator row, reuses an already open FrmFichaAnimalEventos among
        /// this form's MDI children by bringing it to the front, or otherwise opens a new modeless
        /// one for bovino.
        /// </summary>
        private void ConsultarRegistro()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bovino != null)
            {
                IndicadoresAnimal VM = null;
                using (Model ctx = CDatos.ConexionActual.CrearDbContext())
                {
                    VM = ctx.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                }


                Form existe = null;

                // Buscar en MdiChildren si ya hay una ficha abierta
                foreach (Form form in this.MdiChildren)
                {
                    if (form is DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos)
                    {
                        existe = form;
                        break;
                    }
                }

                if (existe != null)
                {
                    existe.BringToFront(); // Traer al frente si existe
                    return;
                }
                else
                {
                    // Crear una nueva ficha del animal
                    var nuevo = new DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos();

                    nuevo.VMAnimal = VM;



                    nuevo.Bovino = bovino;
                    nuevo.Show();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                // Shown when no animal has been looked up.
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
            Cursor.Current = Cursors.Default;
        }






        /// <summary>
        /// Opens the sheet of the animal currently in bovino.
        /// </summary>
        private void bbiFicha_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ConsultarRegistro();
        }

        #endregion Rutinas para ver ficha del animal en Formulario Modal

        /// <summary>
        /// Linear scan over the batch; returns true when an item has the same old identifier,
        /// compared case-sensitively, on the same calendar day, so "A12" at two different hours of
        /// one day matches but "a12" does not, and null or empty identifiers never match.
        /// </summary>
        private bool BuscarEnLista(string rp, DateTime fecha)
        {
            bool resultado = false;



            foreach (VM_CargasCambioRP item in _listalistaEntidades)
            {
                if (rp != "" && rp != null)
                {
                    if (rp == item.RPAnterior && item.Fecha.Date == fecha.Date)
                    {
                        resultado = true;
                    }
                }

            }

            return resultado;
        }

        private void deFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                this.teRPNuevo.Focus();


            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {

                // Marcamos el evento como manejado para evitar procesarlo más de una vez
                e.Handled = true;
                // Evitamos el procesamiento adicional (en caso de que se genere un sonido, por ejemplo)
                e.SuppressKeyPress = true;

                // Se presionó la tecla "*": se dispara el evento de guardado.
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);


            }
        }

        /// <summary>
        /// Enter runs the lookup and then moves focus to the date if enabled, else to the new
        /// identifier.
        /// </summary>
        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {

                BuscarAnimal();
                if(this.deFecha.Enabled) this.deFecha.Focus(); else this.teRPNuevo.Focus();
            
            }
            // The keypad '*' triggers the save here, and SuppressKeyPress stops teRP_KeyPress from
            // also handling it.
            if (e.KeyCode == Keys.Multiply && !e.Handled) {
              
                // Marcamos el evento como manejado para evitar procesarlo más de una vez
                e.Handled = true;
                // Evitamos el procesamiento adicional (en caso de que se genere un sonido, por ejemplo)
                e.SuppressKeyPress = true;
              
                // Se presionó la tecla "*": se dispara el evento de guardado.
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);

              
            }
        }
    }
}
