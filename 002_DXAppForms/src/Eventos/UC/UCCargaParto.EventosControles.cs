/*
 * Moves the birth-event form's data into the entity that gets saved, and handles the editors'
 * keyboard and mouse shortcuts. TransferirDatosDeVMAEntidad reads ObtenerVM() and writes into the
 * shared entidadPrincipal field. The validaCria1..validaCria5 flags decide which calf blocks are
 * copied, and criasVisibles sets the calf count. The Delete key empties lookup editors, and Enter
 * and Multiply in the calf weight boxes move focus or raise TeclaMasPresionada. The Mas* methods
 * open a modal create dialog, reload a lookup list from the database into the shared
 * RepositorioParametros cache and rebind the editor. Double-clicking a layout item turns its
 * editor's Enabled state on or off.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionResponsables;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaParto : DevExpress.XtraEditors.XtraUserControl
    {
        #region Metodos Privados

        /// <summary>
        /// Overwrites entidadPrincipal in place from the current view model. Nullable ids are
        /// copied only when they have a value, so a null ResponsableId, ServicioId or TipoId keeps
        /// the entity's earlier value instead of clearing it. Calf blocks are copied only for the
        /// slots whose validaCria flag is true, so a skipped slot keeps what the entity already
        /// held. vm.Fecha is read through .Value, so a date must be set before this runs.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            var vm = ObtenerVM();
            entidadPrincipal.Fecha = vm.Fecha.Value;
            // The update stamp is the local clock at transfer time, not a value from the view
            // model.
            entidadPrincipal.FechaActualizacion = DateTime.Now;
            if (vm.ResponsableId != null)
                entidadPrincipal.ResponsableId = (int)vm.ResponsableId;
            if (vm.ServicioId != null)
                entidadPrincipal.ServicioId = (int)vm.ServicioId;
            entidadPrincipal.Observaciones = vm.Notas;
            if (vm.TipoId != null)
                entidadPrincipal.TipoPartoId = (int)vm.TipoId;
            entidadPrincipal.CondicionCorporal = vm.CondicionCorporal;
            // The animal id comes from the bovino field, not the view model, so the event is tied
            // to the animal this control was loaded with.
            entidadPrincipal.AnimalId = bovino.AnimalId;
            entidadPrincipal.EstablecimientoId = vm.EstablecimientoEventoId;
            // The lactation link is set to null on every transfer, whatever the entity held
            // before.
            entidadPrincipal.LactanciaId = null;
            // The user id comes from the global current user in RepositorioParametros, not from
            // the form.
            entidadPrincipal.UsuarioId = Negocio.Clases.RepositorioParametros.UsuarioActual.UsuarioId;
            entidadPrincipal.ProfilaxisId = vm.ProfilaxisId;
            entidadPrincipal.DesparacitadoId = vm.DesparacitadoId;
            entidadPrincipal.SuplementoId = vm.SuplementoId;

            // Calf 1 block. It runs only when validaCria1 is true and copies every calf field,
            // including the animal, breed and breed-percentage ids.
            if (validaCria1 == true)
            {
                entidadPrincipal.NotasCria1 = vm.NotasCria1;
                entidadPrincipal.RPCria1 = vm.RPCria1;
                entidadPrincipal.TrazabilidadCria1 = vm.TrazabilidadCria1;
                entidadPrincipal.IdentificadorElectronicoCria1 = vm.IdentificadorElectronicoCria1;
                entidadPrincipal.EstadoCriaCria1 = vm.EstadoCria1Id;
                entidadPrincipal.SexoCria1 = vm.SexoCria1;
                entidadPrincipal.PesoCria1 = vm.PesoCria1;
                entidadPrincipal.BalanzaCria1 = vm.BalanzaCria1;
                entidadPrincipal.CintaCria1 = vm.CintaCria1;
                entidadPrincipal.TamanioCria1Id = vm.TamanioIdCria1;
                entidadPrincipal.CalostradoCria1Id = vm.CalostradoCria1Id;
                entidadPrincipal.NotasCria1 = vm.NotasCria1;
                entidadPrincipal.Cria1Id = vm.AnimalCria1Id;
                // The last two lines of each calf block write through EntidadPrincipal, while the
                // rest of the block uses the entidadPrincipal field.
                EntidadPrincipal.RazaCria1Id = vm.RazaCria1Id;
                EntidadPrincipal.PorcentajeRazaCria1 = vm.PorcentajeRazaCria1Id;
            }

            // Calf 2 block, the same field mapping as calf 1, gated by validaCria2.
            if (validaCria2 == true)
            {

                entidadPrincipal.NotasCria2 = vm.NotasCria2;
                entidadPrincipal.RPCria2 = vm.RPCria2;
                entidadPrincipal.TrazabilidadCria2 = vm.TrazabilidadCria2;
                entidadPrincipal.IdentificadorElectronicoCria2 = vm.IdentificadorElectronicoCria2;
                entidadPrincipal.EstadoCriaCria2 = vm.EstadoCria2Id;
                entidadPrincipal.SexoCria2 = vm.SexoCria2;
                entidadPrincipal.PesoCria2 = vm.PesoCria2;
                entidadPrincipal.BalanzaCria2 = vm.BalanzaCria2;
                entidadPrincipal.CintaCria2 = vm.CintaCria2;
                entidadPrincipal.TamanioCria2Id = vm.TamanioIdCria2;
                entidadPrincipal.CalostradoCria2Id = vm.CalostradoCria2Id;
                entidadPrincipal.NotasCria2 = vm.NotasCria2;
                entidadPrincipal.Cria2Id = vm.AnimalCria2Id;
                EntidadPrincipal.RazaCria2Id = vm.RazaCria2Id;
                EntidadPrincipal.PorcentajeRazaCria2 = vm.PorcentajeRazaCria2Id;
            }

            // Calf 3 block, gated by validaCria3.
            if (validaCria3 == true)
            {
                entidadPrincipal.NotasCria3 = vm.NotasCria3;
                entidadPrincipal.RPCria3 = vm.RPCria3;
                entidadPrincipal.TrazabilidadCria3 = vm.TrazabilidadCria3;
                entidadPrincipal.IdentificadorElectronicoCria3 = vm.IdentificadorElectronicoCria3;
                entidadPrincipal.EstadoCriaCria3 = vm.EstadoCria3Id;
                entidadPrincipal.SexoCria3 = vm.SexoCria3;
                entidadPrincipal.PesoCria3 = vm.PesoCria3;
                entidadPrincipal.BalanzaCria3 = vm.BalanzaCria3;
                entidadPrincipal.CintaCria3 = vm.CintaCria3;
                entidadPrincipal.TamanioCria3Id = vm.TamanioIdCria3;
                entidadPrincipal.CalostradoCria3Id = vm.CalostradoCria3Id;
                entidadPrincipal.NotasCria3 = vm.NotasCria3;
                entidadPrincipal.Cria3Id = vm.AnimalCria3Id;
                EntidadPrincipal.RazaCria3Id = vm.RazaCria3Id;
                EntidadPrincipal.PorcentajeRazaCria3 = vm.PorcentajeRazaCria3Id;
            }

            // Calf 4 block, gated by validaCria4.
            if (validaCria4 == true)
            {
                entidadPrincipal.NotasCria4 = vm.NotasCria4;
                entidadPrincipal.RPCria4 = vm.RPCria4;
                entidadPrincipal.TrazabilidadCria4 = vm.TrazabilidadCria4;
                entidadPrincipal.IdentificadorElectronicoCria4 = vm.IdentificadorElectronicoCria4;
                entidadPrincipal.EstadoCriaCria4 = vm.EstadoCria4Id;
                entidadPrincipal.SexoCria4 = vm.SexoCria4;
                entidadPrincipal.PesoCria4 = vm.PesoCria4;
                entidadPrincipal.BalanzaCria4 = vm.BalanzaCria4;
                entidadPrincipal.CintaCria4 = vm.CintaCria4;
                entidadPrincipal.TamanioCria4Id = vm.TamanioIdCria4;
                entidadPrincipal.CalostradoCria4Id = vm.CalostradoCria4Id;
                entidadPrincipal.NotasCria4 = vm.NotasCria4;
                entidadPrincipal.Cria4Id = vm.AnimalCria4Id;
                EntidadPrincipal.RazaCria4Id = vm.RazaCria4Id;
                EntidadPrincipal.PorcentajeRazaCria4 = vm.PorcentajeRazaCria4Id;
            }

            // Calf 5 block, gated by validaCria5.
            if (validaCria5 == true)
            {
                entidadPrincipal.NotasCria5 = vm.NotasCria5;
                entidadPrincipal.RPCria5 = vm.RPCria5;
                entidadPrincipal.TrazabilidadCria5 = vm.TrazabilidadCria5;
                entidadPrincipal.IdentificadorElectronicoCria5 = vm.IdentificadorElectronicoCria5;
                entidadPrincipal.EstadoCriaCria5 = vm.EstadoCria5Id;
                entidadPrincipal.SexoCria5 = vm.SexoCria5;
                entidadPrincipal.PesoCria5 = vm.PesoCria5;
                entidadPrincipal.BalanzaCria5 = vm.BalanzaCria5;
                entidadPrincipal.CintaCria5 = vm.CintaCria5;
                entidadPrincipal.TamanioCria5Id = vm.TamanioIdCria5;
                entidadPrincipal.CalostradoCria5Id = vm.CalostradoCria5Id;
                entidadPrincipal.NotasCria5 = vm.NotasCria5;
                entidadPrincipal.Cria5Id = vm.AnimalCria5Id;
                EntidadPrincipal.RazaCria5Id = vm.RazaCria5Id;
                EntidadPrincipal.PorcentajeRazaCria5 = vm.PorcentajeRazaCria5Id;
            }

            // The calf count comes from criasVisibles, which is separate from the validaCria
            // flags. The stored count and the set of calf blocks copied above therefore depend on
            // two different fields.
            entidadPrincipal.CantCrias = criasVisibles;

            // PartoId is set only when IdEntidadPrincipal has a value. When it is null, the
            // entity's PartoId is left as it was.
            if (IdEntidadPrincipal != null)
                entidadPrincipal.PartoId = (int)IdEntidadPrincipal;

            // Only a positive CargaId is stored. For example, CargaId 15 is stored as 15, while 0,
            // a negative value or null is stored as null.
            if (CargaId > 0 && CargaId != null)
                entidadPrincipal.CargaId = CargaId;
            else entidadPrincipal.CargaId = null;
        }

        #endregion Metodos Privados
        #region Eventos

        #region SoloDelete VM
        /// <summary>
        /// Delete-key handlers: the popup is closed and then EditValue is set to null, leaving the
        /// editor empty, and every other key passes through untouched. The editor is taken from
        /// sender, so one handler such as this one can be attached to the size lookup of several
        /// calves.
        /// </summary>
        private void sleTamanioCria_KeyUp(object sender, KeyEventArgs e)
        {

            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        private void sleRazaCria_KeyUp(object sender, KeyEventArgs e)
        {

            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        private void sleCalostradoCria_KeyUp(object sender, KeyEventArgs e)
        {

            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }


        private void sleAnexos_KeyUp(object sender, KeyEventArgs e)
        {

            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {

            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {

            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {

            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        /// <summary>
        /// Unlike the other handlers in this region, this one casts the sender to LookUpEdit rather
        /// than SearchLookUpEdit.
        /// </summary>
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {

            var control = sender as LookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        /// <summary>
        /// Clears the action lookup on Delete, in the same way as the handlers above.
        /// </summary>
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }


        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        private void sleToro_KeyUp(object sender, KeyEventArgs e)
        {

            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        private void sleServicio_KeyUp(object sender, KeyEventArgs e)
        {

            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }

        /// <summary>
        /// Clears the rejection lookup on Delete.
        /// </summary>
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            var control = sender as SearchLookUpEdit;
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
        }


        #endregion SoloDelete VM

        /// <summary>
        /// Enter moves focus to calf 1's size lookup, unless that lookup is read-only. Multiply is
        /// marked handled and its key press is suppressed, so the character never reaches the
        /// weight box. It then raises TeclaMasPresionada, and the null-conditional call does
        /// nothing when no handler is subscribed.
        /// </summary>
        private void sePesoCria1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.Return))
            {
                if (!sleTamanioCria1.ReadOnly)
                    sleTamanioCria1.Focus();
            }
            // The !e.Handled check keeps the event from being raised again if another handler has
            // already consumed the key.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Calf 2 version: Enter moves focus to sleTamanioCria2, and Multiply raises
        /// TeclaMasPresionada.
        /// </summary>
        private void sePesoCria2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.Return))
            {
                if (!sleTamanioCria2.ReadOnly)
                    sleTamanioCria2.Focus();

            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Calf 3 version: Enter moves focus to sleTamanioCria3, and Multiply raises
        /// TeclaMasPresionada.
        /// </summary>
        private void sePesoCria3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.Return))
            {
                if (!sleTamanioCria3.ReadOnly)
                    sleTamanioCria3.Focus();

            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Calf 4 handles only Enter here. Multiply is not intercepted, so it reaches the editor
        /// like any other key.
        /// </summary>
        private void sePesoCria4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.Return))
            {

                if (!sleTamanioCria4.ReadOnly)
                    sleTamanioCria4.Focus();

            }
        }

        /// <summary>
        /// Calf 5 also handles only Enter, moving focus to sleTamanioCria5 unless it is read-only.
        /// </summary>
        private void sePesoCria5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.Return))
            {
                if (!sleTamanioCria5.ReadOnly)
                    sleTamanioCria5.Focus();
            }
        }

        /// <summary>
        /// Opens the responsable create dialog modally and passes entidad by ref so the dialog can
        /// hand back a new record. After the dialog closes, it reloads the active responsables
        /// whether or not one was created. The reloaded list replaces the shared
        /// RepositorioParametros.Responsables cache, which other code reading that cache will also
        /// see.
        /// </summary>
        private void MasResponsable()
        {
            var formResonsable = new FrmCRUDResponsable();
            Responsable entidad = null;

            formResonsable.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref entidad, null);
            formResonsable.ShowDialog();

            BindingSource bs;

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                // With proxy creation off, EF6 returns plain entity objects without lazy loading.
                // These can be used safely after the context is disposed at the end of the using
                // block.
                db.Configuration.ProxyCreationEnabled = false;
                Negocio.Clases.RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }
            // ToList makes a copy, so listaResponsables is a separate list from the cached one,
            // and changing it does not change the cache.
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.ToList();
            bs = new BindingSource() { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bs;

            // If the dialog returned a new responsable, that record is selected. The displayed
            // text is set to its Nombre.
            if (entidad != null)
            {
                sleResponsable.EditValue = entidad.ResponsableId;
                sleResponsable.Text = entidad.Nombre;
            }
        }

        /// <summary>
        /// Opens the bull create dialog, then rebuilds listaToros from the database. The list holds
        /// active male animals with TipoAnimalId 10, each wrapped in a VMToro with an id and a text
        /// label. The lookup is then rebound, and the new bull is selected if the dialog returned
        /// one.
        /// </summary>
        private void MasToro()
        {

            var formAnimal = new GestionAnimalesToros.FrmFichaToroNEW();
            Animal entidad = null;

            formAnimal.PrepararFormulario(FrmFichaToroNEW.Verbo.Crear, ref entidad);
            formAnimal.ShowDialog();

            BindingSource bs;

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {

                db.Configuration.ProxyCreationEnabled = false;

                // Filters on the active state, type 10 and male sex. Unlike MasResponsable, the
                // result goes into the toros field, not the RepositorioParametros cache.
                toros = db.Animales.Where(x => x.EstadoAnimalId == (int)Enumerables.CategoriaAnimal.Activo && x.TipoAnimalId == 10 && x.Sexo == (int)Enumerables.Sexo.Macho).ToList();

                // The list is cleared and refilled in place, so repeated calls do not pile up
                // duplicates and the same list object stays in use.
                listaToros.Clear();

                foreach (var animal in toros)
                {
                    VMToro vmTor = new VMToro();
                    vmTor.ToroId = animal.AnimalId;

                    // The label is built from the animal's non-null identifiers, joined with "/ "
                    // separators. For example, Apodo "Negro" and RP "12" with everything else null
                    // give "Apodo: Negro/ RP: 12".
                    if (animal.Apodo != null) vmTor.Descripcion = "Apodo: " + animal.Apodo;
                    if (animal.NumeroHerdBook != null) vmTor.Descripcion = "/ NAAB: " + animal.NumeroHerdBook;
                    if (animal.HBA != null) vmTor.Descripcion = vmTor.Descripcion + "/ HBA: " + animal.HBA;
                    if (animal.RP != null) vmTor.Descripcion = vmTor.Descripcion + "/ RP: " + animal.RP;
                    if (animal.Nombre != null) vmTor.Descripcion = vmTor.Descripcion + "/ Nombre: " + animal.Nombre;
                    if (animal.Trazabilidad != null) vmTor.Descripcion = vmTor.Descripcion + "/ Trazab.: " + animal.Trazabilidad;
                    if (animal.IdentificadorElectronico != null) vmTor.Descripcion = vmTor.Descripcion + "/ ID Elec.: " + animal.IdentificadorElectronico;

                    listaToros.Add(vmTor);
                }
            }
            // A new BindingSource is created over the refilled list and set as the lookup's data
            // source, so the editor shows the rebuilt entries.
            bs = new BindingSource() { DataSource = listaToros };
            sleToro.Properties.DataSource = bs;

            // Selects the bull just created by its AnimalId and shows its Apodo as the text.
            if (entidad != null)
            {
                sleToro.EditValue = entidad.AnimalId;
                sleToro.Text = entidad.Apodo;
            }


        }
        /// <summary>
        /// Opens the action create dialog, then reloads all active actions ordered by Detalle into
        /// the shared cache. Only the actions with AplicableAHembra true are bound to the lookup.
        /// The created action is not selected automatically.
        /// </summary>
        private void MasAccion()
        {

            var FormAccion = new GestionAcciones.FrmCRUDAccion();
            Accion entidad = null;

            FormAccion.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref entidad, null);
            FormAccion.ShowDialog();

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                // This reload does not turn off proxy creation, unlike MasResponsable and MasToro.
                Negocio.Clases.RepositorioParametros.Acciones = db.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaAccion = Negocio.Clases.RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true).ToList();
            }
            BindingSource bs = new BindingSource() { DataSource = listaAccion };
            sleAccion.Properties.DataSource = bs;
        }
        /// <summary>
        /// Works like MasAccion for rejections. It refreshes the Rechazos cache ordered by Detalle,
        /// binds only the entries applicable to females, and leaves the lookup's selection
        /// unchanged.
        /// </summary>
        private void MasRechazo()
        {

            var FormRechazo = new GestionAcciones.FrmCRUDRechazo();
            Rechazo entidad = null;

            FormRechazo.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref entidad, null);
            FormRechazo.ShowDialog();

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                Negocio.Clases.RepositorioParametros.Rechazos = db.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaRechazos = Negocio.Clases.RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true).ToList();
            }
            BindingSource bs = new BindingSource() { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = bs;
        }

        #region VisibiloidadDobleClick


        /// <summary>
        /// Each double-click on the layout item turns the rejection editor's Enabled state on or
        /// off. The same pattern repeats for the editors below.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled)
                sleRechazo.Enabled = false;
            else { sleRechazo.Enabled = true; }
        }

        private void lciTipo_DoubleClick(object sender, EventArgs e)
        {
            if (sleTipo.Enabled)
                sleTipo.Enabled = false;
            else { sleTipo.Enabled = true; }
        }

        private void lciToro_DoubleClick(object sender, EventArgs e)
        {
            if (sleToro.Enabled)
                sleToro.Enabled = false;
            else { sleToro.Enabled = true; }
        }

        /// <summary>
        /// Turns the responsable lookup's Enabled state on or off.
        /// </summary>
        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled)
                sleResponsable.Enabled = false;
            else { sleResponsable.Enabled = true; }
        }

        /// <summary>
        /// Turns the body-condition editor's Enabled state on or off.
        /// </summary>
        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            if (seCondicionCorporal.Enabled)
                seCondicionCorporal.Enabled = false;
            else { seCondicionCorporal.Enabled = true; }
        }

        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled)
                sleAccion.Enabled = false;
            else { sleAccion.Enabled = true; }
        }

        /// <summary>
        /// Turns the notes memo's Enabled state on or off.
        /// </summary>
        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled)
                meNotas.Enabled = false;
            else { meNotas.Enabled = true; }
        }

        private void lciServicio_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The date editor is switched only when it holds a value. While it is empty, a
        /// double-click instead sets the required-date error from the resources, so an empty date
        /// can never be disabled from here.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled)
                    deFecha.Enabled = false;
                else { deFecha.Enabled = true; }
            }
            else
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }

        /// <summary>
        /// Turns calf 1's female check box on or off. Each calf 1 check box and text field below
        /// has its own handler of this kind.
        /// </summary>
        private void lciHembraCria1_DoubleClick(object sender, EventArgs e)
        {
            if (cheHembraCria1.Enabled)
                cheHembraCria1.Enabled = false;
            else { cheHembraCria1.Enabled = true; }
        }

        private void lciVivoCria1_DoubleClick(object sender, EventArgs e)
        {
            if (cheVivoCria1.Enabled)
                cheVivoCria1.Enabled = false;
            else { cheVivoCria1.Enabled = true; }
        }

        private void lciMuertoCria1_DoubleClick(object sender, EventArgs e)
        {
            if (cheMuertoCria1.Enabled)
                cheMuertoCria1.Enabled = false;
            else { cheMuertoCria1.Enabled = true; }
        }

        private void lciMachoCria1_DoubleClick(object sender, EventArgs e)
        {
            if (cheMachoCria1.Enabled)
                cheMachoCria1.Enabled = false;
            else { cheMachoCria1.Enabled = true; }
        }

        /// <summary>
        /// Turns calf 1's RP text box on or off.
        /// </summary>
        private void lciRPCria1_DoubleClick(object sender, EventArgs e)
        {
            if (teRPCria1.Enabled)
                teRPCria1.Enabled = false;
            else { teRPCria1.Enabled = true; }

        }

        private void lciTrazabilidadCria1_DoubleClick(object sender, EventArgs e)
        {
            if (teTrazabilidadCria1.Enabled)
                teTrazabilidadCria1.Enabled = false;
            else { teTrazabilidadCria1.Enabled = true; }
        }

        private void lciIdentificadorElectronicoCria1_DoubleClick(object sender, EventArgs e)
        {
            if (teIdentificadorElectronicoCria1.Enabled)
                teIdentificadorElectronicoCria1.Enabled = false;
            else { teIdentificadorElectronicoCria1.Enabled = true; }
        }

        /// <summary>
        /// The weight box and both measuring-method radio buttons are switched together, based on
        /// the weight box's current state. If the radios had been switched separately, they end up
        /// matching the weight box.
        /// </summary>
        private void lciPesoCria1_DoubleClick(object sender, EventArgs e)
        {
            if (sePesoCria1.Enabled)
            {
                sePesoCria1.Enabled = false;
                rbBalanzaCria1.Enabled = false;
                rbCintaCria1.Enabled = false;
            }
            else
            {
                sePesoCria1.Enabled = true;
                rbBalanzaCria1.Enabled = true;
                rbCintaCria1.Enabled = true;
            }
        }

        /// <summary>
        /// Switches only the scale radio button, leaving the weight box and the tape radio as they
        /// are.
        /// </summary>
        private void lciBalanzaCria1_DoubleClick(object sender, EventArgs e)
        {
            if (rbBalanzaCria1.Enabled)
            {
                rbBalanzaCria1.Enabled = false;
            }
            else
            {
                rbBalanzaCria1.Enabled = true;
            }
        }

        #endregion VisibiloidadDobleClick

        #endregion Eventos
    }
}
