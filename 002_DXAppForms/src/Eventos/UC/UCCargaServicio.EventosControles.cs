/*
 * Event handlers for a service-entry user control. From here the user can create missing catalogue
 * entries while filling in the form, lock individual fields, and move focus with the keyboard.
 * Each Mas method opens a create dialog and then opens a new DbContext. It reloads its catalogue
 * into the shared RepositorioParametros cache and into a local list, then rebinds the matching
 * lookup editor through a new BindingSource. The lookup buttons call these methods only when the
 * button is tagged MAS. Focus goes first to the date, type or bull editor and otherwise to the
 * first enabled editor found by walking the layout tree.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Negocio.Clases;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using Model = CDatos.Model;
using System.Data.Entity;
using DXApp.Forms.GestionAnimalesToros;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using System.Resources;
using DevExpress.XtraLayout;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaServicio : DevExpress.XtraEditors.XtraUserControl
    {
        private void MasResponsable()
        {
            FrmCRUDResponsable frmResponsable = new FrmCRUDResponsable();
            Responsable responsable = null;
            // The dialog receives the variable by ref, so after ShowDialog a non-null value means
            // the dialog assigned a new entry, and that entry is then selected below.
            frmResponsable.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref responsable);

            frmResponsable.ShowDialog();

            using (CDatos.Model ctx = CDatos.ConexionActual.CrearDbContext())
            {
                // With proxies off, EF6 returns plain entities that stay usable after the context
                // is disposed, since no lazy load can be attempted later.
                ctx.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = ctx.Responsables.Where(x => x.Activo == true).ToList();
            }

            // The editor is bound to a copy of the cache, so a later reload of
            // RepositorioParametros does not alter the list the editor already shows.
            listaResponsables = RepositorioParametros.Responsables.ToList();
            BindingSource bs = new BindingSource() { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bs;

            if (responsable != null)
            {
                // EditValue selects the new row by key and Text shows its name right away, before
                // the popup is ever opened.
                sleResponsable.EditValue = responsable.ResponsableId;
                sleResponsable.Text = responsable.Nombre;
            }

        }
        private void MasMedicamento()
        {
            FrmCRUDMedicamento frmMedicamento = new FrmCRUDMedicamento();
            Medicamento medicamento = null;

            // The form opens preset to medication group 1, as in FrmEditarServicio. The reload keeps
            // only that group's medications, so an entry outside it will not appear.
            frmMedicamento.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref medicamento, 1);
            frmMedicamento.ShowDialog();
            using (CDatos.Model ctx = CDatos.ConexionActual.CrearDbContext())
            {
                // TipoMedicamento is loaded eagerly because the context is disposed at the end of
                // this block and the navigation could not be filled afterwards.
                RepositorioParametros.Medicamentos = ctx.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();

                listaMedicamento = RepositorioParametros.Medicamentos.ToList();
                BindingSource bs = new BindingSource() { DataSource = listaMedicamento };
                // Only the data source is replaced here; the editor's current selection is left as
                // it was, whatever was created in the dialog.
                sleMedicamento.Properties.DataSource = bs;
            }

        }
        private void MasToro()
        {
            FrmFichaToroNEW frmToro = new FrmFichaToroNEW();
            Animal toroeditar = null;
            frmToro.PrepararFormulario(FrmFichaToroNEW.Verbo.Crear, ref toroeditar);
            frmToro.ShowDialog();

            using (CDatos.Model contexto = CDatos.ConexionActual.CrearDbContext())
            {
                contexto.Configuration.ProxyCreationEnabled = false;

                // The filter on EstadoAnimalId, TipoAnimalId and Sexo is the same one
                // sbToroWEB_Click uses, so both reloads produce the same set of bulls, sorted by
                // Nombre.
                toros = contexto.Animales.Where(x => x.EstadoAnimalId == 1 && x.TipoAnimalId == 10 && x.Sexo == 1).OrderBy(x => x.Nombre).ToList();

                // The list is cleared before refilling so that repeated reloads do not duplicate
                // rows in the lookup.
                listaToros.Clear();
                foreach (var toro in toros)
                {
                    // Each bull becomes a VMToro whose Descripcion joins only its non-null
                    // identifiers. With a null Apodo the text starts with the next field, for
                    // example "/ NAAB: ..." followed by "/ RP: ...".
                    VMToro item = new VMToro();

                    item.ToroId = toro.AnimalId;

                    if (toro.Apodo != null)
                        item.Descripcion = "Apodo: " + toro.Apodo;

                    if (toro.NumeroHerdBook != null)
                        item.Descripcion += "/ NAAB: " + toro.NumeroHerdBook;

                    if (toro.HBA != null)
                        item.Descripcion += "/ HBA: " + toro.HBA;

                    if (toro.RP != null)
                        item.Descripcion += "/ RP: " + toro.RP;

                    if (toro.Nombre != null)
                        item.Descripcion += "/ Nombre: " + toro.Nombre;

                    if (toro.Trazabilidad != null)
                        item.Descripcion += "/ Trazab.: " + toro.Trazabilidad;

                    if (toro.IdentificadorElectronico != null)
                        item.Descripcion += "/ ID Elec.: " + toro.IdentificadorElectronico;


                    listaToros.Add(item);
                }

            }

            BindingSource bs = new BindingSource() { DataSource = listaToros };
            sleToro.Properties.DataSource = bs;
            if (toroeditar != null)
            {
                // The editor is keyed by AnimalId, which VMToro carries as ToroId, so setting
                // EditValue selects the newly created bull in the rebound list.
                sleToro.EditValue = toroeditar.AnimalId;
                sleToro.Text = toroeditar.Apodo;
            }
        }
        private void MasAccion()
        {
            FrmCRUDAccion frmAccion = new FrmCRUDAccion();
            Accion accion = null;
            frmAccion.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref accion);
            frmAccion.ShowDialog();
            using (CDatos.Model ctx = CDatos.ConexionActual.CrearDbContext())
            {
                // The cache keeps every active action. The editor list below keeps only those
                // marked AplicableAHembra, so a new action that does not apply to females is
                // stored but never offered here.
                RepositorioParametros.Acciones = ctx.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();

                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra).ToList();
                BindingSource bs = new BindingSource() { DataSource = listaAccion };
                sleAccion.Properties.DataSource = bs;
            }

        }
        private void MasRechazo()
        {
            FrmCRUDRechazo frmRechazo = new FrmCRUDRechazo();
            Rechazo rechazo = null;
            frmRechazo.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref rechazo);
            frmRechazo.ShowDialog();
            using (CDatos.Model ctx = CDatos.ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = ctx.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                // Same split as in MasAccion: all active rejections go to the cache, and only
                // those marked AplicableAHembra go to the editor.
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra).ToList();
                BindingSource bs = new BindingSource() { DataSource = listaRechazos };
                sleRechazo.Properties.DataSource = bs;
            }

        }
        private void UCCargaServicios_Load(object sender, EventArgs e)
        {
            // Setting ActiveControl at load puts the caret in the date editor before the user has
            // clicked anywhere.
            this.ActiveControl = deFecha;

        }
        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a layout item flips its editor's Enabled state, which lets the user
            // lock or unlock that field. The handlers that follow work the same way for their own
            // editors.
            if (seCondicionCorporal.Enabled)
                seCondicionCorporal.Enabled = false;
            else
                seCondicionCorporal.Enabled = true;
        }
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
        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (sleMedicamento.Enabled)
                sleMedicamento.Enabled = false;
            else
                sleMedicamento.Enabled = true;
        }
        private void lciToro_DoubleClick(object sender, EventArgs e)
        {
            if (sleToro.Enabled)
                sleToro.Enabled = false;
            else
                sleToro.Enabled = true;
        }
        private void lciTipo_DoubleClick(object sender, EventArgs e)
        {
            if (sleTipo.Enabled)
                sleTipo.Enabled = false;
            else
                sleTipo.Enabled = true;
        }
        private void lciAtributo_DoubleClick(object sender, EventArgs e)
        {
            if (sleAtributo.Enabled)
                sleAtributo.Enabled = false;
            else
                sleAtributo.Enabled = true;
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
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            // The date can only be locked once it holds a value. An empty date is never disabled;
            // the click instead shows the RequeridoFecha resource text as an error on the editor.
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
        private void lciTipoSemen_DoubleClick(object sender, EventArgs e)
        {
        }
        private void sleToro_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var buscador = (SearchLookUpEdit)sender;
            // Convert.ToString turns a null Tag into an empty string, so buttons without a tag
            // fall through without an exception, and only the MAS button triggers creation.
            var etiqueta = Convert.ToString(e.Button.Tag);
            if (etiqueta == "MAS")
            {
                MasToro();
            }

        }
        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var buscador = (SearchLookUpEdit)sender;
            var etiqueta = Convert.ToString(e.Button.Tag);
            if (etiqueta == "MAS")
            {
                MasRechazo();
            }
        }
        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var buscador = (SearchLookUpEdit)sender;
            var etiqueta = Convert.ToString(e.Button.Tag);
            if (etiqueta == "MAS")
            {
                MasAccion();
            }
        }
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var buscador = (SearchLookUpEdit)sender;
            var etiqueta = Convert.ToString(e.Button.Tag);
            if (etiqueta == "MAS")
            {
                MasResponsable();
            }
        }
        private void sleMedicamento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var buscador = (SearchLookUpEdit)sender;
            var etiqueta = Convert.ToString(e.Button.Tag);
            if (etiqueta == "MAS")
            {
                MasMedicamento();
            }
        }
        /// <summary>
        /// Establece el foco en el primer control visible del control de usuario cuando este se abre.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            // Fixed priority: date, then type, then bull. The layout search runs only when all
            // three are disabled.
            if (deFecha.Enabled)
                deFecha.Focus();
            else if (sleTipo.Enabled)
                sleTipo.Focus();
            else if (sleToro.Enabled)
                sleToro.Focus();

            else
            {
                // Si ninguno de los controles comunes está habilitado, buscar cualquier proximo
                Control firstEnabledControl = ObtenerPrimerControlHabilitado(this.layoutControlGroupÚnico);
                // The search returns null when nothing qualifies, and in that case no control is
                // focused.
                firstEnabledControl?.Focus();
            }
        }
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            // Depth-first walk in Items order: a subgroup is fully searched before the items after
            // it, so the first match in visual item order wins.
            foreach (BaseLayoutItem item in layoutGroup.Items)
            {
                if (item is LayoutControlItem controlItem)
                {
                    Control control = controlItem.Control;

                    // A control must be a wanted editor type, enabled and visible. This skips
                    // fields locked by the double-click handlers as well as hidden items.
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control; // Retornar el primer control habilitado que cumpla los criterios
                    }
                }
                else if (item is LayoutControlGroup subGroup)
                {
                    // Buscar de forma recursiva en el subgrupo
                    Control foundControl = ObtenerPrimerControlHabilitado(subGroup);
                    if (foundControl != null)
                    {
                        return foundControl;
                    }
                }
            }

            // Si no se encuentra un control habilitado en este grupo, retornar null
            return null;
        }

        private bool EsControlDeseado(Control control)
        {
            // Verifica si el control es uno de los tipos deseados
            return control is TextEdit ||
                   control is DateEdit ||
                   control is SpinEdit ||
                   control is SearchLookUpEdit;
        }

        private void deFecha_TextChanged(object sender, EventArgs e)
        {
            // Any typing clears the error set when the user tried to lock an empty date.
            dxErrorProvider.SetError(deFecha, "");
        }
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            // Clear any existing error providers
            dxErrorProvider.SetError(deFecha, "");

            // Cast the sender object to a DateEdit control
            var dateEdit = sender as DateEdit;

            if (dateEdit?.EditValue is DateTime dateValue)
            {
                // Enforce custom date format upon editing completion
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = dateValue.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = dateValue.ToString("dd/MM/yyyy");
                }
            }
        }


        private void sleTipoSemen_KeyUp(object sender, KeyEventArgs e)
        {
            var lookUpEdit = sender as SearchLookUpEdit;
            // Delete closes any open popup and sets EditValue to null, which lets the user clear
            // the semen type from the keyboard.
            if (e.KeyCode == Keys.Delete)
            {
                lookUpEdit.ClosePopup();
                lookUpEdit.EditValue = null;
            }
        }

        private void sbToroWEB_Click(object sender, EventArgs e)
        {
            FrmBuscarToroWEB frm = new FrmBuscarToroWEB();
            // The web search dialog is opened with Origen set to 0, and the bull list is rebuilt
            // after it closes whatever the dialog did.
            frm.Origen = 0;
            frm.ShowDialog();

            using (CDatos.Model contexto = CDatos.ConexionActual.CrearDbContext())
            {
                contexto.Configuration.ProxyCreationEnabled = false;

                // This uses the same query and Descripcion building as MasToro, so both paths give
                // identical lookup rows. Unlike MasToro, no bull is selected afterwards.
                toros = contexto.Animales.Where(x => x.EstadoAnimalId == 1 && x.TipoAnimalId == 10 && x.Sexo == 1).OrderBy(x => x.Nombre).ToList();

                listaToros.Clear();
                foreach (var toro in toros)
                {
                    VMToro item = new VMToro();

                    item.ToroId = toro.AnimalId;

                    if (toro.Apodo != null)
                        item.Descripcion = "Apodo: " + toro.Apodo;

                    if (toro.NumeroHerdBook != null)
                        item.Descripcion += "/ NAAB: " + toro.NumeroHerdBook;

                    if (toro.HBA != null)
                        item.Descripcion += "/ HBA: " + toro.HBA;

                    if (toro.RP != null)
                        item.Descripcion += "/ RP: " + toro.RP;

                    if (toro.Nombre != null)
                        item.Descripcion += "/ Nombre: " + toro.Nombre;

                    if (toro.Trazabilidad != null)
                        item.Descripcion += "/ Trazab.: " + toro.Trazabilidad;

                    if (toro.IdentificadorElectronico != null)
                        item.Descripcion += "/ ID Elec.: " + toro.IdentificadorElectronico;


                    listaToros.Add(item);
                }

            }

            BindingSource bs = new BindingSource() { DataSource = listaToros };
            sleToro.Properties.DataSource = bs;
        }

        private void sleToro_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves on to the semen type editor when it is enabled. Otherwise it runs the
            // general focus routine, but only if the layout holds some enabled editor.
            if (e.KeyCode.Equals(Keys.Return))
            {
                // Enfocar specificamente cada control habilitado en orden
                if (sleTipoSemen.Enabled)
                    sleTipoSemen.Focus();
                else if (ObtenerPrimerControlHabilitado(layoutControlGroupÚnico) is Control firstEnabledControl && firstEnabledControl != null)
                    EstablecerFocoEnPrimerControl();
            }
            // Only the Multiply key, as sent by the numeric keypad '*', is caught, and only when
            // no earlier handler has marked it handled.
            if (e.KeyCode == Keys.Multiply && e.Handled == false)
            {
                // Evitar enviar carácter de * al control de usuario
                e.Handled = true;
                // SuppressKeyPress stops the KeyPress, so no '*' is typed into the search text.
                // TeclaMasPresionada is then raised for any subscriber, and nothing happens if
                // there is none.
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
