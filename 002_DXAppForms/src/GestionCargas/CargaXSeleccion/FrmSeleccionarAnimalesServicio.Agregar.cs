/*
 * Lets the user pick animals in a grid and add one service record for each selected animal to a
 * pending list, using the values chosen in a set of lookup editors, a date and notes. CargarCombos
 * fills the lookups. Each plus button opens a creation dialog, then reloads that lookup from a new
 * database context and refreshes the shared RepositorioParametros cache. Pressing Delete clears a
 * lookup, and double-clicking a layout item toggles its editor on or off. sbAgregar_Click needs at
 * least one selected row and a date; it builds each record, numbers it through the sec counter,
 * and adds it to _listalistaEntidades only when ValidaBuscarEnLista returns false.
 */
using System;
using System.Configuration;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionAnimales;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors.DXErrorProvider;
using Negocio.Clases;
using DevExpress.XtraEditors;
using System.Data;
using DXApp.Forms.GestionResponsables;
using DevExpress.XtraBars.ToastNotifications;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionAnimalesToros;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesServicio : TabForm
    {
        /// <summary>
        /// Binds every lookup editor to its backing list through LlenarRepositorios, so it must run
        /// before the user opens any of them; the Mas methods later replace these data sources
        /// after a new entry is created.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 8, listaMedicamento);
            LlenarRepositorios.BuscarTipoServicio(ref sleTipo, listaTipos);
            LlenarRepositorios.BuscarTipoSemen(ref sleTipoSemen, listaTipoSemen);
            LlenarRepositorios.BuscarAtributosServicio(ref sleAtributo, listaAtributos);
            LlenarRepositorios.BuscarToros(ref sleToro, listaToros);
            LlenarRepositorios.BuscarAccion(2, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(2, ref sleRechazo, listaRechazos);
        }
        /// <summary>
        /// Exposes the establecimientoID field without any check, so any integer, zero included, is
        /// stored as given.
        /// </summary>
        public int EstablecimientoId
        {
            get
            {
                return establecimientoID;
            }
            set
            {
                establecimientoID = value;
            }
        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Pressing Delete closes the open popup and sets EditValue to null, which clears the
        /// selected medicine; any other key is ignored.
        /// </summary>
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleTipoSemen_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void sleAtributo_KeyUp(object sender, KeyEventArgs e)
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

        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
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

        private void sleToro_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        /// <summary>
        /// Opens the responsible-person creation dialog modally, so the reload below runs only
        /// after it closes. The dialog receives entidad by ref, and it stays null unless the dialog
        /// assigns it. The active responsible people are then read again so the new one can be
        /// chosen.
        /// </summary>
        private void MasResponsable()
        {
            Forms.GestionResponsables.FrmCRUDResponsable frm = new Forms.GestionResponsables.FrmCRUDResponsable();

            Responsable entidad = null;
            frm.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref entidad);
            frm.ShowDialog();

            BindingSource bsResponsables;
            using (var ctx = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, the context returns plain entities, so the cached list
                // can still be used after the context is disposed at the end of the using block.
                ctx.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = ctx.Responsables.Where(x => x.Activo == true).ToList();
            }

            // The local list copies the shared cache, and a new BindingSource replaces the
            // editor's data source so the popup shows the reloaded rows.
            listaResponsables = RepositorioParametros.Responsables.ToList<Responsable>();
            bsResponsables = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bsResponsables;

            // Selects the newly created person only when the dialog handed one back; after a
            // cancelled dialog the current selection is left as it was.
            if (entidad != null)
            {
                sleResponsable.EditValue = entidad.ResponsableId;
                sleResponsable.Text = entidad.Nombre;
            }
        }

        /// <summary>
        /// Refreshes the medicine lookup after the creation dialog closes, but unlike the
        /// responsible-person version it does not select the newly created entry.
        /// </summary>
        private void MasMedicamento()
        {
            Forms.GestionMedicamentos.FrmCRUDMedicamento frm = new Forms.GestionMedicamentos.FrmCRUDMedicamento();

            Medicamento entidad = null;
            frm.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref entidad, 1);
            frm.ShowDialog();

            BindingSource bsMedicamentos;

            using (var ctx = ConexionActual.CrearDbContext())
            {
                // Include loads TipoMedicamento eagerly in the same query, and the Any filter
                // keeps only active medicines that belong to a group whose ValorReferencia is 1;
                // the results are ordered by description.
                RepositorioParametros.Medicamentos = ctx.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();
                listaMedicamento = RepositorioParametros.Medicamentos.ToList();
                bsMedicamentos = new BindingSource { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = bsMedicamentos;
            }
        }

        /// <summary>
        /// Opens the bull record dialog and then rebuilds listaToros from scratch as display items
        /// whose Descripcion joins every identifier the animal has, so that a search in the lookup
        /// can match any of them.
        /// </summary>
        private void MasToro()
        {
            FrmFichaToroNEW frm = new FrmFichaToroNEW();

            Animal entidad = null;
            frm.PrepararFormulario(FrmFichaToroNEW.Verbo.Crear, ref entidad);
            frm.ShowDialog();

            BindingSource bsToros;
            using (var ctx = ConexionActual.CrearDbContext())
            {
                ctx.Configuration.ProxyCreationEnabled = false;

                // Fixed codes on status, animal type and sex select the bulls; the query result is
                // kept in the toros field as well as being turned into display items.
                toros = ctx.Animales.Where(x => x.EstadoAnimalId == 1 && x.TipoAnimalId == 10 && x.Sexo == 1).OrderBy(x => x.Nombre).ToList();
                listaToros.Clear();

                foreach (var item in toros)
                {
                    VMToro vmtoro = new VMToro();
                    vmtoro.ToroId = item.AnimalId;
                    // Each identifier is added only when it is not null. When Apodo is null,
                    // Descripcion starts out null, and in C# null joined with a string gives that
                    // string. For Apodo "Negro" and RP "123", the result is "Apodo: Negro/ RP:
                    // 123".
                    if (item.Apodo != null) vmtoro.Descripcion = "Apodo: " + (item.Apodo);
                    if (item.NumeroHerdBook != null) vmtoro.Descripcion = vmtoro.Descripcion + "/ NAAB: " + (item.NumeroHerdBook);
                    if (item.HBA != null) vmtoro.Descripcion = vmtoro.Descripcion + "/ HBA: " + (item.HBA);
                    if (item.RP != null) vmtoro.Descripcion = vmtoro.Descripcion + "/ RP: " + (item.RP);
                    if (item.Nombre != null) vmtoro.Descripcion = vmtoro.Descripcion + "/ Nombre: " + (item.Nombre);
                    if (item.Trazabilidad != null) vmtoro.Descripcion = vmtoro.Descripcion + "/ Trazab.: " + (item.Trazabilidad);
                    if (item.IdentificadorElectronico != null) vmtoro.Descripcion = vmtoro.Descripcion + "/ ID Elec.: " + (item.IdentificadorElectronico);

                    listaToros.Add(vmtoro);
                }
            }


            bsToros = new BindingSource { DataSource = listaToros };
            sleToro.Properties.DataSource = bsToros;

            // Si retorno un bovino, entonces pongo dicho valor
            if (entidad != null)
            {
                // Selects the new animal by its AnimalId, which must match the key value the
                // lookup uses for its ToroId items.
                sleToro.EditValue = entidad.AnimalId;
                sleToro.Text = entidad.Apodo;
            }
        }

        /// <summary>
        /// After an action is created, the cache takes every active action ordered by Detalle, but
        /// the lookup shows only those marked AplicableAHembra, so a new action without that flag
        /// does not appear in the lookup.
        /// </summary>
        private void MasAccion()
        {
            Forms.GestionAcciones.FrmCRUDAccion frm = new Forms.GestionAcciones.FrmCRUDAccion();

            Accion entidad = null;
            frm.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref entidad);
            frm.ShowDialog();

            using (var ctx = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones = ctx.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true).ToList(); 
                BindingSource bsAccion = new BindingSource { DataSource = listaAccion };
                sleAccion.Properties.DataSource = bsAccion;
            }
        }

        /// <summary>
        /// Follows the same steps as MasAccion for rejection reasons: the cache holds all active
        /// ones, and the lookup shows only those that apply to females.
        /// </summary>
        private void MasRechazo()
        {
            Forms.GestionAcciones.FrmCRUDRechazo frm = new Forms.GestionAcciones.FrmCRUDRechazo();

            Rechazo entidad = null;
            frm.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref entidad);
            frm.ShowDialog();

            using (var ctx = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = ctx.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true).ToList();
                BindingSource bsRechazo = new BindingSource { DataSource = listaRechazos };
                sleRechazo.Properties.DataSource = bsRechazo;
            }
        }

        private void sleToro_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            // Convert.ToString turns a null Tag into an empty string, so a button without a tag
            // does nothing instead of throwing; only the button tagged "MAS" opens the creation
            // dialog.
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                this.MasToro();
            }
        }

        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                this.MasRechazo();
            }
        }

        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                this.MasAccion();
            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                this.MasResponsable();
            }
        }

        private void sleMedicamento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                this.MasMedicamento();
            }
        }

        /// <summary>
        /// Clears any earlier date error as soon as the value changes, then reformats short typed
        /// input. When the text is two characters long it is rewritten as day/month, and when it is
        /// five characters long it is written out as a full day/month/year.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");

            DateEdit edit = sender as DateEdit;
            // The pattern check skips a null or non-date EditValue, so the cast below cannot fail.
            if (edit != null && edit.EditValue is DateTime)
            {
                DateTime date = (DateTime)edit.EditValue;
                if (edit.Text.Length == 2)
                {
                    edit.Text = date.ToString("dd/MM");
                }
                else if (edit.Text.Length == 5)
                {
                    edit.Text = date.ToString("dd/MM/yyyy");
                }
            }
        }

        public void deFecha_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposing the form closes it and releases its controls; the pending list is not saved
        /// here.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Focus goes to the first available editor in this order: the date, then the service type,
        /// then the bull. The type and bull lookups count only if they are enabled and their layout
        /// item is set to always visible. Otherwise the layout is searched, and the
        /// null-conditional operator skips focusing when no editor qualifies.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            if(deFecha.Enabled)
                deFecha.Focus();
            else if (sleTipo.Enabled && lciTipo.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                sleTipo.Focus();
            else if (sleToro.Enabled && lciToro.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                sleToro.Focus();
            else ObtenerPrimerControlHabilitado(layoutControlGroupÚnico)?.Focus();

        }

        /// <summary>
        /// Walks the group's items in order, depth first, going into nested groups, and returns the
        /// first editor of an accepted type that is both enabled and visible. Other kinds of layout
        /// items are skipped, and the method returns null when nothing matches.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(DevExpress.XtraLayout.LayoutControlGroup layoutGroup)
        {
            foreach (var item in layoutGroup.Items)
            {
                // Verificar si el item es un LayoutControlItem
                if (item is DevExpress.XtraLayout.LayoutControlItem layoutItem)
                {
                    // Obtener el control dentro del LayoutControlItem
                    var control = layoutItem.Control;

                    // Verificar si el control es uno de los tipos deseados y está habilitado
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control; // Retornar el primer control habilitado encontrado
                    }
                }
                // Si el item es otro LayoutControlGroup, llamar recursivamente
                else if (item is DevExpress.XtraLayout.LayoutControlGroup subGroup)
                {
                    var foundControl = ObtenerPrimerControlHabilitado(subGroup);
                    if (foundControl != null)
                    {
                        return foundControl; // Retornar el control encontrado en el subgrupo
                    }
                }
            }

            // Si no se encuentra ningún control habilitado en los subgrupos
            return null;
        }

        /// <summary>
        /// A null control fails every is-check and yields false, so a layout item that holds no
        /// control is skipped without an exception in the caller.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            // Verificar si el control es uno de los tipos deseados
            return control is DevExpress.XtraEditors.TextEdit ||
                   control is DevExpress.XtraEditors.DateEdit ||
                   control is DevExpress.XtraEditors.SpinEdit ||
                   control is DevExpress.XtraEditors.SearchLookUpEdit;
        }

        /// <summary>
        /// Each double-click on the layout item switches the rejection lookup between enabled and
        /// disabled, which also decides whether EstablecerFocoEnPrimerControl and
        /// ObtenerPrimerControlHabilitado can choose it.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled) sleRechazo.Enabled = false;
            else sleRechazo.Enabled = true;
        }

        private void lciTipo_DoubleClick(object sender, EventArgs e)
        {
            if (sleTipo.Enabled) sleTipo.Enabled = false;
            else sleTipo.Enabled = true;
        }

        private void lciToro_DoubleClick(object sender, EventArgs e)
        {
            if (sleToro.Enabled) sleToro.Enabled = false;
            else sleToro.Enabled = true;
        }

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

        private void lciAtributo_DoubleClick(object sender, EventArgs e)
        {
            if (sleAtributo.Enabled) sleAtributo.Enabled = false;
            else sleAtributo.Enabled = true;
        }

        private void lciTipoSemen_DoubleClick(object sender, EventArgs e)
        {
            if (sleTipoSemen.Enabled) sleTipoSemen.Enabled = false;
            else sleTipoSemen.Enabled = true;
        }

        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled) sleAccion.Enabled = false;
            else sleAccion.Enabled = true;
        }

        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled) meNotas.Enabled = false;
            else meNotas.Enabled = true;
        }

        /// <summary>
        /// The date can be locked or unlocked only when it has a value; with an empty date it stays
        /// as it is and shows the required-date message from the resource file.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled) deFecha.Enabled = false;
                else deFecha.Enabled = true;
            }
            else dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }


        /// <summary>
        /// Fails only when the date editor has neither a value nor any text. In that case it marks
        /// the editor with an error and moves focus there; otherwise it returns true with all
        /// earlier errors cleared.
        /// </summary>
        private bool ValidaInicial()
        {
            bool response = true;

            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.ClearErrors();

            if (deFecha.EditValue == null && deFecha.Text == "")
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                response = false;
            }

            return response;
        }

        /// <summary>
        /// Does nothing unless at least one grid row is selected and ValidaInicial passes. It then
        /// builds one service record for each selected row, so two selected animals give two
        /// records that share the same editor values.
        /// </summary>
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            VM_Animal obj = null;
            bool uno = false;
            for (int j = 0; j < gridView1.DataRowCount; j++)
            {
                if (gridView1.IsRowSelected(j))
                {
                    uno = true;
                    break;
                }
            }

            if (uno)
            {
                if (ValidaInicial())
                {
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        if (gridView1.IsRowSelected(i))
                        {
                            object entidadOrigen = null;

                            // Each grid row is expected to be a VM_Animal whose EntidadOrigen
                            // holds an Animal; rows without an origin entity are skipped. The cast
                            // throws if the origin entity is of another type.
                            obj = ((VM_Animal)gridView1.GetRow(i));
                            entidadOrigen = obj.EntidadOrigen;

                            if (entidadOrigen != null)
                            {
                                // The bovino field is overwritten on every selected row, so after
                                // the loop it holds the last animal that was processed.
                                bovino = (Animal)(entidadOrigen);

                                if (bovino != null)
                                {
                                    VM_CargasServicio carga = new VM_CargasServicio();

                                    // Display texts are copied from the editors as shown, so an
                                    // editor with no selection contributes its current text, which
                                    // may be empty.
                                    carga.Responsable = sleResponsable.Text;
                                    carga.Observaciones = meNotas.Text;
                                    carga.Accion = sleAccion.Text;
                                    carga.Medicamento = sleMedicamento.Text;
                                    carga.Atributo = sleAtributo.Text;
                                    carga.Tipo = sleTipo.Text;
                                    carga.Rechazo = sleRechazo.Text;
                                    carga.Toro = sleToro.Text;
                                    carga.TipoSemen = sleTipoSemen.Text;

                                    // The identifier is the first non-empty value in this order:
                                    // RP, Nombre, Apodo, HBA, Trazabilidad and
                                    // IdentificadorElectronico, with "S/Iden" when all are empty.
                                    // For example, an empty RP and the Nombre "lola" give "LOLA"
                                    // after ToUpper.
                                    string rpTemp = "S/Iden";
                                    if (bovino.RP is string notEmpty && notEmpty != "")
                                        rpTemp = bovino.RP;
                                    else if (bovino.Nombre != null && bovino.Nombre != "")
                                        rpTemp = bovino.Nombre;
                                    else if (bovino.Apodo != null && bovino.Apodo != "")
                                        rpTemp = bovino.Apodo;
                                    else if (bovino.HBA != null && bovino.HBA != "")
                                        rpTemp = bovino.HBA;
                                    else if (bovino.Trazabilidad != null && bovino.Trazabilidad != "")
                                        rpTemp = bovino.Trazabilidad;
                                    else if (bovino.IdentificadorElectronico != null && bovino.IdentificadorElectronico != "")
                                        rpTemp = bovino.IdentificadorElectronico;

                                    carga.RP = rpTemp.ToUpper();
                                    // Orden takes the counter plus one and then the counter moves
                                    // forward, so with sec at 0 the first record gets 1 and sec
                                    // ends at 1. The counter keeps going across clicks, and it
                                    // moves forward even for a record that is later not added.
                                    carga.Orden = sec + 1;
                                    sec += 1;
                                    carga.Fecha = deFecha.DateTime;
                                    // Each ID is set only when the editor holds a non-empty value;
                                    // int.Parse throws if that value's text is not a whole number,
                                    // and that would stop the loop partway through.
                                    if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                                        carga.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

                                    meNotas.Text = carga.Observaciones;
                                    if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "")
                                        carga.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    if (sleTipoSemen.EditValue != null && sleTipoSemen.EditValue.ToString() != "")
                                        carga.TipoSemenId = int.Parse(sleTipoSemen.EditValue.ToString());
                                    if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "")
                                        carga.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString());
                                    if (sleTipo.EditValue != null && sleTipo.EditValue.ToString() != "")
                                        carga.TipoId = int.Parse(sleTipo.EditValue.ToString());
                                    if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "")
                                        carga.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    deFecha.EditValue = carga.Fecha;
                                    // When no bull is chosen, ToroId is set explicitly to null
                                    // rather than being left unassigned.
                                    if (sleToro.EditValue != null && sleToro.EditValue.ToString() != "")
                                    {
                                        carga.ToroId = int.Parse(sleToro.EditValue.ToString());
                                    }
                                    else carga.ToroId = null;

                                    // The record gets fixed status and origin codes and points
                                    // EntidadOrigen at itself, so code that reads EntidadOrigen
                                    // receives the record itself.
                                    carga.Estado = 0;
                                    carga.OrigenCargaId = 2;
                                    carga.EntidadOrigen = carga;

                                    var dato = carga.Fecha;

                                    // A date equal to 1 January 1900 is marked as an error with
                                    // code 1 instead of being rejected, so the record can still go
                                    // on to the duplicate check and be added.
                                    if (carga.Fecha.ToString() == "" || carga.Fecha.Date == DateTime.Parse("01/01/1900"))
                                    {
                                        carga.ErrorValidacion = "Error en Fecha del Evento";
                                        carga.CodigoValidacion = 1;
                                        carga.Validacion = "Error";
                                    }

                                    //Valido si ya existe en la lista
                                    if (!ValidaBuscarEnLista(carga.RP, carga.Fecha))
                                    {
                                        RutinasCargas.ValidaCarga_Servicio(carga, bovino, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                        _listalistaEntidades.Add(carga);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
