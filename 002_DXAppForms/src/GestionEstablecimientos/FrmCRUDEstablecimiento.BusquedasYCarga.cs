/*
 * Loads and displays the data of one establishment on the edit form. It fills its editors, lists
 * its contacts and lots, and opens child dialogs for contacts, lots and owners. PrepararFormulario
 * is the entry point: it stores the entity in entidadPrincipal, copies it into the controls and
 * sets the title. Every time a child dialog closes, the affected grid or lookup is reloaded from a
 * fresh Model context. CambiarEstado works alongside this, enabling or disabling the lots,
 * contacts and group tabs and grids. All database reads use a short-lived Model, so related data
 * needed after disposal is loaded eagerly with Include.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DXApp.Forms.GestionPropietarios;
using DXApp.Forms.GestionLotes;
using Negocio;
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Negocio.Clases;
using DevExpress.XtraReports.UI;
using static System.Net.WebRequestMethods;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using System.Data.Entity.Infrastructure;

namespace DXApp.Forms.GestionEstablecimientos
{
    public partial class FrmCRUDEstablecimiento : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Re-reads the current establishment with its Contactos and replaces entidadPrincipal with
        /// that new instance. entidadPrincipal must already hold a saved establishment, because
        /// First throws when no row matches. The shared contactos collection is cleared and
        /// refilled, and then bound to the grid through a new BindingSource. This lets contacts
        /// added or edited in the dialog appear after it closes.
        /// </summary>
        private void CargarContactosEstablecimiento()
        {
            BindingSource l_Binding;

            using (Model model = new Model())
            {
                this.entidadPrincipal = model.Establecimientos.Include(p => p.Contactos)
                    .First(b => b.EstablecimientoId == this.entidadPrincipal.EstablecimientoId);
            }
            contactos.Clear();
            foreach (ContactoEstablecimiento item in entidadPrincipal.Contactos)
            {
                contactos.Add(item);
            }
            l_Binding = new BindingSource { DataSource = contactos };
            this.gcResultadosDeBusquedaContactos.DataSource = l_Binding;
        }

        /// <summary>
        /// A single click remembers the focused contact only in Modificar mode. sbMasContacto later
        /// passes that contact along, so the row clicked last decides whether the dialog opens in
        /// consult or create mode.
        /// </summary>
        private void gcResultadosDeBusquedaContacto_Click(object sender, EventArgs e)
        {
            if (this.verboActualDelFormulario == Verbo.Modificar)
            {
                contactoEstablecimiento = ((ContactoEstablecimiento)gvResultadosDeBusquedaContacto.GetFocusedRow());
            }
        }

        /// <summary>
        /// A double click in Modificar mode opens the focused contact read-only. Nothing happens
        /// when no row is focused, because GetFocusedRow then returns null.
        /// </summary>
        private void gcResultadosDeBusquedaContacto_DoubleClick(object sender, EventArgs e)
        {

            if (this.verboActualDelFormulario == Verbo.Modificar)
            {
                contactoEstablecimiento = ((ContactoEstablecimiento)gvResultadosDeBusquedaContacto.GetFocusedRow());
                if (contactoEstablecimiento != null)
                {
                    ConsultarRegistroContacto((ContactoEstablecimiento)contactoEstablecimiento);
                }
            }
        }

        /// <summary>
        /// Only one contact dialog is allowed among the MDI children. If one is open, it is brought
        /// forward and the contacts are not reloaded. Otherwise a modal dialog is created for the
        /// current establishment. A null entidad means create mode; any other value means consult
        /// mode. After the dialog closes, the contact list is read again from the database.
        /// </summary>
        private void ConsultarRegistroContacto(ContactoEstablecimiento entidad)
        {
            Form existente = this.MdiChildren
                .FirstOrDefault(x => x is FrmCRUDContactoEstablecimiento);

            if (existente != null)
            {
                existente.BringToFront();
            }
            else
            {
                FrmCRUDContactoEstablecimiento form = new FrmCRUDContactoEstablecimiento(this.entidadPrincipal);

                //Si entidad no es null es porque el item se seleccionó sobre el listado
                if (entidad != null)
                    form.PrepararFormulario(FrmCRUDContactoEstablecimiento.Verbo.Consultar, ref entidad);
                else
                    form.PrepararFormulario(FrmCRUDContactoEstablecimiento.Verbo.Crear, ref entidad);

                form.ShowDialog();
                CargarContactosEstablecimiento();
            }
        }

        /// <summary>
        /// If no contact row was clicked while modifying, contactoEstablecimiento is null and the
        /// dialog opens to create a new contact.
        /// </summary>
        private void sbMasContacto_Click(object sender, EventArgs e)
        {
            ConsultarRegistroContacto((ContactoEstablecimiento)contactoEstablecimiento);
        }

        #region LOTES

        private void tbiModificarLote_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {

        }

        private void tbiConsultarLote_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {

        }

        /// <summary>
        /// Opens the lot dialog in create mode for the current establishment, unless a lot form is
        /// already an open MDI child. EntidadOrigen is set to null before it is passed by ref, so
        /// the dialog starts from an empty lot. After the modal dialog closes, the tabs are enabled
        /// and the lot grid is reloaded to include any new lot.
        /// </summary>
        private void NuevoRegistro()
        {
            Form existente = this.MdiChildren
            .FirstOrDefault(x => x is FrmCRUDLote);

            if (existente != null)
            {
                existente.BringToFront();
            }
            else
            {

                FrmCRUDLote form = new FrmCRUDLote(this.entidadPrincipal.EstablecimientoId);
                EntidadOrigen = null;
                form.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref EntidadOrigen);
                form.ShowDialog();
                CambiarEstado(EstadoBusqueda.ConResultados);
                BuscarLotes();
            }
        }

        /// <summary>
        /// Opens the given lot read-only. The establishment id is taken from the lot itself, so
        /// entidad must not be null. The lot grid is refreshed after the dialog closes.
        /// </summary>
        private void ConsultarRegistro(Lote entidad)
        {
            Form existente = this.MdiChildren
                .FirstOrDefault(x => x is FrmCRUDLote);

            if (existente != null)
            {
                existente.BringToFront();
            }
            else
            {
                FrmCRUDLote form = new FrmCRUDLote(entidad.EstablecimientoId);

                form.PrepararFormulario(FrmCRUDLote.Verbo.Consultar, ref entidad);
                form.ShowDialog();
                BuscarLotes();
            }
        }

        /// <summary>
        /// Same flow as ConsultarRegistro, but opens the lot in Modificar mode so it can be edited.
        /// BuscarLotes then shows any saved changes.
        /// </summary>
        private void ModificarRegistro(Lote entidad)
        {
            Form existente = this.MdiChildren
                .FirstOrDefault(x => x is FrmCRUDLote);

            if (existente != null)
            {
                existente.BringToFront();
            }
            else
            {
                FrmCRUDLote form = new FrmCRUDLote(entidad.EstablecimientoId);
                form.PrepararFormulario(FrmCRUDLote.Verbo.Modificar, ref entidad);
                form.ShowDialog();
                BuscarLotes();
            }
        }
        

        /// <summary>
        /// Stores the new search state and sets cursor and control availability to match it.
        /// Inicial, Buscando and SinResultados all disable the three tabs and both grids. Of these,
        /// only Buscando shows the wait cursor. ConResultados and ItemSeleccionado enable the same
        /// five controls. Oculto only hides the form and leaves the controls as they were.
        /// </summary>
        public void CambiarEstado(EstadoBusqueda nuevoEstado)
        {
            this.estadoActualDelFormulario = nuevoEstado;
            switch (nuevoEstado)
            {
                case EstadoBusqueda.Oculto:
                    this.Hide();
                    break;

                case EstadoBusqueda.Inicial:
                    Cursor.Current = Cursors.Default;
                    tbLotes.Enabled = false;
                    this.tbContactos.Enabled = false;
                    this.tbGrupo.Enabled = false;
                    gcResultadosDeBusquedaLotes.Enabled = false;
                    this.gridControlGrupoMovil.Enabled = false;
                    break;

                case EstadoBusqueda.Buscando:
                    Cursor.Current = Cursors.WaitCursor;
                    tbLotes.Enabled = false;
                    this.tbContactos.Enabled = false;
                    this.tbGrupo.Enabled = false;
                    this.gcResultadosDeBusquedaLotes.Enabled = false;
                    this.gridControlGrupoMovil.Enabled = false;
                    break;

                case EstadoBusqueda.SinResultados:
                    Cursor.Current = Cursors.Default;
                    tbLotes.Enabled = false;
                    this.tbContactos.Enabled = false;
                    this.tbGrupo.Enabled = false;
                    this.gcResultadosDeBusquedaLotes.Enabled = false;
                    this.gridControlGrupoMovil.Enabled = false;
                    break;

                case EstadoBusqueda.ConResultados:
                    Cursor.Current = Cursors.Default;
                    tbLotes.Enabled = true;
                    this.tbContactos.Enabled = true;
                    this.tbGrupo.Enabled = true;
                    this.gcResultadosDeBusquedaLotes.Enabled = true;
                    this.gridControlGrupoMovil.Enabled = true;
                    break;

                case EstadoBusqueda.ItemSeleccionado:
                    Cursor.Current = Cursors.Default;
                    tbLotes.Enabled = true;
                    this.tbContactos.Enabled = true;
                    this.tbGrupo.Enabled = true;
                    this.gcResultadosDeBusquedaLotes.Enabled = true;
                    this.gridControlGrupoMovil.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Loads every lot of the current establishment. TipoLote is included because the context
        /// is disposed before the grid reads the rows. The list is bound through a new
        /// BindingSource, and then the tabs are enabled and the first row is selected. This call
        /// enables the tabs, so callers that need them disabled must disable them afterwards.
        /// </summary>
        private void BuscarLotes()
        {
            BindingSource l_Binding;

            using (Model model = new Model())
            {
                listaLotes = model.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == this.entidadPrincipal.EstablecimientoId).ToList();
            }


            l_Binding = new BindingSource(listaLotes, "") { DataSource = listaLotes };
            gcResultadosDeBusquedaLotes.DataSource = l_Binding;

            if (listaLotes != null)
            {
                this.CambiarEstado(EstadoBusqueda.ConResultados);
                this.gvResultadoDeBusquedaLotes.SelectRow(0);

            }
            else
                this.CambiarEstado(EstadoBusqueda.SinResultados);
        }

        /// <summary>
        /// Clicking the lot grid marks an item as selected and enables the modify and consult
        /// buttons.
        /// </summary>
        private void gcResultadosDeBusquedaLotes_Click(object sender, EventArgs e)
        {
            this.CambiarEstado(EstadoBusqueda.ItemSeleccionado);
            this.sbModificarLote.Enabled = true;
            this.sbConsultarLote.Enabled = true;
        }

        /// <summary>
        /// A double click opens the focused lot read-only. ConsultarRegistro reloads the lots and
        /// sets ConResultados, so ItemSeleccionado is applied after it returns. Nothing happens
        /// when no row is focused.
        /// </summary>
        private void gcResultadosDeBusquedaLotes_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;
            entidad = (Lote)gvResultadoDeBusquedaLotes.GetFocusedRow();
            if (entidad != null)
            {
                this.ConsultarRegistro((Lote)entidad);
                this.CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                this.sbModificarLote.Enabled = true;
                this.sbConsultarLote.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Clears both the shown text and the bound value, so the office lookup is left with no
        /// selection.
        /// </summary>
        private void sbMenosELLADEX_Click(object sender, EventArgs e)
        {
            sleELLADEX.Text = "";
            sleELLADEX.EditValue = null;
        }

        /// <summary>
        /// Copies the cached Elladex offices into listaELLADEX when the cache exists; otherwise the
        /// previous list stays bound. Offices are shown by Descripcion and stored by
        /// OficinaElladexId, which is the id CargarEntidadEnControles writes into EditValue. The
        /// column added is 80 wide, with the caption "Oficina Elladex".
        /// </summary>
        private void BuscarELLADEX()
        {
            if (RepositorioParametros.OficinasElladex != null)
                listaELLADEX = RepositorioParametros.OficinasElladex.ToList();

            BindingSource l_Binding = new BindingSource { DataSource = listaELLADEX };
            sleELLADEX.Properties.DataSource = l_Binding;
            sleELLADEX.Properties.DisplayMember = "Descripcion";
            sleELLADEX.Properties.ValueMember = "OficinaElladexId";

            sleELLADEX.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Oficina Elladex"));//Aca es el ancho del cuadro
        }

        /// <summary>
        /// Binds only active owners, sorted by name, with PropietarioId as the value that
        /// CargarEntidadEnControles assigns. The view columns are cleared first, so calling this
        /// again does not duplicate the Número and Nombre columns.
        /// </summary>
        private void BuscarPropietarios()
        {
            slePropietario.Properties.View.Columns.Clear();
            if (RepositorioParametros.Propietarios != null)
                listaPropietarios = RepositorioParametros.Propietarios.Where(x => x.Activo == true).OrderBy(x => x.Nombre).ToList();

            BindingSource l_Binding = new BindingSource { DataSource = listaPropietarios };
            slePropietario.Properties.DataSource = l_Binding;
            slePropietario.Properties.DisplayMember = "Nombre";
            slePropietario.Properties.ValueMember = "PropietarioId";

            slePropietario.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            slePropietario.Properties.View.Columns.AddVisible("Nombre").Caption = "Nombre";
        }

        /// <summary>
        /// Opens the owner dialog in create mode, unless an owner form is already an open MDI
        /// child. After the modal dialog closes, the active owners are read into the shared
        /// RepositorioParametros cache. The lookup is then rebound sorted by name, keeping the
        /// display and value members set earlier.
        /// </summary>
        private void MasPropietario()
        {
            Form existente = this.MdiChildren
           .FirstOrDefault(x => x is FrmCRUDPropietario);

            if (existente != null)
            {
                existente.BringToFront();
            }
            else
            {
                FrmCRUDPropietario form = new FrmCRUDPropietario();
                Propietario entidad = null;

                form.PrepararFormulario(FrmCRUDPropietario.Verbo.Crear, ref entidad);

                form.ShowDialog();
                //Se usa esta forma porque el formulario de crear propietarios puede haber ingresado o modificado un propietario
                using (Model model = new Model())
                {
                    // With proxy creation off, the cached owners are plain objects that do not
                    // depend on this context after it is disposed.
                    model.Configuration.ProxyCreationEnabled = false;
                    RepositorioParametros.Propietarios = model.Propietarios.Where(m => m.Activo == true).ToList();
                }
                listaPropietarios = RepositorioParametros.Propietarios.OrderBy(x => x.Nombre).ToList();
                BindingSource l_Propietarios = new BindingSource { DataSource = listaPropietarios };
                this.slePropietario.Properties.DataSource = l_Propietarios;
            }
        }

        /// <summary>
        /// Suggests the next establishment number: the highest numeric Numero plus one. All
        /// establishments are reloaded into the shared cache first. Numbers that do not parse count
        /// as 0. For example, "12", "7" and "A3" give 12, 7 and 0, so the suggestion is 13. With no
        /// establishments the result is 1.
        /// </summary>
        private void BuscarNumeracion()
        {
            int l_Numero = 0;
            using (Model model = new Model())
            {
                RepositorioParametros.Establecimientos = model.Establecimientos.ToList();
            }
            if (RepositorioParametros.Establecimientos.Count > 0)
                l_Numero = RepositorioParametros.Establecimientos.Select(e => int.TryParse(e.Numero, out var num) ? num : 0).Max();
            
            l_Numero++;
            this.teNumero.Text = l_Numero.ToString();
        }

        /// <summary>
        /// Does the same as sbMenosELLADEX_Click: it resets the Elladex lookup's text and value.
        /// </summary>
        private void sbMenosElladex_Click(object sender, EventArgs e)
        {
            sleELLADEX.Text = "";
            sleELLADEX.EditValue = null;
        }

        #region ESTABLECIMIENTO-PRINCIPAL

        /// <summary>
        /// Recibe el verbo a aplicar en la forma y la entidad involucrada y la carga llamando el/los métodos
        /// que preparan la entidad y los controles.
        /// </summary>
        /// <param name="estadoABMC">Verbo a aplicar</param>
        /// <param name="entidad">Entidad involucrada en verbo (nueva si corresponde)</param>
        public void PrepararFormulario(Verbo estadoABMC, ref Establecimiento entidad, object parametros = null)
        {
            // parametros is stored for every verb, including the ones the switch ignores.
            this.parametros = parametros;

            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    //guarda id y entidad
                    this.CargarEntidadEnPropiedad(entidad);
                    //actualiza controles con información de entidad
                    this.CargarEntidadEnControles();
                    // Called after CargarEntidadEnControles, whose BuscarLotes call enables the
                    // tabs, so the tab disabling below wins for consult mode.
                    this.EstablecerControlesEnSoloLectura(true);
                    this.CambiarEstado(Verbo.Consultar);
                    this.tbLotes.Enabled = false;
                    this.tbContactos.Enabled = false;
                    this.tbGrupo.Enabled = false;
                    break;

                case Verbo.Crear:
                    //resetea id en 0, crea una entidad y la guarda en ambas propiedades
                    this.CargarNuevaEntidadEnPropiedad();
                    // In create mode there is no stored establishment yet, so the lots, contacts
                    // and group tabs stay disabled.
                    this.CambiarEstado(Verbo.Crear);
                    //forma
                    if (!this.teNombre.ReadOnly && this.teNombre.Enabled)
                        this.teNombre.Focus();
                    this.tbLotes.Enabled = false;
                    this.tbContactos.Enabled = false;
                    this.tbGrupo.Enabled = false;
                    break;

                case Verbo.Modificar:
                    //guarda id y entidad en propiedades
                    this.CargarEntidadEnPropiedad(entidad);
                    //actualiza controles con información de entidad
                    this.CargarEntidadEnControles();
                    this.CambiarEstado(Verbo.Modificar);
                    // Modificar is the only verb that leaves the lots, contacts and group tabs
                    // usable.
                    this.tbLotes.Enabled = true;
                    this.tbContactos.Enabled = true;
                    this.tbGrupo.Enabled = true;
                    break;

                default:
                    break;
            }

            // These three steps run for every verb, including unknown ones that the switch skips.
            ConfigurarTituloDeFormulario();
            RegistrarEntidadesEnUso();
            EstablecerFoco();
        }

        /// <summary>
        /// Establecer el titulo del formulario segun el tipo de operacion y el nombre de la entidad
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            // Consult and modify titles are the resource text followed by the establishment name
            // in double quotes. Create uses only its resource text. Any other verb leaves the
            // title empty.
            string titulo = string.Empty;

            switch (this.VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    titulo = string.Format("{0} \"{1}\"", this.resxOwn.GetString("TituloEnConsulta"), this.entidadPrincipal.Nombre);
                    break;

                case Verbo.Crear:
                    titulo = this.resxOwn.GetString("TituloEnCrear");
                    break;

                case Verbo.Modificar:
                    titulo = string.Format("{0} \"{1}\"", this.resxOwn.GetString("TituloEnModificar"), this.entidadPrincipal.Nombre);
                    break;

                default:
                    break;
            }

            this.lcTitulo.Text = titulo;
        }


        //ENTIDAD
        private void CargarEntidadEnPropiedad(Establecimiento entidad)
        {
            // The id is kept from the incoming entity. entidadPrincipal is then reloaded with
            // Ciudad included, because the controls read Ciudad.ProvinciaId after the context is
            // disposed. The entity is attached first, so the query resolves to that same tracked
            // instance and fills its Ciudad.
            this.idEntidadPrincipal = entidad.EstablecimientoId;
            this.entidadPrincipal = entidad;
            using (Model model = new Model())
            {
                model.Establecimientos.Attach(entidad);
                entidadPrincipal = model.Establecimientos.Include(p => p.Ciudad)
                    .First(b => b.EstablecimientoId == entidad.EstablecimientoId);
            }

        }

        /// <summary>
        /// Copies entidadPrincipal into every editor, with null strings shown as empty text. It
        /// then loads the contacts, lots and mobile groups. The order matters: the hectare total is
        /// computed only after both hectare fields are filled. CargarContactosEstablecimiento
        /// replaces entidadPrincipal with a freshly read instance.
        /// </summary>
        private void CargarEntidadEnControles()
        {
            //DISPLAY
            this.teNombre.Text = string.IsNullOrEmpty(this.entidadPrincipal.Nombre) ? string.Empty : this.entidadPrincipal.Nombre;

            this.teNumero.Text = string.IsNullOrEmpty(this.entidadPrincipal.Numero) ? string.Empty : this.entidadPrincipal.Numero;
            this.teNroMovil.Text = string.IsNullOrEmpty(this.entidadPrincipal.IdMovil.ToString()) ? string.Empty : this.entidadPrincipal.IdMovil.ToString();
            // A missing owner is shown as an empty string rather than null.
            if (this.entidadPrincipal.PropietarioId != null)
                this.slePropietario.EditValue = this.entidadPrincipal.PropietarioId.Value;
            else
                this.slePropietario.EditValue = "";

            this.teWEB.Text = string.IsNullOrEmpty(this.entidadPrincipal.Web) ? string.Empty : this.entidadPrincipal.Web;

            if (this.entidadPrincipal.OficinaElladexId != null)
                this.sleELLADEX.EditValue = this.entidadPrincipal.OficinaElladexId.Value;
            else
                this.sleELLADEX.EditValue = "";

            this.teCUIT.Text = string.IsNullOrEmpty(this.entidadPrincipal.CUIT) ? string.Empty : this.entidadPrincipal.CUIT;

            this.teCUIG.Text = string.IsNullOrEmpty(this.entidadPrincipal.CUIG) ? string.Empty : this.entidadPrincipal.CUIG;

            this.teRENSPA.Text = string.IsNullOrEmpty(this.entidadPrincipal.RENSPA) ? string.Empty : this.entidadPrincipal.RENSPA;

            this.cheActivo.IsOn = this.entidadPrincipal.Activo;

            this.teDireccion.Text = string.IsNullOrEmpty(this.entidadPrincipal.Direccion) ? string.Empty : this.entidadPrincipal.Direccion;

            this.teCP.Text = string.IsNullOrEmpty(this.entidadPrincipal.CP) ? string.Empty : this.entidadPrincipal.CP;

            if (this.entidadPrincipal.ProvinciaId != null)
            {
                this.sleProvincia.EditValue = this.entidadPrincipal.ProvinciaId.Value;
            }
            else
            {
                this.sleProvincia.EditValue = null;
            }

            // When a city is set, the province is taken from the loaded city's ProvinciaId,
            // overriding the value just assigned from the establishment. Without a city, the
            // coordinate labels go back to their plain captions.
            if (this.entidadPrincipal.CiudadId != null)
            {
                this.sleCiudad.EditValue = this.entidadPrincipal.CiudadId.Value;
                if (this.entidadPrincipal.Ciudad != null)
                    this.sleProvincia.EditValue = this.entidadPrincipal.Ciudad.ProvinciaId;
                this.BuscarCoordenadas(this.entidadPrincipal.CiudadId.Value);
            }
            else
            {
                this.sleCiudad.EditValue = null;
                sliLongitud.Text = "Longitud ";
                sliLatitud.Text = "Latitud";

            }

            this.teHasPropias.Text = string.IsNullOrEmpty(this.entidadPrincipal.haPropias.ToString()) ? string.Empty : this.entidadPrincipal.haPropias.ToString();

            this.teHasAlquiladas.Text = string.IsNullOrEmpty(this.entidadPrincipal.haAlquiladas.ToString()) ? string.Empty : this.entidadPrincipal.haAlquiladas.ToString();
            CalcularHaTotales();
            this.teTelefono.Text = string.IsNullOrEmpty(this.entidadPrincipal.Telefono) ? string.Empty : this.entidadPrincipal.Telefono;

            this.teEmail.Text = string.IsNullOrEmpty(this.entidadPrincipal.Email) ? string.Empty : this.entidadPrincipal.Email;

            this.meNotas.Text = string.IsNullOrEmpty(this.entidadPrincipal.Notas) ? string.Empty : this.entidadPrincipal.Notas;

            // This assigns the postal code to its own text box after the province combo has been
            // set from ids.
            this.teCP.Text = string.IsNullOrEmpty(this.entidadPrincipal.CP) ? string.Empty : this.entidadPrincipal.CP;
            
            // The last-update date is shown as day/month/year inside the label's parentheses.
            this.sliActualizacion.Text = "F.Ult. Actualización (" + (string.IsNullOrEmpty(this.entidadPrincipal.FechaUltimaActualizacion.ToString("dd/MM/yyyy")) ? string.Empty : this.entidadPrincipal.FechaUltimaActualizacion.ToString("dd/MM/yyyy")) + ")";


            this.CargarContactosEstablecimiento();
            BuscarLotes();
            BuscarGruposMovil();
        }
        /// <summary>
        /// Adds the owned and rented hectares shown in the two text boxes and writes the sum to the
        /// total label. An empty box counts as 0; for example "120" and "30" give "Has Totales
        /// 150". Any non-empty text that is not an integer makes int.Parse throw a FormatException.
        /// </summary>
        private void CalcularHaTotales()
        {
            int haPropias = 0;
            int haAlquiladas = 0;
            int suma = 0;
            if(teHasPropias.Text != "")
             haPropias = int.Parse(teHasPropias.Text.ToString());
            if(teHasAlquiladas.Text != "")
             haAlquiladas = int.Parse(teHasAlquiladas.Text.ToString());
            suma = haPropias + haAlquiladas;
            sliHasTotales.Text = "Has Totales " + suma.ToString();
        }

        /// <summary>
        /// Resets the form for a new establishment. Editors, lookups and coordinate labels are
        /// emptied, Activo is switched on, the last-update label shows today, and the contacts and
        /// lots grids are unbound. entidadPrincipal becomes null, so nothing that reads it may run
        /// until a new entity is assigned.
        /// </summary>
        private void LimpiarControles()
        {
            //DISPLAY
            this.teNombre.Text = "";

            this.teNumero.Text = "";

            this.slePropietario.EditValue = null;
            this.slePropietario.Text = "";

            this.sleCiudad.EditValue = null;
            this.sleCiudad.Text = "";

            this.teWEB.Text = "";

            this.teCUIG.Text = "";

            this.teCUIT.Text = "";

            this.teRENSPA.Text = "";

            this.sleELLADEX.Text = "";
            this.sleELLADEX.EditValue = null;

            this.teDireccion.Text = "";
            this.sliLatitud.Text = "Latitud";
            this.sliLongitud.Text = "Longitud";

            this.teHasAlquiladas.Text = "";

            // Owned hectares start at "0" while rented ones start empty. Both parse to 0, which
            // matches the "Has Totales 0" label.
            this.teHasPropias.Text = "0";
            this.sliHasTotales.Text = "Has Totales 0";
            this.teTelefono.Text = "";

            this.sleProvincia.Text = "";

            this.teEmail.Text = "";

            this.meNotas.Text = "";

            this.teNroMovil.Text = "";
            this.cheActivo.IsOn = true;

            this.entidadPrincipal = null;

            this.teUltimaExportacion.Text = "";
            this.sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";

            //GRIDS
            if (gcResultadosDeBusquedaContactos.DataSource != null)
            {
                this.gcResultadosDeBusquedaContactos.DataSource = null;
            }

            if (this.listaLotes != null)
                this.listaLotes = null;

            if (gcResultadosDeBusquedaLotes.DataSource != null)
            {
                this.gcResultadosDeBusquedaLotes.DataSource = null;
            }

            // The controls are made editable again. When the name editor is writable, the first
            // navigation page is shown and focus moves to the name.
            EstablecerControlesEnSoloLectura(false);

            if (!this.teNombre.ReadOnly)
            {
                this.navigationPane1.SelectedPageIndex = 0;
                this.teNombre.Focus();
            }
        }

        #endregion //ESTABLECIMIENTO-PRINCIPAL
    }
}
