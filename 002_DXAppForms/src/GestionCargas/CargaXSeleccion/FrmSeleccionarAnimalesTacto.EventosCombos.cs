/*
 * Fills and refreshes the form's search-lookup combos (lots, diagnoses, responsibles, bulls,
 * medications, actions, rejections) from short-lived database contexts and wires their keyboard,
 * button and double-click behaviour. Each "+" button on a combo opens a modal create dialog, then
 * re-reads that catalogue, writes it back to the matching RepositorioParametros list where there
 * is one, and rebinds the combo through a new BindingSource. Setting EstablecimientoId loads a
 * numeric parameter into maxDG and then the lots for that establishment, so lots depend on that
 * assignment happening first. It also computes the day count shown in seDG and picks which control
 * receives focus first.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionDiagnosticos;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static DXApp.Forms.GestionAnimalesToros.FrmFichaToroNEW;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesTacto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Disposes the form straight away rather than going through Close.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            base.Dispose();
        }

        /// <summary>
        /// Clears the grid columns first so that repeated calls do not add a second copy of Numero,
        /// Descripcion and Tipo to the popup view.
        /// </summary>
        public void BuscarLotes(int EstId)
        {
            // limpiar las columnas
            sleLote.Properties.View.Columns.Clear();

            using (Model context = ConexionActual.CrearDbContext())
            {
                // Include eagerly loads TipoLote, so the nested column "TipoLote.Descripcion" can
                // still be read after the context is disposed at the end of the using block.
                this.listaLotes = context.Lotes.Include(t=> t.TipoLote).Where(e => e.EstablecimientoId == EstId && e.Activo == true).ToList();
                BindingSource SBLotes = new BindingSource();
                SBLotes.DataSource = this.listaLotes;
                sleLote.Properties.DataSource = SBLotes;
                // The editor shows Descripcion as text but stores LoteId as EditValue, so code
                // reading sleLote.EditValue gets the id, not the caption.
                sleLote.Properties.DisplayMember = "Descripcion";
                sleLote.Properties.ValueMember = "LoteId";

                // agregar las columnas de interés
                sleLote.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
                sleLote.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
                // A dotted field name makes the grid column read the Descripcion of the related
                // TipoLote entity.
                sleLote.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";

            }
        }

        /// <summary>
        /// The setter assigns the backing field before querying, because the query lambda reads
        /// establecimientoID; it then refreshes maxDG and reloads the lots in that order.
        /// </summary>
        public int EstablecimientoId
        {
            get { return establecimientoID; }
            set
            {
                establecimientoID = value;
                using (Model context = ConexionActual.CrearDbContext())
                {
                    // First throws InvalidOperationException if the establishment has no Parametro
                    // row with Referencia 9, so the setter fails before maxDG or the lots are
                    // updated.
                    Parametro param = context.Parametros.First(p => p.Referencia == 9 && p.EstablecimientoId == establecimientoID);
                    maxDG = (int)param.Valor;
                }
                BuscarLotes(establecimientoID);
            }
        }
        /// <summary>
        /// Reloads diagnoses after the dialog closes, whatever its result, so cancelling still
        /// triggers a refresh; unlike MasResponsable it does not select the newly created item.
        /// </summary>
        private void MasDiagnostico()
        {
            FrmCRUDDiagnostico f = new FrmCRUDDiagnostico();
            Diagnostico dis = null;

            f.PrepararFormulario(FrmCRUDDiagnostico.Verbo.Crear, ref dis, 1, null);
            f.ShowDialog();
            //actualizar lista
            using (Model context = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, the loaded entities are plain objects whose
                // already-included navigations stay usable after the context is disposed.
                context.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Diagnosticos = context.Diagnosticos.Include(d => d.TipoDiagnostico).Include(d => d.SubTipoDiagnostico).Include(d => d.GruposDiagnosticos).Where(e => e.Activo == true).ToList();
                // Filtering runs in memory over the refreshed cache: only active diagnoses
                // belonging to at least one group with ValorReferencia 1 reach the combo.
                this.listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 1) && p.Activo).ToList();
                BindingSource SBDiagnosticos = new BindingSource();
                SBDiagnosticos.DataSource = this.listaDiagnosticos;
                sleDiagnosticos.Properties.DataSource = SBDiagnosticos;
            }
        }
        /// <summary>
        /// Reloads active responsibles into RepositorioParametros.Responsables and rebinds the
        /// combo; if res holds an entity after the dialog, that record is selected.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable f = new FrmCRUDResponsable();
            Responsable res = null;
            f.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref res, null);
            f.ShowDialog();
            using (Model context = ConexionActual.CrearDbContext())
            {
                context.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = context.Responsables.Where(x => x.Activo == true).ToList();
            }
            // ToList copies the cached list, so the combo's list and the repository's list are
            // separate List instances.
            this.listaResponsables = RepositorioParametros.Responsables.ToList();
            BindingSource SBResponsables = new BindingSource();
            SBResponsables.DataSource = this.listaResponsables;
            sleResponsable.Properties.DataSource = SBResponsables;
            // Selection only happens when res is non-null after the dialog; otherwise the combo
            // keeps whatever EditValue it had.
            if (res != null)
            {
                sleResponsable.EditValue = res.ResponsableId;
                sleResponsable.Text = res.Nombre;
            }
        }
        /// <summary>
        /// Rebuilds listaToros in place from animals matching the three fixed filter values,
        /// turning each into a VMToro whose Descripcion joins every non-null identifier.
        /// </summary>
        private void MasToro()
        {
            FrmFichaToroNEW f = new FrmFichaToroNEW();
            Animal toro = null;
            f.PrepararFormulario(FrmFichaToroNEW.Verbo.Crear, ref toro);
            f.ShowDialog();
            //bajar la lista
            using (Model context = ConexionActual.CrearDbContext())
            {
                context.Configuration.ProxyCreationEnabled = false;
                // The filter values 1, 10 and 1 are compared directly against EstadoAnimalId,
                // TipoAnimalId and Sexo.
                List<Animal> toros = context.Animales.Where(x => x.EstadoAnimalId == 1 && x.TipoAnimalId == 10 && x.Sexo == 1).ToList();
                listaToros.Clear();
                foreach (Animal a in toros)
                {
                    VMToro toro1 = new VMToro();
                    toro1.ToroId = a.AnimalId;
                    // Concatenating onto a null Descripcion yields just the appended text, so an
                    // animal with Apodo "X" and RP "12" gets "Apodo: X/ RP: 12", while one with no
                    // Apodo starts with "/ NAAB: ...".
                    if(a.Apodo != null) toro1.Descripcion = "Apodo: " + a.Apodo;
                    if (a.NumeroHerdBook != null) toro1.Descripcion = toro1.Descripcion + "/ NAAB: " + a.NumeroHerdBook;
                    if(a.HBA != null) toro1.Descripcion = toro1.Descripcion + "/ HBA: " + a.HBA;
                    if (a.RP != null) toro1.Descripcion = toro1.Descripcion + "/ RP: " + a.RP;
                    if (a.Nombre != null) toro1.Descripcion = toro1.Descripcion + "/ Nombre: " + a.Nombre;
                    if (a.Trazabilidad != null) toro1.Descripcion = toro1.Descripcion + "/ Trazab.: " + a.Trazabilidad;
                    if (a.IdentificadorElectronico != null) toro1.Descripcion = toro1.Descripcion + "/ ID Elec.: " + a.IdentificadorElectronico;
                    // Each animal adds one entry with ToroId = AnimalId, which lines up with the
                    // EditValue set from toro.AnimalId below.
                    listaToros.Add(toro1);
                }
            }
            BindingSource SBToros = new BindingSource();
            SBToros.DataSource = this.listaToros;
            sleToro.Properties.DataSource = SBToros;
            // Selects the new bull by AnimalId and shows its Apodo as the editor text.
            if (toro != null)
            {
                sleToro.EditValue = toro.AnimalId;
                sleToro.Text = toro.Apodo;
            }
        }

        /// <summary>
        /// Reloads medications that are active and belong to a group with ValorReferencia 1, sorted
        /// by Descripcion, and rebinds the combo without selecting anything.
        /// </summary>
        private void MasMedicamento()
        {
            FrmCRUDMedicamento f = new FrmCRUDMedicamento();
            Medicamento med = null;
            f.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref med, 1, null);
            f.ShowDialog();
            using (Model context = ConexionActual.CrearDbContext())
            {
                // Proxy creation is left on here, so only TipoMedicamento is guaranteed to be
                // loaded before the context is disposed.
                RepositorioParametros.Medicamentos = context.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();
            }
            this.listaMedicamento = RepositorioParametros.Medicamentos.ToList();
            BindingSource SBMedicamentos = new BindingSource();
            SBMedicamentos.DataSource = this.listaMedicamento;
            sleMedicamento.Properties.DataSource = SBMedicamentos;
        }
        /// <summary>
        /// The cache receives every active action ordered by Detalle, but the combo gets only those
        /// with AplicableAHembra set.
        /// </summary>
        private void MasAccion()
        {
            FrmCRUDAccion f = new FrmCRUDAccion();
            Accion acc = null;
            f.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref acc, null);
            f.ShowDialog();
            using (Model context = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones = context.Acciones.Where(e=>e.Activo == true).OrderBy(z => z.Detalle).ToList();
                // This in-memory filter keeps the Detalle order of the cached list.
                this.listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra).ToList();
            }
            BindingSource SBAcciones = new BindingSource();
            SBAcciones.DataSource = this.listaAccion;
            sleAccion.Properties.DataSource = SBAcciones;
        }
        /// <summary>
        /// Same flow as MasAccion: the cache holds all active rejections, and the combo shows only
        /// those applicable to females.
        /// </summary>
        private void MasRechazo()
        {
            FrmCRUDRechazo f = new FrmCRUDRechazo();
            Rechazo rec = null;
            f.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref rec, null);
            f.ShowDialog();
            using (Model context = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = context.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                this.listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra).ToList();
            }
            BindingSource SBRechazos = new BindingSource();
            SBRechazos.DataSource = this.listaRechazos;
            sleRechazo.Properties.DataSource = SBRechazos;
        }
        /// <summary>
        /// Needs RepositorioParametros.EstablecimientoActual; the lot dialog and the reload both
        /// use that establishment rather than the establecimientoID field.
        /// </summary>
        private void MasLote()
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                FrmCRUDLote f = new FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote l = null;
                f.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref l, null);
                f.ShowDialog();
                // actualizar lote
                using (Model context = ConexionActual.CrearDbContext())
                {
                    // Only the data source is replaced here; the columns created by BuscarLotes
                    // stay in place.
                    this.listaLotes = context.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }
                BindingSource SBLotes = new BindingSource();
                SBLotes.DataSource = this.listaLotes;
                // The new BindingSource replaces the old one; the previous selection is kept only
                // if its LoteId still exists in the refreshed list.
                sleLote.Properties.DataSource = SBLotes;
            }

            else
            {
                XtraMessageBox.SmartTextWrap = true;
                // When no establishment is chosen, answering Yes opens the establishment picker;
                // the lot dialog is not opened afterwards, so the user must press "+" again.
                DialogResult dialogResult = XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (dialogResult == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento f = new FrmElegirEstablecimiento();
                    f.ShowDialog();
                }
            }
        }
        // EVENTOS

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete closes any open popup and sets EditValue to null, leaving the responsible
            // field empty; the other combos' KeyUp handlers below repeat the same logic.
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;

            }
        }

        public void deFecha_Leave(object sender, EventArgs e)
        {

        }

        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the notes moves focus to the add button instead of staying in the notes
            // editor.
            if (e.KeyCode.Equals(Keys.Return))
            {
                sbAgregar.Focus();
            }
            // este código actúa cunado se presiona el asterísco para aceptar el diálogo
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                // Marking the asterisk as handled and suppressing the key press stops the "*"
                // character from reaching the notes text before the TeclaMasPresionada event is
                // raised.
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The null-conditional call means nothing is raised when no handler is subscribed.
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleToro_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleServicio_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }
        // los eventos CLICK de los botones + de los combos
        private void sleLote_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only a button whose Tag converts to the string "MAS" opens the create flow; other
            // buttons on the same editor do nothing in this handler, and the other ButtonClick
            // handlers below dispatch the same way to their own Mas method.
            DevExpress.XtraEditors.SearchLookUpEdit slu = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = System.Convert.ToString(e.Button.Tag);
            if (tag == "MAS") { MasLote(); }
        }

        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit slu = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = System.Convert.ToString(e.Button.Tag);
            if (tag == "MAS") { MasRechazo(); }
        }

        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit slu = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = System.Convert.ToString(e.Button.Tag);
            if (tag == "MAS") { MasAccion(); }
        }


        private void sleDiagnostico_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit slu = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = System.Convert.ToString(e.Button.Tag);
            if (tag == "MAS") { MasDiagnostico(); }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit slu = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = System.Convert.ToString(e.Button.Tag);
            if (tag == "MAS") { MasResponsable(); }
        }

        private void sleMedicamento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit slu = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = System.Convert.ToString(e.Button.Tag);
            if (tag == "MAS") { MasMedicamento(); }
        }

        private void sleToro_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit slu = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = System.Convert.ToString(e.Button.Tag);
            if (tag == "MAS") { MasToro(); }
        }
        /// <summary>
        /// Subtracting the given date from deFecha.DateTime gives a TimeSpan whose Days property
        /// keeps only whole days; for example 10 March 18:00 minus 1 March 06:00 is 9 days 12
        /// hours, so seDG receives 9. A later fechaServicio gives a negative number.
        /// </summary>
        public void CalcularDG(DateTime fechaServicio)
        {
            diffechas = deFecha.DateTime - fechaServicio;
            dias = diffechas.Days;
            seDG.EditValue = dias;
        }

        /// <summary>
        /// Focus priority is deFecha, then seDG, then sleToro; the last two also need their layout
        /// item to be visible Always; otherwise the first eligible control in the main layout group
        /// gets focus, and ?. skips focusing when none is found.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
                if (this.deFecha.Enabled) this.deFecha.Focus(); else 
                if (this.seDG.Enabled && this.lciDG.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) this.seDG.Focus(); 
                else if (this.sleToro.Enabled && this.lciToro.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) this.sleToro.Focus(); 
                else ObtenerPrimerControlHabilitado(this.layoutControlGroupÚnico)?.Focus();
        }
        /// <summary>
        /// Depth-first search in Items order that returns the first enabled, visible editor
        /// accepted by EsControlDeseado and descends into nested groups; it returns null when
        /// nothing qualifies.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (BaseLayoutItem item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutControlItem)
                {
                    Control control = layoutControlItem.Control;

                    // An item with no control fails the type tests in EsControlDeseado, so the
                    // Enabled check is never reached for a null control.
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is LayoutControlGroup subGroup)
                {
                    // A nested group's result is returned only when non-null; otherwise the search
                    // continues with the parent's next item.
                    Control result = ObtenerPrimerControlHabilitado(subGroup);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Accepts only text, date, spin and search-lookup editors, so buttons, labels and other
        /// controls are skipped when choosing the focus target.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            return control is DevExpress.XtraEditors.TextEdit ||
                   control is DevExpress.XtraEditors.DateEdit ||
                   control is DevExpress.XtraEditors.SpinEdit ||
                   control is DevExpress.XtraEditors.SearchLookUpEdit;
        }

        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a layout item toggles whether its combo can be edited; the other lci
            // handlers below work the same way for their own editors.
            if (this.sleRechazo.Enabled) this.sleRechazo.Enabled = false; else this.sleRechazo.Enabled = true;
        }

        private void lciToro_DoubleClick(object sender, EventArgs e)
        {
            if (this.sleToro.Enabled) this.sleToro.Enabled = false; else this.sleToro.Enabled = true;
        }

        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (this.sleResponsable.Enabled) this.sleResponsable.Enabled = false; else this.sleResponsable.Enabled = true;
        }

        private void lciDiagnostico_DoubleClick(object sender, EventArgs e)
        {
            if (this.sleDiagnosticos.Enabled) this.sleDiagnosticos.Enabled = false; else this.sleDiagnosticos.Enabled = true;
        }

        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (this.sleMedicamento.Enabled) this.sleMedicamento.Enabled = false; else this.sleMedicamento.Enabled = true;
        }

        private void lciLoteo_DoubleClick(object sender, EventArgs e)
        {
            if (this.sleLote.Enabled) this.sleLote.Enabled = false; else this.sleLote.Enabled = true;
        }

        private void lciDG_DoubleClick(object sender, EventArgs e)
        {
            // seDG can be toggled only when it already holds a value; otherwise the error provider
            // marks it with the "RequeridoDG" resource message, and its Enabled state is left
            // unchanged.
            if (this.seDG.EditValue != null)
            {
                if (this.seDG.Enabled) this.seDG.Enabled = false; else this.seDG.Enabled = true;
            }
            else dxErrorProvider.SetError(this.seDG, resxOwn.GetString("RequeridoDG"));
        }
    }
}
