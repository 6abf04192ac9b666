/*
 * Manages one establishment (Establecimiento) record in a tab form. The constructor binds empty
 * lists to the province, city, owner, contact and mobile-group editors, has LlenarRepositorios
 * fill the lookups, and proposes the next establishment number. The Lotes tab lists the
 * establishment's lots from the database and opens FrmCRUDLote modally to create, view or edit
 * one, then reloads the grid after the dialog closes. Two CambiarEstado overloads drive the UI:
 * one takes a search state and sets the lot toolbar and grid, the other takes a verb (Consultar,
 * Crear, Modificar) and sets the navigation buttons and the contacts and mobile-group panels.
 * Choosing a city looks up its coordinates in the shared RepositorioParametros cache, falls back
 * to the province's, and enables the map button only when both coordinates are nonzero.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.Movil.Configurar;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionEstablecimientos
{
    public partial class FrmCRUDEstablecimientosNEW : DevExpress.XtraBars.TabForm
    {
        private System.ComponentModel.ComponentResourceManager resxOwn;
        private System.ComponentModel.ComponentResourceManager resxOwnD;

        private bool puedeCerrarFormulario;
        private System.ComponentModel.IContainer components;


        //******************CONTROLADOR DE ENTIDADES***************************
        protected System.ComponentModel.IBindingList listaEntidades { get; set; }

        //******************CONSULTA LISTA LOTES***************************
        private List<Lote> listaLotes { get; set; }
        /// <summary>
        /// These lists are created and bound to their editors once in InicializarListaDeEntidades;
        /// the constructor clears them and passes the same instances to LlenarRepositorios, so each
        /// editor and its list share one object.
        /// </summary>
        private List<Ciudad> listaCiudades { get; set; }
        private List<Provincia> listaProvincias { get; set; }
        private List<ContactoEstablecimiento> contactos { get; set; }
        private List<Propietario> listaPropietarios { get; set; }
        /// <summary>
        /// Coordinates of the selected city as set by BuscarCoordenadas; 0 means no coordinate, and
        /// both are reset to 0 each time a city is looked up.
        /// </summary>
        private double Latitud { get; set; }
        private double Longitud { get; set; }


        /// <summary>
        /// Order matters: InitializeComponent creates the editors, and InicializarListaDeEntidades
        /// then creates the lists and binds them. Only after that can the lists be cleared and
        /// filled, because the list properties start as null and calling Clear earlier would throw
        /// NullReferenceException.
        /// </summary>
        public FrmCRUDEstablecimientosNEW()
        {
            puedeCerrarFormulario = true;

            components = null;

            InitializeComponent();

            AdaptadorUI.AplicarAdaptacionVisual(this);

            // Enables optimized double buffering to reduce flicker while the layouts and grids
            // repaint; DoubleBuffered is also set further down.
            this.SetStyle(
           System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);

            resxOwn = new ComponentResourceManager(typeof(DXApp.Forms.GestionEstablecimientos.ResxFiles.FrmCRUDEstablecimientoResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            InicializarListaDeEntidades();

            // The lists were just created empty, so these clears leave them unchanged; the
            // LlenarRepositorios calls that follow fill the lookups.
            listaCiudades.Clear();
            listaProvincias.Clear();

            // Each editor is passed by ref together with its bound list; BuscarCiudades also
            // receives 0 as its third argument.
            LlenarRepositorios.BuscarProvincia(ref sleProvincia, listaProvincias);

            LlenarRepositorios.BuscarCiudades(ref sleCiudad, listaCiudades, 0);

            listaPropietarios.Clear();

            LlenarRepositorios.BuscarPropietariosEstablecimiento(ref slePropietario, listaPropietarios);

            this.DoubleBuffered = true;

            // Runs last so teNumero shows the proposed number once the form is built; it also
            // reloads the shared establishment cache.
            BuscarNumeracion();
        }

        /// <summary>
        /// Loads the lots of entidadPrincipal and includes each lot's TipoLote in the same query,
        /// so the grid can read it after the context is disposed at the end of the using block.
        /// Requires entidadPrincipal to be set, otherwise reading its EstablecimientoId throws
        /// NullReferenceException.
        /// </summary>
        private void BuscarLotes()
        {
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                listaLotes = dbContext.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == entidadPrincipal.EstablecimientoId).ToList();
            }

            // Wraps the list in a new BindingSource on each call, so the grid rebinds to the
            // latest result instead of the previous list.
            var ds = new BindingSource();
            ds.DataSource = listaLotes;

            gcResultadosDeBusquedaLotes.DataSource = ds;

            // A non-null list enables the lot toolbar and grid through CambiarEstado and selects
            // the first row; an empty list also takes this branch.
            if (listaLotes != null)
            {
                CambiarEstado(EstadoBusqueda.ConResultados);
                gvResultadoDeBusquedaLotes.SelectRow(0);
            }
            else
                CambiarEstado(EstadoBusqueda.SinResultados);
        }

        /// <summary>
        /// Edits the focused lot. GetFocusedRow returns null when no row is focused, and casting
        /// null gives null, so in that case the click does nothing.
        /// </summary>
        private void sbModificarLote_Click(object sender, EventArgs e)
        {
            var lote = (Lote)gvResultadoDeBusquedaLotes.GetFocusedRow();

            if (lote != null)
            {
                ModificarRegistro(lote);
            }
        }

        /// <summary>
        /// Uses the same null guard as the modify button, but opens the lot in Consultar mode
        /// through ConsultarRegistro.
        /// </summary>
        private void sbConsultarLote_Click(object sender, EventArgs e)
        {
            var lote = (Lote)gvResultadoDeBusquedaLotes.GetFocusedRow();

            if (lote != null)
            {
                ConsultarRegistro(lote);
            }
        }

        private void sbNuevoLote_Click(object sender, EventArgs e)
        {
            NuevoRegistro();
        }

        /// <summary>
        /// Opens FrmCRUDLote in Crear mode for the current establishment. If an FrmCRUDLote is
        /// already among this form's MDI children, that form is only brought to front and no new
        /// lot form is opened.
        /// </summary>
        private void NuevoRegistro()
        {
            var frmOpen = MdiChildren.FirstOrDefault(x => x is FrmCRUDLote);
            if (frmOpen != null)
            {
                frmOpen.BringToFront();
            }
            else
            {
                FrmCRUDLote formCRUD = new FrmCRUDLote(entidadPrincipal.EstablecimientoId);

                // The call receives null instead of a lot left over from an earlier call.
                EntidadOrigen = null;
                formCRUD.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref EntidadOrigen);
                // ShowDialog blocks until the lot form closes, so the state change and reload
                // below run afterwards and the grid picks up any lot saved in the dialog.
                formCRUD.ShowDialog();

                CambiarEstado(EstadoBusqueda.ConResultados);
                BuscarLotes();
            }
        }

        /// <summary>
        /// Opens the given lot in Consultar mode and uses the lot's own EstablecimientoId. Because
        /// entidad is a parameter passed by ref, a replacement made by PrepararFormulario changes
        /// only this local variable; the grid is reloaded from the database after the dialog
        /// closes.
        /// </summary>
        private void ConsultarRegistro(Lote entidad)
        {

            var frmOpen = MdiChildren.FirstOrDefault(x => x is FrmCRUDLote);
            if (frmOpen != null)
            {
                frmOpen.BringToFront();
            }
            else
            {
                FrmCRUDLote formCRUD = new FrmCRUDLote(entidad.EstablecimientoId);

                formCRUD.PrepararFormulario(FrmCRUDLote.Verbo.Consultar, ref entidad);
                formCRUD.ShowDialog();

                BuscarLotes();
            }
        }

        /// <summary>
        /// Same flow as ConsultarRegistro, but in Modificar mode; the reload after ShowDialog makes
        /// the grid show the values stored in the database after editing.
        /// </summary>
        private void ModificarRegistro(Lote entidad)
        {
            var frmOpen = MdiChildren.FirstOrDefault(x => x is FrmCRUDLote);
            if (frmOpen != null)
            {
                frmOpen.BringToFront();
            }
            else
            {
                FrmCRUDLote formCRUD = new FrmCRUDLote(entidad.EstablecimientoId);

                formCRUD.PrepararFormulario(FrmCRUDLote.Verbo.Modificar, ref entidad);
                formCRUD.ShowDialog();

                BuscarLotes();
            }
        }

        /// <summary>
        /// Sets the Lotes tab for a search state. Oculto hides the whole form. Inicial, Buscando
        /// and SinResultados disable the lot toolbar and grid, while ConResultados and
        /// ItemSeleccionado enable both. Buscando is the only state that sets the wait cursor, and
        /// every branch except Oculto otherwise restores the default cursor.
        /// </summary>
        public void CambiarEstado(EstadoBusqueda nuevoEstado)
        {
            switch (nuevoEstado)
            {
                case EstadoBusqueda.Oculto:
                    Hide();
                    break;

                case EstadoBusqueda.Inicial:
                    Cursor.Current = Cursors.Default;
                    tbLotes.Enabled = false;
                    gcResultadosDeBusquedaLotes.Enabled = false;
                    break;

                case EstadoBusqueda.Buscando:
                    // Ponemos el cursor en Wait, y gestionamos el panel de control
                    Cursor.Current = Cursors.WaitCursor;
                    tbLotes.Enabled = false;
                    gcResultadosDeBusquedaLotes.Enabled = false;
                    break;

                case EstadoBusqueda.SinResultados:
                    tbLotes.Enabled = false;
                    gcResultadosDeBusquedaLotes.Enabled = false;
                    Cursor.Current = Cursors.Default;
                    break;

                case EstadoBusqueda.ConResultados:
                    Cursor.Current = Cursors.Default;
                    tbLotes.Enabled = true;
                    gcResultadosDeBusquedaLotes.Enabled = true;
                    break;

                // Behaves like ConResultados; the grid click handlers enable the row-specific
                // buttons separately.
                case EstadoBusqueda.ItemSeleccionado:
                    Cursor.Current = Cursors.Default;
                    tbLotes.Enabled = true;
                    gcResultadosDeBusquedaLotes.Enabled = true;
                    break;
            }
        }


        /// <summary>
        /// Evento Click en retícula resultados búsqueda
        /// </summary>
        private void gcResultadosDeBusquedaLotes_Click(object sender, EventArgs e)
        {
            CambiarEstado(EstadoBusqueda.ItemSeleccionado);
            // These buttons are enabled on any click on the grid, even one that focuses no row;
            // their own handlers check for a null focused row.
            sbModificarLote.Enabled = true;
            sbConsultarLote.Enabled = true;

        }

        /// <summary>
        /// Evento DoubleClick en retícula resultados búsqueda
        /// </summary>
        private void gcResultadosDeBusquedaLotes_DoubleClick(object sender, EventArgs e)
        {
            Lote lote = null;
            lote = (CDatos.DataModel.Lote)gvResultadoDeBusquedaLotes.GetFocusedRow();

            // ConsultarRegistro shows a modal dialog, so the state and buttons below are updated
            // only after that dialog closes.
            if (lote != null)
            {
                ConsultarRegistro(lote);
                CambiarEstado(EstadoBusqueda.ItemSeleccionado);
                sbModificarLote.Enabled = true;
                sbConsultarLote.Enabled = true;
            }
        }

        /// <summary>
        /// Proposes the next establishment number as one more than the largest numeric Numero among
        /// all establishments. Numero is a string, so values that fail int.TryParse count as 0. For
        /// numbers "3", "A7" and "12" the parsed values are 3, 0 and 12, the maximum is 12, and
        /// teNumero shows 13.
        /// </summary>
        private void BuscarNumeracion()
        {
            int proximoNumero = 0;
            using (CDatos.Model dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                // Reloads every establishment into RepositorioParametros.Establecimientos and
                // replaces its previous content, so later readers of it see this list.
                Negocio.Clases.RepositorioParametros.Establecimientos = dbContext.Establecimientos.ToList();
            }
            // The Count check is needed because Max throws InvalidOperationException on an empty
            // sequence; with no establishments the number stays 0 and is shown as 1.
            if (Negocio.Clases.RepositorioParametros.Establecimientos.Count > 0)
                proximoNumero = Negocio.Clases.RepositorioParametros.Establecimientos.Select(e => { int conv; return int.TryParse(e.Numero, out conv) ? conv : 0; }).Max();

            proximoNumero++;

            teNumero.Text = proximoNumero.ToString();
        }

        #region Atributos

        /// <summary>
        /// Identifica la entidad principal del formulario cuando está en una relación 1-N con otra.
        /// </summary>
        private Nullable<int> idEntidadPrincipal;
        /// <summary>
        /// The establishment this form works on. BuscarLotes filters lots by its EstablecimientoId,
        /// NuevoRegistro passes that id to the lot form, and CargarNuevaEntidadEnPropiedad replaces
        /// it with a new Establecimiento.
        /// </summary>
        private Establecimiento entidadPrincipal;
        private System.Object parametros;

        private Negocio.Clases.FocoControles f;

        /// <summary>
        /// Para indicar el estado actual del formulario
        /// </summary>
        private Verbo verboActualDelFormulario;

        /// <summary>
        /// Listado de columnas cargadas en el grid
        /// </summary>
        private List<string> columnasCargadas;
        private EstadoBusqueda estadoActualDelFormulario;

        private System.Object contactoEstablecimiento;

        /// <summary>
        /// Declared as a field, which lets NuevoRegistro pass it by ref to
        /// FrmCRUDLote.PrepararFormulario; a property could not be passed by ref.
        /// </summary>
        public Lote EntidadOrigen;
        #endregion Atributos

        #region Propiedades

        /// <summary>
        /// Identifica la entidad principal del formulario cuando está en una relación 1-N con otra.
        /// </summary>
        public Nullable<int> IdEntidadPrincipal
        {
            get
            {
                return idEntidadPrincipal;
            }
        }

        /// <summary>
        /// Estado (Buscar, crear, consultar modificar, eliminar) actual del formulario.
        /// </summary>
        public Verbo VerboActualDelFormulario
        {
            get
            {
                return verboActualDelFormulario;
            }
        }

        #endregion Propiedades

        /// <summary>
        /// Inicializa la lista de entidades
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaCiudades = new List<Ciudad>();
            sleCiudad.Properties.DataSource = listaCiudades;

            listaProvincias = new List<Provincia>();
            sleProvincia.Properties.DataSource = listaProvincias;

            contactos = new List<ContactoEstablecimiento>();
            gcResultadosDeBusquedaContactos.DataSource = contactos;

            listaPropietarios = new List<Propietario>();
            slePropietario.Properties.DataSource = listaPropietarios;

            // Removes the columns defined in the designer for the mobile-group grid before the
            // grid is bound to the BindingList of VMGruposMovil.
            gridViewGrupoMovil.Columns.Clear();
            listaEntidades = new BindingList<VMGruposMovil>();
            gridControlGrupoMovil.DataSource = listaEntidades;
        }

        /// <summary>
        /// Shows the coordinates of the city with the given id, looked up in
        /// RepositorioParametros.Ciudades and not in listaCiudades. It first resets the labels and
        /// the Latitud and Longitud properties, so a city without usable coordinates shows no
        /// values left from the previous city.
        /// </summary>
        private void BuscarCoordenadas(int idCiudad)
        {
            sliLongitud.Text = "LONGITUD: ";
            sliLatitud.Text = "LATITUD: ";
            Latitud = 0;
            Longitud = 0;

            // An id of 0 or less, or an id not found in the cache, stops after the reset, and
            // sbMapa then keeps its previous enabled state.
            if (idCiudad > 0)
            {
                Ciudad lista = null;
                if (Negocio.Clases.RepositorioParametros.Ciudades != null)
                    lista = Negocio.Clases.RepositorioParametros.Ciudades.Where(c => c.CiudadId == idCiudad).FirstOrDefault();

                if (lista != null) 
                {
                    double lat = 0;
                    double lon = 0;

                    // Coordinates are stored as strings and read with double.Parse under the
                    // current culture, which throws FormatException on text it cannot parse. A
                    // missing city value falls back to the province's value. Example with a dot
                    // decimal separator: city Latitud "-34.6", city Longitud null and province
                    // Longitud "-58.4" give lat -34.6 and lon -58.4.
                    if (lista.Latitud != null)
                        lat = double.Parse(lista.Latitud);
                    else
                    {
                        if (lista.Provincia.Latitud != null)
                            lat = double.Parse(lista.Provincia.Latitud);
                    }

                    if (lista.Longitud != null)
                        lon = double.Parse(lista.Longitud);
                    else
                    {
                        if (lista.Provincia.Longitud != null)
                            lon = double.Parse(lista.Provincia.Longitud);
                    }

                    // A coordinate equal to 0 counts as missing. Both must be nonzero for the
                    // labels, the properties and the map button to be set; otherwise the map
                    // button is disabled and the reset values stay.
                    if (lat != 0 && lon != 0)
                    {
                        sliLatitud.Text = "LATITUD: " + lat.ToString();
                        Latitud = lat;

                        sliLongitud.Text = "LONGITUD: " + lon.ToString();
                        Longitud = lon;

                        sbMapa.Enabled = true;
                    }
                    else
                        sbMapa.Enabled = false;

                }

                
            }

        }

        /// <summary>
        /// A null or empty selection returns early, so clearing the city leaves the previous
        /// coordinates shown. Any other EditValue must be an integer id, because int.Parse throws
        /// FormatException otherwise.
        /// </summary>
        private void sleCiudad_EditValueChanged(object sender, EventArgs e)
        {
            if (sleCiudad.EditValue != null && sleCiudad.EditValue.ToString() != "")
            {

                BuscarCoordenadas(int.Parse(sleCiudad.EditValue.ToString()));
            }
        }

        /// <summary>
        /// Adds the values of teHasPropias and teHasAlquiladas and treats a blank editor as 0, so
        /// 120 and 80 show "Has Totales 200". Only whole numbers are accepted, because int.Parse
        /// throws FormatException on text such as "10.5".
        /// </summary>
        private void CalcularHaTotales()
        {
            var haTotal = 0;
            var haP = 0;
            var haA = 0;

            if (teHasPropias.Text != "")
                haP = int.Parse(teHasPropias.Text.ToString());
            if (teHasAlquiladas.Text != "")
                haA = int.Parse(teHasAlquiladas.Text.ToString());

            haTotal = haP + haA;

            sliHasTotales.Text = "Has Totales " + haTotal.ToString();
        }

        /// <summary>
        /// Cambia el estado actual del formulario.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            // Stores the verb before the switch, so VerboActualDelFormulario reflects it even for
            // a verb with no case below; such a verb changes no controls. Every case shows
            // bbNuevoSalir. Consultar also shows open-new, open-modify and delete but no save
            // button; Crear shows open-new and save-new; Modificar shows open-new, save-changes
            // and delete. The contacts and mobile-group toolbars and grids are enabled only in
            // Modificar.
            verboActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                case Verbo.Consultar:
                    

                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = true;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = true;
                    bbNuevoSalir.Visible = true;

                    tbContactos.Enabled = false;
                    tbGrupo.Enabled = false;
                    gcResultadosDeBusquedaContactos.Enabled = false;
                    gridControlGrupoMovil.Enabled = false;

                    break;

                case Verbo.Crear:
            

                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = true;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = false;
                    bbNuevoSalir.Visible = true;

                    tbContactos.Enabled = false;
                    tbGrupo.Enabled = false;
                    gcResultadosDeBusquedaContactos.Enabled = false;
                    gridControlGrupoMovil.Enabled = false;

                    break;

                case Verbo.Modificar:
                    

                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = true;
                    bbiEliminar.Visible = true;
                    bbNuevoSalir.Visible = true;

                    tbContactos.Enabled = true;
                    tbGrupo.Enabled = true;
                    gcResultadosDeBusquedaContactos.Enabled = true;
                    gridControlGrupoMovil.Enabled = true;

                    break;
            }
        }

        /// <summary>
        /// Replaces entidadPrincipal with a new Establecimiento; lots loaded afterwards by
        /// BuscarLotes are filtered by that new object's EstablecimientoId.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new Establecimiento();
        }

        #region Controles

        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.MemoEdit meNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraEditors.TextEdit teDireccion;
        private DevExpress.XtraEditors.TextEdit teWEB;
        private DevExpress.XtraEditors.TextEdit teTelefono;
        private DevExpress.XtraLayout.LayoutControlItem lciDireccion;
        private DevExpress.XtraLayout.LayoutControlItem lciWEB;
        private DevExpress.XtraLayout.LayoutControlItem lciTelefono;
        private DevExpress.XtraEditors.TextEdit teEmail;
        private DevExpress.XtraEditors.TextEdit teCP;
        private DevExpress.XtraLayout.LayoutControlItem lciEmail;
        private DevExpress.XtraLayout.LayoutControlItem lciCP;
        private DevExpress.XtraEditors.LookUpEdit sleProvincia;
        private DevExpress.XtraEditors.LookUpEdit sleCiudad;
        private DevExpress.XtraLayout.LayoutControlItem lciProvincia;
        private DevExpress.XtraLayout.LayoutControlItem lciCiudad;
        private DevExpress.XtraEditors.TextEdit teHasPropias;
        private DevExpress.XtraEditors.TextEdit teHasAlquiladas;
        private DevExpress.XtraLayout.LayoutControlItem lciHasPropias;
        private DevExpress.XtraLayout.LayoutControlItem lciHasAlquiladas;
        /// <summary>
        /// Label rewritten by CalcularHaTotales with the sum of teHasPropias and teHasAlquiladas.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem sliHasTotales;
        private DevExpress.XtraEditors.ToggleSwitch cheActivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SimpleLabelItem lciUltimaExportacion;
        private DevExpress.XtraLayout.SimpleLabelItem sliActualizacion;
        /// <summary>
        /// These labels and sbMapa are driven by BuscarCoordenadas: the labels show the coordinates
        /// found, and sbMapa is enabled only when both coordinates are nonzero.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem sliLatitud;
        private DevExpress.XtraLayout.SimpleLabelItem sliLongitud;
        private DevExpress.XtraEditors.SimpleButton sbMapa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusquedaContactos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusquedaContacto;
        private DevExpress.XtraGrid.Columns.GridColumn colPropietarioId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colContactoId;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colNotas;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Enabled only while CambiarEstado(Verbo) is in Modificar, together with the contacts
        /// grid.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel tbContactos;
        private DevExpress.XtraEditors.SimpleButton sbConsultarContacto;
        private DevExpress.XtraEditors.SimpleButton sbMasContacto;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        protected DevExpress.XtraGrid.GridControl gridControlGrupoMovil;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGrupoMovil;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Views.Card.CardView cardView2;
        /// <summary>
        /// Enabled only in Modificar, together with gridControlGrupoMovil.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel tbGrupo;
        private DevExpress.XtraEditors.SimpleButton sbEliminarGrupo;
        private DevExpress.XtraEditors.TextEdit teNroMovil;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private DevExpress.XtraEditors.SimpleButton sbIndicadores;
        private DevExpress.XtraEditors.SimpleButton sbCambioLote;
        private DevExpress.XtraEditors.SimpleButton sbGeneral;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit teNombre;
        /// <summary>
        /// Prefilled by BuscarNumeracion with the next establishment number when the form is
        /// constructed.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teNumero;
        private DevExpress.XtraEditors.TextEdit teCUIT;
        private DevExpress.XtraEditors.TextEdit teRENSPA;
        private DevExpress.XtraEditors.SearchLookUpEdit slePropietario;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraEditors.TextEdit teCUIG;
        private DevExpress.XtraLayout.LayoutControlItem lciNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciNumero;
        private DevExpress.XtraLayout.LayoutControlItem lciCUIT;
        private DevExpress.XtraLayout.LayoutControlItem lciRENSPA;
        private DevExpress.XtraLayout.LayoutControlItem lciPropietario;
        private DevExpress.XtraLayout.LayoutControlItem lciCUIG;
        private DevExpress.XtraTab.XtraTabControl xtControl;
        private DevExpress.XtraTab.XtraTabPage xtpGeneral;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraTab.XtraTabPage xtpLotes;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraTab.XtraTabPage xtpIndicadores;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusquedaLotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadoDeBusquedaLotes;
        private DevExpress.XtraGrid.Columns.GridColumn colLoteId;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoLote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraGrid.Columns.GridColumn colEstablecimientoId;
        private DevExpress.XtraGrid.Columns.GridColumn colEstablecimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoLoteId;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        /// <summary>
        /// Lot toolbar that CambiarEstado(EstadoBusqueda) enables and disables together with
        /// gcResultadosDeBusquedaLotes.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel tbLotes;
        private DevExpress.XtraEditors.SimpleButton sbModificarLote;
        private DevExpress.XtraEditors.SimpleButton sbConsultarLote;
        private DevExpress.XtraEditors.SimpleButton sbNuevoLote;
        private DXApp.Forms.UserControl.UCIndicadoresEstablecimiento ucIndicadoresEstablecimientoNEW;
        private DevExpress.XtraEditors.SimpleButton sbNuevoGrupo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane2;
        private DevExpress.XtraBars.Navigation.NavButton bbiMinimizar;
        private DevExpress.XtraBars.Navigation.NavButton bbiMaximizar;
        private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem6;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem7;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem8;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem9;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem10;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        /// <summary>
        /// CambiarEstado(Verbo) sets the visibility of these navigation buttons for each verb.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarCambios;
        private DevExpress.XtraBars.Navigation.NavButton bbiEliminar;
        private DevExpress.XtraBars.Navigation.NavButton bbiPdf;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private DevExpress.XtraBars.Navigation.NavButton bbiActualizarIndicadores;
        private DevExpress.XtraBars.Navigation.NavButton bbiActualizaIndicadores;

        #endregion Controles
    }
}
