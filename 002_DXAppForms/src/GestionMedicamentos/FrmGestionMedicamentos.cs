/*
 * Lists medicamento records in a DevExpress grid whose visible columns, widths, fonts and colors
 * come from a saved template (plantilla) tied to a search filter. PrepararFormulario looks up the
 * VM record named "Medicamento", applies its only template or opens a template dialog, and creates
 * the bound list. EjecutarBusqueda and AplicarFiltro fill that list by turning each Medicamento
 * into a VM_Medicamentos through LlenarVM, loading only the visible fields; fields shown later are
 * loaded on demand by ColumnPositionChanged. Column edits set CambioPlantilla, which the save
 * button, the exit button and FormClosing check before offering to persist the layout.
 * PrepararFormulario must run before the form loads, because Load searches at once and uses
 * listaEntidades, VMEntidad and filtroListado.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.GestionFiltros.FiltrosMedicamento;
using DXApp.Forms.GestionPlantillas;
using DXApp.Forms.Plantillas;
using DXApp.Forms.GestionMedicamentos.ResxFiles;
using DXApp.ResxFiles;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DXApp.Forms.GestionAcciones;

namespace DXApp.Forms.GestionMedicamentos
{
    public partial class FrmGestionMedicamentos : DevExpress.XtraBars.TabForm
    {
        #region Enums
        /// <summary>
        /// CambiarEstado maps each value to the cursor, the enabled toolbar buttons and the grid;
        /// Oculto only hides the form.
        /// </summary>
        public enum EstadoBusqueda
        {
            Oculto,
            Inicial,
            Buscando,
            SinResultados,
            ConResultados,
            ItemSeleccionado
        }
        /// <summary>
        /// ParaABMC shows the new, modify and consult buttons; ParaSeleccion hides them. It also
        /// picks the title resource.
        /// </summary>
        public enum TipoDeBusqueda
        {
            ParaABMC,
            ParaSeleccion
        }
        #endregion
        #region Fields
        /// <summary>
        /// Title strings ("TituloEnABMC", "TituloEnSeleccion") are read from the
        /// FrmGMedicamentosResx resources.
        /// </summary>
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Message box texts (questions, errors, confirmations) are read from the Dialogos
        /// resources.
        /// </summary>
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// VM record returned by NombreVM("Medicamento") in PrepararFormulario; its VMId keys
        /// template lookups, field lookups and the saved template selection. It is null until
        /// PrepararFormulario runs.
        /// </summary>
        private Listado_NombreDeVM VMEntidad;
        /// <summary>
        /// Passed by ref to the create form after being set to null, so whatever that form writes
        /// back lands here.
        /// </summary>
        public Medicamento EntidadOrigen;
        /// <summary>
        /// Filter record of the current template. Buscar and AplicarFiltro reload it from the
        /// database by its FiltroId, so it has to be non-null before a search.
        /// </summary>
        private FiltroDeBusqueda filtroListado;
        /// <summary>
        /// Field settings of the last template applied, refilled on each
        /// AplicarConfiguracionAColumnas call.
        /// </summary>
        private Listado_CampoDePlantilla[] camposDePlantilla;
        /// <summary>
        /// Template in use; null means none, which makes saving return false and keeps the column
        /// configuration button disabled.
        /// </summary>
        private Listado_NombreDePlantilla nombreDePlantillaSeleccionada;
        /// <summary>
        /// Field names whose VM values are already loaded for every row.
        /// InicializarEstadoDeColumnas resets it to the visible columns; ColumnPositionChanged
        /// loads and adds any field missing from it.
        /// </summary>
        private List<string> columnasCargadas;
        /// <summary>
        /// Last state given to CambiarEstado, or Oculto as set directly by the constructor.
        /// </summary>
        private FrmGestionMedicamentos.EstadoBusqueda estadoActualDelFormulario;
        private Type tipoDeDatoDelVM;
        /// <summary>
        /// Set by CambiarTipoDeBusqueda and read when choosing the form title.
        /// </summary>
        private FrmGestionMedicamentos.TipoDeBusqueda tipoDeBusquedaActual;
        /// <summary>
        /// Spanish text of the grid's column filters, produced by ObtenerFiltroEnEspanol and shown
        /// in lcFiltros.
        /// </summary>
        private string filtroAplicado = null;
        #endregion
        #region Properties
        /// <summary>
        /// Created as a BindingList&lt;VM_Medicamentos&gt; by InicializarListaDeEntidades and bound
        /// to the grid. Buscar and Actualizar cast it to that exact type, so another list type
        /// fails the cast inside their catch blocks.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        /// <summary>
        /// Write-only; the value is kept in tipoDeDatoDelVM.
        /// </summary>
        protected Type TipoDeDatoDelVM
        {
            set
            {
                tipoDeDatoDelVM = value;
            }
        }
        /// <summary>
        /// Read-only view of the search type chosen in CambiarTipoDeBusqueda.
        /// </summary>
        public FrmGestionMedicamentos.TipoDeBusqueda TipoDeBusquedaActual
        {
            get
            {
                return tipoDeBusquedaActual;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Loads the designer controls and resource managers and starts with no template, no filter
        /// and no VM type.
        /// </summary>
        public FrmGestionMedicamentos()
        {
            InitializeComponent();
            resxOwn = new ComponentResourceManager(typeof(FrmGMedicamentosResx));
            resxOwnD = new ComponentResourceManager(typeof(Dialogos));

            TipoDeDatoDelVM = null;
            filtroListado = null;
            nombreDePlantillaSeleccionada = null;

            // SinResultados disables the grid and the modify and consult buttons, so nothing can
            // be opened before a search.
            CambiarEstado(FrmGestionMedicamentos.EstadoBusqueda.SinResultados);
            bbiConfiguracionDeColumnas.Enabled = false;
            // Assigned straight to the field instead of through CambiarEstado, so the form is
            // marked Oculto without Hide being called.
            estadoActualDelFormulario = FrmGestionMedicamentos.EstadoBusqueda.Oculto;
        }
        /// <summary>
        /// Puts a row count in the footer under the first visible column and widens that column to
        /// 200. With no visible columns nothing changes. Each call attaches one more
        /// CustomDrawFooterCell handler, bound to that call's first column.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count>0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];

                // Creates an item to display a count of all records  
                GridColumnSummaryItem item2 =
                  new GridColumnSummaryItem();

                // Clearing first keeps one count item after repeated searches instead of one per
                // search.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;
                item2.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // The count fills {0}; with 12 rows the footer reads "Total: 12".
                item2.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(item2);

                // Aligns the total to the left, but only in the footer cell of the column captured
                // by this call.
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                // The summary item is drawn only when the footer is shown.
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }
        /// <summary>
        /// Fills one field (columnaACarga) on every row already in the list, taking values from
        /// each row's EntidadOrigen. Any exception, including a failed cast of the list, ends the
        /// loop silently and leaves later rows unfilled.
        /// </summary>
        private void Actualizar(IBindingList listaDeEntidadesGenerica, String columnaACarga)
        {
            try
            {
                // The cast requires the list built by InicializarListaDeEntidades.
                BindingList<VM_Medicamentos> lista = (BindingList<VM_Medicamentos>)listaDeEntidadesGenerica;
                foreach (VM_Medicamentos vm in lista)
                {
                    // A one-element array makes LlenarVM copy only that field; for example
                    // "GrupoMedicamento" loads just the group text.
                    LlenarVM(vm, (Medicamento)vm.EntidadOrigen, new string[] { columnaACarga });
                }

            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Copies from the entity only the fields named in columnasACargar. With {"Descripcion",
        /// "Activo"}, Codigo and the other fields keep their defaults. All steps share one try, so
        /// an exception stops the copy at that point, and also skips the EntidadOrigen assignment
        /// at the end.
        /// </summary>
        private void LlenarVM(VM_Medicamentos vm, Medicamento entidadOrigen, string[] columnasACargar)
        {
            try
            {
                // Names are matched exactly and are case sensitive, so "codigo" would not load
                // Codigo.
                if (columnasACargar.Contains("MedicamentoId")) {
                    vm.MedicamentoId = entidadOrigen.MedicamentoId;
              }
                if (columnasACargar.Contains("Alternativo")) {
                    vm.Alternativo = entidadOrigen.Alternativo;
              }
                if (columnasACargar.Contains("Codigo")) {
                    // A Codigo of zero or less is not copied and the VM keeps its current value.
                    if(entidadOrigen.Codigo > 0)
                        vm.Codigo = entidadOrigen.Codigo;
              }
                if (columnasACargar.Contains("Descripcion")) {
                    vm.Descripcion = entidadOrigen.Descripcion;
                }
                if (columnasACargar.Contains("TipoMedicamento"))
                {
                    // TipoMedicamentoId of zero or less leaves the text unset.
                    if (entidadOrigen.TipoMedicamentoId > 0) {
                        // The description comes from the cached
                        // RepositorioParametros.TiposMedicamento list. An id missing from that
                        // list gives null, and reading Descripcion then throws into the catch.
                        vm.TipoMedicamento = RepositorioParametros.TiposMedicamento.FirstOrDefault(x => x.TipoMedicamentoId == entidadOrigen.TipoMedicamentoId).Descripcion;
                    }
                }
                // Each row with this field opens its own database context, so 200 rows mean 200
                // contexts and queries.
                if (columnasACargar.Contains("GrupoMedicamento"))
                {
                    using (Model modelContext = ConexionActual.CrearDbContext())
                    {
                        // Attach adds the entity to this new context before it is queried again
                        // with its groups.
                        modelContext.Medicamentos.Attach(entidadOrigen);
                        Medicamento medicamento = modelContext.Medicamentos.Include(e => e.GruposMedicamentos).First(e => e.MedicamentoId == entidadOrigen.MedicamentoId);
                        // Group descriptions are joined with " / ": groups "A" and "B" give "A /
                        // B". Text already in GrupoMedicamento is kept and appended to.
                        foreach (var med in medicamento.GruposMedicamentos)
                        {
                            // Each group is read again by its id, and a group that is not found is
                            // skipped.
                            var grupo = modelContext.GruposMedicamentos.Where(x => x.GrupoMedicamentoId == med.GrupoMedicamentoId).FirstOrDefault();
                            if (grupo != null)
                            {
                                if (vm.GrupoMedicamento == "" || vm.GrupoMedicamento == null)
                                    vm.GrupoMedicamento = vm.GrupoMedicamento + grupo.Descripcion;
                                else
                                    vm.GrupoMedicamento = vm.GrupoMedicamento + " / " + grupo.Descripcion;
                            }
                        }
                    }
                }
                // DiasProtocolo of zero or less is not copied.
                if (columnasACargar.Contains("DiasProtocolo")) {
                    if (entidadOrigen.DiasProtocolo > 0)
                        vm.DiasProtocolo = entidadOrigen.DiasProtocolo;
                }
                if (columnasACargar.Contains("Activo")) {
                    vm.Activo = entidadOrigen.Activo;
              }
                // EntidadOrigen is set only when empty, so later calls from Actualizar keep the
                // first entity object.
                if (vm.EntidadOrigen == null) {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Setup required before the form is shown: picks the VM, loads its templates, sets mode,
        /// state and title, creates the bound list and applies a template. Any exception is
        /// swallowed, which can leave the form without a template or filter.
        /// </summary>
        public void PrepararFormulario(FrmGestionMedicamentos.TipoDeBusqueda tipoDeBusqueda)
        {
            try
            {
                List<Listado_NombreDePlantilla> nombreDePlantillas = null;
                Negocio.Clases.NListado_NombreDeVM reg = new Negocio.Clases.NListado_NombreDeVM();
                // If no VM named "Medicamento" exists, VMEntidad is null and the next line throws
                // into the catch.
                VMEntidad = reg.NombreVM("Medicamento");

                using (Model modelContext = ConexionActual.CrearDbContext())
                {
                    // Include loads each template's Filtro in the same query, so Filtro can still
                    // be read after the context is disposed.
                    nombreDePlantillas = modelContext.Listado_NombresDePlantilla.Include(x => x.Filtro).Where(x => x.VMId == VMEntidad.VMId).ToList();
                }

                // Mode comes first because ConfigurarTituloDeFormulario chooses the title from it.
                CambiarTipoDeBusqueda(tipoDeBusqueda);
                CambiarEstado(FrmGestionMedicamentos.EstadoBusqueda.Inicial);
                ConfigurarTituloDeFormulario();
                // The list is rebuilt and rebound before any template is applied to the grid's
                // columns.
                InicializarListaDeEntidades();

                // Only exactly one template is applied without asking; zero or several open the
                // template dialog instead.
                if (nombreDePlantillas.Count() == 1)
                {
                    var nombreDePlantillaSeleccionada = nombreDePlantillas.First();
                    if (nombreDePlantillaSeleccionada != null)
                    {
                        AplicarConfiguracionAColumnas(nombreDePlantillaSeleccionada);
                        //Registro de plantilla, nombre, filtro y VM que se está usando
                        NListado_PlantillaSeleccionada plantillaSeleccionada = new NListado_PlantillaSeleccionada();
                        // Records this template as the one selected for the VM.
                        plantillaSeleccionada.AsignarPlantillaSeleccionada(nombreDePlantillaSeleccionada, VMEntidad);
                        // A template without FiltroId leaves filtroListado null, so the first
                        // search fails inside Buscar and ends in SinResultados.
                        if (nombreDePlantillaSeleccionada.FiltroId != null)
                        {
                            filtroListado = nombreDePlantillaSeleccionada.Filtro;
                            TipoDeDatoDelVM = typeof(VM_Medicamentos);
                            bbiConfiguracionDeColumnas.Enabled = true;
                            this.nombreDePlantillaSeleccionada = nombreDePlantillaSeleccionada;

                            panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Medicamento);
                            TipoDeDatoDelVM = typeof(VM_Medicamentos);
                            // The filter panel is given the filter control's name as a string
                            // together with the entity type and the filter.
                            panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosMedicamento";
                            panelFiltrosDeBusqueda.Filtro = filtroListado;
                        }
                    }
                }
                else
                    SeleccionarPlantillaDeBusqueda(false);

                // Cleared last so column changes made while applying the template are not reported
                // as unsaved when the form closes.
                CambioPlantilla = false;
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Removes every grid column and binds a new empty list, so all earlier rows and column
        /// settings are dropped.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_Medicamentos>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;

        }
        /// <summary>
        /// Controls only visibility; whether the buttons are enabled is left to CambiarEstado.
        /// </summary>
        protected void CambiarTipoDeBusqueda(FrmGestionMedicamentos.TipoDeBusqueda tipoDeBusqueda)
        {
            this.tipoDeBusquedaActual = tipoDeBusqueda;
            switch (tipoDeBusqueda)
            {
                case FrmGestionMedicamentos.TipoDeBusqueda.ParaABMC:
                    bbiNuevo.Visible = true;
                    bbiModificar.Visible = true;
                    bbiConsultar.Visible = true;
                    break;
                case FrmGestionMedicamentos.TipoDeBusqueda.ParaSeleccion:
                    bbiNuevo.Visible = false;
                    bbiModificar.Visible = false;
                    bbiConsultar.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// Modify and consult are enabled only in ItemSeleccionado, the grid only in ConResultados
        /// and ItemSeleccionado, and Nuevo is disabled only in Buscando. Oculto hides the form and
        /// leaves the buttons as they were.
        /// </summary>
        public void CambiarEstado(FrmGestionMedicamentos.EstadoBusqueda nuevoEstado)
        {
            estadoActualDelFormulario = nuevoEstado;
            switch (nuevoEstado)
            {
                case FrmGestionMedicamentos.EstadoBusqueda.Oculto:
                    this.Hide();
                    break;
                case FrmGestionMedicamentos.EstadoBusqueda.Inicial:
                    // Cursor.Current changes the cursor only until the application next processes
                    // messages.
                    Cursor.Current = Cursors.Default;
                    bbiNuevo.Enabled = true;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                case FrmGestionMedicamentos.EstadoBusqueda.Buscando:
                    Cursor.Current = Cursors.WaitCursor;
                    bbiNuevo.Enabled = false;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                case FrmGestionMedicamentos.EstadoBusqueda.SinResultados:
                    Cursor.Current = Cursors.Default;
                    bbiNuevo.Enabled = true;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = false;
                    break;
                case FrmGestionMedicamentos.EstadoBusqueda.ConResultados:
                    Cursor.Current = Cursors.Default;
                    bbiNuevo.Enabled = true;
                    bbiModificar.Enabled = false;
                    bbiConsultar.Enabled = false;
                    gcResultadosDeBusqueda.Enabled = true;
                    break;
                case FrmGestionMedicamentos.EstadoBusqueda.ItemSeleccionado:
                    Cursor.Current = Cursors.Default;
                    bbiNuevo.Enabled = true;
                    bbiModificar.Enabled = true;
                    bbiConsultar.Enabled = true;
                    gcResultadosDeBusqueda.Enabled = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Puts the same resource text in the window caption and in lcTitulo. Any mode other than
        /// the two cases leaves both empty.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            String titulo = string.Empty;
            switch (TipoDeBusquedaActual)
            {
                case FrmGestionMedicamentos.TipoDeBusqueda.ParaABMC:

                    titulo = resxOwn.GetString("TituloEnABMC");

                    break;
                case FrmGestionMedicamentos.TipoDeBusqueda.ParaSeleccion:
                    titulo = resxOwn.GetString("TituloEnSeleccion");
                    break;
            }
            this.Text = titulo;
            lcTitulo.Text = titulo;
        }
        /// <summary>
        /// Applies the template stored as selected for this VM. With none stored it applies the
        /// first template found for the VM and records that one as selected.
        /// </summary>
        private void CargarPlantillaSeleccionada()
        {
            NListado_PlantillaSeleccionada reg = new NListado_PlantillaSeleccionada();
            Listado_PlantillaSeleccionada plantillaSeleccionada = reg.BuscarPlantillaSeleccionada(VMEntidad.VMId);
            if (plantillaSeleccionada == null)
            {
                Listado_NombreDePlantilla[] nombrePlantilla = null;
                NListado_NombreDePlantilla nNombreDePlantilla = new NListado_NombreDePlantilla();
                nombrePlantilla = nNombreDePlantilla.BuscarPlantillasVMId(VMEntidad.VMId);
                if (nombrePlantilla != null)
                {
                    // Index zero assumes the array has at least one element; an empty array throws
                    // here.
                    var nombrePlantillaSeleccionada = nombrePlantilla[0];
                    if (nombrePlantillaSeleccionada != null)
                    {
                        AplicarConfiguracionAColumnas(nombrePlantillaSeleccionada);
                        //Registro de plantilla, nombre, filtro y VM que se está usando
                        NListado_PlantillaSeleccionada nplantillaSeleccionada = new NListado_PlantillaSeleccionada();
                        nplantillaSeleccionada.AsignarPlantillaSeleccionada(nombrePlantillaSeleccionada, VMEntidad);
                    }
                }
            }
            else
            {
                Listado_NombreDePlantilla nombrePlantilla = plantillaSeleccionada.NombreDePlantilla;
                AplicarConfiguracionAColumnas(nombrePlantilla);
            }

        }
        /// <summary>
        /// Opens FrmPlantilla modally and acts on its static Respuesta. First selection: rebuild,
        /// apply columns and search. Different template: rebuild, apply and open the filter dialog.
        /// Null: clear template, filter and VM type. Choosing the current template again changes
        /// nothing beyond the SinResultados state and the disabled button set at the start.
        /// </summary>
        private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
        {
            CambiarEstado(FrmGestionMedicamentos.EstadoBusqueda.SinResultados);
            bbiConfiguracionDeColumnas.Enabled = false;
            FrmPlantilla frmPlantilla = new FrmPlantilla(nombreDePlantillaSeleccionada, VMEntidad);
            // ParaEliminar only changes the dialog's title; its result is handled the same way.
            frmPlantilla.ConfigurarTituloDeFormulario(ParaEliminar);
            frmPlantilla.ShowDialog();
            // Respuesta is static, so it is read once the modal dialog has returned.
            Listado_NombreDePlantilla nuevaPlantillaSeleccionada = FrmPlantilla.Respuesta;
            if (nombreDePlantillaSeleccionada == null && nuevaPlantillaSeleccionada != null)
            {
                InicializarListaDeEntidades();
                AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
                // Without FiltroId the columns are applied but no search runs.
                if (nuevaPlantillaSeleccionada.FiltroId != null)
                {
                    filtroListado = nuevaPlantillaSeleccionada.Filtro;
                    TipoDeDatoDelVM = typeof(VM_Acciones);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                    // The first selection searches straight away with the template's filter.
                    EjecutarBusqueda();
                }
            }
            else if (nombreDePlantillaSeleccionada != null && nuevaPlantillaSeleccionada != null && nuevaPlantillaSeleccionada.NombreDePlantillaId != nombreDePlantillaSeleccionada.NombreDePlantillaId)
            {
                InicializarListaDeEntidades();
                AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
                if (nuevaPlantillaSeleccionada.FiltroId != null)
                {
                    filtroListado = nuevaPlantillaSeleccionada.Filtro;
                    TipoDeDatoDelVM = typeof(VM_Acciones);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                    // A changed template opens the filter dialog, whose result list becomes the
                    // grid rows.
                    AplicarFiltro();
                }
            }
            else if (nuevaPlantillaSeleccionada == null)
            {
                // Clears the template, filter and VM type so a later search has no filter and ends
                // in SinResultados.
                TipoDeDatoDelVM = null;
                nombreDePlantillaSeleccionada = null;
                filtroListado = null;
                CambiarEstado(FrmGestionMedicamentos.EstadoBusqueda.SinResultados);
                if (nombreDePlantillaSeleccionada == null)
                    bbiConfiguracionDeColumnas.Enabled = false;
            }
        }
        /// <summary>
        /// Creates and saves a search filter record named nombre for Medicamento and
        /// UCFiltrosMedicamento, then makes it the current filter.
        /// </summary>
        private void CrearFiltroParaPlantilla(String nombre)
        {
            List<FiltroDeBusqueda> filtroParaCrear = new List<FiltroDeBusqueda>();
            List<FiltroDeBusqueda> filtros;
            using (Model modelContext = ConexionActual.CrearDbContext())
            {
                filtros = modelContext.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Medicamento").ToList();
            }
            List<Tuple<Type, Type>> datos = new List<Tuple<Type, Type>>
            {
                new Tuple<Type, Type>(typeof(Medicamento), typeof(UCFiltrosMedicamento))
            };
            // Each tuple becomes (entity short name, filter control short name, filter control
            // assembly-qualified name), for example ("Medicamento", "UCFiltrosMedicamento", ...).
            var dos = datos.Select(item => new Tuple<String, String, String>
                (item.Item1.Name, item.Item2.Name, item.Item2.AssemblyQualifiedName)).ToArray();

            Tuple<String, String, String> tres;
            // The list has one entry, so First always returns the Medicamento pair.
            tres = dos.First();

            var filtroInicial = new FiltroDeBusqueda()
            {
                Nombre = nombre,
                ClassNameEntidadDeDatos = tres.Item1,
                ClassNameFiltro = tres.Item2,
                AssemblyQualifiedNameFiltro = tres.Item3
            };
            filtroParaCrear.Add(filtroInicial);
            using (Model modelContext = ConexionActual.CrearDbContext())
            {
                modelContext.FiltrosDeBusqueda.AddRange(filtroParaCrear);
                modelContext.SaveChanges();
                // The row read back is the one with the highest FiltroId, which is the new filter
                // as long as no other filter row was inserted in between.
                filtroListado = modelContext.FiltrosDeBusqueda.OrderByDescending(x => x.FiltroId).FirstOrDefault();
            }
        }
        /// <summary>
        /// Sets the selected template and lays out the grid from it. With null every column is
        /// hidden. Otherwise a column is visible only when a template field has its FieldName, then
        /// width, order, colors and fonts are applied. Fields naming no grid column are skipped,
        /// and the title is always reset to the ABMC text.
        /// </summary>
        private void AplicarConfiguracionAColumnas(Listado_NombreDePlantilla plantillaSeleccionada)
        {
            this.nombreDePlantillaSeleccionada = plantillaSeleccionada;
            // A snapshot ordered by VisibleIndex, taken before any visibility changes.
            GridColumn[] columnasDelListado = gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();
            if (this.nombreDePlantillaSeleccionada == null)
            {
                gcResultadosDeBusqueda.BeginUpdate();
                foreach (GridColumn column in columnasDelListado)
                {
                    column.Visible = false;
                }
                gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {
                NListado_CampoDePlantilla rn_campo = new NListado_CampoDePlantilla();
                camposDePlantilla = rn_campo.BuscarCamposPlantilla(this.nombreDePlantillaSeleccionada.NombreDePlantillaId);
                foreach (var column in columnasDelListado)
                {
                    // With template fields {Codigo, Descripcion}, only those two columns stay
                    // visible and all others are hidden.
                    var configuracionDeColumna = camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == column.FieldName);
                    column.Visible = (configuracionDeColumna != null);
                }
                gcResultadosDeBusqueda.BeginUpdate();
                foreach (var configuracionDeColumna in camposDePlantilla)
                {
                    if (gvResultadosDeBusqueda.Columns.ColumnByFieldName(configuracionDeColumna.NombreDeCampo) != null)
                    {
                        // When ColumnWidth is null the column keeps its current width.
                        int _ColumnWidth = gvResultadosDeBusqueda.Columns[configuracionDeColumna.NombreDeCampo].Width;
                        if (configuracionDeColumna.ColumnWidth.HasValue)
                        {
                            _ColumnWidth = (int)configuracionDeColumna.ColumnWidth.Value;
                        }
                        gvResultadosDeBusqueda.Columns[configuracionDeColumna.NombreDeCampo].Width = _ColumnWidth;
                        // The stored VisibleIndex sets the display order.
                        gvResultadosDeBusqueda.Columns[configuracionDeColumna.NombreDeCampo].VisibleIndex = configuracionDeColumna.VisibleIndex;

                        //Aparencia Header
                        if (configuracionDeColumna.HeaderBackColor.HasValue)
                        {
                            // Colors are stored as ARGB integers; -1 gives A=255, R=255, G=255,
                            // B=255, opaque white. Rebuilding from the four channels keeps the
                            // same color without a name.
                            Color argbColor = Color.FromArgb(configuracionDeColumna.HeaderBackColor.Value);
                            gvResultadosDeBusqueda.Columns[configuracionDeColumna.NombreDeCampo].AppearanceHeader.BackColor = Color.FromArgb(argbColor.A, argbColor.R, argbColor.G, argbColor.B);
                        }
                        if (configuracionDeColumna.HeaderForeColor.HasValue)
                        {
                            Color argbColor = Color.FromArgb(configuracionDeColumna.HeaderForeColor.Value);
                            gvResultadosDeBusqueda.Columns[configuracionDeColumna.NombreDeCampo].AppearanceHeader.ForeColor = Color.FromArgb(argbColor.A, argbColor.R, argbColor.G, argbColor.B);
                        }
                        // The font is rebuilt only when a size or a style flag is present; with
                        // none of them the column keeps its font.
                        if (configuracionDeColumna.HeaderFontSize.HasValue || configuracionDeColumna.HeaderFontBold || configuracionDeColumna.HeaderFontItalic || configuracionDeColumna.HeaderFontUnderline)
                        {
                            Font _font = gvResultadosDeBusqueda.Columns[configuracionDeColumna.NombreDeCampo].AppearanceHeader.GetFont();
                            float emSize;
                            // Without a stored size the current size in points is kept.
                            if (configuracionDeColumna.HeaderFontSize.HasValue)
                            {
                                emSize = (float)configuracionDeColumna.HeaderFontSize.Value;
                            }
                            else { emSize = _font.SizeInPoints; }
                            // Style flags are combined with OR; bold plus underline gives Bold |
                            // Underline.
                            FontStyle fontStyle = FontStyle.Regular;
                            if (configuracionDeColumna.HeaderFontBold)
                            {
                                fontStyle = fontStyle | FontStyle.Bold;
                            }
                            if (configuracionDeColumna.HeaderFontItalic)
                            {
                                fontStyle = fontStyle | FontStyle.Italic;
                            }
                            if (configuracionDeColumna.HeaderFontUnderline)
                            {
                                fontStyle = fontStyle | FontStyle.Underline;
                            }
                            // Built in points with character set 0, on the column's current font
                            // family.
                            _font = new Font(_font.FontFamily, emSize, fontStyle, GraphicsUnit.Point, 0);
                            gvResultadosDeBusqueda.Columns[configuracionDeColumna.NombreDeCampo].AppearanceHeader.Font = _font;

                        }
                        if (configuracionDeColumna.CellBackColor.HasValue)
                        {
                            Color argbColor = Color.FromArgb(configuracionDeColumna.CellBackColor.Value);
                            gvResultadosDeBusqueda.Columns[configuracionDeColumna.NombreDeCampo].AppearanceCell.BackColor = Color.FromArgb(argbColor.A, argbColor.R, argbColor.G, argbColor.B);
                        }
                        if (configuracionDeColumna.CellBackColor2.HasValue)
                        {
                            Color argbColor = Color.FromArgb(configuracionDeColumna.CellBackColor2.Value);
                            gvResultadosDeBusqueda.Columns[configuracionDeColumna.NombreDeCampo].AppearanceCell.BackColor2 = Color.FromArgb(argbColor.A, argbColor.R, argbColor.G, argbColor.B);
                        }
                        if (configuracionDeColumna.CellForeColor.HasValue)
                        {
                            Color argbColor = Color.FromArgb(configuracionDeColumna.CellForeColor.Value);
                            gvResultadosDeBusqueda.Columns[configuracionDeColumna.NombreDeCampo].AppearanceCell.ForeColor = Color.FromArgb(argbColor.A, argbColor.R, argbColor.G, argbColor.B);
                        }

                        // Cell fonts follow the same rule as header fonts: rebuilt only when a
                        // size or style flag is stored.
                        if (configuracionDeColumna.CellFontSize.HasValue || configuracionDeColumna.CellFontBold || configuracionDeColumna.CellFontItalic || configuracionDeColumna.CellFontUnderline)
                        {
                            Font _font = gvResultadosDeBusqueda.Columns[configuracionDeColumna.NombreDeCampo].AppearanceCell.GetFont();
                            float emSize;
                            if (configuracionDeColumna.CellFontSize.HasValue)
                            {
                                emSize = (float)configuracionDeColumna.CellFontSize.Value;
                            }
                            else { emSize = _font.SizeInPoints; }
                            FontStyle fontStyle = FontStyle.Regular;
                            if (configuracionDeColumna.CellFontBold)
                            {
                                fontStyle = fontStyle | FontStyle.Bold;
                            }
                            if (configuracionDeColumna.CellFontItalic)
                            {
                                fontStyle = fontStyle | FontStyle.Italic;
                            }
                            if (configuracionDeColumna.CellFontUnderline)
                            {
                                fontStyle = fontStyle | FontStyle.Underline;
                            }
                            _font = new Font(_font.FontFamily, emSize, fontStyle, GraphicsUnit.Point, 0);
                            gvResultadosDeBusqueda.Columns[configuracionDeColumna.NombreDeCampo].AppearanceCell.Font = _font;
                        }
                    }
                }
                gcResultadosDeBusqueda.EndUpdate();
            }
            gcResultadosDeBusqueda.EndUpdate();
            // The title is set to the ABMC text whichever search type is active.
            lcTitulo.Text = resxOwn.GetString("TituloEnABMC");
        }
        /// <summary>
        /// Only visible columns that have a Listado_CampoDeVM record are saved. They are renumbered
        /// from 1 in display order, so visible indexes 0, 2 and 5 are stored as 1, 2 and 3.
        /// With no nombreDePlantillaSeleccionada nothing is saved. This loop runs outside the try, so an
        /// exception here reaches the caller.
        /// </summary>
        private bool GuardarConfiguracionDeColumnas()
        {
            bool Respuesta = true;
            if (nombreDePlantillaSeleccionada == null) return false;
            List<Listado_CampoDePlantilla> camposDePlantilla = new List<Listado_CampoDePlantilla>();
            int visibleIndex = 1;
            GridColumn[] columnasDelListado = gvResultadosDeBusqueda.Columns.Where(g => g.Visible).OrderBy(x => x.VisibleIndex).ToArray();
            foreach (GridColumn column in columnasDelListado)
            {
                NListado_CampoDeVM regcv = new NListado_CampoDeVM();
                Listado_CampoDeVM campoDelListado = regcv.BuscarCampoVMxNombe(column.FieldName, VMEntidad.VMId);
                if (campoDelListado != null)
                {

                    var campoDePlantilla = new Listado_CampoDePlantilla();
                    // Widths are stored as float and turned back into int when applied.
                    campoDePlantilla.ColumnWidth = (float)column.Width;
                    campoDePlantilla.VMId = VMEntidad.VMId;
                    campoDePlantilla.CampoDeVMId = campoDelListado.CamposVMId;
                    campoDePlantilla.NombreDePlantillaId = nombreDePlantillaSeleccionada.NombreDePlantillaId;
                    campoDePlantilla.VisibleIndex = visibleIndex;
                    campoDePlantilla.NombreDeCampo = column.FieldName;
                    campoDePlantilla.NombreDeCampoId = campoDelListado.CamposVMId;
                    //Apariencia
                    if (column.AppearanceHeader.BackColor.IsEmpty)
                    {
                        campoDePlantilla.HeaderBackColor = null;
                    }
                    else
                    {
                        campoDePlantilla.HeaderBackColor = column.AppearanceHeader.BackColor.ToArgb();
                    }
                    if (column.AppearanceHeader.ForeColor.IsEmpty)
                    {
                        campoDePlantilla.HeaderForeColor = null;
                    }
                    else
                    {
                        campoDePlantilla.HeaderForeColor = column.AppearanceHeader.ForeColor.ToArgb();
                    }
                    // Font size and style are always stored, so every saved field triggers a font
                    // rebuild the next time it is applied.
                    campoDePlantilla.HeaderFontSize = column.AppearanceHeader.Font.Size;
                    campoDePlantilla.HeaderFontBold = column.AppearanceHeader.Font.Bold;
                    campoDePlantilla.HeaderFontItalic = column.AppearanceHeader.Font.Italic;
                    campoDePlantilla.HeaderFontUnderline = column.AppearanceHeader.Font.Underline;
                    if (column.AppearanceCell.BackColor.IsEmpty)
                    {
                        campoDePlantilla.CellBackColor = null;
                    }
                    else
                    {
                        campoDePlantilla.CellBackColor = column.AppearanceCell.BackColor.ToArgb();
                    }
                    if (column.AppearanceCell.BackColor2.IsEmpty)
                    {
                        campoDePlantilla.CellBackColor2 = null;
                    }
                    else
                    {
                        campoDePlantilla.CellBackColor2 = column.AppearanceCell.BackColor2.ToArgb();
                    }
                    if (column.AppearanceCell.ForeColor.IsEmpty)
                    {
                        campoDePlantilla.CellForeColor = null;
                    }
                    else
                    {
                        campoDePlantilla.CellForeColor = column.AppearanceCell.ForeColor.ToArgb();
                    }
                    campoDePlantilla.CellFontSize = column.AppearanceCell.Font.Size;
                    campoDePlantilla.CellFontBold = column.AppearanceCell.Font.Bold;
                    campoDePlantilla.CellFontItalic = column.AppearanceCell.Font.Italic;
                    campoDePlantilla.CellFontUnderline = column.AppearanceCell.Font.Underline;
                    camposDePlantilla.Add(campoDePlantilla);
                    visibleIndex++;
                }
            }
            try
            {
                using (Model modelContext = ConexionActual.CrearDbContext())
                {
                    using (var transaction = modelContext.Database.BeginTransaction())
                    {
                        try
                        {
                            // Delete-then-insert inside one transaction: the template's old fields
                            // are replaced entirely, and a failure rolls back to the previous set.
                            var registrosExistentes = modelContext.Listado_CamposDePlantilla
                            .Where(i => i.NombreDePlantillaId == nombreDePlantillaSeleccionada.NombreDePlantillaId).ToList();

                            modelContext.Listado_CamposDePlantilla.RemoveRange(registrosExistentes);
                            modelContext.SaveChanges();

                            modelContext.Listado_CamposDePlantilla.AddRange(camposDePlantilla);
                            modelContext.SaveChanges();
                            transaction.Commit();
                            // The unsaved flag is cleared only after the commit succeeds.
                            CambioPlantilla = false;
                            return true;
                        }
                        catch
                        {
                            // Failures inside the transaction return false here; the outer catch
                            // covers failures while opening the context or the transaction.
                            transaction.Rollback();
                            return false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                Respuesta = false;
            }
            return Respuesta;
        }
        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            // The flag is the only test; nothing compares the grid with the stored fields.
            return CambioPlantilla;
        }
        // Event Handlers
        #region Buscar Registros
        #region Buscar Registros y Cambiar Plantilla
        private void bbiSeleccionarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            // The search runs after the dialog whatever was chosen; with no template selected,
            // filtroListado is null and Buscar ends in SinResultados.
            SeleccionarPlantillaDeBusqueda(false);
            EjecutarBusqueda();
        }
        private void bbiEliminarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            // Passing true only changes the dialog's title.
            SeleccionarPlantillaDeBusqueda(true);
        }
        private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            // With a template: save when the flag is set, otherwise report nothing to save.
            // Without one: offer to pick a template.
            if (nombreDePlantillaSeleccionada != null)
            {
                if (HayCambiosEnConfiguracionDeColumnas())
                {
                    if (!GuardarConfiguracionDeColumnas())
                    {
                        // SmartTextWrap is a static setting, so it also affects every later
                        // XtraMessageBox in the application.
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("InformacionSeGuardaronLosCambiosEnLaPlantilla"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DefaultBoolean.True);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("InformacionNoHayCambiosQueGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DefaultBoolean.True);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult respuesta = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (respuesta == DialogResult.Yes)
                {
                    SeleccionarPlantillaDeBusqueda(false);
                }

            }
        }
        /// <summary>
        /// Clears the summary on the last visible column and widens it to 200, then lets
        /// FrmPlantillaColumnas edit the grid view directly. With no visible columns the index is
        /// -1 and this throws. The flag is set whatever the dialog's result.
        /// </summary>
        private void bbiConfiguracionDeColumnas_ElementClick(object sender, NavElementEventArgs e)
        {
            var ultimaColumna = gvResultadosDeBusqueda.VisibleColumns[gvResultadosDeBusqueda.VisibleColumns.Count - 1];
            gvResultadosDeBusqueda.Columns[ultimaColumna.AbsoluteIndex].Summary.Clear();
            gvResultadosDeBusqueda.Columns[ultimaColumna.AbsoluteIndex].Width = 200;
            // The dialog gets the grid view itself, so its changes take effect on this grid.
            FrmPlantillaColumnas frmPlantillaColumnas = new FrmPlantillaColumnas(gvResultadosDeBusqueda, VMEntidad, nombreDePlantillaSeleccionada);
            frmPlantillaColumnas.ConfigurarTituloDelFormulario();
            frmPlantillaColumnas.ShowDialog();
            CambioPlantilla = true;
            string[] columnasCargadas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
        }
        /// <summary>
        /// Creates a template through FrmNuevaPlantilla and, if the user agrees, applies it,
        /// records it as selected, loads its filter and opens the filter dialog.
        /// </summary>
        private void bbiNuevaPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            FrmNuevaPlantilla frmNuevaPlantilla = new FrmNuevaPlantilla(VMEntidad);
            frmNuevaPlantilla.ObtenerTituloDelFormulario();
            frmNuevaPlantilla.ShowDialog();
            Listado_NombreDePlantilla nuevaPlantillaSeleccionada = FrmNuevaPlantilla.Respuesta;
            if (nuevaPlantillaSeleccionada != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult respuesta = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (respuesta == System.Windows.Forms.DialogResult.Yes)
                {
                    // Marks the currently visible columns as already loaded before the new layout
                    // is applied.
                    InicializarEstadoDeColumnas();
                    AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
                    NListado_PlantillaSeleccionada plantillaSeleccionada = new NListado_PlantillaSeleccionada();
                    plantillaSeleccionada.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);
                    using (Model modelContext = ConexionActual.CrearDbContext())
                    {
                        // Loaded by FiltroId; a template without a filter gives null.
                        filtroListado = modelContext.FiltrosDeBusqueda.Where(x => x.FiltroId == nuevaPlantillaSeleccionada.FiltroId).FirstOrDefault();
                    }
                    TipoDeDatoDelVM = typeof(VM_Medicamentos);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                    AplicarFiltro();
                }
            }
        }
        #endregion Buscar Registros y Cambiar Plantilla
        /// <summary>
        /// Asks only when the flag is set. Yes with a successful save hides and disposes the form,
        /// Yes with a failed save cancels closing, No closes without saving, Cancel keeps the form
        /// open.
        /// </summary>
        private void FrmGMedicamentos_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool Respuesta = true;

            if (HayCambiosEnConfiguracionDeColumnas())
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult respuesta = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (respuesta == DialogResult.Yes)
                {
                    if (!GuardarConfiguracionDeColumnas())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        Respuesta = false;
                        e.Cancel = true;
                    }
                    if (Respuesta)
                    {
                        CambiarEstado(FrmGestionMedicamentos.EstadoBusqueda.Oculto);
                        Dispose();
                    }

                }
                else
                if (respuesta == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion Buscar Registros
        #region Registro Seleccionado
        /// <summary>
        /// If a record form is already an MDI child it is brought forward; otherwise a create form
        /// is shown modally and the list is searched again so the new record appears.
        /// </summary>
        private void NuevoRegistro()
        {
            var frmRegistro = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDMedicamento);
            if (frmRegistro != null)
            {
                frmRegistro.BringToFront();
            }
            else
            {
                FrmCRUDMedicamento frmCRUDMedicamentos = new FrmCRUDMedicamento();
                // Reset so the create form starts from a null entity.
                EntidadOrigen = null;
                frmCRUDMedicamentos.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref EntidadOrigen, 0, null);
                frmCRUDMedicamentos.ShowDialog();
                #region Volver a Cargar
                EjecutarBusqueda();
                string[] columnasCargadas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                #endregion
            }
        }
        /// <summary>
        /// Shows the entity read-only; the grid is not refreshed afterwards.
        /// </summary>
        private void ConsultarRegistro(Medicamento entidad)
        {
            var frmRegistro = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDMedicamento);
            if (frmRegistro != null)
            {
                frmRegistro.BringToFront();
            }
            else
            {
                FrmCRUDMedicamento frmCRUDMedicamentos = new FrmCRUDMedicamento();
                frmCRUDMedicamentos.PrepararFormulario(FrmCRUDMedicamento.Verbo.Consultar, ref entidad, 0, null);
                frmCRUDMedicamentos.ShowDialog();
                string[] columnasCargadas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            }
        }
        /// <summary>
        /// After editing, the grid is not searched again, so changed values appear only after the
        /// next search.
        /// </summary>
        private void ModificarRegistro(Medicamento entidad)
        {
            var frmRegistro = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDMedicamento);
            if (frmRegistro != null)
            {
                frmRegistro.BringToFront();
            }
            else
            {
                FrmCRUDMedicamento frmCRUDMedicamentos = new FrmCRUDMedicamento();
                frmCRUDMedicamentos.PrepararFormulario(FrmCRUDMedicamento.Verbo.Modificar, ref entidad, 0, null);
                frmCRUDMedicamentos.ShowDialog();
                string[] columnasCargadas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            }
        }
        #endregion
        #region Formulario Evento Click
        private void bbiConsultar_ElementClick(object sender, NavElementEventArgs e)
        {
            // With no focused row GetFocusedRow returns null and this throws; the button is
            // enabled only in ItemSeleccionado.
            object entidad = ((VM_Medicamentos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (entidad != null) ConsultarRegistro((Medicamento)entidad);
        }
        private void barButtonItem4_ElementClick(object sender, NavElementEventArgs e)
        {
            // Disposes the form without checking for unsaved column changes.
            Dispose();
        }
        private void bbiNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            NuevoRegistro();
        }
        private void bbiEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
        }
        private void bbiModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Same precondition as consult: a focused row is needed.
            object entidad = ((VM_Medicamentos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            if (entidad != null) ModificarRegistro((Medicamento)entidad);
        }
        #endregion
        #region Gestión de Grilla
        /// <summary>
        /// State comes from focus and row count only; e is never read, which is why other methods
        /// call this handler with null.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvResultadosDeBusqueda.GetFocusedRow() != null)
            {
                CambiarEstado(FrmGestionMedicamentos.EstadoBusqueda.ItemSeleccionado);
            }
            else
            {
                // No focused row: ConResultados if rows exist, SinResultados if the list is empty.
                if (listaEntidades.Count > 0)
                {
                    CambiarEstado(FrmGestionMedicamentos.EstadoBusqueda.ConResultados);
                }
                else
                {
                    CambiarEstado(FrmGestionMedicamentos.EstadoBusqueda.SinResultados);
                }
            }
        }
        /// <summary>
        /// A click on a focused row whose EntidadOrigen is set selects it, enabling modify and
        /// consult.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                var entidadTupla = (VM_Medicamentos)gvResultadosDeBusqueda.GetFocusedRow();
                if (entidadTupla != null)
                {
                    var aux = ((VM_Medicamentos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    if (aux != null) CambiarEstado(FrmGestionMedicamentos.EstadoBusqueda.ItemSeleccionado);
                }
            }
        }
        /// <summary>
        /// Reads the focused row of the grid or card view, whichever is MainView, and opens it
        /// read-only. A double click with no focused row throws on the cast result.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;

            if (gcResultadosDeBusqueda.MainView is GridView)
            {
                entidad = ((VM_Medicamentos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }
            else if (gcResultadosDeBusqueda.MainView is CardView)
            {
                entidad = ((VM_Medicamentos)cvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            }
            if (entidad != null) ConsultarRegistro((Medicamento)entidad);
        }
        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e)
        {
            // The grid's column filters as Spanish text, passed to the print viewer with the title
            // and the search text.
            var filtro = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, this.lcTitulo.Text, this.meFiltros.Text, filtro, "", true);
        }
        /// <summary>
        /// sender is expected to be the moved GridColumn. A column that becomes visible for the
        /// first time, for example "GrupoMedicamento", is loaded for every row and added to
        /// columnasCargadas. Before the first search columnasCargadas is null and nothing is
        /// loaded, but the flag is still set.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            GridColumn columna = sender as GridColumn;
            if (columna != null) //es un cambio?
            {
                string columnFieldName = columna.FieldName;
                if (columnasCargadas != null)
                {
                    if (!columnasCargadas.Exists(c => c == columnFieldName))
                    {
                        CambiarEstado(FrmGestionMedicamentos.EstadoBusqueda.Buscando);
                        gcResultadosDeBusqueda.BeginUpdate();
                        // Detached during the reload so focus changes do not switch state midway;
                        // the handler is called once afterwards.
                        this.gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                        Actualizar(listaEntidades, columnFieldName);
                        columnasCargadas.Add(columnFieldName);
                        this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                        gcResultadosDeBusqueda.EndUpdate();

                        this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                       }
                }
                CambioPlantilla = true;
            }
        }
        #endregion
        #region Manejo de Columnas y Plantillas

        /// <summary>
        /// Resets the loaded-columns list to the visible columns, makes only the Activo column
        /// editable, and hides EntidadOrigen and id columns.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            // Creamos una lista para guardar las columnas
            columnasCargadas = new List<string>();

            // Creamos un arreglo para guardar las columnas que 
            // ya se cargaron. Con esto salteamos la actualización...
            string[] columnFieldNames = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (var columnName in columnFieldNames)
            {
                columnasCargadas.Add(columnName);
            }
            // Guardamos las columnas
            var columns = gvResultadosDeBusqueda.Columns.ToArray();

            // configuramos con las opciones por default
            // la grilla
            gvResultadosDeBusqueda.OptionsBehavior.Editable = true;

            // Throws when the grid has no "Activo" column, for example right after
            // InicializarListaDeEntidades cleared the columns.
            gvResultadosDeBusqueda.Columns["Activo"].OptionsColumn.AllowEdit = true;

            foreach (var column in gvResultadosDeBusqueda.Columns)
            {
                // Editing is turned on for the whole view and then turned off again on every
                // column except Activo.
                if (column.FieldName != "Activo") column.OptionsColumn.AllowEdit = false;

            }

            //Esconde las columnas Id (ej: id1, id2 = esconde las que tienen "id" que estén pegadas. id 1, id 2 = no las esconde)
            foreach (var column in columns)
            {
                if (column.Name == "colEntidadOrigen") column.Visible = false;                             
                // Tests the column Name, not FieldName: "colTipoMedicamentoId" ends in "Id" and is
                // hidden.
                if (column.Name.EndsWith("Id")) column.Visible = false;
                if (column.Name.EndsWith(" Id")) column.Visible = false;
            }
        }

        #endregion

        private void FrmGestionMedicamentos_Load(object sender, EventArgs e)
        {
            // Depends on PrepararFormulario having created listaEntidades.
            EjecutarBusqueda();
        }
        /// <summary>
        /// Order: busy state, locked grid, detached focus handler, cleared list, query, column
        /// reset, reattached handler, unlocked grid, then the handler is called once so a focused
        /// row ends in ItemSeleccionado. Totals come last, after the columns exist.
        /// </summary>
        private void EjecutarBusqueda()
        {
            CambiarEstado(FrmGestionMedicamentos.EstadoBusqueda.Buscando);
            gcResultadosDeBusqueda.BeginUpdate();
            this.gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
            listaEntidades.Clear();
            // Only the visible fields are loaded now; fields shown later are loaded by
            // ColumnPositionChanged.
            string[] columnasCargadas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            Buscar(listaEntidades, columnasCargadas);
            InicializarEstadoDeColumnas();
            this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
            gcResultadosDeBusqueda.EndUpdate();
            this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);
            PonerTotales();
        }

        /// <summary>
        /// Reloads the filter, lets the filter panel add its conditions to a query ordered by
        /// Descripcion, runs it with groups included, updates the labels, then wraps each entity in
        /// a VM. Any failure gives SinResultados, and no rows are added because wrapping happens
        /// only after the query succeeds.
        /// </summary>
        private void Buscar(IBindingList listaDeEntidadesGenerica, String[] columnasACargar)
        {
            try
            {

                BindingList<VM_Medicamentos> lista = (BindingList<VM_Medicamentos>)listaDeEntidadesGenerica;
                List<Medicamento> listaEntidadesOrigen;
                using (Model modelContext = ConexionActual.CrearDbContext())
                {
                    // Without proxies the loaded entities are plain Medicamento objects.
                    modelContext.Configuration.ProxyCreationEnabled = false;
                    // A null filtroListado throws when this query runs, which lands in the catch.
                    filtroListado = modelContext.FiltrosDeBusqueda.Where(x => x.FiltroId == filtroListado.FiltroId).FirstOrDefault();
                    panelFiltrosDeBusqueda.Filtro = filtroListado;

                    IQueryable<Medicamento> query = modelContext.Medicamentos.OrderBy(x => x.Descripcion);
                    // The panel appends the filter's conditions to the query; the ordering by
                    // Descripcion is set before it.
                    query = panelFiltrosDeBusqueda.GetQuery<Medicamento>(query);
                    query = query.Include(b => b.GruposMedicamentos);
                    // Execute the query and fill the collection
                    listaEntidadesOrigen = query.ToList();
                    // An empty FiltrosAplicados makes First throw, and the loaded rows are then
                    // dropped by the catch.
                    this.meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();
                    filtroAplicado = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                    // With search text "codigo > 5" and an empty grid filter, the label reads
                    // "Búsqueda: CODIGO > 5 / Filtros: ".
                    lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
                }
                foreach (Medicamento entidadOrigen in listaEntidadesOrigen)
                {
                    // create the new entidad
                    VM_Medicamentos vm = new VM_Medicamentos();
                    // Runs after the context is disposed; a GrupoMedicamento column opens its own
                    // context per row.
                    LlenarVM(vm, entidadOrigen, columnasACargar);
                    lista.Add(vm);
                }
            }
            catch (Exception)
            {
                // EjecutarBusqueda then calls the focus handler, which sets the state again from
                // the list count.
                CambiarEstado(FrmGestionMedicamentos.EstadoBusqueda.SinResultados);
            }
        }
        /// <summary>
        /// Unsaved layout flag: set by column width changes, column moves and the column dialog;
        /// cleared by PrepararFormulario and a successful save; read by the save, exit and closing
        /// paths.
        /// </summary>
        bool CambioPlantilla = false;
        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            CambioPlantilla = true;
        }
        private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e)
        {

        }


        #region Exportar Grilla
        private void bbiExportarExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            // Exports the grid as shown, with the current title.
            Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(this.gcResultadosDeBusqueda, lcTitulo.Text);
        }

        private void bbiExportarPDF_ElementClick(object sender, NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(this.gcResultadosDeBusqueda, lcTitulo.Text);
        }
        #endregion Exportar Grilla

        #region Nuevo Salir
        /// <summary>
        /// Same prompt as closing: Yes with a failed save keeps the form open, No disposes without
        /// saving, Cancel returns at once.
        /// </summary>
        private void bbiSalirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            bool Respuesta = true;
            if (HayCambiosEnConfiguracionDeColumnas())
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult respuesta = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (respuesta == DialogResult.Yes)
                {
                    if (!GuardarConfiguracionDeColumnas())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        Respuesta = false;
                    }
                }
                else
                if (respuesta == DialogResult.Cancel)
                {
                    return;
                }
            }
            if (Respuesta)
            {
                Dispose();
            }
        }
        #endregion Nuevo Salir

        /// <summary>
        /// Toggling Activo saves it to the database immediately, one query and save per change,
        /// finding the row by MedicamentoId. Other columns are read-only.
        /// </summary>
        private void gvResultadosDeBusqueda_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Activo")
            {
                var entidadTupla = (VM_Medicamentos)gvResultadosDeBusqueda.GetFocusedRow();
                if (entidadTupla != null)
                {
                    var aux = ((VM_Medicamentos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
                    Medicamento myE = (Medicamento)aux;
                    using (Model modelContext = ConexionActual.CrearDbContext())
                    {
                        Medicamento _entidad = modelContext.Medicamentos.Where(x => x.MedicamentoId == myE.MedicamentoId).FirstOrDefault();
                        if (_entidad != null)
                        {
                            // e.Value carries the new cell value; Convert.ToBoolean turns it into
                            // the stored flag.
                            _entidad.Activo = Convert.ToBoolean(e.Value);
                            modelContext.Medicamentos.Attach(_entidad);
                            modelContext.Entry(_entidad).State = System.Data.Entity.EntityState.Modified;
                            modelContext.SaveChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After sorting, the first row is focused, which fires FocusedRowChanged and ends in
        /// ItemSeleccionado.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            GridView ff = sender as GridView;
            if (ff.RowCount > 0)
            {
                ff.FocusedRowHandle = 0;
            }
        }

        private void bbiActualizar_ElementClick(object sender, NavElementEventArgs e)
        {
            EjecutarBusqueda();
        }
        #endregion Methods

        private void bbiImportar_ElementClick(object sender, NavElementEventArgs e)
        {
            // An open import form is brought forward; otherwise one is shown modally and the list
            // is searched again to include imported records.
            var frmRegistro = this.MdiChildren.FirstOrDefault(x => x is FrmImportarMedicamentos);
            if (frmRegistro != null)
            {
                frmRegistro.BringToFront();
            }
            else
            {
                FrmImportarMedicamentos frm = new FrmImportarMedicamentos();
                frm.ShowDialog();
                string[] columnasCargadas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                EjecutarBusqueda();
            }
        }

        private void bbiExportarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            // Throws when no template is selected.
            Negocio.Clases.ExportarPlantillas.ExportarPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
        }

        private void bbiImportarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            // Imports a template for the "Medicamento" VM name.
            Negocio.Clases.ImportadorPlantillas.ImportarPlantilla("Medicamento");
        }

        private void bbiFiltrar_ElementClick(object sender, NavElementEventArgs e)
        {
            AplicarFiltro();
        }
        /// <summary>
        /// Opens the filter dialog modally, or brings an open one forward. Rows come from the
        /// static RespuestaPlantillaMedicamento list the dialog leaves behind. A null result
        /// changes nothing. No catch in this method handles a failure.
        /// </summary>
        private void AplicarFiltro()
        {
            var frmRegistro = this.MdiChildren.FirstOrDefault(x => x is FrmFiltrosPlantillas);
            if (frmRegistro != null)
            {
                frmRegistro.BringToFront();
            }
            else
            {
                FrmFiltrosPlantillas frmMantenimientoVehiculo = new FrmFiltrosPlantillas();
                // The dialog gets the same entity type, filter control name and current filter as
                // this form's own panel; the static TipoDeEntidad is set as well.
                frmMantenimientoVehiculo.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Medicamento);
                FrmFiltrosPlantillas.TipoDeEntidad = typeof(Medicamento);
                TipoDeDatoDelVM = typeof(VM_Medicamentos);
                frmMantenimientoVehiculo.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosMedicamento";
                frmMantenimientoVehiculo.panelFiltrosDeBusqueda.Filtro = filtroListado;
                frmMantenimientoVehiculo.ShowDialog();

                if (FrmFiltrosPlantillas.RespuestaPlantillaMedicamento != null)
                {
                    // Without a filter the labels are left as they are.
                    if (filtroListado != null)
                    using (Model modelContext = ConexionActual.CrearDbContext())
                    {
                        modelContext.Configuration.ProxyCreationEnabled = false;
                        // Reloads the filter from the database so the labels use its stored state.
                        filtroListado = modelContext.FiltrosDeBusqueda.Where(x => x.FiltroId == filtroListado.FiltroId).FirstOrDefault();
                        panelFiltrosDeBusqueda.Filtro = filtroListado;

                        // This query is only composed, never run; the rows come from the dialog's
                        // list.
                        IQueryable<Medicamento> query = modelContext.Medicamentos.OrderBy(x => x.Descripcion);
                        query = panelFiltrosDeBusqueda.GetQuery<Medicamento>(query);
                        query = query.Include(b => b.GruposMedicamentos);
                        this.meFiltros.Text = panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();
                        filtroAplicado = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
                        lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
                    }

                    // Only visible fields are loaded for the rows from the dialog.
                    string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                    CambiarEstado(FrmGestionMedicamentos.EstadoBusqueda.Buscando);
                    gcResultadosDeBusqueda.BeginUpdate();
                    this.gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                    listaEntidades.Clear();
                    List<Medicamento> listaEntidadesOrigen = FrmFiltrosPlantillas.RespuestaPlantillaMedicamento;
                    foreach (Medicamento entidadOrigen in listaEntidadesOrigen)
                    {
                        var vm = new VM_Medicamentos();
                        LlenarVM(vm, entidadOrigen, columnasACargar);
                        listaEntidades.Add(vm);
                    }
                    // The same list is bound again after refilling.
                    gcResultadosDeBusqueda.DataSource = listaEntidades;
                    InicializarEstadoDeColumnas();
                    this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
                    gcResultadosDeBusqueda.EndUpdate();
                    // The explicit state below comes after this call, so with rows the form ends
                    // in ConResultados even when a row is focused, and modify and consult stay
                    // disabled until the user clicks a row.
                    this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                    if (listaEntidades.Count > 0) CambiarEstado(FrmGestionMedicamentos.EstadoBusqueda.ConResultados);
                    else CambiarEstado(FrmGestionMedicamentos.EstadoBusqueda.SinResultados);
                    //Totalizar en el grid
                    PonerTotales();
                }
            }
        }

        /// <summary>
        /// Rebuilds the label whenever the grid's column filters change, keeping the search text
        /// from meFiltros.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e)
        {
            filtroAplicado = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
        }
    }
}
