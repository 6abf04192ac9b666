/*
 * Edit form for one Responsable record, driven by a state verb that decides which toolbar buttons
 * show, whether editors are locked, and which save path runs. Callers open it through
 * PrepararFormulario with a verb and an entity. Saving follows one chain: ObtenerVM snapshots the
 * editors into a VMUnico; the required, valid and collision checks mark editors through
 * dxErrorProvider; HayCambios compares the snapshot with the entity; then GuardarEntidad or
 * ModificarEntidad copies the snapshot into the entity and writes it with a fresh DbContext. The
 * province, city and activity lookups are filled from the RepositorioParametros caches, and the
 * city list is re-filtered whenever the province changes. The fields entidadPrincipal,
 * idEntidadPrincipal and verboActualDelFormulario are shared by nearly every method and must stay
 * consistent with each other.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Negocio.Clases;

using DXApp;

namespace DXApp.Forms.GestionResponsables
{
    public partial class FrmCRUDResponsable : TabForm
    {

        #region Clases


        /// <summary>
        /// Snapshot of the editor values, built fresh by each ObtenerVM call. Blank text becomes
        /// null, so null here means the user left the field empty. The save, change and validation
        /// checks all compare against this snapshot rather than reading the controls directly.
        /// </summary>
        public class VMUnico
        {
     

            /// <summary>
            /// Stays 0 for a record not yet saved, because ObtenerVM only sets it when
            /// idEntidadPrincipal has a value.
            /// </summary>
            public int ResponsableId { get; set; }

            public string Nombre { get; set; }

            public string CP { get; set; }

            public string Direccion { get; set; }

            public int? CiudadId { get; set; }

            public int? ProvinciaId { get; set; }

            public string Telefono { get; set; }

            /// <summary>
            /// Not edited on the form. ObtenerVM copies it from the current entity so it passes
            /// through a save unchanged.
            /// </summary>
            public string Fax { get; set; }

            public string Email { get; set; }

            public string Notas { get; set; }

            /// <summary>
            /// Null when teCodigo is empty; otherwise the parsed integer from that numeric-masked
            /// editor.
            /// </summary>
            public int? Codigo { get; set; }

            public bool Activo { get; set; }

            /// <summary>
            /// Kept as text. BuscarNumeracion and EstanTodosLosDatosRequeridos parse it with
            /// TryParse where a number is needed.
            /// </summary>
            public string Numero { get; set; }

            public int? ActividadId { get; set; }

        }

        #endregion

        #region Campos

        /// <summary>
        /// Form-specific strings such as titles and the validation and collision messages.
        /// </summary>
        readonly ComponentResourceManager resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmCRUDResponsableResx));
        /// <summary>
        /// Dialog texts used by the confirmation and error message boxes.
        /// </summary>
        readonly ComponentResourceManager resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

        FocoControles f;

        /// <summary>
        /// Key of the record on screen. It is null while creating, until GuardarEntidad reads it
        /// back after SaveChanges, and is copied into both the snapshot and the entity so later
        /// saves update that row.
        /// </summary>
        private int? idEntidadPrincipal;

        /// <summary>
        /// Entity being viewed or edited. It is not kept in a live context; each database operation
        /// opens its own context and adds or attaches this instance.
        /// </summary>
        private Responsable entidadPrincipal;

        /// <summary>
        /// Optional argument stored by PrepararFormulario.
        /// </summary>
        private object parametros;

        /// <summary>
        /// Reset to true on every LogicaBotonCerrar call and set to false only when the user
        /// declines to discard changes.
        /// </summary>
        private bool puedeCerrarFormulario;

        /// <summary>
        /// Until CambiarEstado runs, this holds the enum default, which is Consultar because it is
        /// the first member (value 0), not Inicial.
        /// </summary>
        private Verbo verboActualDelFormulario;

        #endregion

        #region Acciones

        /// <summary>
        /// Read-only to callers; the value changes only through CambiarEstado.
        /// </summary>
        public Verbo VerboActualDelFormulario
        {
            get
            {
                return this.verboActualDelFormulario;
            }
        }

        public int? IdEntidadPrincipal
        {
            get
            {
                return this.idEntidadPrincipal;
            }
        }

        /// <summary>
        /// None of the switches in this class has an Inicial case, so that value leaves the
        /// buttons, title and close prompt unaffected.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Backing lists for the three lookups. Several methods replace these with new lists and
        /// rebind the lookup, so do not hold on to an old reference.
        /// </summary>
        private List<Ciudad> listaCiudades { get; set; }
        private List<Provincia> listaProvincias { get; set; }
        private List<Actividad> listaActividades { get; set; }

        #endregion

        #region Constructores
        /// <summary>
        /// The order of steps matters: InitializeComponent must create the editors before the lists
        /// are bound to them, the lists are then filled by LlenarRepositorios, and BuscarNumeracion
        /// proposes the next free number.
        /// </summary>
        public FrmCRUDResponsable()
        {

            puedeCerrarFormulario = true;
            components = null;
            // InitializeComponent creates a new Container for components, replacing the null set
            // just above.
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            InicializarListaDeEntidades();
            listaProvincias.Clear();
            LlenarRepositorios.BuscarProvincia(ref sleProvincia, listaProvincias);

            listaCiudades.Clear();
            LlenarRepositorios.BuscarCiudades(ref sleCiudad, listaCiudades, 0);

            listaActividades.Clear();
            LlenarRepositorios.BuscarActividad(ref sleActividad, listaActividades);

            // This queries the database, so building the form needs a working connection.
            BuscarNumeracion();

        }


        #endregion

        #region Metodos

        /// <summary>
        /// Gives each lookup an empty, non-null list as its data source before the
        /// LlenarRepositorios calls in the constructor fill them.
        /// </summary>
        private void InicializarListaDeEntidades()
        {

            listaCiudades = new List<Ciudad>();
            sleCiudad.Properties.DataSource = listaCiudades;

            listaActividades = new List<Actividad>();
            sleActividad.Properties.DataSource = listaActividades;

            listaProvincias = new List<Provincia>();
            sleProvincia.Properties.DataSource = listaProvincias;


        }



        /// <summary>
        /// Rebinds the province lookup to the cached province list through a new BindingSource. It
        /// displays Descripcion and stores ProvinciaId. The columns are cleared first so repeated
        /// calls do not add the Descripcion column twice.
        /// </summary>
        private void BuscarProvincia()
        {
            sleProvincia.Properties.Columns.Clear();
            sleProvincia.Properties.DataSource = null;
            listaProvincias = RepositorioParametros.Provincias;


            var srcProvincias = new BindingSource
            {
                DataSource = listaProvincias
            };

            sleProvincia.Properties.DataSource = srcProvincias;
            sleProvincia.Properties.DisplayMember = "Descripcion";
            sleProvincia.Properties.ValueMember = "ProvinciaId";

            sleProvincia.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Provincia"));
        }

        /// <summary>
        /// Re-filters the city lookup each time the province changes. For example, a province with
        /// two cities yields a list of two with nothing selected. A province with exactly one city
        /// selects that city. A province with no cities falls back to the full city list.
        /// </summary>
        private void sleProvincia_EditValueChanged(object sender, EventArgs e)
        {
            int id = 0;

            if (sleProvincia.EditValue != null && sleProvincia.EditValue.ToString() != "")
            {

                // EditValue carries the ProvinciaId value member. int.Parse throws FormatException
                // if its text is not numeric.
                id = int.Parse(sleProvincia.EditValue.ToString());
            }

            if (id > 0)
            {
                sleCiudad.Properties.Columns.Clear();
                sleCiudad.Properties.DataSource = null;

                // Filters the cached cities by their ProvinciaId; ToList makes a new list that is
                // independent of the cache.
                listaCiudades = RepositorioParametros.Ciudades.Where(x => x.ProvinciaId == id).ToList();

            }
            else
                listaCiudades = RepositorioParametros.Ciudades.ToList();


            // An empty filter result falls back to every city, so the city lookup is never left
            // with no choices.
            if (listaCiudades.Count == 0)
                listaCiudades = RepositorioParametros.Ciudades.ToList();

            var srcCiudad = new BindingSource
            {
                DataSource = listaCiudades
            };
            sleCiudad.Properties.DataSource = srcCiudad;
            sleCiudad.Properties.DisplayMember = "Descripcion";
            sleCiudad.Properties.ValueMember = "CiudadId";

            sleCiudad.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Ciudad"));
            sleCiudad.Enabled = true;

            // Auto-selects the city only when the filter leaves exactly one candidate.
            if (listaCiudades.Count == 1)
                sleCiudad.EditValue = listaCiudades.First().CiudadId;
            sleCiudad.Enabled = true;

        }

        /// <summary>
        /// Same province filter as the EditValueChanged handler: an id above 0 filters the cities,
        /// and 0 or less loads all of them. It has no empty-list fallback and no auto-selection.
        /// </summary>
        private void BuscarCiudades(int id)
        {
            if (id > 0)
            {
                listaCiudades = RepositorioParametros.Ciudades.Where(x => x.ProvinciaId == id).ToList();
            }
            else
            {
                listaCiudades = RepositorioParametros.Ciudades.ToList();
            }

            var src = new BindingSource
            {
                DataSource = listaCiudades
            };

            sleCiudad.Properties.DataSource = src;
            sleCiudad.Properties.DisplayMember = "Descripcion";
            sleCiudad.Properties.ValueMember = "CiudadId";

            sleCiudad.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Ciudad"));
            sleCiudad.Enabled = true;
        }

        /// <summary>
        /// Looks up cities by postal code. Four underscores is the text of the empty four-digit
        /// mask on teCP, so that case loads all cities. For example, a code shared by one city
        /// auto-selects it; a code matching none falls back to the full list.
        /// </summary>
        private void BuscarCiudadCP(string cp)
        {
            if (cp.Trim() != "____")
            {
                listaCiudades = RepositorioParametros.Ciudades.Where(x => x.CodigoPostal == cp).ToList();
            }
            else
                listaCiudades = RepositorioParametros.Ciudades.ToList();


            if (listaCiudades.Count == 0)
                listaCiudades = RepositorioParametros.Ciudades.ToList();

            var src = new BindingSource
            {
                DataSource = listaCiudades
            };
            // Only the data source is replaced here; DisplayMember, ValueMember and the columns
            // keep whatever an earlier binding set.
            sleCiudad.Properties.DataSource = src;

            if (listaCiudades.Count == 1)
                sleCiudad.EditValue = listaCiudades.First().CiudadId;

            sleCiudad.Enabled = true;
        }

        /// <summary>
        /// Proposes the next number as the highest numeric Numero plus one. Non-numeric values
        /// count as 0. For example, the numbers "7", "12" and "A3" give 12 + 1 = 13, and an empty
        /// table gives 1.
        /// </summary>
        private void BuscarNumeracion()
        {
            int lCodigo = 0;
            using (Model context = ConexionActual.CrearDbContext())
            {

                // Replaces the shared cache with every Responsable, active or not.
                RepositorioParametros.Responsables =
                    context.Responsables.ToList();

            }

            if (RepositorioParametros.Responsables.Count() > 0)
                lCodigo = RepositorioParametros.Responsables
                            .Select(e => int.TryParse(e.Numero, out int val) ? val : 0)
                            .Max();
            else
                lCodigo = 0;

            lCodigo += 1;
            teNumero.Text = lCodigo.ToString();

        }

        /// <summary>
        /// Entry point for callers. Consultar loads the entity, fills the editors and locks them.
        /// Crear starts a blank entity without touching the editors. Modificar loads and fills but
        /// leaves the read-only state as it is. The method never assigns entidad, so the caller's
        /// variable is not replaced.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref Responsable entidad, object parametros = null)
        {
            this.parametros = parametros;

            switch (estadoABMC)
            {

                case Verbo.Consultar:

                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);

                    break;

                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    break;

                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;
            }

            // The title reads the verb that CambiarEstado has just set, so this call must stay
            // after the switch.
            ConfigurarTituloDeFormulario();
            EstablecerFoco();
        }

        /// <summary>
        /// Consultar and Modificar append the quoted entity name to the resource text, giving a
        /// title such as the TituloEnConsulta text followed by "Nombre" in quotes. Crear uses the
        /// plain resource text. Any other verb leaves the title empty.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string titulo = string.Empty;

            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    titulo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"), entidadPrincipal.Nombre);
                    break;

                case Verbo.Crear:
                    titulo = resxOwn.GetString("TituloEnCrear");
                    break;

                case Verbo.Modificar:
                    titulo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), entidadPrincipal.Nombre);
                    break;
            }
            lcTitulo.Text = titulo;
        }

        private void CargarEntidadEnPropiedad(Responsable entidad)
        {
            // The id is recorded before the database call, so it is set even if the lookup below
            // throws.
            this.idEntidadPrincipal = entidad.ResponsableId;
            entidadPrincipal = entidad;
            using (Model context = ConexionActual.CrearDbContext())
            {
                context.Responsables.Attach(entidad);
                // First throws InvalidOperationException if no row with this key exists any more.
                entidadPrincipal = context.Responsables.First(b => b.ResponsableId == entidad.ResponsableId);
            }
        }

        /// <summary>
        /// Copies the entity into the editors, mapping null strings to empty text.
        /// </summary>
        private void CargarEntidadEnControles()
        {
            teNombre.Text = (string.IsNullOrEmpty(entidadPrincipal.Nombre)) ? string.Empty : entidadPrincipal.Nombre;
            teDireccion.Text = (string.IsNullOrEmpty(entidadPrincipal.Direccion)) ? string.Empty : entidadPrincipal.Direccion;
            teTelefono.Text = (string.IsNullOrEmpty(entidadPrincipal.Telefono)) ? string.Empty : entidadPrincipal.Telefono;
            teEmail.Text = (string.IsNullOrEmpty(entidadPrincipal.Email)) ? string.Empty : entidadPrincipal.Email;
            meNotas.Text = (string.IsNullOrEmpty(entidadPrincipal.Notas)) ? string.Empty : entidadPrincipal.Notas;
            teNumero.Text = (string.IsNullOrEmpty(entidadPrincipal.Numero)) ? string.Empty : entidadPrincipal.Numero;
            // Null or 0 fails this test, so teCodigo keeps whatever text it already had.
            if (entidadPrincipal.Codigo > 0)
                teCodigo.Text = (!string.IsNullOrEmpty(entidadPrincipal.Codigo.ToString())) ? entidadPrincipal.Codigo.ToString() : string.Empty;

            teCP.Text = (string.IsNullOrEmpty(entidadPrincipal.CP)) ? string.Empty : entidadPrincipal.CP;
            if (entidadPrincipal.ProvinciaId != null)
            {
                // Setting the province raises sleProvincia_EditValueChanged, which rebuilds the
                // city list for that province before the city is assigned below.
                sleProvincia.EditValue = entidadPrincipal.ProvinciaId.Value;
            }
            else
                sleProvincia.EditValue = null;
            if (entidadPrincipal.CiudadId != null)
            {
                sleCiudad.EditValue = entidadPrincipal.CiudadId.Value;
                // When the city navigation is loaded, its province overrides the stored
                // ProvinciaId, and the city list is filtered again for that province.
                if (entidadPrincipal.Ciudad != null)
                    sleProvincia.EditValue = entidadPrincipal.Ciudad.ProvinciaId;

            }
            else
            {
                sleCiudad.EditValue = null;
            }


            cheActivo.IsOn = entidadPrincipal.Activo;
            if (entidadPrincipal.ActividadId != null)
                sleActividad.EditValue = entidadPrincipal.ActividadId.Value;
            else
                sleActividad.EditValue = null;
        }

        /// <summary>
        /// Resets the editors for a new entry. It sets Activo back on, drops the entity reference
        /// and unlocks editing. Focus moves to the name editor only when it is enabled.
        /// </summary>
        private void LimpiarControles()
        {
            teNombre.Text = "";
            sleCiudad.Text = "";
            teDireccion.Text = "";
            teTelefono.Text = "";
            sleProvincia.Text = "";
            teEmail.Text = "";
            meNotas.Text = "";
            teNumero.Text = "";
            teCodigo.Text = "";
            cheActivo.IsOn = true;
            entidadPrincipal = null;
            sleActividad.Text = "";
            sleActividad.EditValue = null;
            EstablecerControlesEnSoloLectura(false);
            if (teNombre.Enabled)
                teNombre.Focus();
        }

        /// <summary>
        /// One switch for the read-only state of the editors; PrepararFormulario(Consultar) and the
        /// no-change save path pass true, while LimpiarControles and AbrirModificar pass false.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                teNombre.ReadOnly = value;
                sleCiudad.ReadOnly = value;
                sleActividad.ReadOnly = value;
                teDireccion.ReadOnly = value;
                teTelefono.ReadOnly = value;
                sleProvincia.ReadOnly = value;
                teEmail.ReadOnly = value;
                meNotas.ReadOnly = value;
                teNumero.ReadOnly = value;
                teCodigo.ReadOnly = value;
                cheActivo.ReadOnly = value;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Records the verb and shows only the buttons valid in that state. Consultar offers edit
        /// and delete. Crear offers save-new. Modificar offers save-changes and delete. New and
        /// close remain visible in all three.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            this.verboActualDelFormulario = nuevoEstado;
            switch (nuevoEstado)
            {
                case Verbo.Consultar:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = true;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = true;
                    bbNuevoSalir.Visible = true;
                    break;

                case Verbo.Crear:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = true;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = false;
                    bbNuevoSalir.Visible = true;
                    break;

                case Verbo.Modificar:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = true;
                    bbiEliminar.Visible = true;
                    bbNuevoSalir.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Fresh, detached entity; values reach it only later, through TransferirDatosDeVMAEntidad
        /// at save time.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new Responsable();
        }

        /// <summary>
        /// Requires a name and a number other than zero. For example, "0" fails, "007" passes as 7,
        /// and non-numeric text passes here because TryParse returns false. Both checks always run,
        /// so both editors get their marks together.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            bool pasaTodoLosRequeridos = true;
            VMUnico vmUnico = ObtenerVM();


            if (vmUnico.Nombre == null)
            {
                dxErrorProvider.SetError(teNombre, resxOwn.GetString("RequeridoNombre"));
                pasaTodoLosRequeridos = false;
            }
            else
            {
                dxErrorProvider.SetError(teNombre, "");
            }

            if (vmUnico.Numero == null || (int.TryParse(vmUnico.Numero, out int numeroValor) && numeroValor == 0))
            {
                dxErrorProvider.SetError(teNumero, resxOwn.GetString("ColisionNumero"));
                pasaTodoLosRequeridos = false;
            }
            else
            {
                dxErrorProvider.SetError(teNumero, "");
            }

            return pasaTodoLosRequeridos;
        }

        /// <summary>
        /// Email is optional. Only non-empty text is matched, and the match ignores case.
        /// </summary>
        private bool EstanTodosLosDatosValidos()
        {
            bool pasaTodosLosValidos = true;
            VMUnico vmUnico = ObtenerVM();

            //Basic Email regex - This is basically RFC 5322 from http://emailregex.com/ email regex
            Regex emailRegex = new Regex(@"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$", RegexOptions.IgnoreCase);

            if (vmUnico.Email != null && !emailRegex.IsMatch(vmUnico.Email))
            {
                dxErrorProvider.SetError(teEmail, resxOwn.GetString("ValidoEmail"));
                pasaTodosLosValidos = false;
            }
            else
            {
                dxErrorProvider.SetError(teEmail, "");
            }
            return pasaTodosLosValidos;
        }

        /// <summary>
        /// Asks NResponsable whether the name or number is already taken, passing the record's own
        /// id (0 for a new one). Because of the &amp;&amp; chain in the save logic, this runs only
        /// after the required and valid checks pass, so it does not overwrite their marks.
        /// </summary>
        private bool HayColision()
        {
            bool hayAlgunaColision = false;
            VMUnico vmUnico = ObtenerVM();
            NResponsable tipoTarifaLogica = new NResponsable();

            if (tipoTarifaLogica.ColisionNombre(vmUnico.Nombre, vmUnico.ResponsableId))
            {
                hayAlgunaColision = true;
                dxErrorProvider.SetError(teNombre, resxOwn.GetString("ColisionNombre"));
            }
            else
                dxErrorProvider.SetError(teNombre, "");

            if (tipoTarifaLogica.ColisionNumero(vmUnico.Numero, vmUnico.ResponsableId))
            {
                hayAlgunaColision = true;
                dxErrorProvider.SetError(teNumero, resxOwn.GetString("ColisionNumero"));
            }
            else
                dxErrorProvider.SetError(teNumero, "");

            return hayAlgunaColision;
        }

        /// <summary>
        /// In Crear, any filled field counts as a change. In Modificar, the listed snapshot fields
        /// are compared one by one against the entity. Any other verb reports no change.
        /// </summary>
        private bool HayCambios()
        {

            bool hayCambios = false;
            VMUnico vmUnico = ObtenerVM();
            switch (this.VerboActualDelFormulario)
            {
                case Verbo.Crear:
                    if (vmUnico.Nombre != null || vmUnico.Numero != null || (vmUnico.Codigo > 0 || vmUnico.CiudadId != null || vmUnico.Direccion != null || vmUnico.Telefono != null ||
                       vmUnico.Email != null || vmUnico.Fax != null || vmUnico.Notas != null || vmUnico.ActividadId != null))
                    {
                        hayCambios = true;
                    }
                    break;
                case Verbo.Modificar:
                    if (entidadPrincipal != null && (vmUnico != null))
                    {
                        if ((entidadPrincipal.Nombre != vmUnico.Nombre) ||
                            (entidadPrincipal.Numero != vmUnico.Numero) ||
                            (entidadPrincipal.Codigo != vmUnico.Codigo || entidadPrincipal.CiudadId != vmUnico.CiudadId || entidadPrincipal.Direccion != vmUnico.Direccion ||
                            entidadPrincipal.Telefono != vmUnico.Telefono || entidadPrincipal.Email != vmUnico.Email || entidadPrincipal.Fax != vmUnico.Fax || entidadPrincipal.Notas != vmUnico.Notas) ||
                            entidadPrincipal.ActividadId != vmUnico.ActividadId ||
                            (entidadPrincipal.Activo != vmUnico.Activo))

                            hayCambios = true;
                    }
                    break;
            }

            return hayCambios;
        }


        #endregion

        #region Eventos

        // Crear nuevo

        /// <summary>
        /// Prepara el formulario para crear un nuevo responsable:
        /// * Lo prepara para guardar un registro
        /// * Limpia los controles y propone el siguiente número
        /// </summary>
        private void bbiAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            // Delegates so the same sequence can be reused.
            AbrirNuevo();
        }


        // Crear Nuevo...
        // * Lógica del botón: crear una NUEVO
        private void AbrirNuevo()
        {
            // Tengo que averiguar en que estado estoy: consultando, creando o modificando
            // Y tengo que averiguar que estado hay en el formulario de si hay cambios.
            // Y si es necesario pregutar, preguntar. Es una lógica independiente de la lógica del resto de botones.
            bool puedoCerrarFormulario = LogicaBotonCerrar(false);

            // LogicaBotonCerrar(false) only asks whether to discard unsaved changes and never
            // closes the form. Clearing and switching to Crear happen only when the user allows
            // it.
            if (puedoCerrarFormulario)
            {
                LimpiarControles();
                entidadPrincipal = null;
                this.idEntidadPrincipal = null;
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
                // Must run after LimpiarControles, which blanks teNumero.
                BuscarNumeracion();

            }

        }

        private void bbiEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        // Logica boton eliminar.
        private void LogicaBotonEliminar()
        {
            // Deletion is offered only in Modificar or Consultar. After the user answers Yes, a
            // record still in use is refused. The form closes only after EliminarEntidad succeeds.
            bool contiTeCierro = false;
            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                XtraMessageBox.SmartTextWrap = true;
                var result = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // When this returns true, the record is not removed and the NoSePuedeEliminar
                    // message is shown instead.
                    bool enUso = Validaciones.ResponsableEnUso(entidadPrincipal.ResponsableId);
                    if (enUso == false)
                    {
                        if (!EliminarEntidad())
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text
                                , MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        else
                        {

                            contiTeCierro = true;
                        }
                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("NoSePuedeEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }

                }
            }
            if (contiTeCierro)
            {
                // Disposes the form, so nothing on it may be used after this call.
                CerrarFormulario();
            }
        }

        // Eliminar
        // Busco el responsable en el contexto y lo elimino.
        // * Lógica del botón: Eliminar una entidad
        private bool EliminarEntidad()
        {

            // Finds the row by key in a new context, removes it and saves. If no row matches,
            // nothing is removed and the method still returns true.
            try
            {

                bool presultado = true;
                using (var context = ConexionActual.CrearDbContext())
                {
                    Responsable agencias = context.Responsables.Where(mr => mr.ResponsableId == entidadPrincipal.ResponsableId).FirstOrDefault();

                    if (agencias != null)
                    {
                        context.Responsables.Remove(agencias);
                        context.SaveChanges();
                        // The log line joins the name, the current time and the login of
                        // RepositorioParametros.UsuarioActual, which therefore must be set.
                        Trace.TraceInformation("Responsable Borrado... " + entidadPrincipal.Nombre + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                        entidadPrincipal = null;
                    }
                }

                return presultado;

            }
            catch (Exception ex)
            {
                // Any database exception becomes false, and the caller then shows
                // ErrorAlIntentarEliminar.
                return false;
            }
        }

        private void bbiAbrirModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Editing can only start from Consultar; any other state shows ErrorAccionNoPermitida.
            if (this.VerboActualDelFormulario == Verbo.Consultar)
            {
                EstablecerFoco();
                AbrirModificar();

            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void AbrirModificar()
        {
            // Tengo que averiguar en que estado estoy: consultando, creando o modificando
            // Y tengo que averiguar que estado hay en el formulario de si hay cambios.
            // Y si es necesario pregutar, preguntar. Es una lógica independiente de la lógica del resto de botones.
            bool puedoCerrarFormulario = LogicaBotonCerrar(false);
            // Unlocks the editors before PrepararFormulario(Modificar), because that path reloads
            // the entity but does not change the read-only state.
            EstablecerControlesEnSoloLectura(false);
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
        }

        private void bbiGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {
            // The save-changes button acts only in Modificar, matching the visibility set by
            // CambiarEstado.
            if (this.VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void bbiGuardarNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            // The save-new button acts only in Crear.
            if (this.VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Save pipeline: checks, change detection, then insert or update. A successful insert
        /// moves the form to Modificar, with idEntidadPrincipal now set. A successful update
        /// returns it to a reloaded, read-only Consultar. With no changes the form simply locks
        /// into Consultar. Any exception shows ErrorAlIntentarGuardar.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try

            {
                // Short-circuit order matters: validity and collision checks run only when the
                // earlier checks pass.
                if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                {
                    if (HayCambios())
                    {
                        switch (this.verboActualDelFormulario)
                        {
                            case Verbo.Crear:
                                if (!GuardarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"),
                                        this.Text,MessageBoxButtons.OK,MessageBoxIcon.Stop);
                                    return;
                                }
                                break;
                            case Verbo.Modificar:
                                if (!ModificarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"),
                                        this.Text,MessageBoxButtons.OK,MessageBoxIcon.Stop);
                                    return;
                                }
                                break;
                        }

                        // The verb has not changed yet, so this still tells an insert apart from
                        // an update.
                        if (verboActualDelFormulario == Verbo.Crear)
                        {
                            CambiarEstado(Verbo.Modificar);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }

                        else
                        {
                            CambiarEstado(Verbo.Consultar);
                            // Reloads the entity from the database and refills and locks the
                            // editors, so the screen shows the stored values.
                            PrepararFormulario(Verbo.Consultar, ref this.entidadPrincipal);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }

                        using (Model context = ConexionActual.CrearDbContext())
                        {
                            // Disabling proxies makes the query return plain entities, which can
                            // be used after the context is disposed without lazy-loading attempts.
                            context.Configuration.ProxyCreationEnabled = false;
                            // The cache is refreshed with active records only.
                            RepositorioParametros.Responsables =
                                context.Responsables.Where(x => x.Activo == true).ToList();
                        }

                    }
                    else
                    {
                        EstablecerControlesEnSoloLectura(true);
                        CambiarEstado(Verbo.Consultar);
                        ConfigurarTituloDeFormulario();
                    }

                }
                else
                {
                    // One combined message; the individual reasons are the marks already set next
                    // to each editor by dxErrorProvider.
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"),
                                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        // Crea una entidad
        // Paso los datos de los controles a la entidad y la guardo en el contexto.
        // * Lógica del botón: CREAR una entidad
        private bool GuardarEntidad()
        {

            // Copies the snapshot into the new entity and inserts it. ResponsableId is read back
            // after SaveChanges and stored, so the next save in Modificar updates this row instead
            // of inserting again.
            try
            {
                bool presultado = true;
                TransferirDatosDeVMAEntidad();

                using (var context = ConexionActual.CrearDbContext())
                {
                    context.Responsables.Add(entidadPrincipal);
                    context.SaveChanges();
                    this.idEntidadPrincipal = entidadPrincipal.ResponsableId;
                    Trace.TraceInformation("Responsable Guardado... " + entidadPrincipal.Nombre + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                }
                return presultado;
            }
            catch (Exception exc)
            {
                return false;
            }

        }

        /// <summary>
        /// Updates the record inside a transaction. On any failure the transaction is rolled back
        /// and false is returned. After commit, the entity is re-read so entidadPrincipal comes
        /// from the database.
        /// </summary>
        private bool ModificarEntidad()
        {
            try
            {
                bool presultado = true;

                TransferirDatosDeVMAEntidad();
                using (Model context = ConexionActual.CrearDbContext())
                {
                    using (var transaction = context.Database.BeginTransaction())
                    {
                        try
                        {
                            // Clearing the navigations keeps Attach from bringing related Ciudad
                            // and Actividad objects into the context; the CiudadId and ActividadId
                            // keys still carry the relations.
                            entidadPrincipal.Ciudad = null;
                            entidadPrincipal.Actividad = null;
                            context.Responsables.Attach(entidadPrincipal);
                            // Marking the entity Modified makes SaveChanges write every mapped
                            // column, not only the ones that changed.
                            context.Entry(entidadPrincipal).State = EntityState.Modified;
                            context.SaveChanges();
                     
                            transaction.Commit();
                            Trace.TraceInformation("Responsable Modificado... " + entidadPrincipal.Nombre + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                            context.Responsables.Attach(entidadPrincipal);
                            entidadPrincipal = context.Responsables.First(b => b.ResponsableId == entidadPrincipal.ResponsableId);

                        }
                        catch (Exception exTransaction)
                        {
                            // Undoes the partial update; the outer method then returns false and
                            // the caller shows ErrorAlIntentarModificar.
                            transaction.Rollback();
                            presultado = false;
                        }
                    }

                }
                return presultado;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Uses Dispose, which also disposes the child controls and the components container.
        /// </summary>
        private void CerrarFormulario()
        {

            this.Dispose();
        }

        /// <summary>
        /// Prompts to discard only in Crear or Modificar when HayCambios reports a change. With
        /// CerrarFrm false it only reports whether the caller may proceed. With true, it hides the
        /// form, reloads the cache ordered by name and disposes the form.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {

            this.puedeCerrarFormulario = true;
            DialogResult result;

            switch (this.VerboActualDelFormulario)
            {

                case Verbo.Crear:
                case Verbo.Modificar:

                    if (HayCambios() == true)
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        result = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.No)
                        {
                            this.puedeCerrarFormulario = false;
                        }

                        else
                        {
                            this.puedeCerrarFormulario = true;
                        }
                    }
                    break;
            }

            if (this.puedeCerrarFormulario && CerrarFrm)
            {
                // Hiding first removes the window from view while the cache reload runs.
                this.Hide();
                using (var context = ConexionActual.CrearDbContext())
                {
                    // Unlike the refresh after a save, this reload includes inactive records.
                    RepositorioParametros.Responsables = context.Responsables.OrderBy(z => z.Nombre).ToList();
                }
                this.CerrarFormulario();
            }
            return this.puedeCerrarFormulario;

        }

        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            // The close button asks to close for real; the return value is not needed here because
            // the method itself disposes the form.
            LogicaBotonCerrar(true);
        }

        /// <summary>
        /// Reads every editor into a new snapshot. Trimmed text that ends up empty becomes null;
        /// for example, "  abc  " becomes "abc" and "   " becomes null. The lookup values are
        /// parsed as integers when present.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            /*Crear una instancia del ViewModel*/
            VMUnico vmUnico = new VMUnico();
            vmUnico.Nombre = (string.IsNullOrEmpty(teNombre.Text.Trim())) ? null : teNombre.Text.Trim();
            vmUnico.Numero = (string.IsNullOrEmpty(teNumero.Text.Trim())) ? null : teNumero.Text.Trim();
            // teCodigo has a numeric "d" mask, so its text is expected to be digits for int.Parse;
            // empty text leaves Codigo null.
            if (teCodigo.Text != "")
                vmUnico.Codigo = int.Parse(teCodigo.Text);
            if (sleCiudad.EditValue != null && sleCiudad.EditValue.ToString() != "")
                vmUnico.CiudadId = int.Parse(sleCiudad.EditValue.ToString());
            else
                vmUnico.CiudadId = null;

            if (sleActividad.EditValue != null && sleActividad.EditValue.ToString() != "")
                vmUnico.ActividadId = int.Parse(sleActividad.EditValue.ToString());
            else
                vmUnico.ActividadId = null;

            if (sleProvincia.EditValue != null && sleProvincia.EditValue.ToString() != "")
                vmUnico.ProvinciaId = int.Parse(sleProvincia.EditValue.ToString());
            else
                vmUnico.ProvinciaId = null;

            vmUnico.Direccion = (string.IsNullOrEmpty(teDireccion.Text.Trim())) ? null : teDireccion.Text.Trim();
            vmUnico.Telefono = (string.IsNullOrEmpty(teTelefono.Text.Trim())) ? null : teTelefono.Text.Trim();
            vmUnico.Email = (string.IsNullOrEmpty(teEmail.Text.Trim())) ? null : teEmail.Text.Trim();
            vmUnico.Notas = (string.IsNullOrEmpty(meNotas.Text.Trim())) ? null : meNotas.Text.Trim();
            vmUnico.CP = (string.IsNullOrEmpty(teCP.Text.Trim())) ? null : teCP.Text.Trim();
            // Fax is not on the form; it is carried over from the current entity, or null when
            // there is none.
            vmUnico.Fax = entidadPrincipal?.Fax;
            vmUnico.Activo = cheActivo.IsOn;
            // Se lo pongo sólo cuando no es nulo
            if (this.IdEntidadPrincipal.HasValue)
                vmUnico.ResponsableId = idEntidadPrincipal.Value;
            return vmUnico;
        }



        /// <summary>
        /// Requires entidadPrincipal to be non-null. It copies every snapshot field, including CP
        /// and ProvinciaId, into the entity before it is added or attached.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {

            VMUnico vmUnico = ObtenerVM();
            entidadPrincipal.Nombre = vmUnico.Nombre;
            entidadPrincipal.Numero = vmUnico.Numero;
            entidadPrincipal.Codigo = vmUnico.Codigo;
            entidadPrincipal.CiudadId = vmUnico.CiudadId;
            entidadPrincipal.ActividadId = vmUnico.ActividadId;
            entidadPrincipal.Direccion = vmUnico.Direccion;
            entidadPrincipal.Telefono = vmUnico.Telefono;
            entidadPrincipal.Email = vmUnico.Email;
            entidadPrincipal.Fax = vmUnico.Fax;
            entidadPrincipal.CP = vmUnico.CP;
            entidadPrincipal.ProvinciaId = vmUnico.ProvinciaId;
            entidadPrincipal.Notas = vmUnico.Notas;
            entidadPrincipal.Activo = vmUnico.Activo;
            // Se lo pongo sólo cuando no es nulo
            if (this.IdEntidadPrincipal.HasValue)
                entidadPrincipal.ResponsableId = this.IdEntidadPrincipal.Value;
        }

        private void SalirFoco()
        {

            var lista = this.Controls.OfType<LayoutControlItem>().ToList();

            foreach (var control in lista)
            {
                if (control.Control != null)
                {
                }
            }
        }

        /// <summary>
        /// Moves focus to the name editor only when it is editable, so a read-only Consultar view
        /// leaves focus where it was.
        /// </summary>
        private void EstablecerFoco()
        {


            SalirFoco();




            if (teNombre.ReadOnly == false)
            {

                teNombre.Focus();
            }

        }

        /// <summary>
        /// Enter with a non-blank postal code narrows the city lookup to that code. The postal-code
        /// layout item is set to Visibility Never, so this runs only when that item is shown.
        /// </summary>
        private void teCP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (teCP.Text != null && teCP.Text.Trim() != "")
                    BuscarCiudadCP(teCP.Text.Trim());
            }
        }

        /// <summary>
        /// Enter in the notes editor sends focus back to the name editor when the name editor is
        /// editable.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (teNombre.ReadOnly == false)
                    teNombre.Focus();
            }
        }

        /// <summary>
        /// Delete closes the activity dropdown and clears its value, so the lookup shows its empty
        /// NullText.
        /// </summary>
        private void sleActividad_KeyUp(object sender, KeyEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        /// <summary>
        /// Clears the activity selection, both the text and the value.
        /// </summary>
        private void sbMenosActividad_Click(object sender, EventArgs e)
        {
            sleActividad.Text = "";
            sleActividad.EditValue = null;
        }

        /// <summary>
        /// Clears the city selection, both the text and the value.
        /// </summary>
        private void sbMenosCiudad_Click(object sender, EventArgs e)
        {
            sleCiudad.Text = "";
            sleCiudad.EditValue = null;
        }

        /// <summary>
        /// Enter moves to the province lookup, but only when it is enabled and editable.
        /// </summary>
        private void sleCiudad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (sleProvincia.Enabled && sleProvincia.ReadOnly == false)
                    sleProvincia.Focus();
            }
        }

        /// <summary>
        /// Enter moves to the notes editor, but only when it is enabled and editable.
        /// </summary>
        private void sleActividad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (meNotas.Enabled && meNotas.ReadOnly == false)
                    meNotas.Focus();
            }
        }

        /// <summary>
        /// teNombre is the one editor without EnterMoveNextControl, so this handler gives it Enter
        /// navigation to the number field.
        /// </summary>
        private void teNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (teNumero.Enabled && teNumero.ReadOnly == false)
                    teNumero.Focus();
            }
        }

        /// <summary>
        /// Delete clears the city. Every key release is marked handled, not only Delete.
        /// </summary>
        private void sleCiudad_KeyUp(object sender, KeyEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;

            }
            e.Handled = true;
        }

        /// <summary>
        /// Applies the DELETE-tag rule to the city lookup: only the button tagged "DELETE" clears
        /// the value.
        /// </summary>
        private void sleCiudad_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var edit = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);

            if (tag == "DELETE")
            {
                sleCiudad.EditValue = null;
                sleCiudad.Text = null;
            }
        }

        /// <summary>
        /// Only the delete button of the activity lookup carries the tag "DELETE". Clicking it
        /// clears the value, while the combo button has no tag and does nothing here.
        /// </summary>
        private void sleActividad_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var edit = (LookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);

            if (tag == "DELETE")
            {
                sleActividad.EditValue = null;
                sleActividad.Text = null;
            }
        }

        #endregion

        /// <summary>
        /// Setup happens in the constructor and PrepararFormulario instead, so loading the form
        /// adds nothing.
        /// </summary>
        private void FrmCRUDResponsable_Load(object sender, EventArgs e)
        {

        }
    }
}
