/*
 * Edits one owner (Propietario) record and lists that owner's contacts in a grid.
 * PrepararFormulario chooses the mode: Consultar, Crear or Modificar. For Consultar and Modificar
 * it reloads the entity through a short-lived DbContext, copies it into the editors, and sets
 * read-only state and toolbar visibility through CambiarEstado. Saving reads the editors into a
 * VMUnico, runs the required, valid and collision checks, compares the result with
 * entidadPrincipal to detect changes, and then inserts or updates inside a transaction. The
 * province lookup narrows the city lookup; both are filled from the lists in
 * RepositorioParametros. entidadPrincipal, idEntidadPrincipal and verboActualDelFormulario are the
 * state that nearly every step reads or rewrites.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using CDatos.DataModel;
using CDatos;
using Negocio.Clases;
using Negocio;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using System.Data.Entity;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DXApp.Forms.GestionPropietarios.ResxFiles;
using DevExpress.XtraEditors.DXErrorProvider;


namespace DXApp.Forms.GestionPropietarios
{
    public partial class FrmCRUDPropietario : DevExpress.XtraBars.TabForm
    {
        //PROPIEDADES
        public int? IdEntidadPrincipal { get { return idEntidadPrincipal; } }
        /// <summary>
        /// Bound to sleCiudad. Each filtering method assigns a new list here rather than changing
        /// the old one, so a reference kept from an earlier call goes stale.
        /// </summary>
        List<Ciudad> listaCiudades { get; set; }
        List<Provincia> listaProvincias { get; set; }
        /// <summary>
        /// Backs the contacts grid. CargarContactosPropietario clears and refills it, then rebinds
        /// the grid through a new BindingSource.
        /// </summary>
        List<Contacto> contactos { get; set; }

        /// <summary>
        /// Read-only view of the current mode. Only CambiarEstado writes the backing field, and
        /// before the first call it holds Consultar, the enum's first member.
        /// </summary>
        public Verbo VerboActualDelFormulario { get { return verboActualDelFormulario; } }



        /// <summary>
        /// Snapshot of what the editors hold. Blank or whitespace text becomes null, so HayCambios
        /// can compare with the entity using null for "empty". PropietarioId stays 0 until the form
        /// has an id.
        /// </summary>
        public class VMUnico
        {
            //VARIABLES DE TIPO PROPIEDAD
            public int PropietarioId { get; set; }
            public string Nombre { get; set; }
            public string Direccion { get; set; }
            public string CP { get; set; }
            public int? CiudadId { get; set; }
            public int? ProvinciaId { get; set; }
            public string Telefono { get; set; }
            public string Fax { get; set; }
            public string Email { get; set; }
            public string Notas { get; set; }
            public int? Codigo { get; set; }
            public bool Activo { get; set; }
            public string Numero { get; set; }
            public IEnumerable<Contacto> Contactos { get; set; }
        }
        public enum Verbo { Consultar, Crear, Modificar, Inicial }
        
        //CONSTRUCTOR
        
        public FrmCRUDPropietario()
        {
            // The editors must exist before any later step binds data sources or sets text.
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            resxOwn = new ComponentResourceManager(typeof(FrmCRUDPropietarioResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            // Must run before the two Clear calls below, because the lists are null until this
            // method creates them.
            InicializarListaDeEntidades();
            listaCiudades.Clear();
            BuscarCiudades(0);
            // This clears the empty list created a few lines above. BuscarProvincia then replaces
            // the field with the repository's own province list, so the order of these two calls
            // matters.
            listaProvincias.Clear();
            BuscarProvincia();
            this.f = new FocoControles();
            // Queries the database and proposes the next free owner number in teNumero.
            BuscarNumeracion();
            Operatoria.AdjustFormSizeAndFont(this);
         }

        //SPRITES DE CONSTRUCCION
        ComponentResourceManager resxOwn;
        ComponentResourceManager resxOwnD;

        /// <summary>
        /// Null for an owner that has not been saved yet. Once set, ObtenerVM and
        /// TransferirDatosDeVMAEntidad copy it into PropietarioId, which makes later saves act on
        /// the same row.
        /// </summary>
        private int? idEntidadPrincipal;
        /// <summary>
        /// The owner being shown. Several loaders replace it with a freshly queried, detached
        /// instance; LimpiarControles sets it to null and a successful delete also clears it.
        /// </summary>
        private Propietario entidadPrincipal;
        private object parametros;
        private FocoControles f;
        Verbo verboActualDelFormulario;
       
        /// <summary>
        /// The last contact row taken from the grid, held as object and cast back to Contacto
        /// wherever it is used.
        /// </summary>
        private object contacto;
                
        // Métodos 

        void InicializarListaDeEntidades()
        {            
            // Binds the empty lists directly. Later methods rebind the lookups and the grid
            // through a BindingSource instead.
            listaCiudades = new List<Ciudad>();
            sleCiudad.Properties.DataSource = listaCiudades;
            contactos = new List<Contacto>();
            gcResultadosDeBusqueda.DataSource = contactos;
            listaProvincias = new List<Provincia>();
            sleProvincia.Properties.DataSource = listaProvincias;
        }

        private void BuscarProvincia()
        {
            // Clearing the columns and the data source first keeps repeated calls from stacking
            // duplicate Descripcion columns.
            sleProvincia.Properties.Columns.Clear();
            sleProvincia.Properties.DataSource = null;
            // Assigns the repository list itself, not a copy, so the field and
            // RepositorioParametros.Provincias now share one instance.
            listaProvincias = RepositorioParametros.Provincias;
            BindingSource sd = new BindingSource();
            sd.DataSource = listaProvincias;
            sleProvincia.Properties.DataSource = sd;
            sleProvincia.Properties.DisplayMember = "Descripcion";
            sleProvincia.Properties.ValueMember = "ProvinciaId";
            sleProvincia.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Provincia"));
        }

        /// <summary>
        /// Called for every province change, including values set in code such as in
        /// CargarEntidadEnControles, and it rebuilds the city list to match.
        /// </summary>
        private void sleProvincia_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue may be an int, null or the designer's empty string. Going through ToString
            // covers all three, and 0 stands for "no province".
            int id = 0;
            if (this.sleProvincia.EditValue != null && this.sleProvincia.EditValue.ToString() != "")
            {
                id = int.Parse(this.sleProvincia.EditValue.ToString());
            }

            // A positive id keeps only the cities of that province; for example, id 3 keeps only
            // cities whose ProvinciaId is 3. No province falls back to every city.
            if (id > 0)
            {
                sleCiudad.Properties.Columns.Clear();
                sleCiudad.Properties.DataSource = null;
                listaCiudades = RepositorioParametros.Ciudades.Where(x => x.ProvinciaId == id).ToList();

            }
            else
                listaCiudades = RepositorioParametros.Ciudades.ToList();

            BindingSource sd = new BindingSource();
            sd.DataSource = listaCiudades;
            sleCiudad.Properties.DataSource = sd;
            sleCiudad.Properties.DisplayMember = "Descripcion";
            sleCiudad.Properties.ValueMember = "CiudadId";
            sleCiudad.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Ciudad"));
            sleCiudad.Enabled = true;
            
            // When the filter leaves exactly one city, that city is selected automatically, so
            // choosing its province fills in the city as well.
            if (listaCiudades.Count == 1)
                sleCiudad.EditValue = listaCiudades.First().CiudadId;
            sleCiudad.Enabled = true;

        }

        /// <summary>
        /// Same binding steps as the province-change path but with no auto-select. The constructor
        /// calls it with 0 to load every city.
        /// </summary>
        void BuscarCiudades(int id)
        {
            if (id > 0)
                listaCiudades = RepositorioParametros.Ciudades.Where(x => x.ProvinciaId == id).ToList();
            else
                listaCiudades = RepositorioParametros.Ciudades.ToList();

            BindingSource sd = new BindingSource();
            sd.DataSource = listaCiudades;
            sleCiudad.Properties.DataSource = sd;
            sleCiudad.Properties.DisplayMember = "Descripcion";
            sleCiudad.Properties.ValueMember = "CiudadId";
            sleCiudad.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Ciudad"));
            sleCiudad.Enabled = true;


        }

        /// <summary>
        /// Narrows the cities to those whose CodigoPostal equals cp exactly. The four-underscore
        /// text, which teCP shows when empty, is treated like no code.
        /// </summary>
        void BuscarCiudadCP(string cp)
        {
            if (cp.Trim() != "____")
                listaCiudades = RepositorioParametros.Ciudades.Where(x => x.CodigoPostal == cp).ToList();
            else
                listaCiudades = RepositorioParametros.Ciudades.ToList();

            // A code that matches no city falls back to the full list rather than leaving the
            // lookup empty. For example, "1234" with one match selects that city; with no match
            // every city is listed.
            if (listaCiudades.Count == 0)
                listaCiudades = RepositorioParametros.Ciudades.ToList();

            BindingSource sd = new BindingSource();
            sd.DataSource = listaCiudades;
            sleCiudad.Properties.DataSource = sd;
            sleCiudad.Properties.DisplayMember = "Descripcion";
            sleCiudad.Properties.ValueMember = "CiudadId";
            sleCiudad.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Ciudad"));
            sleCiudad.Enabled = true;

            if (listaCiudades.Count == 1)
                sleCiudad.EditValue = listaCiudades.First().CiudadId;

            sleCiudad.Enabled = true;
        }

        /// <summary>
        /// Needs entidadPrincipal to be set and present in the database, because First throws when
        /// no row matches. The reloaded instance, with Contactos included, replaces
        /// entidadPrincipal after the context is disposed.
        /// </summary>
        void CargarContactosPropietario()
        {
            using (var ctx = ConexionActual.CrearDbContext())
            {
                entidadPrincipal = ctx.Propietarios.Include(p => p.Contactos).First(b => b.PropietarioId == entidadPrincipal.PropietarioId);
            }
                        
            contactos.Clear();
            foreach (Contacto c in entidadPrincipal.Contactos)
            {
                contactos.Add(c);
            }
            
            // A new BindingSource is assigned so the grid picks up the refilled list.
            BindingSource prov = new BindingSource();
            prov.DataSource = contactos;
            gcResultadosDeBusqueda.DataSource = prov;           

        }

        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {

            // A plain click only remembers the focused row, and only in Modificar mode; opening
            // the contact is left to a double-click or the Consultar button.
            if (verboActualDelFormulario == Verbo.Modificar)
                contacto = (Contacto) this.gvResultadosDeBusqueda.GetFocusedRow();
        }

        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking opens the focused contact only while the owner is in Modificar mode.
            // A click on an empty area yields a null row and does nothing.
            if (verboActualDelFormulario == Verbo.Modificar)
            {
                contacto = (Contacto)this.gvResultadosDeBusqueda.GetFocusedRow();
                if (contacto != null)
                {
                    ConsultarRegistroContacto((Contacto)contacto);
                }
            }
        }

        /// <summary>
        /// If a FrmCRUDContacto is already among this form's MdiChildren it is brought to front.
        /// Otherwise a modal contact form is built for entidadPrincipal: a null entidad opens it in
        /// Crear, a non-null one in Consultar.
        /// </summary>
        private void ConsultarRegistroContacto(Contacto entidad)
        {
            var fc = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDContacto);
            if (fc != null)
            {
                fc.BringToFront();
            }
            else
            {
                FrmCRUDContacto f = new FrmCRUDContacto(entidadPrincipal);

                if(entidad != null)
                f.PrepararFormulario(FrmCRUDContacto.Verbo.Consultar, ref entidad);
                else
                    f.PrepararFormulario(FrmCRUDContacto.Verbo.Crear, ref entidad);

                f.ShowDialog();
                // Runs after the modal dialog closes, so contacts added or edited there appear in
                // the grid.
                CargarContactosPropietario();
            }
        }

        private void sbMasContacto_Click(object sender, EventArgs e)
        {
            // Null tells ConsultarRegistroContacto to open the contact form in Crear mode.
            ConsultarRegistroContacto(null);
        }

        #region OPERACIONES

        /// <summary>
        /// Reloads every owner into RepositorioParametros.Propietarios and proposes the highest
        /// numeric Numero plus one. TryParse turns non-numeric values into 0; for example "7", "12"
        /// and "abc" give 12, so 13 is proposed. With no owners, 1 is proposed.
        /// </summary>
        void BuscarNumeracion()
        {
            int total = 0;
            using (var ctx = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Propietarios = ctx.Propietarios.ToList();
            }
            if (RepositorioParametros.Propietarios.Count > 0)
                total = RepositorioParametros.Propietarios.Select(e => { int.TryParse(e.Numero, out int numero); return numero; }).Max();

            total++;
            this.teNumero.Text = total.ToString();

        }

        /// <summary>
        /// The entry point for every mode. Consultar and Modificar need an entidad whose
        /// PropietarioId exists in the database. Crear ignores entidad and starts from a new
        /// Propietario. The entity is loaded before the controls are filled, and CambiarEstado runs
        /// before the title is built because the title reads the mode.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref Propietario entidad, object parametros = null)
        {
            this.parametros = parametros;

            switch (estadoABMC)
            {
                case Verbo.Consultar:

                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    // The contact buttons are enabled only in Modificar. An owner in Crear has no
                    // saved id for a contact to belong to.
                    this.sbMasContacto.Enabled = false;
                    this.sbConsultarContacto.Enabled = false;

                    break;

                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    this.sbMasContacto.Enabled = false;
                    this.sbConsultarContacto.Enabled = false;

                    // Focus is moved only when the name editor accepts input.
                    if (!teNombre.ReadOnly && teNombre.Enabled)
                        teNombre.Focus();

                    break;
                case Verbo.Modificar:

                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    this.sbMasContacto.Enabled = true;
                    this.sbConsultarContacto.Enabled = true;

                    break;
            }

            // The title reads VerboActualDelFormulario, which the branch above has just set.
            // Consultar and Modificar also quote entidadPrincipal.Nombre.
            ConfigurarTituloDeFormulario();
            EstablecerFoco();
        }

        private void ConfigurarTituloDeFormulario()
        {
            string sufijo = String.Empty;

            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    sufijo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"), entidadPrincipal.Nombre);
                    break;
                case Verbo.Crear:
                    sufijo = resxOwn.GetString("TituloEnCrear");
                    break;
                case Verbo.Modificar:
                    sufijo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), entidadPrincipal.Nombre);
                    break;
            }

            lcTitulo.Text = sufijo;
        }

        private void CargarEntidadEnPropiedad(Propietario entidad)
        {
            // The id is taken from the caller's object before that object is replaced by the
            // reloaded copy below.
            idEntidadPrincipal = entidad.PropietarioId;
            entidadPrincipal = entidad;

            using (var ctx = ConexionActual.CrearDbContext())
            {
                // The caller's instance is attached and the row is then queried again with Ciudad
                // included. After the context is disposed, entidadPrincipal is a detached copy
                // whose Ciudad is already loaded for CargarEntidadEnControles.
                ctx.Propietarios.Attach(entidad);
                entidadPrincipal = ctx.Propietarios.Include(i => i.Ciudad).First(b => b.PropietarioId == entidad.PropietarioId);
            }

        }

        private void CargarEntidadEnControles()
        {
            this.teNombre.Text = string.IsNullOrEmpty(entidadPrincipal.Nombre) ? string.Empty : entidadPrincipal.Nombre;

            // The province is set before the city. Setting it fires sleProvincia_EditValueChanged,
            // which filters the city list so the CiudadId assigned below can be found.
            if (entidadPrincipal.ProvinciaId != null)
                this.sleProvincia.EditValue = entidadPrincipal.ProvinciaId.Value;
            else
                this.sleProvincia.EditValue = null;

            if (entidadPrincipal.CiudadId != null)
            {
                this.sleCiudad.EditValue = entidadPrincipal.CiudadId.Value;
                // When the city is loaded, the province is overwritten with that city's province,
                // so the two lookups always show a matching pair.
                if (entidadPrincipal.Ciudad != null)
                    this.sleProvincia.EditValue = entidadPrincipal.Ciudad.ProvinciaId;
            }
            else
                this.sleCiudad.EditValue = ""; 

            this.teDireccion.Text = string.IsNullOrEmpty(entidadPrincipal.Direccion) ? string.Empty : entidadPrincipal.Direccion;
            this.teTelefono.Text = string.IsNullOrEmpty(entidadPrincipal.Telefono) ? string.Empty : entidadPrincipal.Telefono;
            this.teCP.Text = string.IsNullOrEmpty(entidadPrincipal.CP) ? string.Empty : entidadPrincipal.CP;
            this.teEmail.Text = string.IsNullOrEmpty(entidadPrincipal.Email) ? string.Empty : entidadPrincipal.Email;
            this.meNotas.Text = string.IsNullOrEmpty(entidadPrincipal.Notas) ? string.Empty : entidadPrincipal.Notas;
            this.teNumero.Text = string.IsNullOrEmpty(entidadPrincipal.Numero) ? string.Empty : entidadPrincipal.Numero;
            // Only a Codigo greater than 0 is written. A null or zero code leaves whatever text
            // teCodigo already holds.
            if (entidadPrincipal.Codigo > 0)
                this.teCodigo.Text = string.IsNullOrEmpty(entidadPrincipal.Codigo.ToString()) ? string.Empty : entidadPrincipal.Codigo.ToString();

            this.cheActivo.IsOn = entidadPrincipal.Activo;


            // This reloads the owner once more, this time with Contactos included, and replaces
            // entidadPrincipal with that instance.
            CargarContactosPropietario();

        }

        /// <summary>
        /// Resets the editors for a new record: blank text, Activo switched on, no entity, no id,
        /// and every editor editable.
        /// </summary>
        private void LimpiarControles()
        {
            this.teNombre.Text = "";
            this.sleCiudad.Text = "";
            this.teDireccion.Text = "";
            this.teTelefono.Text = "";
            this.sleProvincia.Text = "";
            this.teEmail.Text = "";
            this.meNotas.Text = "";
            this.teNumero.Text = "";
            this.teCodigo.Text = "";
            this.cheActivo.IsOn = true;

            //Borro la entidad
            entidadPrincipal = null;
            idEntidadPrincipal = null;
            EstablecerControlesEnSoloLectura(false);
            if(this.teNombre.Enabled)
            this.teNombre.Focus();
        }

        /// <summary>
        /// true locks the ten listed editors and false unlocks them. teCP is not among them.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            //Poner los controles en modo lectura si value = true;
            try
            {
                this.teNombre.ReadOnly = value;
                this.sleCiudad.ReadOnly = value;
                this.teDireccion.ReadOnly = value;
                this.teTelefono.ReadOnly = value;
                this.sleProvincia.ReadOnly = value;
                this.teEmail.ReadOnly = value;
                this.meNotas.ReadOnly = value;
                this.teNumero.ReadOnly = value;
                this.teCodigo.ReadOnly = value;
                this.cheActivo.ReadOnly = value;
            }
            catch (Exception)
            {
                //cuando no encuentra un control en el identificador dado.
            }
        }

        /// <summary>
        /// The only place that sets the mode. Consultar shows Nuevo, Editar and Eliminar; Crear
        /// shows only the save-new button; Modificar shows save-changes and Eliminar. The close
        /// button stays visible in all three.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                case Verbo.Consultar:
                    this.bbiAbrirNuevo.Visible = true;
                    this.bbiAbrirModificar.Visible = true;


                    this.bbiGuardarNuevo.Visible = false;
                    this.bbiGuardarCambios.Visible = false;

                    this.bbiEliminar.Visible = true;
                    this.bbNuevoSalir.Visible = true;
                    this.sbMasContacto.Enabled = false;


                    break;
                case Verbo.Crear:
                    this.bbiAbrirNuevo.Visible = true;
                    this.bbiAbrirModificar.Visible = false;


                    this.bbiGuardarNuevo.Visible = true;
                    this.bbiGuardarCambios.Visible = false;


                    this.bbiEliminar.Visible = false;
                    this.bbNuevoSalir.Visible = true;

                    this.sbMasContacto.Enabled = false;

                    break;
                case Verbo.Modificar:
                    this.bbiAbrirNuevo.Visible = true;
                    this.bbiAbrirModificar.Visible = false;

                    this.bbiGuardarNuevo.Visible = false;
                    this.bbiGuardarCambios.Visible = true;

                    this.bbiEliminar.Visible = true;
                    this.bbNuevoSalir.Visible = true;

                    this.sbMasContacto.Enabled = true;

                    break;
            }
        }

        private void CargarNuevaEntidadEnPropiedad()
        {

            // A blank owner. Its id is taken from idEntidadPrincipal when the data is transferred,
            // and AbrirNuevo has already set that to null through LimpiarControles.
            entidadPrincipal = new Propietario();
        }

        #endregion

        #region Logica de Validacion Datos Requeridos
        /// <summary>
        /// The name must be non-blank, and the number must be non-blank and not 0. A non-numeric
        /// number makes int.Parse throw; the catch in LogicaBotonCrearYModificarEntidad turns that
        /// into the save-error message.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {


            bool result = true;

            VMUnico vm = ObtenerVM();

            //Nombre.
            if (vm.Nombre == null)
            {
                this.dxErrorProvider.SetError(this.teNombre, resxOwn.GetString("RequeridoNombre"));
                result = false;
            }
            else
            {
                // Setting an empty string removes any error icon left by an earlier attempt.
                this.dxErrorProvider.SetError(this.teNombre, "");
            }


            //Numero Obligatorio
            if (vm.Numero == null || int.Parse(vm.Numero) == 0)
            {
                result = false;
                // The ColisionNumero text is reused as the message for a missing or zero number.
                this.dxErrorProvider.SetError(this.teNumero, resxOwn.GetString("ColisionNumero"));
            }
            else
            {
                this.dxErrorProvider.SetError(this.teNumero, "");
            }

            return result;
        }

        private bool EstanTodosLosDatosValidos()
        {
            bool result = true;

            // Email is optional. A blank address becomes null and skips the check; otherwise the
            // address must match the pattern, ignoring case.
            VMUnico vm = ObtenerVM();

            Regex emailRegex = new Regex(@"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$",RegexOptions.IgnoreCase);
             
            if (vm.Email != null  && !emailRegex.IsMatch(vm.Email))
            {
                this.dxErrorProvider.SetError(this.teEmail, resxOwn.GetString("ValidoEmail"));
                result = false;
            }
            else
            {
                this.dxErrorProvider.SetError(this.teEmail, "");
            }

            return result;
        }
        #endregion

        /// <summary>
        /// Asks NPropietario whether the name or the number is already taken, passing the current
        /// PropietarioId, which is 0 for an unsaved owner. It runs after the required check, so its
        /// own setting or clearing of the teNombre and teNumero icons replaces what that check set.
        /// </summary>
        private bool HayColision()
        {
            bool result = false;
            VMUnico vm = ObtenerVM();

            NPropietario p = new NPropietario();
            if (p.ColisionNombre(vm.Nombre, vm.PropietarioId))
            {
                result = true;
                this.dxErrorProvider.SetError(this.teNombre, resxOwn.GetString("ColisionNombre"));
            }
            else
                this.dxErrorProvider.SetError(this.teNombre, "");

            if (p.ColisionNumero(vm.Numero, vm.PropietarioId))
            {
                result = true;
                this.dxErrorProvider.SetError(this.teNumero, resxOwn.GetString("ColisionNumero"));
            }
            else
                this.dxErrorProvider.SetError(this.teNumero, "");

            return result;
        }

        /// <summary>
        /// In Crear, any filled field or a Codigo above 0 counts as a change. The number
        /// BuscarNumeracion proposes fills teNumero, so a fresh Crear form already reports changes.
        /// In Modificar, fields are compared one by one with entidadPrincipal. CP and ProvinciaId
        /// take no part in either comparison.
        /// </summary>
        private bool HayCambios()
        {
            bool result = false;
            var vm = ObtenerVM();

            if (vm != null)
            {
                switch (VerboActualDelFormulario)
                {
                    case Verbo.Crear:
                        if (vm.Nombre != null || vm.Numero != null || vm.Codigo > 0 || vm.CiudadId != null || vm.Direccion != null || vm.Telefono != null || vm.Email != null || vm.Fax != null || vm.Notas != null)
                        {
                            result = true;
                        }
                        break;
                    case Verbo.Modificar:
                        if (entidadPrincipal != null && vm != null)
                        {

                            if (entidadPrincipal.Nombre != vm.Nombre
                                || entidadPrincipal.Numero != vm.Numero
                                || entidadPrincipal.Codigo != vm.Codigo
                                || entidadPrincipal.CiudadId != vm.CiudadId
                                || entidadPrincipal.Direccion != vm.Direccion
                                || entidadPrincipal.Telefono != vm.Telefono
                                || entidadPrincipal.Email != vm.Email
                                || entidadPrincipal.Fax != vm.Fax
                                || entidadPrincipal.Notas != vm.Notas
                                || entidadPrincipal.Activo != vm.Activo)
                                
                                result = true;
                        }
                        break;

                }
                return result;
            }
            else
                return false;

        }

        #region Logica Botones de Acciones

        private void bbiAbrirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        private void AbrirNuevo()
        {
            // Returns false when the user declines to discard pending changes, and the current
            // record then stays as it is.
            bool respuesta = LogicaBotonCerrar(false);
            if (respuesta)
            {
                this.LimpiarControles();
                entidadPrincipal = null;
                // entidadPrincipal is passed by ref but only read. Crear then replaces the field
                // with a new Propietario.
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
                // Must follow LimpiarControles, which blanked teNumero, so the proposed number is
                // what remains on screen.
                BuscarNumeracion();
            }
        }

        private void bbiEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        private void LogicaBotonEliminar()
        {
            bool errores = false;

            // Deletion is offered only for an owner loaded from the database, that is in Consultar
            // or Modificar; in Crear the click does nothing.
            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {

                XtraMessageBox.SmartTextWrap = true; //Fuerza al texto del mensaje a caber en el MessageBox.
                DialogResult pregunta = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (pregunta == DialogResult.Yes)
                {
                    // Validaciones.PropietarioEnUso can block the delete, and the user then gets
                    // the cannot-delete message instead.
                    if (!Validaciones.PropietarioEnUso(entidadPrincipal.PropietarioId))
                    {
                        if (!EliminarEntidad())
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // errores becomes true only after a successful delete. That is the
                            // case that disposes the form below.
                            errores = true;
                        }
                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("NoSePuedeEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            if (errores)
            {
                CerrarFormulario();
            }
        }
        /// <summary>
        /// Removes the owner's contacts first and then the owner, with two SaveChanges calls inside
        /// one transaction. Any exception rolls both back and returns false. If the owner row is
        /// already gone, nothing is deleted and the result is still true.
        /// </summary>
        private bool EliminarEntidad()
        {
            try
            {
                bool eliminoOk = true;
                using (var ctx = ConexionActual.CrearDbContext())
                {
                    using (DbContextTransaction Atransaction = ctx.Database.BeginTransaction())
                    {
                        try
                        {
                            Propietario aEliminar = ctx.Propietarios.Where(mr => mr.PropietarioId == entidadPrincipal.PropietarioId).FirstOrDefault();

                            if (aEliminar != null)
                            {
                                List<Contacto> l = ctx.Contactos.Where(c => c.PropietarioId == aEliminar.PropietarioId).ToList();
                                ctx.Contactos.RemoveRange(l);
                                ctx.SaveChanges();

                                ctx.Contactos = null;
                                ctx.Propietarios.Remove(aEliminar);
                                ctx.SaveChanges();
                                Atransaction.Commit();
                                // The trace line records the owner's name, the current time and
                                // the login of the current user.
                                Trace.TraceInformation("Propietario Eliminado... " + entidadPrincipal.Nombre + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                                entidadPrincipal = null;

                            }
                        }
                        catch (Exception)
                        {
                            Atransaction.Rollback();
                            eliminoOk = false;

                        }

                    }
                }
                return eliminoOk;
            }
            catch (Exception)
            {
                return false;
            }
        }
        private void bbiAbrirModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Editing can start only from Consultar. In any other mode an "action not allowed"
            // message is shown.
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                EstablecerFoco();
                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult diagR = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                                resxOwnD.GetString("TituloMensajeDeSistema"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void AbrirModificar()
        {
            // The result is ignored here. This method is reached only from Consultar, where
            // LogicaBotonCerrar never prompts.
            LogicaBotonCerrar(false);
            EstablecerControlesEnSoloLectura(false);
            // Re-entering PrepararFormulario in Modificar reloads the owner from the database, so
            // the edit starts from stored values.
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
        }

        private void bbiGuardarCambios_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Saving changes is only allowed in Modificar.
            if (VerboActualDelFormulario == Verbo.Modificar)
            {            
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult diagR = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                                resxOwnD.GetString("TituloMensajeDeSistema"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void bbiGuardarNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Saving a new owner is only allowed in Crear.
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();               
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult diagR = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                                resxOwnD.GetString("TituloMensajeDeSistema"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }


        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                // The checks run in order and stop at the first failure: required, then valid,
                // then collisions. The collision query runs only when the first two pass.
                if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                {
                    if (HayCambios())
                    {
                        switch (verboActualDelFormulario)
                        {
                            case Verbo.Crear:
                                if (!GuardarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                break;
                            case Verbo.Modificar:
                                if (!ModificarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                break;

                        }
                        // A newly created owner moves to Modificar and stays editable, so contacts
                        // can be added right away. An edited owner returns to Consultar through
                        // PrepararFormulario, which reloads it and locks the editors.
                        if (verboActualDelFormulario == Verbo.Crear)
                        {
                            CambiarEstado(Verbo.Modificar);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                        else
                        {
                            CambiarEstado(Verbo.Consultar);
                            PrepararFormulario(Verbo.Consultar, ref entidadPrincipal);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                        using (var ctx = ConexionActual.CrearDbContext())
                        {
                            // The shared owner list is refreshed with proxy creation off, so it
                            // holds plain Propietario objects after the context is disposed.
                            ctx.Configuration.ProxyCreationEnabled = false;
                            RepositorioParametros.Propietarios = ctx.Propietarios.ToList();
                        }
                    }
                    else
                    {
                        // When nothing changed, the form simply locks and returns to Consultar
                        // without touching the database.
                        EstablecerControlesEnSoloLectura(true);
                        CambiarEstado(Verbo.Consultar);
                        ConfigurarTituloDeFormulario();
                    }
                }
                else
                {
                    // Any failed check leaves the form in its current mode, and the error icons
                    // show which fields failed.
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Copies the editors into entidadPrincipal and inserts it in a transaction. Entity
        /// Framework fills PropietarioId during SaveChanges, and that value is kept in
        /// idEntidadPrincipal so later saves and the contact form refer to the same row.
        /// </summary>
        private bool GuardarEntidad()
        {
            try
            {
                bool guardoOk = true;
                TransferirDatosDeVMAEntidad(); // ENTIDAD
                                               //guardo la entidad
                using (var ctx = ConexionActual.CrearDbContext())
                {
                    using (DbContextTransaction Atransaction = ctx.Database.BeginTransaction())
                    {
                        try
                        {
                            ctx.Propietarios.Add(entidadPrincipal);
                            ctx.SaveChanges();
                            Atransaction.Commit();

                            Trace.TraceInformation("Propietario Guardado... " + entidadPrincipal.Nombre + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                            idEntidadPrincipal = entidadPrincipal.PropietarioId;

                            ctx.Propietarios.Include(p => p.Contactos).First(b => b.PropietarioId == entidadPrincipal.PropietarioId);
                        }
                        catch (Exception)
                        {
                            Atransaction.Rollback();
                            guardoOk = false;

                        }

                    }
                }

                return guardoOk;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Copies the editors into the detached entidadPrincipal and writes it as a whole. Marking
        /// the entry Modified writes every scalar column, so Fax keeps its stored value only
        /// because ObtenerVM copies it from the entity.
        /// </summary>
        private bool ModificarEntidad()
        {
            try
            {
                bool guardoOk = true;
                TransferirDatosDeVMAEntidad();
                using (var ctx = ConexionActual.CrearDbContext())
                {
                    using (DbContextTransaction Atransaction = ctx.Database.BeginTransaction())
                    {
                        try
                        {
                            entidadPrincipal.Ciudad = null;  // por el error cuando ponia por ej: Error: "The operation failed: The relationship could not be changed because one or more of the foreign-key properties is non-nullable. "
                            ctx.Propietarios.Attach(entidadPrincipal); 
                            ctx.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;   //PARA PONER EN NULO CUANDO EN UN EDIT SE PONE EN NULO UN IDCIUDAD. CON ESO SE RESUELVE.                                               
                            ctx.SaveChanges();
                            Atransaction.Commit();

                            Trace.TraceInformation("Propietario Modificado... " + entidadPrincipal.Nombre + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                            
                            ctx.Propietarios.Include(p => p.Contactos).First(b => b.PropietarioId == entidadPrincipal.PropietarioId);
                        }
                        catch (Exception)
                        {
                            Atransaction.Rollback();
                            guardoOk = false;

                        }
                    }
                }


                return guardoOk;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Logica Cerrar y Salir Botones
        private void CerrarFormulario()
        {
            // Disposing ends the form outright, so nothing may use its controls after this call.
            this.Dispose();
        }

        /// <summary>
        /// Reports whether the current record may be left. It prompts only in Crear or Modificar
        /// when HayCambios finds a change, and answering No blocks leaving. With CerrarFrm false it
        /// is used purely as a discard check; with true it also disposes the form when leaving is
        /// allowed.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            //Interceptará el evento de cerrar formulario en un nuevo registro, o en un registro en modificacion con cambios.
            puedeCerrarFormulario = true;
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (HayCambios())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult pregunta = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (pregunta == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                        puedeCerrarFormulario = true;
                }
            }

            if (puedeCerrarFormulario && CerrarFrm)
            {
                CerrarFormulario();
            }

            return puedeCerrarFormulario;
        }

        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);

        }
        #endregion

        /// <summary>
        /// Blank or whitespace text becomes null, and Nombre, Numero, Direccion, Telefono, Email,
        /// Notas and CP are trimmed. Empty or null lookup values give a null CiudadId or
        /// ProvinciaId. A non-empty teCodigo must parse as int.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico vm = new VMUnico();
            vm.Nombre = string.IsNullOrEmpty(this.teNombre.Text.Trim()) ? null : this.teNombre.Text.Trim();
            vm.Numero = string.IsNullOrEmpty(this.teNumero.Text.Trim()) ? null : this.teNumero.Text.Trim();

            if (this.teCodigo.Text != "")
                vm.Codigo = int.Parse(this.teCodigo.Text);

            if (this.sleCiudad.EditValue != null && this.sleCiudad.EditValue.ToString() != "")
            {
                vm.CiudadId = int.Parse(this.sleCiudad.EditValue.ToString());
            }
            else vm.CiudadId = null;

            if (this.sleProvincia.EditValue != null && this.sleProvincia.EditValue.ToString() != "")
            {
                vm.ProvinciaId = int.Parse(this.sleProvincia.EditValue.ToString());
            }
            else vm.ProvinciaId = null;



            vm.Direccion = string.IsNullOrEmpty(this.teDireccion.Text.Trim()) ? null : this.teDireccion.Text.Trim();
            vm.Telefono = string.IsNullOrEmpty(this.teTelefono.Text.Trim()) ? null : this.teTelefono.Text.Trim();
            vm.Email = string.IsNullOrEmpty(this.teEmail.Text.Trim()) ? null : this.teEmail.Text.Trim();
            // Fax has no editor, so its value is carried over from the entity. That keeps
            // HayCambios and ModificarEntidad from treating it as cleared.
            vm.Fax = entidadPrincipal?.Fax;
            vm.Notas = string.IsNullOrEmpty(this.meNotas.Text.Trim()) ? null : this.meNotas.Text.Trim();
            vm.CP = string.IsNullOrEmpty(this.teCP.Text.Trim()) ? null : this.teCP.Text.Trim();
            vm.Activo = this.cheActivo.IsOn;



            if (this.IdEntidadPrincipal != null) vm.PropietarioId = idEntidadPrincipal.Value;
            return vm;


        }

        /// <summary>
        /// Requires a non-null entidadPrincipal: the new one from Crear or the reloaded one from
        /// Modificar.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()   //VM
        {
            VMUnico vm = ObtenerVM();
            entidadPrincipal.Nombre = vm.Nombre;
            entidadPrincipal.Numero = vm.Numero;
            entidadPrincipal.Codigo = vm.Codigo;
            entidadPrincipal.CiudadId = vm.CiudadId;
            entidadPrincipal.ProvinciaId = vm.ProvinciaId;
            entidadPrincipal.CP = vm.CP;
            entidadPrincipal.Direccion = vm.Direccion;
            entidadPrincipal.Telefono = vm.Telefono;
            entidadPrincipal.Email = vm.Email;
            entidadPrincipal.Fax = vm.Fax;
            entidadPrincipal.Notas = vm.Notas;
            entidadPrincipal.Activo = vm.Activo;


            // A saved owner keeps its key; an unsaved one leaves PropietarioId for the database to
            // assign.
            if (this.IdEntidadPrincipal != null) entidadPrincipal.PropietarioId = idEntidadPrincipal.Value;
        }


        private void tcCP_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the postal code runs the city lookup by that code. An empty box is
            // ignored.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (this.teCP.Text != null && this.teCP.Text.Trim() != "")
                    BuscarCiudadCP(this.teCP.Text.Trim());
            }
        }

        #region IFIslogica

        void SalirFoco()
        {
            List<LayoutControlItem> objs = this.Controls.OfType<LayoutControlItem>().ToList();
            foreach (LayoutControlItem ct in objs)
            {
                if (ct.Control != null)
                {
                }
            }
        }

        /// <summary>
        /// Gives the name editor focus whenever it is editable.
        /// </summary>
        void EstablecerFoco()
        {
            SalirFoco();

            if (!this.teNombre.ReadOnly)
            {
                this.teNombre.Focus();
            }
        }
        #endregion

        private void teEmail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (this.meNotas.Enabled && !this.meNotas.ReadOnly)
                    this.meNotas.Focus();
            }
        }

        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the notes box wraps focus back to the name field, but only when the name is
            // editable.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if(!this.teNombre.ReadOnly)
                    this.teNombre.Focus();
            }
        }
    
        private void teNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (this.teNumero.Enabled && !this.teNumero.ReadOnly)
                    this.teNumero.Focus();
            }
        }


        /// <summary>
        /// Reset to true at the start of each LogicaBotonCerrar call, and that call decides its
        /// final value.
        /// </summary>
        private bool puedeCerrarFormulario = true;
        private void FrmCRUDPropietario_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, for example after the modal contact form closes, so an
            // editable form returns to the name field.
            if (!this.teNombre.ReadOnly)
                this.teNombre.Focus();
        }

       private void sleCiudad_DoubleClick(object sender, EventArgs e)
        {
          if(!teTelefono.ReadOnly)teTelefono.Focus();
        }


        /// <summary>
        /// Delete closes the popup and clears the city. Handled is set for every key, not only
        /// Delete.
        /// </summary>
        private void sleCiudad_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit s = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                s.ClosePopup();
                s.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Only a button whose Tag is "DELETE" clears the value; the dropdown button falls through.
        /// </summary>
        private void sleCiudad_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleCiudad.EditValue = null;
                this.sleCiudad.Text = null;
            }
        }

        private void sleProvincia_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string tag = Convert.ToString(e.Button.Tag);
            // Clearing the province fires sleProvincia_EditValueChanged, which puts the full city
            // list back.
            if (tag == "DELETE")
            {
                this.sleProvincia.EditValue = null;
                this.sleProvincia.Text = null;
            }
        }

        /// <summary>
        /// Delete empties the province, which resets the city list through the EditValueChanged
        /// handler. Handled is set for every key.
        /// </summary>
        private void sleProvincia_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit s = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                s.ClosePopup();
                s.EditValue = null;
            }
            e.Handled = true;
        }

        private void ribbon_Click(object sender, EventArgs e)
        {
          
        }

        private void FrmCRUDPropietario_Load(object sender, EventArgs e)
        {

        }

       
        /// <summary>
        /// Opens the focused contact in Consultar mode in any form mode. The button itself is
        /// enabled only in Modificar.
        /// </summary>
        private void sbConsultarContacto_Click(object sender, EventArgs e)
        {
            contacto = (Contacto)this.gvResultadosDeBusqueda.GetFocusedRow();
            if (contacto != null)
            {
                ConsultarRegistroContacto((Contacto)contacto);
            }
        }

        private void teNumero_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter in the number field moves focus to the code field.
            if (e.KeyCode.Equals(Keys.Return))
            {
               
                    this.teCodigo.Focus();
            }
        }

        private void bbiMaximizar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            // Toggles between maximized and normal. Any other state is set to Normal.
            if (this.WindowState == FormWindowState.Normal)
                this.WindowState = FormWindowState.Maximized;                
            else
                this.WindowState = FormWindowState.Normal;
        }

    }
}
