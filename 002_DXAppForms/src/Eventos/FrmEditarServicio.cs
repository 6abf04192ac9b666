/*
 * Edits one service row of a load grid in a DevExpress tab form. The constructor builds the
 * controls and fills the lookups, CargarEntidadEnControles copies a VM_CargasServicio into them,
 * and the Modify button builds a fresh VM_CargasServicio from the controls and disposes the form.
 * The result travels through the static Respuesta: it starts as the input object and is replaced
 * only on Modify, so the close button hands back the untouched input. Every lookup stores an
 * integer id as EditValue and shows a text member; loading writes that id and saving parses it
 * back. The plus buttons open creation dialogs, reload the shared RepositorioParametros caches and
 * rebind the lookup, and because respuesta, vmOriginal and establecimientoID are static, all
 * instances share them.
 */
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Data.Entity;
using Newtonsoft.Json;
using System.Net.Http;
using System.Text;
using DevExpress.XtraGrid.Views.Base;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarServicio : DevExpress.XtraBars.TabForm
    {

        /// <summary>
        /// Resource manager over FrmCRUDServicioResx, separate from the designer's own resources;
        /// BuscarAnimal reads its AnimalInexistente message from here.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;

        /// <summary>
        /// Identification text supplied by the caller; sbValidar copies it unchanged into the
        /// result's RP.
        /// </summary>
        private string identificacion { get; set; }
        /// <summary>
        /// Animal found by BuscarAnimal, or null when none of its three searches matched.
        /// </summary>
        private CDatos.DataModel.Animal bovino { get; set; }


        /// <summary>
        /// Backing lists for the lookups. InicializarListaDeEntidades creates them and CargarCombos
        /// hands these same objects to LlenarRepositorios. The Buscar and Mas methods assign new
        /// lists to most of them, while listaToros is only cleared and refilled in place.
        /// </summary>
        private List<CDatos.DataModel.Responsable> listaResponsables;
        private List<CDatos.DataModel.TipoServicio> listaTipos;
        private List<CDatos.DataModel.Accion> listaAccion;
        private List<CDatos.DataModel.Medicamento> listaMedicamento;
        private List<CDatos.DataModel.Rechazo> listaRechazos;
        private List<CDatos.DataModel.AtributoServicio> listaAtributos;
        /// <summary>
        /// Bull rows as shown in sleToro: ToroId is the animal's AnimalId and Descripcion the
        /// joined identifiers.
        /// </summary>
        private List<CDatos.DataModel.VMToro> listaToros;

        /// <summary>
        /// Raw Animal entities from the last bull query; listaToros is rebuilt from them.
        /// </summary>
        private List<CDatos.DataModel.Animal> toros;

        private List<CDatos.DataModel.TipoSemen> listaTipoSemen;
        

        /// <summary>
        /// Static, so a value set through EstablecimientoId on any instance is seen by all
        /// instances and outlives the form; BuscarAnimal passes it to every search.
        /// </summary>
        private static int establecimientoID { get; set; }

        /// <summary>
        /// Result for the opener. It points at the input object after CargarEntidadEnControles, at
        /// a new object after Modify, and back at the input after Close.
        /// </summary>
        private static DXApp.Forms.GestionCargas.VM_CargasServicio respuesta { get; set; }
        /// <summary>
        /// Input view model from the last CargarEntidadEnControles or VM assignment; sbValidar
        /// reads its Orden, so it must be set before Modify is pressed.
        /// </summary>
        private static DXApp.Forms.GestionCargas.VM_CargasServicio vmOriginal { get; set; }


        # region Base

        /// <summary>
        /// Gives every lookup an empty, non-null list as data source before any data arrives, and
        /// gives CargarCombos non-null lists to pass on. It must run after InitializeComponent,
        /// which creates the sle controls.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaResponsables = new List<CDatos.DataModel.Responsable>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)sleResponsable.Properties).DataSource = listaResponsables;

            listaTipos = new List<CDatos.DataModel.TipoServicio>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)sleTipo.Properties).DataSource = listaTipos;


            listaAccion = new List<CDatos.DataModel.Accion>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)sleAccion.Properties).DataSource = listaAccion;

            listaMedicamento = new List<CDatos.DataModel.Medicamento>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)sleMedicamento.Properties).DataSource = listaMedicamento;

            listaRechazos = new List<CDatos.DataModel.Rechazo>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)sleRechazo.Properties).DataSource = listaRechazos;

            listaAtributos = new List<CDatos.DataModel.AtributoServicio>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)sleAtributo.Properties).DataSource = listaAtributos;

            // Both bull collections start empty; toros is later replaced by query results while
            // listaToros keeps its identity.
            listaToros = new List<CDatos.DataModel.VMToro>();
            toros = new List<CDatos.DataModel.Animal>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)sleToro.Properties).DataSource = listaToros;

            listaTipoSemen = new List<CDatos.DataModel.TipoSemen>();
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)sleTipoSemen.Properties).DataSource = listaTipoSemen;
        }

        /// <summary>
        /// Rebuilds the responsible lookup from the cached active responsibles. Columns are cleared
        /// first so that repeated calls do not add duplicate columns. ValueMember ResponsableId is
        /// what EditValue holds, which matches the id written by CargarEntidadEnControles and
        /// parsed back in sbValidar.
        /// </summary>
        private void BuscarResponsable()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleResponsable.Properties)).View.Columns.Clear();

            listaResponsables = RepositorioParametros.Responsables.Where(x => x.Activo == true).ToList();

            // A new BindingSource each time makes the lookup read the newly assigned list instead
            // of the one it was bound to before.
            var BI = new BindingSource { DataSource = listaResponsables };
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(sleResponsable.Properties)).DataSource = BI;

            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sleResponsable.Properties)).DisplayMember = "Nombre";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sleResponsable.Properties)).ValueMember = "ResponsableId";

            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleResponsable.Properties)).View.Columns.AddVisible("Numero", "Número");
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleResponsable.Properties)).View.Columns.AddVisible("Nombre", "Responsable");

        }

        /// <summary>
        /// Same pattern for actions. Only entries that are active and flagged as applicable to
        /// females are kept.
        /// </summary>
        private void BuscarAccion()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleAccion.Properties)).View.Columns.Clear();

            // The two chained Where calls act as one AND filter.
            listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true).Where(e => e.Activo == true).ToList();

            var BI = new BindingSource { DataSource = listaAccion };
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(sleAccion.Properties)).DataSource = BI;

            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sleAccion.Properties)).DisplayMember = "Detalle";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sleAccion.Properties)).ValueMember = "AccionId";

            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleAccion.Properties)).View.Columns.AddVisible("Codigo", "Código");
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleAccion.Properties)).View.Columns.AddVisible("Detalle", "Acción");
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleAccion.Properties)).View.Columns.AddVisible("GrupoAccion.Descripcion", "Grupo");
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleAccion.Properties)).View.Columns.AddField("AccionId").Caption = "AccionId";

        }

        /// <summary>
        /// Same pattern for the rejection lookup, filtered to active entries applicable to females;
        /// its description column is captioned Motivo Cut.
        /// </summary>
        private void BuscarRechazo()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleRechazo.Properties)).View.Columns.Clear();

            listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true).Where(e => e.Activo == true).ToList();

            var BI = new BindingSource { DataSource = listaRechazos };
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(sleRechazo.Properties)).DataSource = BI;

            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sleRechazo.Properties)).DisplayMember = "Detalle";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sleRechazo.Properties)).ValueMember = "RechazoId";

            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleRechazo.Properties)).View.Columns.AddVisible("Codigo", "Código");
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleRechazo.Properties)).View.Columns.AddVisible("Detalle", "Motivo Cut");
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleRechazo.Properties)).View.Columns.AddField("RechazoId").Caption = "RechazoId";
        }

        /// <summary>
        /// Queries the database directly, instead of the cache, for active medicines in a group
        /// whose ValorReferencia is 8, sorted by description.
        /// </summary>
        private void BuscarMedicamento()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleMedicamento.Properties)).View.Columns.Clear();

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                // Include loads TipoMedicamento eagerly because the grid shows
                // TipoMedicamento.Descripcion after the context is disposed at the end of the
                // using block.
                listaMedicamento = db.Medicamentos.Include(t => t.TipoMedicamento)
                    .Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 8))
                    .OrderBy(x => x.Descripcion)
                    .ToList();

                // Binding reads only the materialized list, so it does not depend on the context
                // still being open.
                var BI = new BindingSource { DataSource = listaMedicamento };
                ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(sleMedicamento.Properties)).DataSource = BI;

                ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sleMedicamento.Properties)).DisplayMember = "Descripcion";
                ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sleMedicamento.Properties)).ValueMember = "MedicamentoId";

                ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleMedicamento.Properties)).View.Columns.AddVisible("Codigo", "Código");
                ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleMedicamento.Properties)).View.Columns.AddVisible("Descripcion", "Nombre");
                ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleMedicamento.Properties)).View.Columns.AddVisible("TipoMedicamento.Descripcion", "Tipo");
                ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleMedicamento.Properties)).View.Columns.AddVisible("DiasProtocolo", "Días");
            }

        }

        /// <summary>
        /// Service types come from the cache unfiltered; TipoServicioId is the value the type
        /// lookup stores.
        /// </summary>
        private void BuscarTipo()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleTipo.Properties)).View.Columns.Clear();

            listaTipos = RepositorioParametros.TiposServicio.ToList();

            var BI = new BindingSource { DataSource = listaTipos };
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(sleTipo.Properties)).DataSource = BI;

            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sleTipo.Properties)).DisplayMember = "Descripcion";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sleTipo.Properties)).ValueMember = "TipoServicioId";

            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleTipo.Properties)).View.Columns.AddVisible("Codigo", "Codigo");
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleTipo.Properties)).View.Columns.AddVisible("Descripcion", "Tipo Servicio");
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleTipo.Properties)).View.Columns.AddField("TipoServicioId").Caption = "TipoServicioId";
        }

        /// <summary>
        /// Same pattern for semen types, unfiltered, keyed by TipoSemenId.
        /// </summary>
        private void BuscarTipoSemen()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleTipoSemen.Properties)).View.Columns.Clear();

            listaTipoSemen = RepositorioParametros.TiposSemen.ToList();

            var BI = new BindingSource { DataSource = listaTipoSemen };
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(sleTipoSemen.Properties)).DataSource = BI;

            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sleTipoSemen.Properties)).DisplayMember = "Descripcion";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sleTipoSemen.Properties)).ValueMember = "TipoSemenId";

            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleTipoSemen.Properties)).View.Columns.AddVisible("Codigo", "Codigo");
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleTipoSemen.Properties)).View.Columns.AddVisible("Descripcion", "Tipo Semen");
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleTipoSemen.Properties)).View.Columns.AddField("TipoSemenId").Caption = "TipoSemenId";
        }

        /// <summary>
        /// Service attributes from the cache, sorted by Descripcion and keyed by AtributoId.
        /// </summary>
        private void BuscarAtributos()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleAtributo.Properties)).View.Columns.Clear();

            listaAtributos = RepositorioParametros.AtributosServicio.OrderBy(x => x.Descripcion).ToList();

            var BI = new BindingSource { DataSource = listaAtributos };
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(sleAtributo.Properties)).DataSource = BI;

            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sleAtributo.Properties)).DisplayMember = "Descripcion";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sleAtributo.Properties)).ValueMember = "AtributoId";

            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleAtributo.Properties)).View.Columns.AddVisible("Codigo", "Codigo");
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleAtributo.Properties)).View.Columns.AddVisible("Descripcion", "Atributo Servicio");

        }


        /// <summary>
        /// Rebuilds the bull lookup from the database: animals with EstadoAnimalId 1, TipoAnimalId
        /// 10 and Sexo 1, ordered by Nombre, each turned into a VMToro.
        /// </summary>
        public void BuscarToros()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleToro.Properties)).View.Columns.Clear();
            // Cleared in place rather than replaced, so any holder of this same list object sees
            // the refill.
            listaToros.Clear();

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                // ToList runs a single query, so the loop below works on memory and the context
                // can be disposed afterwards.
                toros = db.Animales.Where(e => e.EstadoAnimalId == 1 && e.TipoAnimalId ==10 && e.Sexo==1).OrderBy(x => x.Nombre).ToList();

                foreach (var item in toros)
                {
                    CDatos.DataModel.VMToro vmT = new CDatos.DataModel.VMToro();

                    vmT.ToroId = item.AnimalId;
                    // The description is built by appending each non-null identifier with its
                    // label, and in C# null plus a string yields the string. For example, Apodo
                    // "Negro", RP "55" and Nombre "Rey" give "Apodo: Negro/ RP: 55/ Nombre: Rey".
                    // With no Apodo the text starts with "/ ", and with every field null
                    // Descripcion stays null.
                    if (item.Apodo != null) vmT.Descripcion = "Apodo: " + item.Apodo;
                    if (item.NumeroHerdBook != null) vmT.Descripcion = vmT.Descripcion + "/ NAAB: " + item.NumeroHerdBook;
                    if (item.HBA != null) vmT.Descripcion = vmT.Descripcion + "/ HBA: " + item.HBA;
                    if (item.RP != null) vmT.Descripcion = vmT.Descripcion + "/ RP: " + item.RP;
                    if (item.Nombre != null) vmT.Descripcion = vmT.Descripcion + "/ Nombre: " + item.Nombre;
                    if (item.Trazabilidad != null) vmT.Descripcion = vmT.Descripcion + "/ Trazab.: " + item.Trazabilidad;
                    if (item.IdentificadorElectronico != null) vmT.Descripcion = vmT.Descripcion + "/ ID Elec.: " + item.IdentificadorElectronico;

                    listaToros.Add(vmT);
                }
                // Bound after the loop, so the lookup receives the complete list at once.
                var BI = new BindingSource { DataSource = listaToros };
                ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(sleToro.Properties)).DataSource = BI;

                ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sleToro.Properties)).DisplayMember = "Descripcion";
                ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.sleToro.Properties)).ValueMember = "ToroId";

                ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.sleToro.Properties)).View.Columns.AddVisible("Descripcion", "Toro");
            }

        }


        /// <summary>
        /// Fills every lookup through LlenarRepositorios at construction, passing each editor by
        /// ref with its list and the fixed arguments shown. The lists are passed by value, so
        /// LlenarRepositorios can change their contents but cannot replace the form's fields;
        /// CargarEntidadEnControles later searches these same objects.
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
        /// Container for the designer components, released in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters. InitializeComponent creates the sle controls that
        /// AplicarAdaptacionVisual, InicializarListaDeEntidades and CargarCombos touch, and the
        /// lists must exist before CargarCombos passes them on.
        /// </summary>
        public FrmEditarServicio()
        {
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDServicioResx));
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);

            // Método que inicializa las listas del formulario.
            InicializarListaDeEntidades();
            CargarCombos();
        }

        /// <summary>
        /// Static, so it can be read from the class after the instance has been disposed.
        /// </summary>
        public static DXApp.Forms.GestionCargas.VM_CargasServicio Respuesta
        {
            get
            {
                return respuesta;
            }
            set
            {
                respuesta = value;
            }
        }
        /// <summary>
        /// Set by the caller or overwritten by BuscarAnimal.
        /// </summary>
        public CDatos.DataModel.Animal Bovino
        {
            get
            {
                return bovino;
            }
            set
            {
                bovino = value;
            }
        }
        /// <summary>
        /// Instance property over the static establecimientoID field; setting it on one form
        /// changes it for all of them.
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
        public string Identificacion
        {
            get
            {
                return identificacion;
            }
            set
            {
                identificacion = value;
            }
        }

        /// <summary>
        /// Static access to vmOriginal. Assigning it directly gives sbValidar an Orden but does not
        /// load the controls.
        /// </summary>
        public static DXApp.Forms.GestionCargas.VM_CargasServicio VM
        {
            get { return vmOriginal; }
            set { vmOriginal = value; }
        }

        /// <summary>
        /// Loads a view model into the form, and vm must be non-null. Each id above zero becomes
        /// the lookup's EditValue, and zero or less clears the lookup. Notes and date are copied as
        /// they are.
        /// </summary>
        public void CargarEntidadEnControles(DXApp.Forms.GestionCargas.VM_CargasServicio vm)
        {
            vmOriginal = vm;
            // Both statics now point at vm, so until Modify is pressed Respuesta returns the
            // caller's own object.
            respuesta = vmOriginal;

            if (vm.ResponsableId > 0) this.sleResponsable.EditValue = vm.ResponsableId; else this.sleResponsable.EditValue = null;
            (this.meNotas).Text = vm.Observaciones;
            if (vm.AccionId > 0) this.sleAccion.EditValue = vm.AccionId; else this.sleAccion.EditValue = null;
            if (vm.TipoSemenId > 0) this.sleTipoSemen.EditValue = vm.TipoSemenId; else this.sleTipoSemen.EditValue = null;

            // A medicine that is absent from the lookup list is searched in the full cached
            // RepositorioParametros.Medicamentos and appended, so the stored id can still be
            // shown. If it is in neither list, EditValue is not assigned here.
            if (vm.MedicamentoId > 0)
            {
                // The first check uses the lookup's own list, the same object that CargarCombos
                // passed to LlenarRepositorios.
                var existeEnSLCargar = listaMedicamento.Find(x => x.MedicamentoId == vm.MedicamentoId);
                if (existeEnSLCargar != null) this.sleMedicamento.EditValue = vm.MedicamentoId;
                else
                {
                    var buscarEnProfundidad = RepositorioParametros.Medicamentos.Find(x => x.MedicamentoId == vm.MedicamentoId);
                    if (buscarEnProfundidad != null)
                    {
                        listaMedicamento.Add(buscarEnProfundidad);
                        this.sleMedicamento.EditValue = vm.MedicamentoId;
                    }
                }
                // Rebinding with a new BindingSource makes the lookup pick up the appended item.
                var BI = new BindingSource { DataSource = listaMedicamento };
                ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(sleMedicamento.Properties)).DataSource = BI;
            }
            else this.sleMedicamento.EditValue = null;

            // Same fallback for bulls. A bull missing from listaToros is taken from
            // RepositorioParametros.ListaToros, turned into a VMToro with the same description
            // format as BuscarToros, appended and selected.
            if (vm.ToroId > 0)
            {
                var existeEnSLCargar = listaToros.Find(x => x.ToroId == vm.ToroId);
                if (existeEnSLCargar != null) this.sleToro.EditValue = vm.ToroId;
                else
                {
                    // The cache holds Animal entities, matched here on AnimalId.
                    var buscarEnProfundidad = RepositorioParametros.ListaToros.Find(x => x.AnimalId == vm.ToroId);
                    if (buscarEnProfundidad != null)
                    {
                        CDatos.DataModel.VMToro vmT = new CDatos.DataModel.VMToro();

                        vmT.ToroId = buscarEnProfundidad.AnimalId;
                        if (buscarEnProfundidad.Apodo != null) vmT.Descripcion = "Apodo: " + buscarEnProfundidad.Apodo;
                        if (buscarEnProfundidad.NumeroHerdBook != null) vmT.Descripcion = vmT.Descripcion + "/ NAAB: " + buscarEnProfundidad.NumeroHerdBook;
                        if (buscarEnProfundidad.HBA != null) vmT.Descripcion = vmT.Descripcion + "/ HBA: " + buscarEnProfundidad.HBA;
                        if (buscarEnProfundidad.RP != null) vmT.Descripcion = vmT.Descripcion + "/ RP: " + buscarEnProfundidad.RP;
                        if (buscarEnProfundidad.Nombre != null) vmT.Descripcion = vmT.Descripcion + "/ Nombre: " + buscarEnProfundidad.Nombre;
                        if (buscarEnProfundidad.Trazabilidad != null) vmT.Descripcion = vmT.Descripcion + "/ Trazab.: " + buscarEnProfundidad.Trazabilidad;
                        if (buscarEnProfundidad.IdentificadorElectronico != null) vmT.Descripcion = vmT.Descripcion + "/ ID Elec.: " + buscarEnProfundidad.IdentificadorElectronico;
                        listaToros.Add(vmT);

                        this.sleToro.EditValue = buscarEnProfundidad.AnimalId;
                    }
                }
                var BI = new BindingSource { DataSource = listaToros };
                ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(sleToro.Properties)).DataSource = BI;
            }
            else this.sleToro.EditValue = null;

            if (vm.TipoId > 0) this.sleTipo.EditValue = vm.TipoId; else this.sleTipo.EditValue = null;
            if (vm.AtributoId > 0) this.sleAtributo.EditValue = vm.AtributoId; else this.sleAtributo.EditValue = null;
            if (vm.RechazoId > 0) this.sleRechazo.EditValue = vm.RechazoId; else this.sleRechazo.EditValue = null;
            (this.deFecha).EditValue = vm.Fecha;
            // CondicionCorporal is copied only when present; otherwise the spin keeps its value,
            // which is 0 by default.
            if (vm.CondicionCorporal != null) (this.seCondicionCorporal).EditValue = vm.CondicionCorporal;
            if (vm.ToroId > 0) this.sleToro.EditValue = vm.ToroId; else this.sleToro.EditValue = null;
        }

        /// <summary>
        /// Looks up an animal of the current establishment by trying rp in the first, second and
        /// third search position in turn. Errors are shown on deFecha, which also receives focus
        /// and selection. An empty or null rp does nothing.
        /// </summary>
        private void BuscarAnimal(string rp)
        {
            if (!string.IsNullOrEmpty(rp))
            {
                // The ?? chain stops at the first non-null result. For example, an rp that matches
                // only in the second position gets null from the first call and the animal from
                // the second, and the third call is never made.
                bovino = Negocio.Clases.Operatoria.BuscarAnimalExistenteSinDependencias(rp, "", "", EstablecimientoId, -1) ?? Negocio.Clases.Operatoria.BuscarAnimalExistenteSinDependencias("", rp, "", EstablecimientoId, -1) ?? Negocio.Clases.Operatoria.BuscarAnimalExistenteSinDependencias("", "", rp, EstablecimientoId, -1);


                if (bovino != null)
                {
                    // Any Sexo other than 2 gets the male-animal message. bovino stays set to the
                    // animal that was found.
                    if (bovino.Sexo != 2)
                    {
                        dxErrorProvider.SetError(deFecha, "Animal Macho, no se admite para el evento");
                        deFecha.SelectAll();
                        deFecha.Focus();
                    }
                }

                else
                {
                    dxErrorProvider.SetError(deFecha, resxOwn.GetString("AnimalInexistente"));
                    deFecha.SelectAll();
                    deFecha.Focus();
                }
            }
        }

        /// <summary>
        /// Delete closes the popup and clears the value, so sbValidar sees a null EditValue and
        /// leaves the matching id unset. The handlers that follow do the same for the other
        /// lookups.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            var gle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gle.ClosePopup();
                gle.EditValue = null;
            }
        }

        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            var gle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gle.ClosePopup();
                gle.EditValue = null;
            }
        }
        private void sleAtributo_KeyUp(object sender, KeyEventArgs e)
        {
            var gle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gle.ClosePopup();
                gle.EditValue = null;
            }
        }
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            var gle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gle.ClosePopup();
                gle.EditValue = null;
            }
        }
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            var gle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gle.ClosePopup();
                gle.EditValue = null;
            }
        }

        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            var gle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gle.ClosePopup();
                gle.EditValue = null;
            }
        }

        private void sleTipoSemen_KeyUp(object sender, KeyEventArgs e)
        {
            var gle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gle.ClosePopup();
                gle.EditValue = null;
            }
        }

        private void sleToro_KeyUp(object sender, KeyEventArgs e)
        {
            var gle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gle.ClosePopup();
                gle.EditValue = null;
            }
        }


        /// <summary>
        /// Opens the responsible creation dialog. It then reloads the cached active responsibles
        /// and rebinds the lookup, and selects entidad if it came back non-null.
        /// </summary>
        private void MasResponsable()
        {
            GestionResponsables.FrmCRUDResponsable frm = new GestionResponsables.FrmCRUDResponsable();
            CDatos.DataModel.Responsable entidad = null;
            frm.PrepararFormulario(GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref entidad, null);
            frm.ShowDialog();

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                // With proxy creation off, the cached entities are plain objects rather than
                // proxies bound to this short-lived context.
                db.Configuration.ProxyCreationEnabled = false;
                //recargo 
                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }

            listaResponsables = RepositorioParametros.Responsables.ToList();
            var BI = new BindingSource { DataSource = listaResponsables };
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(sleResponsable.Properties)).DataSource = BI;

            if (entidad != null)
            {
                sleResponsable.EditValue = entidad.ResponsableId;
                sleResponsable.Text = entidad.Nombre;
            }
        }

        /// <summary>
        /// Opens the medicine creation dialog. It then reloads the cached medicines for groups with
        /// ValorReferencia 1 and rebinds the lookup with a copy of them. No medicine is selected
        /// afterwards.
        /// </summary>
        private void MasMedicamento()
        {
            GestionMedicamentos.FrmCRUDMedicamento frm = new GestionMedicamentos.FrmCRUDMedicamento();
            CDatos.DataModel.Medicamento entidad = null;
            frm.PrepararFormulario(GestionMedicamentos.FrmCRUDMedicamento.Verbo.Crear, ref entidad, 1, null);
            frm.ShowDialog();

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Medicamentos = db.Medicamentos.Include(t => t.TipoMedicamento)
                                                                        .Where(e => e.Activo == true  && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1))
                                                                        .OrderBy(x => x.Descripcion)
                                                                        .ToList();

                // ToList makes a separate list, so later appends in CargarEntidadEnControles do
                // not touch the cache.
                listaMedicamento = RepositorioParametros.Medicamentos.ToList(); 
                
                var BI = new BindingSource { DataSource = listaMedicamento };
                ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(sleMedicamento.Properties)).DataSource = BI;
            }
        }


        /// <summary>
        /// Opens the bull form and re-queries bulls with the same filter and description format as
        /// BuscarToros. It refills listaToros in place and rebinds, and selects a bull returned in
        /// t, showing its Apodo as text.
        /// </summary>
        private void MasToro()
        {
            GestionAnimalesToros.FrmFichaToroNEW frm = new GestionAnimalesToros.FrmFichaToroNEW();
            CDatos.DataModel.Animal t = null;
            frm.PrepararFormulario(GestionAnimalesToros.FrmFichaToroNEW.Verbo.Crear, ref t);

            frm.ShowDialog();

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;

                toros = db.Animales.Where(x => x.EstadoAnimalId == 1 && x.TipoAnimalId == 10 && x.Sexo == 1).OrderBy(x => x.Nombre).ToList();
                // Refilled in place, so the list object stays the one passed to CargarCombos.
                listaToros.Clear();

                foreach (var item in toros)
                {
                    CDatos.DataModel.VMToro vmT = new CDatos.DataModel.VMToro();

                    vmT.ToroId = item.AnimalId;
                    if (item.Apodo != null) vmT.Descripcion = "Apodo: " + item.Apodo;
                    if (item.NumeroHerdBook != null) vmT.Descripcion = vmT.Descripcion + "/ NAAB: " + item.NumeroHerdBook;
                    if (item.HBA != null) vmT.Descripcion = vmT.Descripcion + "/ HBA: " + item.HBA;
                    if (item.RP != null) vmT.Descripcion = vmT.Descripcion + "/ RP: " + item.RP;
                    if (item.Nombre != null) vmT.Descripcion = vmT.Descripcion + "/ Nombre: " + item.Nombre;
                    if (item.Trazabilidad != null) vmT.Descripcion = vmT.Descripcion + "/ Trazab.: " + item.Trazabilidad;
                    if (item.IdentificadorElectronico != null) vmT.Descripcion = vmT.Descripcion + "/ ID Elec.: " + item.IdentificadorElectronico;

                    listaToros.Add(vmT);
                }
            }
            // A new BindingSource after the refill makes the lookup show the current rows.
            var bs = new BindingSource { DataSource = listaToros };
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(sleToro.Properties)).DataSource = bs;

            if (t != null)
            {
                sleToro.EditValue = t.AnimalId;
                sleToro.Text = t.Apodo;
            }
        }

        /// <summary>
        /// Opens the action creation dialog. It then caches all active actions ordered by Detalle
        /// and binds only those applicable to females.
        /// </summary>
        private void MasAccion()
        {
            GestionAcciones.FrmCRUDAccion frm = new GestionAcciones.FrmCRUDAccion();
            CDatos.DataModel.Accion entidad = null;
            frm.PrepararFormulario(GestionAcciones.FrmCRUDAccion.Verbo.Crear, ref entidad, null);
            frm.ShowDialog();

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                //recargo 
                RepositorioParametros.Acciones = db.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();

                // The female flag is applied to the bound list only, not to the cache.
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true).ToList(); 
                
                var BI = new BindingSource { DataSource = listaAccion };
                ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(sleAccion.Properties)).DataSource = BI;
            }
        }

        /// <summary>
        /// Same flow for rejections: the cache receives all active rejections and the lookup only
        /// those applicable to females.
        /// </summary>
        private void MasRechazo()
        {
            GestionAcciones.FrmCRUDRechazo frm = new GestionAcciones.FrmCRUDRechazo();
            CDatos.DataModel.Rechazo entidad = null;
            frm.PrepararFormulario(GestionAcciones.FrmCRUDRechazo.Verbo.Crear, ref entidad, null);
            frm.ShowDialog();

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                //recargo 
                RepositorioParametros.Rechazos = db.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true).ToList(); 

                var BI = new BindingSource { DataSource = listaRechazos };
                ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(sleRechazo.Properties)).DataSource = BI;
            }
        }

        /// <summary>
        /// InitializeComponent gives the plus button the tag MAS. The drop-down button has no tag,
        /// so its clicks match no case and do nothing here. The next four handlers route the other
        /// plus buttons the same way.
        /// </summary>
        private void sleToro_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Obtener a qué botón pertenece el evento
            DevExpress.XtraEditors.SearchLookUpEdit gcbe = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            // Obtener el TAG que le pusimos a los botones
            string accion = Convert.ToString(e.Button.Tag);
            // Procesar el TAG que recibimos
            switch (accion)
            {
                case "MAS":

                    MasToro();

                    break;
            }
        }

        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Obtener a qué botón pertenece el evento
            DevExpress.XtraEditors.SearchLookUpEdit gcbe = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            // Obtener el TAG que le pusimos a los botones
            string accion = Convert.ToString(e.Button.Tag);
            // Procesar el TAG que recibimos
            switch (accion)
            {
                case "MAS":

                    MasRechazo();

                    break;
            }
        }

        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Obtener a qué botón pertenece el evento
            DevExpress.XtraEditors.SearchLookUpEdit gcbe = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            // Obtener el TAG que le pusimos a los botones
            string accion = Convert.ToString(e.Button.Tag);
            // Procesar el TAG que recibimos
            switch (accion)
            {
                case "MAS":

                    MasAccion();

                    break;
            }

        }

        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Obtener a qué botón pertenece el evento
            DevExpress.XtraEditors.SearchLookUpEdit gcbe = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            // Obtener el TAG que le pusimos a los botones
            string accion = Convert.ToString(e.Button.Tag);
            // Procesar el TAG que recibimos
            switch (accion)
            {
                case "MAS":

                    MasResponsable();

                    break;
            }
        }

        private void sleMedicamento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Obtener a qué botón pertenece el evento
            DevExpress.XtraEditors.SearchLookUpEdit gcbe = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            // Obtener el TAG que le pusimos a los botones
            string accion = Convert.ToString(e.Button.Tag);
            // Procesar el TAG que recibimos
            switch (accion)
            {
                case "MAS":

                    MasMedicamento();

                    break;
            }
        }

        /// <summary>
        /// Clears any error on the date at every change. A 2-character text is rewritten as day and
        /// month from the parsed date, and a 5-character text as day, month and year. A
        /// 10-character text matches neither branch, so the rewriting cannot repeat without end.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            // An empty message removes the error icon set by BuscarAnimal.
            dxErrorProvider.SetError(deFecha, "");
            DevExpress.XtraEditors.DateEdit fechaEdit = sender as DevExpress.XtraEditors.DateEdit;
            if (fechaEdit != null && fechaEdit.EditValue is System.DateTime)
            {
                System.DateTime dt = (System.DateTime)fechaEdit.EditValue;

                // For example, text "15" becomes the dd/MM form of the parsed value, and "15/03"
                // becomes the dd/MM/yyyy form.
                if (fechaEdit.Text.Length == 2)
                    fechaEdit.Text = dt.ToString("dd/MM");
                else if (fechaEdit.Text.Length == 5)
                    fechaEdit.Text = dt.ToString("dd/MM/yyyy");
            }
        }
        /// <summary>
        /// Builds the result from the controls. Text fields take the lookups' display texts. The
        /// ids are parsed from EditValue, which holds the ValueMember id, and keep their default
        /// when the lookup is empty. vmOriginal must be set beforehand because its Orden is copied.
        /// </summary>
        private void sbValidar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            #region Variables

            // Nuevo objeto para el retorno
            DXApp.Forms.GestionCargas.VM_CargasServicio eventoRetorno = new DXApp.Forms.GestionCargas.VM_CargasServicio();

            // Obtengo los valores del formulario
            // Texto

            eventoRetorno.Responsable = this.sleResponsable.Text;
            eventoRetorno.Observaciones = this.meNotas.Text;
            eventoRetorno.Accion = this.sleAccion.Text;
            eventoRetorno.Medicamento = this.sleMedicamento.Text;
            eventoRetorno.Atributo = this.sleAtributo.Text;
            eventoRetorno.Tipo = this.sleTipo.Text;
            eventoRetorno.Rechazo = this.sleRechazo.Text;
            eventoRetorno.Toro = this.sleToro.Text;
            eventoRetorno.TipoSemen = this.sleTipoSemen.Text;
            eventoRetorno.Orden = vmOriginal.Orden;

            // fecha
            eventoRetorno.Fecha = this.deFecha.DateTime;
            // RP is the caller's identification, not read from any control.
            eventoRetorno.RP = Identificacion;

            //decimal
            if (this.seCondicionCorporal.EditValue != null && this.seCondicionCorporal.EditValue.ToString() != "0") eventoRetorno.CondicionCorporal = (double)seCondicionCorporal.Value;
            // The line above stores CondicionCorporal only when the spin is not 0, so 0 means no
            // value. The spin steps by 0.25 up to 6, so for example 2.75 is stored and 0 is left
            // unset. Each id below is parsed only after the same null-or-empty check.
            if (this.sleResponsable.EditValue != null && this.sleResponsable.EditValue.ToString() != "") eventoRetorno.ResponsableId = int.Parse(this.sleResponsable.EditValue.ToString());
            this.meNotas.Text = eventoRetorno.Observaciones;
            if (this.sleAccion.EditValue != null && this.sleAccion.EditValue.ToString() != "") eventoRetorno.AccionId = int.Parse(this.sleAccion.EditValue.ToString());
            if (this.sleTipoSemen.EditValue != null && this.sleTipoSemen.EditValue.ToString() != "") eventoRetorno.TipoSemenId = int.Parse(this.sleTipoSemen.EditValue.ToString());
            if (this.sleMedicamento.EditValue != null && this.sleMedicamento.EditValue.ToString() != "") eventoRetorno.MedicamentoId = int.Parse(this.sleMedicamento.EditValue.ToString());
            if (this.sleTipo.EditValue != null && this.sleTipo.EditValue.ToString() != "") eventoRetorno.TipoId = int.Parse(this.sleTipo.EditValue.ToString());
            if (this.sleAtributo.EditValue != null && this.sleAtributo.EditValue.ToString() != "") eventoRetorno.AtributoId = int.Parse(this.sleAtributo.EditValue.ToString());
            if (this.sleRechazo.EditValue != null && this.sleRechazo.EditValue.ToString() != "") eventoRetorno.RechazoId = int.Parse(this.sleRechazo.EditValue.ToString());

            this.deFecha.EditValue = eventoRetorno.Fecha;

            // With no bull selected, ToroId keeps its default.
            if (this.sleToro.EditValue != null && this.sleToro.EditValue.ToString() != "") { eventoRetorno.ToroId = int.Parse(this.sleToro.EditValue.ToString());
            }

            // Marks the result as validated, with state 0 and Ok codes.
            eventoRetorno.Estado = 0;
            eventoRetorno.ErrorValidacion = "Ok";
            eventoRetorno.CodigoValidacion = 0;
            eventoRetorno.Validacion = "Ok";
            // EntidadOrigen points at the result itself.
            eventoRetorno.EntidadOrigen = eventoRetorno;


            // Stored through the static property so the opener can still read it after Dispose.
            Respuesta = eventoRetorno;
            #endregion
            // Dispose closes the form, so no control is touched after this.
            this.Dispose();
            return;
        }

        private void sbNuevoSalir_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the web bull search with Origen 0 and then reloads bulls exactly as MasToro does,
        /// without selecting any. Its button sits in lciToroWEB, whose visibility is Never.
        /// </summary>
        private void sbToroWEB_Click(object sender, EventArgs e)
        {
            GestionAnimalesToros.FrmBuscarToroWEB frm = new GestionAnimalesToros.FrmBuscarToroWEB();
            frm.Origen = 0;
            frm.ShowDialog();

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;

                toros = db.Animales.Where(x => x.EstadoAnimalId == 1 && x.TipoAnimalId == 10 && x.Sexo == 1).OrderBy(x => x.Nombre).ToList();
                listaToros.Clear();

                foreach (var item in toros)
                {
                    CDatos.DataModel.VMToro vmT = new CDatos.DataModel.VMToro();

                    vmT.ToroId = item.AnimalId;
                    if (item.Apodo != null) vmT.Descripcion = "Apodo: " + item.Apodo;
                    if (item.NumeroHerdBook != null) vmT.Descripcion = vmT.Descripcion + "/ NAAB: " + item.NumeroHerdBook;
                    if (item.HBA != null) vmT.Descripcion = vmT.Descripcion + "/ HBA: " + item.HBA;
                    if (item.RP != null) vmT.Descripcion = vmT.Descripcion + "/ RP: " + item.RP;
                    if (item.Nombre != null) vmT.Descripcion = vmT.Descripcion + "/ Nombre: " + item.Nombre;
                    if (item.Trazabilidad != null) vmT.Descripcion = vmT.Descripcion + "/ Trazab.: " + item.Trazabilidad;
                    if (item.IdentificadorElectronico != null) vmT.Descripcion = vmT.Descripcion + "/ ID Elec.: " + item.IdentificadorElectronico;

                    listaToros.Add(vmT);
                }
            }
            var BI = new BindingSource { DataSource = listaToros };
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(sleToro.Properties)).DataSource = BI;
        }

        /// <summary>
        /// Enter in the bull lookup moves to the semen type lookup when that lookup is enabled.
        /// Otherwise focus goes through EstablecerFocoEnPrimerControl, which tries deFecha first,
        /// so with the date enabled focus returns to the date.
        /// </summary>
        private void sleToro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // Only Enabled is checked here; visibility plays no part.
                if (sleTipoSemen.Enabled) //siembra
                {
                    sleTipoSemen.Focus();
                }
                else
                {
                    if (ObtenerPrimerControlHabilitado(layoutControlGroupÚnico) != null) EstablecerFocoEnPrimerControl();
                }
            }
        }



        /// <summary>
        /// Picks a focus target in priority order: the date first, then the type and bull lookups
        /// when each is enabled and its layout item is always visible, then the first usable editor
        /// in layoutControlGroupÚnico.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            if (deFecha.Enabled)
            {
                deFecha.Focus();
            }
            else if (sleTipo.Enabled && lciTipo.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                sleTipo.Focus();
            }
            else if (sleToro.Enabled && lciToro.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                sleToro.Focus();
            }

            else
            {
                // Reached only when the date, the type and the bull cannot take focus.
                var primerControlHabilitado = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
                if (primerControlHabilitado != null) primerControlHabilitado.Focus();
            }
        }

        /// <summary>
        /// Depth-first search of a layout group. Items are visited in the group's Items order, and
        /// a nested group is searched where it appears. The first control that is a wanted editor,
        /// enabled and visible is returned, or null when none qualifies or the group is empty.
        /// </summary>
        public System.Windows.Forms.Control ObtenerPrimerControlHabilitado(DevExpress.XtraLayout.LayoutControlGroup layoutGroup)
        {
            foreach (DevExpress.XtraLayout.BaseLayoutItem item in layoutGroup.Items)
            {
                // Verifica si el elemento es un control y si está habilitado y visible
                if (item is DevExpress.XtraLayout.LayoutControlItem layoutControlItem)
                {
                    System.Windows.Forms.Control control = layoutControlItem.Control;
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                // Si el elemento es un grupo, busca dentro de ese grupo
                else if (item is DevExpress.XtraLayout.LayoutControlGroup subGroup)
                {
                    // A nested group with no match falls through to the following items instead of
                    // ending the search.
                    System.Windows.Forms.Control controlInSubGroup = ObtenerPrimerControlHabilitado(subGroup);
                    if (controlInSubGroup != null)
                    {
                        return controlInSubGroup;
                    }
                }
            }

            // Si no se encuentra ningún control habilitado, devuelve null
            return null;
        }

        /// <summary>
        /// Editor filter for the focus search. Buttons such as sbToroWEB never qualify. MemoEdit
        /// derives from TextEdit, so meNotas qualifies.
        /// </summary>
        private bool EsControlDeseado(System.Windows.Forms.Control control)
        {
            return control is DevExpress.XtraEditors.TextEdit ||
                   control is DevExpress.XtraEditors.DateEdit ||
                   control is DevExpress.XtraEditors.SpinEdit ||
                   control is DevExpress.XtraEditors.SearchLookUpEdit;
        }

        /// <summary>
        /// Close button: restores Respuesta to the input object and disposes the form. The opener
        /// gets the original view model, which this form never modifies.
        /// </summary>
        private void bbiNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Respuesta = vmOriginal;
            this.Dispose();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Designer disposal: frees the components container when disposing, then lets the base
        /// form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created only in InitializeComponent, hence the null check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The plus buttons of the medicine, action, rejection, bull and
        /// responsible lookups carry the tag MAS used by the ButtonClick handlers. The date uses
        /// the mask dd/MM/yyyy, the condition spin steps by 0.25 up to 6, and lciToroWEB is hidden
        /// with visibility Never.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditarServicio));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.sbToroWEB = new DevExpress.XtraEditors.SimpleButton();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleToro = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.sleAtributo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.seCondicionCorporal = new DevExpress.XtraEditors.SpinEdit();
            this.sleTipoSemen = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleTipo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciTipo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAtributo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCC = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTipoSemen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciToro = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lciToroWEB = new DevExpress.XtraLayout.LayoutControlItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.sbAbrirModificar = new DevExpress.XtraBars.Navigation.NavButton();
            this.sbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).BeginInit();
            this.dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMedicamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRechazo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleToro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAtributo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCondicionCorporal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipoSemen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedicamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRechazo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAtributo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoSemen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToroWEB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panelControl1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 46);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(488, 498);
            this.tableLayoutPanel1.TabIndex = 90;
            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Lato", 11F, System.Drawing.FontStyle.Bold);
            this.lcTitulo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lcTitulo.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lcTitulo.Appearance.Options.UseBackColor = true;
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Appearance.Options.UseForeColor = true;
            this.lcTitulo.Appearance.Options.UseTextOptions = true;
            this.lcTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconAlignment(this.lcTitulo, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.lcTitulo.Location = new System.Drawing.Point(5, 45);
            this.lcTitulo.Margin = new System.Windows.Forms.Padding(5);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lcTitulo.Size = new System.Drawing.Size(478, 24);
            this.lcTitulo.TabIndex = 77;
            this.lcTitulo.Text = "Aborto";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 476);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(488, 22);
            this.statusStrip1.TabIndex = 76;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.dataLayoutControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 74);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(488, 397);
            this.panelControl1.TabIndex = 48;
            // 
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.Controls.Add(this.sbToroWEB);
            this.dataLayoutControl2.Controls.Add(this.meNotas);
            this.dataLayoutControl2.Controls.Add(this.sleMedicamento);
            this.dataLayoutControl2.Controls.Add(this.sleAccion);
            this.dataLayoutControl2.Controls.Add(this.sleRechazo);
            this.dataLayoutControl2.Controls.Add(this.sleToro);
            this.dataLayoutControl2.Controls.Add(this.sleResponsable);
            this.dataLayoutControl2.Controls.Add(this.deFecha);
            this.dataLayoutControl2.Controls.Add(this.sleAtributo);
            this.dataLayoutControl2.Controls.Add(this.seCondicionCorporal);
            this.dataLayoutControl2.Controls.Add(this.sleTipoSemen);
            this.dataLayoutControl2.Controls.Add(this.sleTipo);
            this.dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl2.Location = new System.Drawing.Point(2, 2);
            this.dataLayoutControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.Root = this.layoutControlGroup1;
            this.dataLayoutControl2.Size = new System.Drawing.Size(484, 393);
            this.dataLayoutControl2.TabIndex = 0;
            this.dataLayoutControl2.Text = "dataLayoutControl2";
            // 
            // sbToroWEB
            // 
            this.sbToroWEB.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbToroWEB.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbToroWEB.Appearance.Options.UseBackColor = true;
            this.sbToroWEB.Appearance.Options.UseForeColor = true;
            this.sbToroWEB.Location = new System.Drawing.Point(392, 28);
            this.sbToroWEB.MaximumSize = new System.Drawing.Size(90, 22);
            this.sbToroWEB.MinimumSize = new System.Drawing.Size(90, 22);
            this.sbToroWEB.Name = "sbToroWEB";
            this.sbToroWEB.Size = new System.Drawing.Size(90, 22);
            this.sbToroWEB.StyleController = this.dataLayoutControl2;
            this.sbToroWEB.TabIndex = 32;
            this.sbToroWEB.Text = "Buscar en la WEB";
            this.sbToroWEB.Click += new System.EventHandler(this.sbToroWEB_Click);
            // 
            // meNotas
            // 
            this.meNotas.EnterMoveNextControl = true;
            this.meNotas.Location = new System.Drawing.Point(120, 256);
            this.meNotas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(359, 132);
            this.meNotas.StyleController = this.dataLayoutControl2;
            this.meNotas.TabIndex = 28;
            // 
            // sleMedicamento
            // 
            this.sleMedicamento.EnterMoveNextControl = true;
            this.sleMedicamento.Location = new System.Drawing.Point(119, 149);
            this.sleMedicamento.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleMedicamento.Name = "sleMedicamento";
            this.sleMedicamento.Properties.AllowMouseWheel = false;
            this.sleMedicamento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleMedicamento.Properties.Appearance.Options.UseFont = true;
            this.sleMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleMedicamento.Properties.NullText = "";
            this.sleMedicamento.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleMedicamento.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleMedicamento_Properties_ButtonClick);
            this.sleMedicamento.Size = new System.Drawing.Size(363, 22);
            this.sleMedicamento.StyleController = this.dataLayoutControl2;
            this.sleMedicamento.TabIndex = 14;
            this.sleMedicamento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleMedicamento_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // sleAccion
            // 
            this.sleAccion.EnterMoveNextControl = true;
            this.sleAccion.Location = new System.Drawing.Point(119, 201);
            this.sleAccion.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleAccion.Name = "sleAccion";
            this.sleAccion.Properties.AllowMouseWheel = false;
            this.sleAccion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleAccion.Properties.Appearance.Options.UseFont = true;
            this.sleAccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleAccion.Properties.NullText = "";
            this.sleAccion.Properties.PopupView = this.gridView1;
            this.sleAccion.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleAccion_Properties_ButtonClick);
            this.sleAccion.Size = new System.Drawing.Size(363, 22);
            this.sleAccion.StyleController = this.dataLayoutControl2;
            this.sleAccion.TabIndex = 17;
            this.sleAccion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleAccion_KeyUp);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // sleRechazo
            // 
            this.sleRechazo.EnterMoveNextControl = true;
            this.sleRechazo.Location = new System.Drawing.Point(119, 227);
            this.sleRechazo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleRechazo.Name = "sleRechazo";
            this.sleRechazo.Properties.AllowMouseWheel = false;
            this.sleRechazo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleRechazo.Properties.Appearance.Options.UseFont = true;
            this.sleRechazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleRechazo.Properties.NullText = "";
            this.sleRechazo.Properties.PopupView = this.gridView3;
            this.sleRechazo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleRechazo_Properties_ButtonClick);
            this.sleRechazo.Size = new System.Drawing.Size(363, 22);
            this.sleRechazo.StyleController = this.dataLayoutControl2;
            this.sleRechazo.TabIndex = 29;
            this.sleRechazo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleRechazo_KeyUp);
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // sleToro
            // 
            this.sleToro.Location = new System.Drawing.Point(119, 28);
            this.sleToro.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleToro.Name = "sleToro";
            this.sleToro.Properties.AllowMouseWheel = false;
            this.sleToro.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleToro.Properties.Appearance.Options.UseFont = true;
            this.sleToro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleToro.Properties.NullText = "";
            this.sleToro.Properties.PopupView = this.searchLookUpEdit1View2;
            this.sleToro.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleToro_Properties_ButtonClick);
            this.sleToro.Size = new System.Drawing.Size(269, 22);
            this.sleToro.StyleController = this.dataLayoutControl2;
            this.sleToro.TabIndex = 14;
            this.sleToro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sleToro_KeyDown);
            this.sleToro.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleToro_KeyUp);
            // 
            // searchLookUpEdit1View2
            // 
            this.searchLookUpEdit1View2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View2.Name = "searchLookUpEdit1View2";
            this.searchLookUpEdit1View2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View2.OptionsView.ShowGroupPanel = false;
            // 
            // sleResponsable
            // 
            this.sleResponsable.EnterMoveNextControl = true;
            this.sleResponsable.Location = new System.Drawing.Point(119, 123);
            this.sleResponsable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.AllowMouseWheel = false;
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView4;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(363, 22);
            this.sleResponsable.StyleController = this.dataLayoutControl2;
            this.sleResponsable.TabIndex = 16;
            this.sleResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleResponsable_KeyUp);
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // deFecha
            // 
            this.deFecha.EditValue = null;
            this.deFecha.EnterMoveNextControl = true;
            this.deFecha.Location = new System.Drawing.Point(119, 2);
            this.deFecha.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.deFecha.Name = "deFecha";
            this.deFecha.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deFecha.Properties.Appearance.Options.UseFont = true;
            this.deFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFecha.Properties.DisplayFormat.FormatString = "";
            this.deFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFecha.Properties.EditFormat.FormatString = "";
            this.deFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFecha.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.deFecha.Properties.UseMaskAsDisplayFormat = true;
            this.deFecha.Size = new System.Drawing.Size(143, 22);
            this.deFecha.StyleController = this.dataLayoutControl2;
            this.deFecha.TabIndex = 1;
            this.deFecha.EditValueChanged += new System.EventHandler(this.deFecha_EditValueChanged);
            // 
            // sleAtributo
            // 
            this.sleAtributo.EnterMoveNextControl = true;
            this.sleAtributo.Location = new System.Drawing.Point(119, 97);
            this.sleAtributo.Name = "sleAtributo";
            this.sleAtributo.Properties.AllowMouseWheel = false;
            this.sleAtributo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleAtributo.Properties.Appearance.Options.UseFont = true;
            this.sleAtributo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sleAtributo.Properties.NullText = "";
            this.sleAtributo.Properties.PopupView = this.gridView2;
            this.sleAtributo.Size = new System.Drawing.Size(363, 22);
            this.sleAtributo.StyleController = this.dataLayoutControl2;
            this.sleAtributo.TabIndex = 30;
            this.sleAtributo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleAtributo_KeyUp);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // seCondicionCorporal
            // 
            this.seCondicionCorporal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCondicionCorporal.EnterMoveNextControl = true;
            this.seCondicionCorporal.Location = new System.Drawing.Point(119, 175);
            this.seCondicionCorporal.Name = "seCondicionCorporal";
            this.seCondicionCorporal.Properties.AllowMouseWheel = false;
            this.seCondicionCorporal.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.seCondicionCorporal.Properties.Appearance.Options.UseFont = true;
            this.seCondicionCorporal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCondicionCorporal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seCondicionCorporal.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seCondicionCorporal.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.seCondicionCorporal.Size = new System.Drawing.Size(363, 22);
            this.seCondicionCorporal.StyleController = this.dataLayoutControl2;
            this.seCondicionCorporal.TabIndex = 30;
            // 
            // sleTipoSemen
            // 
            this.sleTipoSemen.EnterMoveNextControl = true;
            this.sleTipoSemen.Location = new System.Drawing.Point(119, 71);
            this.sleTipoSemen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleTipoSemen.Name = "sleTipoSemen";
            this.sleTipoSemen.Properties.AllowMouseWheel = false;
            this.sleTipoSemen.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTipoSemen.Properties.Appearance.Options.UseFont = true;
            this.sleTipoSemen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sleTipoSemen.Properties.NullText = "";
            this.sleTipoSemen.Properties.PopupView = this.searchLookUpEdit1View1;
            this.sleTipoSemen.Size = new System.Drawing.Size(363, 22);
            this.sleTipoSemen.StyleController = this.dataLayoutControl2;
            this.sleTipoSemen.TabIndex = 14;
            this.sleTipoSemen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoSemen_KeyUp);
            // 
            // searchLookUpEdit1View1
            // 
            this.searchLookUpEdit1View1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View1.Name = "searchLookUpEdit1View1";
            this.searchLookUpEdit1View1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View1.OptionsView.ShowGroupPanel = false;
            // 
            // sleTipo
            // 
            this.sleTipo.EnterMoveNextControl = true;
            this.sleTipo.Location = new System.Drawing.Point(321, 2);
            this.sleTipo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleTipo.Name = "sleTipo";
            this.sleTipo.Properties.AllowMouseWheel = false;
            this.sleTipo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTipo.Properties.Appearance.Options.UseFont = true;
            this.sleTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sleTipo.Properties.DisplayMember = "Fecha";
            this.sleTipo.Properties.NullText = "";
            this.sleTipo.Properties.PopupView = this.gridView5;
            this.sleTipo.Properties.ValueMember = "ServicioId";
            this.sleTipo.Size = new System.Drawing.Size(161, 22);
            this.sleTipo.StyleController = this.dataLayoutControl2;
            this.sleTipo.TabIndex = 14;
            this.sleTipo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipo_KeyUp);
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPesada,
            this.layoutControlGroupÚnico,
            this.lciToro,
            this.simpleLabelItem1,
            this.lciToroWEB});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(484, 393);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciPesada
            // 
            this.lciPesada.GroupBordersVisible = false;
            this.lciPesada.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.lciPesada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTipo,
            this.lciFecha});
            this.lciPesada.Location = new System.Drawing.Point(0, 0);
            this.lciPesada.Name = "lciPesada";
            this.lciPesada.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.lciPesada.Size = new System.Drawing.Size(484, 26);
            this.lciPesada.Text = "Pesada Actual";
            // 
            // lciTipo
            // 
            this.lciTipo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTipo.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTipo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTipo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTipo.Control = this.sleTipo;
            this.lciTipo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTipo.CustomizationFormText = "Medicamento";
            this.lciTipo.Location = new System.Drawing.Point(264, 0);
            this.lciTipo.Name = "lciTipo";
            this.lciTipo.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipo.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTipo.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipo.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTipo.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipo.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTipo.Size = new System.Drawing.Size(220, 26);
            this.lciTipo.Text = "Tipo:";
            this.lciTipo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciTipo.TextSize = new System.Drawing.Size(43, 15);
            this.lciTipo.TextToControlDistance = 12;
            // 
            // lciFecha
            // 
            this.lciFecha.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciFecha.AppearanceItemCaption.Options.UseFont = true;
            this.lciFecha.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFecha.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFecha.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciFecha.Control = this.deFecha;
            this.lciFecha.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciFecha.CustomizationFormText = "Fecha *";
            this.lciFecha.Location = new System.Drawing.Point(0, 0);
            this.lciFecha.Name = "lciFecha";
            this.lciFecha.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciFecha.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciFecha.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFecha.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciFecha.Size = new System.Drawing.Size(264, 26);
            this.lciFecha.Text = "Fecha *:";
            this.lciFecha.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciFecha.TextSize = new System.Drawing.Size(105, 15);
            this.lciFecha.TextToControlDistance = 12;
            // 
            // layoutControlGroupÚnico
            // 
            this.layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupÚnico.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupÚnico.GroupBordersVisible = false;
            this.layoutControlGroupÚnico.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciResponsable,
            this.lciMedicamento,
            this.lciAccion,
            this.lciRechazo,
            this.lciAtributo,
            this.lciNotas,
            this.lciCC,
            this.lciTipoSemen});
            this.layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 69);
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            this.layoutControlGroupÚnico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(484, 324);
            this.layoutControlGroupÚnico.Text = "Campos Adicionales...";
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.Location = new System.Drawing.Point(0, 52);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Size = new System.Drawing.Size(484, 26);
            this.lciResponsable.Text = "Inseminador:";
            this.lciResponsable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciResponsable.TextSize = new System.Drawing.Size(105, 15);
            this.lciResponsable.TextToControlDistance = 12;
            // 
            // lciMedicamento
            // 
            this.lciMedicamento.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciMedicamento.AppearanceItemCaption.Options.UseFont = true;
            this.lciMedicamento.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciMedicamento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciMedicamento.Control = this.sleMedicamento;
            this.lciMedicamento.Location = new System.Drawing.Point(0, 78);
            this.lciMedicamento.Name = "lciMedicamento";
            this.lciMedicamento.Size = new System.Drawing.Size(484, 26);
            this.lciMedicamento.Text = "Medicamento:";
            this.lciMedicamento.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciMedicamento.TextSize = new System.Drawing.Size(105, 15);
            this.lciMedicamento.TextToControlDistance = 12;
            // 
            // lciAccion
            // 
            this.lciAccion.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciAccion.AppearanceItemCaption.Options.UseFont = true;
            this.lciAccion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciAccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciAccion.Control = this.sleAccion;
            this.lciAccion.Location = new System.Drawing.Point(0, 130);
            this.lciAccion.Name = "lciAccion";
            this.lciAccion.Size = new System.Drawing.Size(484, 26);
            this.lciAccion.Text = "Acción:";
            this.lciAccion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciAccion.TextSize = new System.Drawing.Size(105, 15);
            this.lciAccion.TextToControlDistance = 12;
            // 
            // lciRechazo
            // 
            this.lciRechazo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRechazo.AppearanceItemCaption.Options.UseFont = true;
            this.lciRechazo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRechazo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRechazo.Control = this.sleRechazo;
            this.lciRechazo.Location = new System.Drawing.Point(0, 156);
            this.lciRechazo.Name = "lciRechazo";
            this.lciRechazo.Size = new System.Drawing.Size(484, 26);
            this.lciRechazo.Text = "CUT:";
            this.lciRechazo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciRechazo.TextSize = new System.Drawing.Size(105, 13);
            this.lciRechazo.TextToControlDistance = 12;
            // 
            // lciAtributo
            // 
            this.lciAtributo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciAtributo.AppearanceItemCaption.Options.UseFont = true;
            this.lciAtributo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciAtributo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciAtributo.Control = this.sleAtributo;
            this.lciAtributo.Location = new System.Drawing.Point(0, 26);
            this.lciAtributo.Name = "lciAtributo";
            this.lciAtributo.Size = new System.Drawing.Size(484, 26);
            this.lciAtributo.Text = "Atributo:";
            this.lciAtributo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciAtributo.TextSize = new System.Drawing.Size(105, 15);
            this.lciAtributo.TextToControlDistance = 12;
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Location = new System.Drawing.Point(0, 182);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciNotas.Size = new System.Drawing.Size(484, 142);
            this.lciNotas.Text = "Notas:";
            this.lciNotas.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciNotas.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNotas.TextSize = new System.Drawing.Size(105, 13);
            this.lciNotas.TextToControlDistance = 10;
            // 
            // lciCC
            // 
            this.lciCC.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCC.AppearanceItemCaption.Options.UseFont = true;
            this.lciCC.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCC.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCC.Control = this.seCondicionCorporal;
            this.lciCC.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCC.CustomizationFormText = "Atributo:";
            this.lciCC.Location = new System.Drawing.Point(0, 104);
            this.lciCC.Name = "lciCC";
            this.lciCC.Size = new System.Drawing.Size(484, 26);
            this.lciCC.Text = "Cond. Corporal:";
            this.lciCC.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciCC.TextSize = new System.Drawing.Size(105, 15);
            this.lciCC.TextToControlDistance = 12;
            // 
            // lciTipoSemen
            // 
            this.lciTipoSemen.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTipoSemen.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipoSemen.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTipoSemen.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTipoSemen.Control = this.sleTipoSemen;
            this.lciTipoSemen.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTipoSemen.CustomizationFormText = "Tipo Semen:";
            this.lciTipoSemen.Location = new System.Drawing.Point(0, 0);
            this.lciTipoSemen.Name = "lciTipoSemen";
            this.lciTipoSemen.Size = new System.Drawing.Size(484, 26);
            this.lciTipoSemen.Text = "Tipo Semen:";
            this.lciTipoSemen.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciTipoSemen.TextSize = new System.Drawing.Size(105, 15);
            this.lciTipoSemen.TextToControlDistance = 12;
            // 
            // lciToro
            // 
            this.lciToro.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciToro.AppearanceItemCaption.Options.UseFont = true;
            this.lciToro.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciToro.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciToro.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciToro.Control = this.sleToro;
            this.lciToro.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciToro.CustomizationFormText = "Medicamento";
            this.lciToro.Location = new System.Drawing.Point(0, 26);
            this.lciToro.Name = "lciToro";
            this.lciToro.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciToro.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciToro.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciToro.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciToro.Size = new System.Drawing.Size(390, 26);
            this.lciToro.Text = "Toro:";
            this.lciToro.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciToro.TextSize = new System.Drawing.Size(105, 15);
            this.lciToro.TextToControlDistance = 12;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 8F);
            this.simpleLabelItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem1.CustomizationFormText = "En caso de no elegir un servicio, se cargara un servicio a CAMPO con el toro elegi" +
    "do.  Si no elije toro, sera NO REGISTRADO";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 52);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(484, 17);
            this.simpleLabelItem1.Text = "En caso de no elegir tipo, se cargara un tipo CAMPO si no se elije toro.  El toro" +
    " sera NO REGISTRADO";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(477, 13);
            // 
            // lciToroWEB
            // 
            this.lciToroWEB.Control = this.sbToroWEB;
            this.lciToroWEB.Location = new System.Drawing.Point(390, 26);
            this.lciToroWEB.Name = "lciToroWEB";
            this.lciToroWEB.Size = new System.Drawing.Size(94, 26);
            this.lciToroWEB.TextSize = new System.Drawing.Size(0, 0);
            this.lciToroWEB.TextVisible = false;
            this.lciToroWEB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 15);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.AddRange(new DevExpress.XtraBars.TabFormPage[] {
            this.tabFormPage1});
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.False;
            this.tabFormControl1.Size = new System.Drawing.Size(488, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 92;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Inicio";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(488, 498);
            this.tabFormContentContainer1.TabIndex = 93;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.sbAbrirModificar);
            this.tileNavPane1.Buttons.Add(this.sbNuevoSalir);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(3, 3);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(482, 34);
            this.tileNavPane1.TabIndex = 81;
            // 
            // sbAbrirModificar
            // 
            this.sbAbrirModificar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.sbAbrirModificar.Caption = null;
            this.sbAbrirModificar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbAbrirModificar.ImageOptions.SvgImage")));
            this.sbAbrirModificar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbAbrirModificar.Name = "sbAbrirModificar";
            toolTipItem1.Text = "Modificar";
            superToolTip1.Items.Add(toolTipItem1);
            this.sbAbrirModificar.SuperTip = superToolTip1;
            this.sbAbrirModificar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbValidar_ElementClick);
            // 
            // sbNuevoSalir
            // 
            this.sbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.sbNuevoSalir.Caption = null;
            this.sbNuevoSalir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.sbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbNuevoSalir.Name = "sbNuevoSalir";
            toolTipItem2.Text = "Cerrar";
            superToolTip2.Items.Add(toolTipItem2);
            this.sbNuevoSalir.SuperTip = superToolTip2;
            this.sbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiNuevoSalir_ElementClick);
            // 
            // tileNavCategory3
            // 
            this.tileNavCategory3.Caption = "tileNavCategory3";
            this.tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItem1,
            this.tileNavItem2,
            this.tileNavItem3,
            this.tileNavItem4,
            this.tileNavItem5});
            this.tileNavCategory3.Name = "tileNavCategory3";
            this.tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "tileNavCategory3";
            this.tileNavCategory3.Tile.Elements.Add(tileItemElement1);
            this.tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            this.tileNavItem1.Caption = "tileNavItem1";
            this.tileNavItem1.Name = "tileNavItem1";
            this.tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "tileNavItem1";
            this.tileNavItem1.Tile.Elements.Add(tileItemElement2);
            this.tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            this.tileNavItem2.Caption = "tileNavItem2";
            this.tileNavItem2.Name = "tileNavItem2";
            this.tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileNavItem2";
            this.tileNavItem2.Tile.Elements.Add(tileItemElement3);
            this.tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            this.tileNavItem3.Caption = "tileNavItem3";
            this.tileNavItem3.Name = "tileNavItem3";
            this.tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "tileNavItem3";
            this.tileNavItem3.Tile.Elements.Add(tileItemElement4);
            this.tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            this.tileNavItem4.Caption = "tileNavItem4";
            this.tileNavItem4.Name = "tileNavItem4";
            this.tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "tileNavItem4";
            this.tileNavItem4.Tile.Elements.Add(tileItemElement5);
            this.tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            this.tileNavItem5.Caption = "tileNavItem5";
            this.tileNavItem5.Name = "tileNavItem5";
            this.tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "tileNavItem5";
            this.tileNavItem5.Tile.Elements.Add(tileItemElement6);
            this.tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // FrmEditarServicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 549);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmEditarServicio.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditarServicio";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Editar Servicio";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).EndInit();
            this.dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMedicamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRechazo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleToro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAtributo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCondicionCorporal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipoSemen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupÚnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedicamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRechazo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAtributo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoSemen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToroWEB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraEditors.SearchLookUpEdit sleToro;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View2;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        public DevExpress.XtraEditors.DateEdit deFecha;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAtributo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SpinEdit seCondicionCorporal;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        private DevExpress.XtraLayout.LayoutControlItem lciTipo;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        /// <summary>
        /// Group holding the additional fields; ObtenerPrimerControlHabilitado searches it when the
        /// date, type and bull cannot take focus.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciAtributo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciCC;
        private DevExpress.XtraLayout.LayoutControlItem lciToro;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private ErrorProvider errorProvider;
        /// <summary>
        /// Shows the errors set by BuscarAnimal; deFecha_EditValueChanged clears them.
        /// </summary>
        private DXErrorProvider dxErrorProvider;
        /// <summary>
        /// Its Enabled state decides where Enter in sleToro sends focus.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit sleTipoSemen;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View1;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoSemen;
        private DevExpress.XtraEditors.SimpleButton sbToroWEB;
        /// <summary>
        /// Layout item holding the web search button, hidden in the designer.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciToroWEB;
        private DevExpress.XtraEditors.SearchLookUpEdit sleTipo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public DevExpress.XtraEditors.LabelControl lcTitulo;
        public DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton sbAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton sbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;

        /// <summary>
        /// Plain data holder with id, date, detail and day count; it has no logic.
        /// </summary>
        public class VMServicio
        {
            public int ServicioId { get; set; }
            public DateTime Fecha { get; set; }
            public string Detalle { get; set; }
            public int Dias { get; set; }
        }

        #endregion

    }
}
