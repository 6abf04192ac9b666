/*
 * Edits an abortion event in a tabbed form. The constructor binds an empty in-memory list to each
 * lookup editor and fills those lists through LlenarRepositorios. The caller then sets
 * EstablecimientoId, which loads maxDG and the lots, before passing the record to
 * CargarEntidadEnControles. Loading copies each id into its lookup and rebuilds the animal's
 * services, found through Bovino or Identificacion, that fall between its last reproductive event
 * and the event date, each with the days elapsed since it. The "Mas" helpers open creation dialogs
 * and then reload and rebind the matching list, and the record, the response and the establishment
 * id live in static members that every instance shares.
 */
using CDatos;
using CDatos.DataModel;
using DXApp.Forms.GestionResponsables;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Forms.GestionCargas;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Configuration;
using DevExpress.XtraEditors.Mask;
using FluentFTP;
using System.Data.SqlClient;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarAborto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resource strings of the abortion form; BuscarAnimal reads its "AnimalInexistente"
        /// message from here.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Gap between the event date and the service being processed in
        /// CargarServiciosDisponibles; overwritten for each service in the loop.
        /// </summary>
        private TimeSpan diffechas;
        /// <summary>
        /// Filled by reference by Operatoria.EstaPreniada and then used as the inclusive lower
        /// bound of the services query.
        /// </summary>
        private DateTime fechaUEvReproductivo;

        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public DevExpress.XtraEditors.SpinEdit seDG;
        public DevExpress.XtraEditors.SearchLookUpEdit sleToro;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View2;
        public DevExpress.XtraEditors.GridLookUpEdit sleServicio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        public DevExpress.XtraEditors.SearchLookUpEdit sleLote;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.SpinEdit seCondicionCorporal;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SearchLookUpEdit sleTipo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.DateEdit deFecha;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        private DevExpress.XtraLayout.LayoutControlItem lciDG;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        private DevExpress.XtraLayout.LayoutControlItem lciToro;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlItem lciTipo;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciLoteo;
        public DevExpress.XtraLayout.LayoutControlItem lciCC;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        public DevExpress.XtraLayout.LayoutControlItem lciServicio;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        public DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton sbAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton sbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        private System.ComponentModel.IContainer components = null;

        public FrmEditarAborto()
        {
            // The order matters: the resource manager and controls come first, then styling, then
            // each lookup gets an empty list, and only then does CargarCombos fill those same list
            // instances.
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(RexsFiles.FrmCRUDAbortoResx));
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            InicializarListaDeEntidades();
            CargarCombos();
        }
        #region Busquedas de listas de entidades en memoria (actualizar)
        private string identificacion { get; set; }
        /// <summary>
        /// Static, so the value set through EstablecimientoId is shared by every instance of this
        /// form.
        /// </summary>
        private static int establecimientoID { get; set; }

        /// <summary>
        /// Row of the service lookup: ServicioId is the value, Detalle the text, Dias the days from
        /// the service to the event date, or -1 once that reaches maxDG, and Fecha the service
        /// date.
        /// </summary>
        public class VMServicio
        {
            public int ServicioId { get; set; }
            public string Detalle { get; set; }
            public int Dias { get; set; }
            public DateTime Fecha { get; set; }

        }
        /// <summary>
        /// Record last passed to CargarEntidadEnControles; static, so shared between instances of
        /// the form.
        /// </summary>
        static VM_CargasAborto vmOriginal = null;
    
        private Animal bovino { get; set; }
        private List<Responsable> listaResponsables { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<TipoAborto> listaTipos { get; set; }
        private List<Accion> listaAccion { get; set; }
        private List<Medicamento> listaMedicamento { get; set; }
        private List<Rechazo> listaRechazos { get; set; }
        private List<EventoServicio> listaServicios { get; set; }
        private List<VMServicio> serviciosDisponibles { get; set; }
        private List<VMToro> listaToros { get; set; }
        /// <summary>
        /// After CargarEntidadEnControles this points to the same object as vmOriginal, so changes
        /// through either property reach both.
        /// </summary>
        private static VM_CargasAborto respuesta { get; set; }
        /// <summary>
        /// Each lookup gets its own list instance, so later code can fill the list in place.
        /// listaServicios is not bound; the service lookup shows serviciosDisponibles, which is
        /// built from it.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
          
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            listaLotes = new List<Lote>();
            sleLote.Properties.DataSource = listaLotes;

            listaAccion = new List<Accion>();
            sleAccion.Properties.DataSource = listaAccion;

            listaMedicamento = new List<Medicamento>();
            sleMedicamento.Properties.DataSource = listaMedicamento;

            listaRechazos = new List<Rechazo>();
            sleRechazo.Properties.DataSource = listaRechazos;

            listaServicios = new List<EventoServicio>();
            serviciosDisponibles = new List<VMServicio>();
            sleServicio.Properties.DataSource = serviciosDisponibles;

            listaToros = new List<VMToro>();
            sleToro.Properties.DataSource = listaToros;

            listaTipos = new List<TipoAborto>();
            sleTipo.Properties.DataSource = listaTipos;
        }
        /// <summary>
        /// After CargarServiciosDisponibles this keeps the value of the last service in its loop,
        /// which is the oldest because the list is sorted newest first.
        /// </summary>
        private int dias = 0;
        /// <summary>
        /// Read from Parametros when EstablecimientoId is set. Until then it is 0, and since every
        /// day count is at least 0, each service's Dias becomes -1.
        /// </summary>
        private int maxDG = 0;
        private int servicioIDPreniezPrevia = 0;

        /// <summary>
        /// Rebuilds listaToros in place from the database, ordered by Nombre, and rebinds the bull
        /// lookup showing one "Toro" column. Each description joins only the non-null identifiers,
        /// so Apodo "Max" and RP "12" give "Apodo: Max/ RP: 12". If Apodo is null the text starts
        /// with "/ NAAB: ", and with every identifier null it stays null.
        /// </summary>
        private void BuscarToros()
        {
            sleToro.Properties.View.Columns.Clear();
            using (Model db = ConexionActual.CrearDbContext())
            {
                List<Animal> listaTorosDB = db.Animales.Where(e => e.EstadoAnimalId == 1 && e.TipoAnimalId == 10 && e.Sexo == 1).OrderBy(x => x.Nombre).ToList();

  
                listaToros.Clear();
                foreach (var item in listaTorosDB)
                {
                    VMToro toro = new VMToro();
                    toro.ToroId = item.AnimalId;
                    if (item.Apodo != null)
                        toro.Descripcion = "Apodo: " + item.Apodo;

                    if (item.NumeroHerdBook != null)
                        toro.Descripcion = toro.Descripcion + "/ NAAB: " + item.NumeroHerdBook;

                    if (item.HBA != null)
                        toro.Descripcion = toro.Descripcion + "/ HBA: " + item.HBA;
                    if (item.RP != null)
                        toro.Descripcion = toro.Descripcion + "/ RP: " + item.RP;
                    if (item.Nombre != null)
                        toro.Descripcion = toro.Descripcion + "/ Nombre: " + item.Nombre;
                    if (item.Trazabilidad != null)
                        toro.Descripcion = toro.Descripcion + "/ Trazab.: " + item.Trazabilidad;
                    if (item.IdentificadorElectronico != null)
                        toro.Descripcion = toro.Descripcion + "/ ID Elec.: " + item.IdentificadorElectronico;

                    listaToros.Add(toro);
                }

                // The lookup is rebound through a new BindingSource over the refilled list, so the
                // new rows are shown.
                BindingSource sourceT = new BindingSource { DataSource = listaToros };
                sleToro.Properties.DataSource = sourceT;

                sleToro.Properties.DisplayMember = "Descripcion";
                sleToro.Properties.ValueMember = "ToroId";

                GridColumn columnDescrip = sleToro.Properties.View.Columns.AddVisible("Descripcion");
                columnDescrip.Caption = "Toro";

            }
        }
        /// <summary>
        /// Binds the current serviciosDisponibles and configures the Detalle and Dias columns. The
        /// list is empty at construction, and CargarServiciosDisponibles later replaces it with a
        /// new list and rebinds it.
        /// </summary>
        private void BuscarServicios()
        {
            sleServicio.Properties.View.Columns.Clear();

            BindingSource sourceServ = new BindingSource { DataSource = serviciosDisponibles };
            sleServicio.Properties.DataSource = sourceServ;

            sleServicio.Properties.DisplayMember = "Detalle";
            sleServicio.Properties.ValueMember = "ServicioId";

            GridColumn columnFecha = sleServicio.Properties.View.Columns.AddVisible("Detalle");
            columnFecha.Caption = "Detalle";

            GridColumn columnDias = sleServicio.Properties.View.Columns.AddVisible("Dias");
            columnDias.Caption = "Dias";

        }

        /// <summary>
        /// Fills each lookup's list through LlenarRepositorios, passing the list instances created
        /// by InicializarListaDeEntidades. Lots are loaded later, in the EstablecimientoId setter,
        /// because they depend on the establishment.
        /// </summary>
        public void CargarCombos()
        {
            Negocio.Clases.LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            Negocio.Clases.LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 8, listaMedicamento);
            BuscarServicios();
            Negocio.Clases.LlenarRepositorios.BuscarToros(ref sleToro, listaToros);
            Negocio.Clases.LlenarRepositorios.BuscarTipoAborto(ref sleTipo, listaTipos);
            Negocio.Clases.LlenarRepositorios.BuscarAccion(2, ref sleAccion, listaAccion);
            Negocio.Clases.LlenarRepositorios.BuscarRechazo(2, ref sleRechazo, listaRechazos);

        }

        public static VM_CargasAborto Respuesta
        {
            get { return respuesta; }
            set { respuesta = value; }
        }

        public Animal Bovino 
        { 
            get { return bovino; }
            set {bovino = value;}
        }

        /// <summary>
        /// Setting this must happen before CargarEntidadEnControles, because it loads maxDG, used
        /// when computing service days, and the lots, and BuscarAnimal searches within this
        /// establishment.
        /// </summary>
        public int EstablecimientoId
        {
            get { return establecimientoID; }
            set
            {
                establecimientoID = value;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    // First throws InvalidOperationException when the establishment has no
                    // Parametros row with Referencia 9.
                    maxDG = (int)db.Parametros.First(p => p.Referencia == 9 && p.EstablecimientoId == EstablecimientoId).Valor;
                }
                LlenarRepositorios.BuscarLotes(establecimientoID, ref sleLote, listaLotes);
            }
        }
        public string Identificacion 
        {
            get { return identificacion; }
            set { identificacion = value;}
        }

        public static VM_CargasAborto VM
        {
            get { return vmOriginal; }
            set { vmOriginal = value; }
        }

        /// <summary>
        /// Copies each id of the record into its lookup, clearing the lookup when the id is 0 or
        /// less, and then rebuilds the service list for the event date. DG is loaded before the
        /// services, so the automatic match against seDG uses the stored value.
        /// </summary>
        public void CargarEntidadEnControles(VM_CargasAborto vm)
        {
            // Both static fields end up referencing the same record object.
            vmOriginal = vm;
            respuesta = vmOriginal;

            if (vm.ResponsableId > 0)
                sleResponsable.EditValue = vm.ResponsableId;
            else
                sleResponsable.EditValue = null;

            // A null DG leaves the spin edit with whatever value it already had.
            if (vm.DG != null)
                seDG.Value = Convert.ToDecimal(vm.DG);

            meNotas.Text = vm.Observaciones;

            if (vm.AccionId > 0)
                sleAccion.EditValue = vm.AccionId;
            else
                sleAccion.EditValue = null;

            // A medication missing from the lookup list is taken from the RepositorioParametros
            // cache and appended, so a stored id outside the loaded filter still displays. If the
            // cache lacks it too, EditValue is left unchanged.
            if (vm.MedicamentoId > 0)
            {
                var medicamentoExistente = listaMedicamento.Find(x => x.MedicamentoId == vm.MedicamentoId);
                if (medicamentoExistente != null)
                    sleMedicamento.EditValue = vm.MedicamentoId;
                else
                {
                    Medicamento medicamento = RepositorioParametros.Medicamentos.Find(x => x.MedicamentoId == vm.MedicamentoId);
                    if (medicamento != null)
                    {
                        listaMedicamento.Add(medicamento);
                        sleMedicamento.EditValue = vm.MedicamentoId;
                    }
                }
                // Rebinding through a new BindingSource makes an appended medication visible in
                // the lookup.
                BindingSource sourceL = new BindingSource { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = sourceL;
            }
            else
                sleMedicamento.EditValue = null;

            if (vm.LoteDestinoId > 0)
                sleLote.EditValue = vm.LoteDestinoId;
            else
                sleLote.EditValue = null;

            if (vm.TipoId > 0)
                sleTipo.EditValue = vm.TipoId;
            else
                sleTipo.EditValue = null;

            if (vm.RechazoId > 0)
                sleRechazo.EditValue = vm.RechazoId;
            else
                sleRechazo.EditValue = null;

            // The date must be set before CargarServiciosDisponibles, which reads deFecha to bound
            // the query and to count days.
            deFecha.EditValue = vm.Fecha;
            CargarServiciosDisponibles();

            // The stored ServicioId overrides any service selected automatically by the Dias
            // match; a ServicioId of 0 clears that automatic choice.
            if (vm.ServicioId > 0)
            {
                using (Model db = ConexionActual.CrearDbContext())
                {
                    EventoServicio serv = db.Servicios
                                        .Where(x => x.ServicioId == vm.ServicioId)
                                        .FirstOrDefault();

                    if (serv != null)
                    {
                        CalcularDG(serv.Fecha);
                        sleServicio.EditValue = serv.ServicioId;
                    }
                }
            }
            else
                sleServicio.EditValue = null;

            // A null CC leaves the body-condition editor unchanged.
            if (vm.CC.HasValue)
                seCondicionCorporal.EditValue = vm.CC;

        }
        /// <summary>
        /// Lists the animal's services between its last reproductive event and the event date,
        /// computing each one's days up to the event. It then preselects the newest service whose
        /// Dias equals the DG spin value. Depends on maxDG, and on Bovino or Identificacion plus
        /// EstablecimientoId, being set first.
        /// </summary>
        private void CargarServiciosDisponibles()
        {

            // When Bovino was not supplied, the animal is looked up from Identificacion.
            if (bovino == null)
            {
                BuscarAnimal(Identificacion);
            }


            // If no animal is found, the service list and selection are left as they were.
            if (bovino != null)
            {
                EventoTacto eventoTacto = new EventoTacto();
                // Sets fechaUEvReproductivo through the ref argument; only that date is used
                // below.
                eventoTacto = Operatoria.EstaPreniada(bovino, deFecha.DateTime.Date, ref fechaUEvReproductivo);
                sleServicio.EditValue = null;
                sleServicio.Text = "";
                // A new list replaces the bound one, which is why the lookup is rebound after the
                // loop.
                serviciosDisponibles = new List<VMServicio>();
                DateTime localDate = deFecha.DateTime.Date;

                using (Model db = ConexionActual.CrearDbContext())
                {
                    // Only the services between the last reproductive event and the event date are
                    // listed, both ends inclusive, newest first. Toro is included because the
                    // detail text reads eventoServicio.Toro.Apodo once the context has been disposed.
                    listaServicios = db.Servicios
                        .Where(x => x.AnimalId == bovino.AnimalId && x.Fecha >= fechaUEvReproductivo && x.Fecha <= localDate)
                        .Include(t => t.Toro)
                        .OrderByDescending(x => x.Fecha)
                        .ToList();

                }
                foreach (var eventoServicio in listaServicios)
                {
                    VMServicio servicio = new VMServicio();
                    servicio.ServicioId = eventoServicio.ServicioId;
                    string descrip = null;
                    descrip = eventoServicio.Fecha.ToShortDateString() + " - " + eventoServicio.Toro.Apodo;
                    servicio.Detalle = descrip;

                    // TimeSpan.Days drops partial days. With a service 45 days before the event
                    // date, Dias is 45. With maxDG 40, 45 is not below 40, so Dias becomes -1.
                    diffechas = deFecha.DateTime - eventoServicio.Fecha;
                    dias = diffechas.Days;

                    if (dias >= maxDG)
                        dias = -1;
                    servicio.Dias = dias;
                    servicio.Fecha = eventoServicio.Fecha;

                    serviciosDisponibles.Add(servicio);
                }

                // Rebinding is needed because serviciosDisponibles is now a different list from
                // the one the lookup was bound to.
                BindingSource sourceServ = new BindingSource { DataSource = serviciosDisponibles };
                sleServicio.Properties.DataSource = sourceServ;

                // Matches on the decimal spin value. Because the list is newest first, ties select
                // the most recent service; with no match the selection stays null.
                VMServicio item = serviciosDisponibles.FirstOrDefault(x => (decimal)x.Dias == seDG.Value);
                if (item != null)
                    sleServicio.EditValue = item.ServicioId;

            }
        }

        /// <summary>
        /// Tries the identifier in the first, second and third search argument in turn and keeps
        /// the first animal found. An empty identifier leaves bovino unchanged. Problems are
        /// reported as an error on the date editor, which also gets focus and selection.
        /// </summary>
        private void BuscarAnimal(string rp)
        {
            if (!String.IsNullOrEmpty(rp))
            {
                bovino = (Operatoria.BuscarAnimalExistenteSinDependencias(rp, "", "", EstablecimientoId)
                    ?? Operatoria.BuscarAnimalExistenteSinDependencias("", rp, "", EstablecimientoId))
                    ?? Operatoria.BuscarAnimalExistenteSinDependencias("", "", rp, EstablecimientoId);

                if (bovino != null)
                {
                    // Only Sexo 2 is accepted; otherwise the error is set, but the animal found is
                    // still kept in bovino.
                    if (bovino.Sexo != 2)
                    {
                        dxErrorProvider.SetError(deFecha, "Animal Macho, no se admite para el evento");
                        deFecha.SelectAll();
                        deFecha.Focus();
                    }
                }
                else
                {
                    // No search matched, so bovino stays null and the message comes from the
                    // form's resources.
                    dxErrorProvider.SetError(deFecha, resxOwn.GetString("AnimalInexistente"));
                    deFecha.SelectAll();
                    deFecha.Focus();
                }
            }
        }
        #region Botones Mas
        /// <summary>
        /// Opens the responsable dialog in create mode, reloads the active responsables into the
        /// shared RepositorioParametros cache and rebinds the lookup to a copy of them. It selects
        /// a responsable only when the ref variable is non-null after the dialog.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable fr = new FrmCRUDResponsable();
            Responsable responsable = null;
            fr.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref responsable);
            ((Form)fr).ShowDialog();



            using (Model db = ConexionActual.CrearDbContext()) //Responsable
            {
                // With proxy creation off, EF returns plain entities, so they stay usable after
                // the context is disposed without lazy loading.
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();              
            }
            // listaResponsables becomes a new list, no longer the instance bound at construction,
            // hence the rebinding below.
            listaResponsables = RepositorioParametros.Responsables.ToList();

            //Rellenar combo!
            BindingSource sourceX = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = sourceX;

            // Both the value and the text are set so the new entry shows even before the lookup
            // refreshes.
            if (responsable != null)
            {
                sleResponsable.EditValue = responsable.ResponsableId;
                sleResponsable.Text = responsable.Nombre;
            }
        }
        /// <summary>
        /// Opens the bull dialog in create mode, then rebuilds listaToros in place with the same
        /// filter and description format as BuscarToros, but without ordering by Nombre. The
        /// returned animal, if any, is selected by id and shown by its Apodo.
        /// </summary>
        private void MasToro()
        {
            FrmFichaToroNEW fr = new FrmFichaToroNEW();
            Animal animalRetorno = null;
            fr.PrepararFormulario(FrmFichaToroNEW.Verbo.Crear, ref animalRetorno);
            ((Form)fr).ShowDialog();

            using (Model db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false; 
                var torosDBActualizados = db.Animales.Where(x => x.EstadoAnimalId == 1 && x.TipoAnimalId == 10 && x.Sexo == 1).ToList();
                // Clearing in place keeps the same list instance that other code refers to.
                listaToros.Clear();
                
                foreach (var item in torosDBActualizados)
                {
                    VMToro toro = new VMToro();
                    toro.ToroId = item.AnimalId;
                    if(item.Apodo != null)
                        toro.Descripcion = "Apodo: " + item.Apodo;

                    if (item.NumeroHerdBook != null)
                        toro.Descripcion = toro.Descripcion + "/ NAAB: " + item.NumeroHerdBook;
            
                    if (item.HBA != null)
                        toro.Descripcion = toro.Descripcion + "/ HBA: " + item.HBA;
                    if (item.RP != null)
                        toro.Descripcion = toro.Descripcion + "/ RP: " + item.RP;
                    if (item.Nombre != null)
                        toro.Descripcion = toro.Descripcion + "/ Nombre: " + item.Nombre;
                    if (item.Trazabilidad != null)
                        toro.Descripcion = toro.Descripcion + "/ Trazab.: " + item.Trazabilidad;
                    if (item.IdentificadorElectronico != null)
                        toro.Descripcion = toro.Descripcion + "/ ID Elec.: " + item.IdentificadorElectronico;

                    listaToros.Add(toro);
                }             
            }
            BindingSource sourceX = new BindingSource { DataSource = listaToros };
            sleToro.Properties.DataSource = sourceX;


            if (animalRetorno != null)
            {
                sleToro.EditValue = animalRetorno.AnimalId;
                sleToro.Text = animalRetorno.Apodo;
            }
        }
        /// <summary>
        /// Opens the medication dialog in create mode, then reloads active medications whose group
        /// has ValorReferencia 1, sorted by Descripcion and with their type included. They go into
        /// the shared cache and a new copy is bound to the lookup; no medication is selected
        /// afterwards.
        /// </summary>
        private void MasMedicamento()
        {
            FrmCRUDMedicamento fm = new FrmCRUDMedicamento();
            Medicamento medicamentoRetorno = null;
            fm.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref medicamentoRetorno, 1);
            ((Form)fm).ShowDialog();

            using (Model db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Medicamentos = db.Medicamentos
                .Include(t => t.TipoMedicamento)
                .Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1))
                .OrderBy(x => x.Descripcion)
                .ToList();
                listaMedicamento = RepositorioParametros.Medicamentos.ToList();


                BindingSource sourceX = new BindingSource { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = sourceX;
            }
        }
        #endregion
        #endregion
    }
}
