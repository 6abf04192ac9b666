/*
 * Collects hoof-pathology load records one animal at a time and appends them to a BindingList
 * supplied by the caller. The constructor binds the five lookup editors through
 * LlenarRepositorios, sets today's date, and takes the next sequence number from the list's size.
 * The user types an identification in teRP. Enter runs BuscarAnimal, which loads the animal and
 * its summary row, fills the short description and icon, and enables sbAgregar. sbAgregar_Click
 * validates, builds a VM_CargasPodal from the editors, skips rows whose identification and day
 * already exist, runs RutinasCargas.ValidaCarga_Podal and adds the row, then clears the unlocked
 * fields. The keypad '*' key anywhere raises TeclaMasPresionada, which clicks sbAgregar, and a '*'
 * typed in teRP looks up the animal and saves in one step; bovino is the state these paths share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors.Controls;
using Negocio.Clases;
using DevExpress.XtraGrid.Columns;
using DXApp.Helpers;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaPodal : DevExpress.XtraBars.TabForm
    {
        private string identificacion { get; set; }
        /// <summary>
        /// Static, so every instance of the form reads and writes the same value through
        /// EstablecimientoId.
        /// </summary>
        private static int establecimientoID { get; set; }
        /// <summary>
        /// Raised by every Multiply-key handler in the form; the constructor subscribes
        /// TuControlUsuario_TeclaMasPresionada, so each raise ends in a click of sbAgregar, and any
        /// outside subscriber is notified as well.
        /// </summary>
        public event EventHandler TeclaMasPresionada;
        /// <summary>
        /// Re-entrancy guard for TuControlUsuario_TeclaMasPresionada, so a raise that happens while
        /// the click is running does not start a second click.
        /// </summary>
        bool eventoManejado = false;
        /// <summary>
        /// Animal found by the last successful BuscarAnimal; null until then, and set back to null
        /// whenever teRP's text changes and after each add in LimpiarControles. BuscarAccion and
        /// BuscarRechazo also test it to choose their filters.
        /// </summary>
        private Animal bovino { get; set; }
        /// <summary>
        /// Backing lists for the lookup editors; InicializarListaDeEntidades creates them empty,
        /// and the Buscar* and Mas* methods replace them with freshly loaded lists bound through
        /// new BindingSources.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Medicamento> listaMedicamento { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        private List<Diagnostico> listaDiagnosticos { get; set; }

        /// <summary>
        /// Static, so it is shared by all instances; each constructor overwrites it, and the form
        /// built last is the one whose list receives new rows.
        /// </summary>
        private static BindingList<VM_CargasPodal> _listalistaEntidades { get; set; }
        public FrmCargaCaravanaPodal(BindingList<VM_CargasPodal> listalistaEntidades)
        {
            // Resource manager read by lciFecha_DoubleClick and ValidaInicial for the
            // "RequeridoFecha" and "RequeridoCaravana" messages; it is created before any of those
            // handlers can run.
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(Eventos.RexsFiles.FrmCRUDAbortoResx));
            InitializeComponent();
            // Must run before CargarCombos, which passes these lists to LlenarRepositorios;
            // without it they would still be null.
            InicializarListaDeEntidades();
            CargarCombos();
            deFecha.DateTime = DateTime.Now;
            this.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            // Runs after InitializeComponent so every control already exists. Editors that the
            // designer also wired to Control_KeyDown get the handler twice; the e.Handled check in
            // Control_KeyDown makes the second call a no-op.
            AsignarEventoKeyDown(this);
            // Replaces the designer's mask settings with an advancing-caret date mask, so the
            // caret jumps past separators as digits are typed.
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            _listalistaEntidades = listalistaEntidades;
            // Continues numbering after rows already in the list: with 3 rows present, sec starts
            // at 3 and the next record gets Orden 4.
            sec = _listalistaEntidades.Count();

            TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        /// <summary>
        /// PerformClick runs sbAgregar_Click synchronously, so the flag is set during the whole
        /// click and reset right after it.
        /// </summary>
        void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true;
                sbAgregar.PerformClick(); // Realiza la acción esperada
                this.eventoManejado = false; // Reinicia la bandera
            }
        }

        /// <summary>
        /// Each list is bound directly as the editor's DataSource, so the editors start empty until
        /// CargarCombos fills them.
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
        /// <summary>
        /// Depth-first walk that attaches Control_KeyDown to every descendant, so the keypad '*'
        /// works whichever control has focus.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control child in control.Controls)
            {
                child.KeyDown += Control_KeyDown;
                if (child.HasChildren)
                {
                    AsignarEventoKeyDown(child);
                }
            }
        }

        /// <summary>
        /// Keys.Multiply is the numeric-keypad '*' key. SuppressKeyPress stops the character from
        /// reaching the editor's text. Setting Handled first lets the other handlers that share
        /// this KeyEventArgs see it is taken and skip raising the event a second time.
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
        /// Binds only active responsibles from the shared RepositorioParametros cache, showing
        /// Nombre and storing ResponsableId as the value; columns are cleared first so repeated
        /// calls do not duplicate them.
        /// </summary>
        private void BuscarResponsable()
        {
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.Where((Responsable x) => x.Activo).ToList();
            var source = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = source;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        /// <summary>
        /// Uses the AplicableAHembra filter whenever any animal is loaded and AplicableAMacho when
        /// none is; the animal's sex is not read here.
        /// </summary>
        private void BuscarAccion()
        {
            sleAccion.Properties.View.Columns.Clear();
            if (bovino != null)
                listaAccion = RepositorioParametros.Acciones.Where((Accion e) => e.AplicableAHembra && e.Activo).ToList();
            else
                listaAccion = RepositorioParametros.Acciones.Where((Accion e) => e.AplicableAMacho && e.Activo).ToList();
            var source = new BindingSource { DataSource = listaAccion };
            sleAccion.Properties.DataSource = source;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";
            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }

        /// <summary>
        /// Reloads the shared RepositorioParametros.Diagnosticos cache from the database, then
        /// keeps the diagnostics in group reference 3. Proxy creation is off and the related
        /// entities are included eagerly, because the grid columns read TipoDiagnostico and
        /// SubTipoDiagnostico after the context is disposed.
        /// </summary>
        private void BuscarDiagnostico()
        {
            sleDiagnosticos.Properties.View.Columns.Clear();
            using (var db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Diagnosticos = db.Diagnosticos.Include((Diagnostico d) => d.TipoDiagnostico).Include((Diagnostico d) => d.SubTipoDiagnostico).Include((Diagnostico d) => d.GruposDiagnosticos)
                    .Where((Diagnostico e) => e.Activo == true).ToList();
                listaDiagnosticos = RepositorioParametros.Diagnosticos.Where((Diagnostico p) => p.GruposDiagnosticos.Any((DiagnosticoGrupo s) => s.ValorReferencia == 3) && p.Activo).ToList();
                var source = new BindingSource { DataSource = listaDiagnosticos };
                sleDiagnosticos.Properties.DataSource = source;
                sleDiagnosticos.Properties.DisplayMember = "Descripcion";
                sleDiagnosticos.Properties.ValueMember = "DiagnosticoId";
                sleDiagnosticos.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleDiagnosticos.Properties.View.Columns.AddVisible("Descripcion").Caption = "Diagnóstico";
                sleDiagnosticos.Properties.View.Columns.AddVisible("TipoDiagnostico.Descripcion").Caption = "Tipo";
                sleDiagnosticos.Properties.View.Columns.AddVisible("SubTipoDiagnostico.Descripcion").Caption = "Subtipo";
            }
        }

        /// <summary>
        /// Same female/male choice as BuscarAccion, keyed on whether bovino is set, with Detalle
        /// shown and RechazoId as the value.
        /// </summary>
        private void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();
            if (bovino != null)
                listaRechazos = RepositorioParametros.Rechazos.Where((Rechazo e) => e.AplicableAHembra && e.Activo).ToList();
            else
                listaRechazos = RepositorioParametros.Rechazos.Where((Rechazo e) => e.AplicableAMacho && e.Activo).ToList();
            var source = new BindingSource { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = source;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";
            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
        }

        /// <summary>
        /// Loads active medicines in group reference 1 ordered by Descripcion, including
        /// TipoMedicamento for the "Tipo" column; unlike MasMedicamento, it does not update the
        /// shared cache.
        /// </summary>
        private void BuscarMedicamento()
        {
            sleMedicamento.Properties.View.Columns.Clear();
            using (var db = ConexionActual.CrearDbContext())
            {
                listaMedicamento = db.Medicamentos.Include((Medicamento t) => t.TipoMedicamento).Where((Medicamento e) => e.Activo == true && e.GruposMedicamentos.Any((MedicamentoGrupo x) => x.ValorReferencia == 1)).OrderBy((Medicamento x) => x.Descripcion)
                    .ToList();
                var source = new BindingSource { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = source;
                sleMedicamento.Properties.DisplayMember = "Descripcion";
                sleMedicamento.Properties.ValueMember = "MedicamentoId";
                sleMedicamento.Properties.View.Columns.AddVisible("Codigo").Caption = "Código";
                sleMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "Nombre";
                sleMedicamento.Properties.View.Columns.AddVisible("TipoMedicamento.Descripcion").Caption = "Tipo";
                sleMedicamento.Properties.View.Columns.AddVisible("DiasProtocolo").Caption = "Días";
            }
        }

        /// <summary>
        /// Fills each lookup through LlenarRepositorios, which receives the editor by ref together
        /// with this form's list. The search-criterion editor is filled only when establishment
        /// parameters exist; otherwise sleCriterio keeps a null value and BuscarAnimal falls back
        /// to criterion 0.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 6, listaMedicamento);
            LlenarRepositorios.BuscarDiagnostico(ref sleDiagnosticos, 3, listaDiagnosticos);
            LlenarRepositorios.BuscarAccion(0, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(0, ref sleRechazo, listaRechazos);
            var criterioInicial = 0;
            if (RepositorioParametros.ParametrosEstablecimiento.Count > 0)
            {
                // First throws InvalidOperationException when parameters exist but none has
                // Referencia 18; the parameter's Valor is cast to int and becomes the preselected
                // criterion.
                criterioInicial = (int)RepositorioParametros.ParametrosEstablecimiento.First((Parametro p) => p.Referencia == 18).Valor;
                LlenarRepositorios.LlenarCriterioBusqueda(ref sleCriterio, criterioInicial);
            }
        }

        /// <summary>
        /// Instance-style access to the static field, so a value set here is seen by every open
        /// form of this type.
        /// </summary>
        public int EstablecimientoId
        {
            get => establecimientoID;
            set => establecimientoID = value;
        }

        /// <summary>
        /// Delete clears the selection: the popup is closed first, then EditValue is set to null,
        /// which leaves NullText ("") shown. The handlers below repeat this for the other lookups.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            var s = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            // si presionó la tecla DELETE
            switch (e.KeyCode)
            {
                case Keys.Delete: // TECLA DELETE
                    s.ClosePopup();
                    s.EditValue = null;
                    break;
            }
        }
        private void sleDiagnosticos_KeyUp(object sender, KeyEventArgs e)
        {
            var s = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            // si presionó la tecla DELETE
            switch (e.KeyCode)
            {
                case Keys.Delete: // TECLA DELETE
                    s.ClosePopup();
                    s.EditValue = null;
                    break;
            }
        }

        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            // Casts to LookUpEdit rather than SearchLookUpEdit; for a sender of any other type, s
            // is null.
            var s = sender as DevExpress.XtraEditors.LookUpEdit;
            // si presionó la tecla DELETE
            switch (e.KeyCode)
            {
                case Keys.Delete: // TECLA DELETE
                    s.ClosePopup();
                    s.EditValue = null;
                    break;
            }
        }

        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            var s = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            // si presionó la tecla DELETE
            switch (e.KeyCode)
            {
                case Keys.Delete: // TECLA DELETE
                    s.ClosePopup();
                    s.EditValue = null;
                    break;
            }
        }

        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            var s = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            // si presionó la tecla DELETE
            switch (e.KeyCode)
            {
                case Keys.Delete: // TECLA DELETE
                    s.ClosePopup();
                    s.EditValue = null;
                    break;
            }
        }

        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            var s = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            // si presionó la tecla DELETE
            switch (e.KeyCode)
            {
                case Keys.Delete: // TECLA DELETE
                    s.ClosePopup();
                    s.EditValue = null;
                    break;
            }
        }

        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            var s = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            // si presionó la tecla DELETE
            switch (e.KeyCode)
            {
                case Keys.Delete: // TECLA DELETE
                    s.ClosePopup();
                    s.EditValue = null;
                    break;
            }
        }


        /// <summary>
        /// Opens the responsible-creation dialog modally and then, whatever the dialog's result,
        /// reloads active responsibles into the shared cache and rebinds the editor.
        /// </summary>
        private void MasResponsable()
        {
            var f = new GestionResponsables.FrmCRUDResponsable();
            Responsable r = null;
            f.PrepararFormulario(GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref r, null);
            f.ShowDialog();

            // recuperar el repositorio de los responsables
            using (var db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = db.Responsables.Where((Responsable x) => x.Activo == true).ToList();
            }

            this.listaResponsables = RepositorioParametros.Responsables.ToList();
            var source = new BindingSource { DataSource = listaResponsables };
            this.sleResponsable.Properties.DataSource = source;

            // When r comes back non-null, the new responsible is selected by id and its name is
            // shown.
            if (r != null)
            {
                this.sleResponsable.EditValue = r.ResponsableId;
                this.sleResponsable.Text = r.Nombre;
            }
        }

        /// <summary>
        /// Refreshes the shared medicine cache with the same group-1 query as BuscarMedicamento,
        /// then rebinds; the include is kept because the grid shows TipoMedicamento.Descripcion.
        /// </summary>
        private void MasMedicamento()
        {
            var f = new GestionMedicamentos.FrmCRUDMedicamento();
            Medicamento m = null;
            f.PrepararFormulario(GestionMedicamentos.FrmCRUDMedicamento.Verbo.Crear, ref m, 1, null);
            f.ShowDialog();

            using (var db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Medicamentos = db.Medicamentos.Include((Medicamento t) => t.TipoMedicamento).Where((Medicamento e) => e.Activo == true && e.GruposMedicamentos.Any((MedicamentoGrupo x) => x.ValorReferencia == 1)).OrderBy((Medicamento x) => x.Descripcion)
                    .ToList();
                this.listaMedicamento = RepositorioParametros.Medicamentos.ToList();
                var source = new BindingSource { DataSource = listaMedicamento };
                this.sleMedicamento.Properties.DataSource = source;
            }
        }

        /// <summary>
        /// After the modal dialog, repeats BuscarDiagnostico's reload and group-3 filter without
        /// resetting the grid columns.
        /// </summary>
        private void MasDiagnostico()
        {
            var f = new GestionDiagnosticos.FrmCRUDDiagnostico();
            Diagnostico diag = null;
            f.PrepararFormulario(GestionDiagnosticos.FrmCRUDDiagnostico.Verbo.Crear, ref diag, 3, null);
            f.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Diagnosticos = db.Diagnosticos.Include((Diagnostico d) => d.TipoDiagnostico).Include((Diagnostico d) => d.SubTipoDiagnostico).Include((Diagnostico d) => d.GruposDiagnosticos)
                    .Where((Diagnostico e) => e.Activo == true).ToList();
                this.listaDiagnosticos = RepositorioParametros.Diagnosticos.Where((Diagnostico p) => p.GruposDiagnosticos.Any((DiagnosticoGrupo s) => s.ValorReferencia == 3) && p.Activo).ToList();
                var source = new BindingSource { DataSource = listaDiagnosticos };
                this.sleDiagnosticos.Properties.DataSource = source;
            }
        }

        /// <summary>
        /// Reloads every active action ordered by Detalle and binds it without the female/male
        /// filter that BuscarAccion applies.
        /// </summary>
        private void MasAccion()
        {
            var f = new GestionAcciones.FrmCRUDAccion();
            Accion a = null;
            f.PrepararFormulario(GestionAcciones.FrmCRUDAccion.Verbo.Crear, ref a, null);
            f.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones = db.Acciones.Where((Accion e) => e.Activo == true).OrderBy((Accion z) => z.Detalle).ToList();
                this.listaAccion = RepositorioParametros.Acciones.ToList();
                var source = new BindingSource { DataSource = listaAccion };
                this.sleAccion.Properties.DataSource = source;
            }
        }

        /// <summary>
        /// Same pattern for rejection reasons, also ordered by Detalle and without the female/male
        /// filter.
        /// </summary>
        private void MasRechazo()
        {
            var f = new GestionAcciones.FrmCRUDRechazo();
            Rechazo a = null;

            f.PrepararFormulario(GestionAcciones.FrmCRUDRechazo.Verbo.Crear, ref a, null);
            f.ShowDialog();

            using (var db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = db.Rechazos.Where((Rechazo e) => e.Activo == true).OrderBy((Rechazo z) => z.Detalle).ToList();
                this.listaRechazos = RepositorioParametros.Rechazos.ToList();
                var source = new BindingSource { DataSource = listaRechazos };
                this.sleRechazo.Properties.DataSource = source;
            }
        }
        /// <summary>
        /// Acts only on the button tagged "MAS" in the designer, opening the creation dialog for
        /// that lookup; the same dispatch is repeated for the four lookups below.
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var r = (DevExpress.XtraEditors.SearchLookUpEdit)sender;

            string ds = Convert.ToString(e.Button.Tag);
            switch (ds)
            {
                case "MAS":
                    MasRechazo();
                    break;
            }
        }
        private void sleAccion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var s = (DevExpress.XtraEditors.SearchLookUpEdit)sender;

            string ds = Convert.ToString(e.Button.Tag);
            switch (ds)
            {
                case "MAS":
                    MasAccion();
                    break;
            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var r = (DevExpress.XtraEditors.SearchLookUpEdit)sender;

            string ds = Convert.ToString(e.Button.Tag);
            switch (ds)
            {
                case "MAS":
                    MasResponsable();
                    break;
            }
        }

        private void sleDiagnostico_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var d = (DevExpress.XtraEditors.SearchLookUpEdit)sender;

            string ds = Convert.ToString(e.Button.Tag);
            switch (ds)
            {
                case "MAS":
                    MasDiagnostico();
                    break;
            }
        }

        private void sleMedicamento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var m = (DevExpress.XtraEditors.SearchLookUpEdit)sender;

            string ds = Convert.ToString(e.Button.Tag);
            switch (ds)
            {
                case "MAS":
                    MasMedicamento();
                    break;
            }
        }

        /// <summary>
        /// Clears any date error as soon as the value changes, then completes partial typing from
        /// the parsed date. With 2 characters typed, the text becomes the 5-character "dd/MM". If
        /// that assignment raises the event again, the 5-character branch fills in the full
        /// 10-character "dd/MM/yyyy", which matches neither branch, so it stops there.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            this.dxErrorProvider.SetError(this.deFecha, "");

            var s = sender as DevExpress.XtraEditors.DateEdit;
            // Asegurarse de que el editValue es un DateTime
            if (s != null && s.EditValue is DateTime)
            {
                var marcaDeTiempo = (DateTime)s.EditValue;

                // Si estamos en mitad de la entrada de datos
                if (s.Text.Length == 2) // "dd"
                {
                    s.Text = marcaDeTiempo.ToString("dd/MM"); // Asignar valor parcial
                }
                else if (s.Text.Length == 5) // "dd/MM"
                {
                    s.Text = marcaDeTiempo.ToString("dd/MM/yyyy"); // Asignar la marca de tiempo completa
                }
            }
        }

        public void deFecha_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the form directly, which closes it without confirmation; rows already added
        /// stay in the caller's list.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Any edit invalidates the previous lookup: the text goes back to black (BuscarAnimal
        /// paints it blue on success), bovino is cleared, and adding is disabled until a new lookup
        /// succeeds.
        /// </summary>
        private void teRP_EditValueChanged(object sender, EventArgs e)
        {
            // cambiar el color del texto a negro

            this.teRP.ForeColor = System.Drawing.Color.Black;
            bovino = null;
            this.sbAgregar.Enabled = false;
        }

        /// <summary>
        /// CargarCombos fills sleCriterio only when establishment parameters exist; with no value,
        /// criterion 0 tries all three searches.
        /// </summary>
        private void BuscarAnimal()
        {
            string rp = null;
            this.dxErrorProvider.SetError(this.teRP, "");
            // A null criterion means 0, the try-all search; any other value is parsed with
            // int.Parse, so a value that is not numeric throws FormatException.
            int busquedaPor = sleCriterio.EditValue == null ? 0 : int.Parse(sleCriterio.EditValue.ToString());
            rp = this.teRP.Text;
            this.bsFichaReducida.Text = "";
            // An empty identification skips the database entirely, and bovino keeps whatever value
            // it had.
            if (rp != null && rp != "")
            {
                using (var db = ConexionActual.CrearDbContext())
                {
                    // Criterion 1 matches RP, 2 matches IdentificadorElectronico and 3 matches
                    // Trazabilidad, each limited to the current establishment. The related
                    // entities are included because bovino is used after this context is disposed,
                    // by ValidaCarga_Podal and the animal sheet.
                    if (busquedaPor == 1)
                    {
                        bovino = db.Animales.Include((Animal x) => x.Madre)
                               .Include((Animal x) => x.Padre)
                               .Include((Animal x) => x.LoteActual)
                               .Include((Animal x) => x.TipoAnimal)
                               .Include((Animal x) => x.Raza1)
                               .Include((Animal x) => x.Podales)
                               .Include((Animal x) => x.Descartes)
                               .FirstOrDefault((Animal x) => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (busquedaPor == 2)
                    {
                        bovino = db.Animales.Include((Animal x) => x.Madre)
                              .Include((Animal x) => x.Padre)
                              .Include((Animal x) => x.LoteActual)
                              .Include((Animal x) => x.TipoAnimal)
                              .Include((Animal x) => x.Raza1)
                              .Include((Animal x) => x.Podales)
                              .Include((Animal x) => x.Descartes)
                              .FirstOrDefault((Animal x) => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (busquedaPor == 3)
                    {
                        bovino = db.Animales.Include((Animal x) => x.Madre)
                              .Include((Animal x) => x.Padre)
                              .Include((Animal x) => x.LoteActual)
                              .Include((Animal x) => x.TipoAnimal)
                              .Include((Animal x) => x.Raza1)
                              .Include((Animal x) => x.Podales)
                              .Include((Animal x) => x.Descartes)
                              .FirstOrDefault((Animal x) => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else
                    {
                        // Criterion 0 or any unlisted value tries RP, then the electronic
                        // identifier, then traceability, stopping at the first match; an
                        // identification that matches only an electronic tag costs two queries.
                        var animal = db.Animales.Include((Animal x) => x.Madre)
                                .Include((Animal x) => x.Padre)
                                .Include((Animal x) => x.LoteActual)
                                .Include((Animal x) => x.TipoAnimal)
                                .Include((Animal x) => x.Raza1)
                                .Include((Animal x) => x.Podales)
                                .Include((Animal x) => x.Descartes)
                                .FirstOrDefault((Animal x) => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        if (animal == null)
                        {
                            animal = db.Animales.Include((Animal x) => x.Madre)
                                .Include((Animal x) => x.Padre)
                                .Include((Animal x) => x.LoteActual)
                                .Include((Animal x) => x.TipoAnimal)
                                .Include((Animal x) => x.Raza1)
                                .Include((Animal x) => x.Podales)
                                .Include((Animal x) => x.Descartes)
                                .FirstOrDefault((Animal x) => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            if (animal == null)
                            {
                                animal = db.Animales.Include((Animal x) => x.Madre)
                                  .Include((Animal x) => x.Padre)
                                  .Include((Animal x) => x.LoteActual)
                                  .Include((Animal x) => x.TipoAnimal)
                                  .Include((Animal x) => x.Raza1)
                                  .Include((Animal x) => x.Podales)
                                  .Include((Animal x) => x.Descartes)
                                  .FirstOrDefault((Animal x) => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            }
                        }
                        bovino = animal;
                    }
                    // On a match, the ficha button is enabled and the summary row in
                    // IndicadoresAnimal is read for the description and icon.
                    if (bovino != null)
                    {
                        bbiFichaAnimal.Enabled = true;
                        //traer la info modelada de ese individuo
                        CDatos.DataModel.IndicadoresAnimal an = db.IndicadoresAnimal.FirstOrDefault((x => x.AnimalId == bovino.AnimalId));
                        this.teRP.ForeColor = System.Drawing.Color.Blue;
                        string info = "";
                        if (an != null)
                        {



                            // Worked case: Sexo "Hembra", Estado "A", no FechaPParto,
                            // EstadoReproductivoC "Servida" and EstadoReproductivo "-" build
                            // "Hembra / A / Vacía / Servida / " followed by CondicionNN.
                            info = an.Sexo + " / " +
                                   an.Estado;

                            // Compares the entity's numeric Sexo, while the icon choice below
                            // compares the summary row's text Sexo.
                            if (bovino.Sexo == 2)
                            {
                                if (an.FechaPParto != null)
                                {
                                    info += " / " + an.EstadoReproductivo + "  F.P.P.: (" + an.FechaPParto.Value.ToString("dd/MM/yyyy") + ") / " + an.EstadoReproductivoC;
                                }
                                else
                                {
                                    if ((an.EstadoReproductivoC == "Nunca Servida" || an.EstadoReproductivoC == "Servida") && an.EstadoReproductivo == "-")
                                    {
                                        info += " / Vacía / " + an.EstadoReproductivoC;
                                    }
                                    else
                                    {
                                        info += " / " + an.EstadoReproductivo + " / " + an.EstadoReproductivoC;
                                    }
                                }

                                info += " / " + an.CondicionNN;

                            }
                            else
                            {
                                // For any other Sexo value, only the last clinical date and its
                                // medication are appended, and only when that date exists.
                                if (an.FechaUClinica.HasValue)
                                {
                                    info += " / Ult. Clinica: " + an.FechaUClinica.Value.ToString("dd/MM/yyyy") + " / " + an.MedUClinica;
                                }
                            }

                            // Later checks override earlier ones, so order matters: a
                            // first-calving cow that is "Servida" and "Con Ternero" gets image 8,
                            // but if EstadoReproductivo also starts with "Pre", image 5 or 6
                            // replaces it. StartsWith throws NullReferenceException when
                            // EstadoReproductivo is null.
                            System.Drawing.Image ims = null;

                            if (an.Sexo == "Hembra")
                            {
                                if (an.TipoAnimal == "Ternera")
                                {
                                    // Heifer calves get image 0, or image 18 when there is no
                                    // weaning date.
                                    ims = imageCollection1.Images[0];
                                    if (an.FechaDestete == null)
                                        ims = imageCollection1.Images[18];
                                }
                                else if (an.TipoAnimal == "Vaquillona")
                                {
                                    ims = imageCollection1.Images[1];
                                    if (an.EstadoReproductivoC == "Servida")
                                        ims = imageCollection1.Images[3];
                                    if (an.EstadoReproductivo.StartsWith("Pre"))
                                        ims = imageCollection1.Images[2];
                                }
                                else if (an.TipoAnimal == "Vaca Primer Parto")
                                {
                                    ims = imageCollection1.Images[4];
                                    if (an.EstadoReproductivoC == "Servida")
                                    {
                                        ims = imageCollection1.Images[7];
                                        if (an.CondicionNN == "Con Ternero") ims = imageCollection1.Images[8];
                                    }
                                    if (an.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        ims = imageCollection1.Images[5];
                                        if (an.CondicionNN == "Con Ternero")
                                            ims = imageCollection1.Images[6];
                                    }
                                    if (an.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (an.CondicionNN == "Con Ternero") ims = imageCollection1.Images[19];

                                    }

                                }
                                else if (an.TipoAnimal == "Vaca + 1 Parto")
                                {
                                    ims = imageCollection1.Images[9];
                                    if (an.EstadoReproductivoC == "Servida")
                                    {
                                        ims = imageCollection1.Images[12];
                                        if (an.CondicionNN == "Con Ternero") ims = imageCollection1.Images[13];
                                    }
                                    if (an.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        ims = imageCollection1.Images[10];
                                    }
                                    if (an.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (an.CondicionNN == "Con Ternero") ims = imageCollection1.Images[20];

                                    }

                                }
                            }
                            else if (an.Sexo == "Macho")
                            {
                                if (an.TipoAnimal == "Ternero")
                                    ims = imageCollection1.Images[16];
                                else if (an.TipoAnimal == "MEJ Macho Entero Joven")
                                    ims = imageCollection1.Images[14];
                                else if (an.TipoAnimal == "Novillo")
                                    ims = imageCollection1.Images[15];
                                else if (an.TipoAnimal == "Toro" || an.TipoAnimal == "Toro Reproductor")
                                    ims = imageCollection1.Images[17];
                            }
                            // ims stays null when no type matched, which clears the picture.
                            this.pictureBox1.Image = ims;
                            this.bsFichaReducida.Text = info;
                        }
                        else
                        {
                            info = "Sin Info.";
                        }
                        // Adding is enabled once the animal exists, even when it has no summary
                        // row.
                        this.sbAgregar.Enabled = true;
                    }
                    else
                    {
                        // bovino stays null here, so adding stays disabled; the text is selected
                        // so the user can retype it over the old one.
                        this.dxErrorProvider.SetError(this.teRP, "La Identificación Ingresada no existe en el Establecimiento");
                        teRP.SelectAll();
                        teRP.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Focus priority: the date when it is unlocked, then diagnosis, responsible and medicine
        /// when both enabled and visible, otherwise the first suitable editor found in the group.
        /// The lci*_DoubleClick toggles decide which of these are enabled.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            if (this.deFecha.Enabled)
                this.deFecha.Focus();
            else if (this.sleDiagnosticos.Enabled && this.lciDiagnostico.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                this.sleDiagnosticos.Focus();
            else if (this.sleResponsable.Enabled && this.lciResponsable.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                this.sleResponsable.Focus();
            else if (this.sleMedicamento.Enabled && this.lciMedicamento.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                this.sleMedicamento.Focus();
            else
            {
                var ctrl = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
                ctrl?.Focus();
            }
        }
        /// <summary>
        /// Walks items in Items collection order, recursing into subgroups, and returns the first
        /// enabled, visible editor of an accepted type, or null when there is none; that order can
        /// differ from the on-screen order.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(DevExpress.XtraLayout.LayoutControlGroup layoutGroup)
        {
            foreach (DevExpress.XtraLayout.BaseLayoutItem itemBase in layoutGroup.Items)
            {

                if (itemBase is DevExpress.XtraLayout.LayoutControlItem layoutItem)
                {
                    Control control = layoutItem.Control;

                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control; // Devuelve el primer control habilitado y visible de tipo deseado
                    }
                }


                else if (itemBase is DevExpress.XtraLayout.LayoutControlGroup subGroup)
                {
                    // Llamar recursivamente si encontramos un subgrupo
                    Control controlEnSubgrupo = ObtenerPrimerControlHabilitado(subGroup);
                    if (controlEnSubgrupo != null)
                    {
                        return controlEnSubgrupo; // Devuelve el primer control del subgrupo
                    }
                }

            }

            // Si no se encuentra ningún control habilitado y visible, devolver null
            return null;
        }

        /// <summary>
        /// MemoEdit, DateEdit, SpinEdit and SearchLookUpEdit all derive from TextEdit, so meNotas
        /// also qualifies, while sbAgregar, a SimpleButton, never does.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            return control is DevExpress.XtraEditors.TextEdit ||
                   control is DevExpress.XtraEditors.DateEdit ||
                   control is DevExpress.XtraEditors.SpinEdit ||
                   control is DevExpress.XtraEditors.SearchLookUpEdit;
        }

        /// <summary>
        /// Wired to the layout item's Click, so a single click on the caption toggles the editor. A
        /// disabled editor is skipped by LimpiarControles, so its value carries over to the next
        /// animal; the handlers below do the same for the other fields.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled)
                sleRechazo.Enabled = false;
            else
                sleRechazo.Enabled = true;
        }

        private void lciDiagnostico_DoubleClick(object sender, EventArgs e)
        {
            if (sleDiagnosticos.Enabled)
                sleDiagnosticos.Enabled = false;
            else
                sleDiagnosticos.Enabled = true;
        }

        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled)
                sleResponsable.Enabled = false;
            else
                sleResponsable.Enabled = true;
        }

        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (sleMedicamento.Enabled)
                sleMedicamento.Enabled = false;
            else
                sleMedicamento.Enabled = true;
        }

        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            if (seCondicionCorporal.Enabled)
                seCondicionCorporal.Enabled = false;
            else
                seCondicionCorporal.Enabled = true;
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
        }

        /// <summary>
        /// The date can be locked only when it holds a value; otherwise the required-date message
        /// from resxOwn is shown.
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
                this.dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));

        }

        /// <summary>
        /// Set by a '*' typed in teRP and cleared on release of the keypad '*' key in teRP_KeyUp.
        /// </summary>
        private bool guardarEnProceso = false;
        /// <summary>
        /// Handles a '*' character that reaches KeyPress; the keypad '*' key is suppressed earlier
        /// in teRP_KeyDown. It looks up the animal only when none is loaded, then validates and
        /// clicks sbAgregar, which validates again.
        /// </summary>
        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Comprobar si el usuario presionó '*'
            if (e.KeyChar == '*')
            {
                e.Handled = true; // Evita que el '*' sea ingresado en el campo de texto
                guardarEnProceso = true; // Marca que el guardado es en proceso

                if (bovino == null)
                    BuscarAnimal();

                if (bovino != null)
                {
                    if (ValidaInicial())
                    {
                        // Ejecutar el botón guardar si todo es válido
                        sbAgregar.PerformClick();
                    }
                }
            }
        }



        /// <summary>
        /// Removes any trailing asterisks left in the text and selects it, so the next
        /// identification replaces it.
        /// </summary>
        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            // Si guardarEnProceso es verdadero, revisar si también se presionó el '*' para limpiar
            if (guardarEnProceso && e.KeyCode.Equals(Keys.Multiply))
            {
                // Eliminar el '*' residual si es que lo hubiera
                teRP.Text = teRP.Text.TrimEnd('*'); // Asegurar que no quede ningún '*' al final
                teRP.SelectAll(); // Seleccionar todo el texto para futuras modificaciones
                guardarEnProceso = false; // Restablecer la bandera
            }
        }

        /// <summary>
        /// BeginInvoke defers the selection until activation finishes, so teRP keeps focus instead
        /// of the control activation would otherwise focus.
        /// </summary>
        private void FrmCargaCaravanaPodal_Activated(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() => teRP.Select()));
        }

        /// <summary>
        /// Both checks always run, so both errors can show at once; when both fail, the date editor
        /// gets focus last. Whether an animal is loaded is not checked here.
        /// </summary>
        private bool ValidaInicial()
        {
            bool ret = true;
            this.dxErrorProvider.SetError(this.teRP, "");
            this.dxErrorProvider.SetError(this.deFecha, "");

            this.dxErrorProvider.ClearErrors();

            if (String.IsNullOrEmpty(teRP.Text.Trim()))
            {
                this.dxErrorProvider.SetError(this.teRP, resxOwn.GetString("RequeridoCaravana"));
                teRP.Focus();
                ret = false;
            }

            // Fails only when there is neither a value nor any typed text.
            if (deFecha.EditValue == null && deFecha.Text == "")
            {
                this.dxErrorProvider.SetError(this.deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Running sequence for Orden; it starts at the list's size and grows by one per accepted
        /// click.
        /// </summary>
        int sec = 0;
        /// <summary>
        /// Display texts are copied as shown, while ids are parsed from EditValue; an empty or null
        /// selection gives a null id. int.Parse throws if an EditValue is not numeric.
        /// </summary>
        private void sbAgregar_Click(object sender, EventArgs e)
        {

            if (ValidaInicial())
            {
                VM_CargasPodal reg = new VM_CargasPodal();
                reg.Responsable = sleResponsable.Text;
                reg.Diagnostico = sleDiagnosticos.Text;
                reg.Medicamento = sleMedicamento.Text;
                reg.Accion = sleAccion.Text;
                reg.Rechazo = sleRechazo.Text;
                reg.RP = teRP.Text;
                reg.Fecha = deFecha.DateTime;
                if (this.sleResponsable.EditValue != null && this.sleResponsable.EditValue.ToString() != "") reg.ResponsableId = int.Parse(this.sleResponsable.EditValue.ToString()); else reg.ResponsableId = null;
                reg.Observaciones = string.IsNullOrEmpty(this.meNotas.Text) ? (string)null : this.meNotas.Text.Trim();
                if (this.sleMedicamento.EditValue != null && this.sleMedicamento.EditValue.ToString() != "") reg.MedicamentoId = int.Parse(this.sleMedicamento.EditValue.ToString()); else reg.MedicamentoId = null;
                if (this.sleDiagnosticos.EditValue != null && this.sleDiagnosticos.EditValue.ToString() != "") reg.DiagnosticoId = int.Parse(this.sleDiagnosticos.EditValue.ToString()); else reg.DiagnosticoId = null;
                // The spin value is capped at 6 with 0.25 steps in the designer; after
                // LimpiarControles nulls it, CC stays null unless a value is entered.
                reg.CC = this.seCondicionCorporal.EditValue != null ? (double?)(double)this.seCondicionCorporal.Value : (double?)null;
                if (this.sleAccion.EditValue != null && this.sleAccion.EditValue.ToString() != "") reg.AccionId = int.Parse(this.sleAccion.EditValue.ToString()); else reg.AccionId = null;
                if (this.sleRechazo.EditValue != null && this.sleRechazo.EditValue.ToString() != "") reg.RechazoId = int.Parse(this.sleRechazo.EditValue.ToString()); else reg.RechazoId = null;
                // sec advances before the duplicate check, so a skipped duplicate still uses a
                // number: with sec 3, this record gets Orden 4 and sec becomes 4 whether or not it
                // is added.
                reg.Orden = sec + 1;
                sec++;
                reg.Estado = 0;
                reg.OrigenCargaId = 1;

                // The record refers to itself as its origin entity.
                reg.EntidadOrigen = reg;

                // A second entry for the same identification on the same calendar day is dropped
                // without a message, though the controls are still cleared below.
                bool existeRegistroEnLista = BuscarEnLista(reg.RP, reg.Fecha);

                if (!existeRegistroEnLista)
                {
                    // The record and the loaded animal go through the podal validation routine
                    // before the record enters the caller's list.
                    RutinasCargas.ValidaCarga_Podal(reg,bovino);
                    _listalistaEntidades.Add(reg);
                }

                LimpiarControles();
            }
        }

        /// <summary>
        /// Only unlocked editors are cleared, so locked fields keep their values for the next
        /// animal; the date is never cleared here. Setting teRP.Text to null also fires
        /// teRP_EditValueChanged, which clears bovino and disables adding again.
        /// </summary>
        public void LimpiarControles()
        {
            if (this.sleMedicamento.Enabled)
            {
                sleMedicamento.Text = "";
                sleMedicamento.EditValue = null;
            }

            if (this.sleRechazo.Enabled)
            {
                this.sleRechazo.Text = "";
                this.sleRechazo.EditValue = null;
            }

            if (this.sleDiagnosticos.Enabled)
            {
                this.sleDiagnosticos.Text = "";
                this.sleDiagnosticos.EditValue = null;
            }
            if (this.sleAccion.Enabled)
            {
                this.sleAccion.Text = "";
                this.sleAccion.EditValue = null;
            }
            if (this.sleResponsable.Enabled)
            {
                this.sleResponsable.Text = "";
                this.sleResponsable.EditValue = null;
            }

            if (this.seCondicionCorporal.Enabled)
                this.seCondicionCorporal.EditValue = null;

            if (this.meNotas.Enabled)
                this.meNotas.Text = "";


            bovino = null;
            this.bbiFichaAnimal.Enabled = false;
            this.bsFichaReducida.Text = null;
            this.teRP.Text = null;
            this.sbAgregar.Enabled = false;
            this.teRP.Focus();
        }

        /// <summary>
        /// Enter moves focus to sbAgregar instead of continuing through the fields. meNotas also
        /// receives Control_KeyDown from AsignarEventoKeyDown, and the e.Handled check there stops
        /// a second raise of the event.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.sbAgregar.Focus();
                    break;
            }

            // Código existente para guardar
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Small data holder with a bull id and description.
        /// </summary>
        public class VMToro
        {
            public int ToroId { get; set; }
            public string Descripcion { get; set; }
        }

        /// <summary>
        /// Small data holder for a service with its date, detail and day count.
        /// </summary>
        public class VMServicio
        {
            public int ServicioId { get; set; }
            public DateTime Fecha { get; set; }
            public string Detalle { get; set; }
            public int Dias { get; set; }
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

        /// <summary>
        /// Shows the wait cursor while it loads the summary row for the current animal in a
        /// short-lived context. If an animal-sheet form is already among MdiChildren, that form is
        /// brought to front; otherwise a new sheet opens modeless with the summary row (possibly
        /// null) and the loaded animal.
        /// </summary>
        private void ConsultarRegistro()
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (this.bovino != null)
            {
                CDatos.DataModel.IndicadoresAnimal an = null;
                using (var db = CDatos.ConexionActual.CrearDbContext())
                {
                    an = db.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == this.bovino.AnimalId);
                }



                var fopen = MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmFichaAnimalEventos);
                if (fopen != null)
                {
                    fopen.BringToFront();
                    return;
                }
                else
                {
                    var f = new GestionAnimales.FrmFichaAnimalEventos();
                    f.VMAnimal = an;
                    f.Bovino = this.bovino;
                    f.Show();
                }



            }
            else
            {
                // Reached when no animal is loaded, for example before any lookup or after a
                // failed one.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Handler for the nav-bar ficha button; it opens the sheet for the current bovino.
        /// </summary>
        private void bbiFicha_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ConsultarRegistro();
        }

        /// <summary>
        /// Linear scan over the caller's list that compares identification with case-sensitive ==,
        /// unlike the case-insensitive database lookup, and compares dates by calendar day only. An
        /// empty or null rp never matches; "A12" on the same day as an existing "A12" returns true.
        /// </summary>
        private bool BuscarEnLista(string rp, DateTime fecha)
        {
            bool existeRegistroEnLista = false;

            foreach (var item in _listalistaEntidades)
            {
                if (rp != "" && rp != null)
                {
                    if (rp == item.RP && item.Fecha.Date == fecha.Date)
                    {
                        existeRegistroEnLista = true;
                    }
                }
            }

            return existeRegistroEnLista;
        }


        /// <summary>
        /// Enter runs the lookup and then moves to the date, or to the first available field when
        /// the date is locked. The keypad '*' key raises the save event here before the
        /// Control_KeyDown attached later sees it as handled.
        /// </summary>
        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    BuscarAnimal();
                    if (this.deFecha.Enabled)
                        this.deFecha.Focus();
                    else
                        this.EstablecerFocoEnPrimerControl();
                    break;
            }
            // Código existente para guardar
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }



        }

        /// <summary>
        /// Return is recognised but takes no action; the keypad '*' key raises the save event as in
        /// the other handlers.
        /// </summary>
        private void deFecha_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    break;
            }

            // Código existente para guardar
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
