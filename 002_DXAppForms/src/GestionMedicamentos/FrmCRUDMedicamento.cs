/*
 * Shows one medicine record in a DevExpress tab form and lets the user view, create, edit or
 * delete it, together with the medicine-group rows ticked in a checkbox grid. A caller builds the
 * form and then calls PrepararFormulario with a Verbo. That call loads or creates
 * entidadPrincipal, fills the controls, sets which buttons show, and preselects grid rows. Ticking
 * rows rebuilds listaVisibles. On save, ObtenerVM reads the controls, the validation methods check
 * that snapshot, and GuardarEntidad or ModificarEntidad write the medicine and one link row per
 * ticked group, each in a fresh DbContext. entidadPrincipal, idEntidadPrincipal,
 * verboActualDelFormulario and listaVisibles are shared by nearly every method, so
 * PrepararFormulario must run before any button is used.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DXApp.Forms.GestionMedicamentos.ResxFiles;
using DXApp.ResxFiles;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionMedicamentos
{
    public partial class FrmCRUDMedicamento : TabForm
    {
        #region Atributos de Formulario
        /// <summary>
        /// Form state. PrepararFormulario and CambiarEstado act only on Consultar, Crear and
        /// Modificar; passing Inicial changes no controls. Because the backing field is never
        /// initialised, a new form reads as Consultar (0) until PrepararFormulario runs.
        /// </summary>
        public enum Verbo
        {

            Consultar = 0,
            Crear = 1,
            Modificar = 2,
            Inicial = 3,

        }

        /// <summary>
        /// Snapshot of the controls' values, built by ObtenerVM. Validation, change detection and
        /// TransferirDatosDeVMAEntidad all compare or copy from this snapshot rather than reading
        /// controls directly.
        /// </summary>
        public class VMUnico
        {
            public int MedicamentoId { get; set; }
            public string Descripcion { get; set; }
            public string Alternativo { get; set; }
            /// <summary>
            /// Null when teCodigo is empty; otherwise the parsed integer.
            /// </summary>
            public int? Codigo { get; set; }
            public int? DiasProtocolo { get; set; }
            /// <summary>
            /// Holds -1 when no type is selected, which is why the required check tests for values
            /// of zero or less.
            /// </summary>
            public int TipoMedicamentoId { get; set; }
            public bool Activo { get; set; }
        }

        /// <summary>
        /// resxOwn supplies this form's titles and field messages; resxOwnD supplies the shared
        /// dialog texts such as confirmations and save or delete errors.
        /// </summary>
        ComponentResourceManager resxOwn;
        ComponentResourceManager resxOwnD;

        /// <summary>
        /// Null while a new record is unsaved. GuardarEntidad sets it once the database has
        /// assigned the key, and ObtenerVM copies it into VMUnico.MedicamentoId so the collision
        /// check can exclude the record itself.
        /// </summary>
        private int? idEntidadPrincipal = null;
        private object parametros = null;
        /// <summary>
        /// The entity being shown or edited. It is a new object in Crear, and in other states it is
        /// loaded with its GruposMedicamentos links. It is set to null after a delete or clear.
        /// </summary>
        private CDatos.DataModel.Medicamento entidadPrincipal = null;

        private List<CDatos.DataModel.TipoMedicamento> listaTiposMedicamento { get; set; }
        private List<CDatos.DataModel.GrupoMedicamento> listaGrupos { get; set; }

        /// <summary>
        /// ValorReferencia of every row currently ticked in the group grid. ArrayToString rebuilds
        /// it on each selection change, and the save methods turn each value into a
        /// MedicamentoGrupo row.
        /// </summary>
        private List<int> listaVisibles { get; set; }
        /// <summary>
        /// ValorReferencia values that were ticked by the loaders (CargarVisualizacion,
        /// CargarVisualizacionInicial), as opposed to ticks made by the user.
        /// </summary>
        private List<int> listaVisiblesCargadas { get; set; }
        private FocoControles f;
        /// <summary>
        /// Result of the last LogicaBotonCerrar call. It becomes false only when the user answers
        /// No to discarding changes.
        /// </summary>
        private bool puedeCerrarFormulario = true;
        private Verbo verboActualDelFormulario;
        public int? IdEntidadPrincipal { get { return idEntidadPrincipal; } }
        public Verbo VerboActualDelFormulario { get { return verboActualDelFormulario; } }
        #endregion


        /// <summary>
        /// InitializeComponent must run first because the list setup binds to sleTipoMedicamento.
        /// The lists must be created before they are cleared, otherwise Clear would throw on null.
        /// </summary>
        public FrmCRUDMedicamento()
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            resxOwn = new ComponentResourceManager(typeof(FrmCRUDMedicamentoResx));
            resxOwnD = new ComponentResourceManager(typeof(Dialogos));
            InicializarListaDeEntidades();
            listaTiposMedicamento.Clear();
            listaGrupos.Clear();
            listaVisibles.Clear();
            // Replaces the empty type list with the cached types so the lookup has choices before
            // PrepararFormulario fills in a value.
            BuscarTiposMedicamento();
            f = new FocoControles();
        }

        #region "Inicio de formulario"
        private void InicializarListaDeEntidades()
        {
            listaTiposMedicamento = new List<CDatos.DataModel.TipoMedicamento>();
            // Temporary binding; BuscarTiposMedicamento rebinds the lookup to a BindingSource over
            // the loaded list.
            sleTipoMedicamento.Properties.DataSource = listaTiposMedicamento;

            listaVisibles = new List<int>();
            listaVisiblesCargadas = new List<int>();
            listaGrupos = new List<CDatos.DataModel.GrupoMedicamento>();
        }

        private void BuscarTiposMedicamento()
        {
            // Clearing first keeps repeated calls from adding a second "Descripcion" column.
            sleTipoMedicamento.Properties.Columns.Clear();

            listaTiposMedicamento = RepositorioParametros.TiposMedicamento.ToList();

            BindingSource bs = new BindingSource()
            {
                DataSource = listaTiposMedicamento
            };

            sleTipoMedicamento.Properties.DataSource = bs;
            sleTipoMedicamento.Properties.DisplayMember = "Descripcion";
            // EditValue therefore holds the type id, not the text. ObtenerVM and
            // sleTipoMedicamento_EditValueChanged both rely on this.
            sleTipoMedicamento.Properties.ValueMember = "TipoMedicamentoId";

            sleTipoMedicamento.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Tipo Medicamento"));
        }

        private void BuscarGruposMedicamento()
        {
            // Detaching the grid before rebinding makes it reload its rows from the new list. The
            // loaders then re-tick rows against fresh row handles.
            gridControlColumnasVisibles.DataSource = null;

            listaGrupos = RepositorioParametros.GruposMedicamentos.ToList();

            BindingSource bs = new BindingSource()
            {
                DataSource = listaGrupos
            };

            gridControlColumnasVisibles.DataSource = bs;
        }

        /// <summary>
        /// Used for a new record. It rebinds the grid and then ticks only the row whose
        /// ValorReferencia equals origen. For example, origen 2 ticks the group with
        /// ValorReferencia 2, while AbrirNuevo passes 0, which ticks only a group whose
        /// ValorReferencia is 0.
        /// </summary>
        private void CargarVisualizacionInicial(int origen)
        {
            BuscarGruposMedicamento();

            List<CDatos.DataModel.GrupoMedicamento> lista = new List<CDatos.DataModel.GrupoMedicamento>();
            lista = RepositorioParametros.GruposMedicamentos.ToList();

            if (lista.Count > 0)
            {
                listaVisiblesCargadas.Clear();
                /*por cada entidad cargada en la lista, buscar su descripcion en el ColumnView y seleccionarla.*/
                foreach (CDatos.DataModel.GrupoMedicamento entidad in lista)
                {
                    for (int i = 0; i < gridViewVisibles.RowCount; i++)
                    {
                        // gcId is bound to ValorReferencia. int.Parse throws if a row has an empty
                        // value in that column.
                        int v_id = int.Parse(gridViewVisibles.GetRowCellValue(i, gcId).ToString());

                        // Both conditions must hold, so a group is ticked only if it exists in the
                        // cached list and matches origen.
                        if (entidad.ValorReferencia == v_id && v_id == origen)
                        {
                            var row = gridViewVisibles.GetRow(i);
                            // SelectRow raises SelectionChanged, so listaVisibles is rebuilt here
                            // and reflects the preselected rows without extra code.
                            gridViewVisibles.SelectRow(i);
                            listaVisiblesCargadas.Add(entidad.ValorReferencia);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ticks one grid row for each MedicamentoGrupo link of entidadPrincipal, matched by
        /// ValorReferencia. entidadPrincipal must have GruposMedicamentos loaded;
        /// CargarEntidadEnPropiedad does this with Include.
        /// </summary>
        private void CargarVisualizacion()
        {
            BuscarGruposMedicamento();

            List<CDatos.DataModel.MedicamentoGrupo> lista = new List<CDatos.DataModel.MedicamentoGrupo>();
            lista = entidadPrincipal.GruposMedicamentos.ToList();

            if (lista.Count > 0)
            {
                listaVisiblesCargadas.Clear();
                /*por cada entidad cargada en la lista, buscar su descripcion en el ColumnView y seleccionarla.*/
                foreach (CDatos.DataModel.MedicamentoGrupo entidad in lista)
                {
                    for (int i = 0; i < gridViewVisibles.RowCount; i++)
                    {
                        int v_id = int.Parse(gridViewVisibles.GetRowCellValue(i, gcId).ToString());

                        if (entidad.ValorReferencia == v_id)
                        {
                            var row = gridViewVisibles.GetRow(i);
                            gridViewVisibles.SelectRow(i);
                            listaVisiblesCargadas.Add(entidad.ValorReferencia);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Entry point callers use after construction. In Consultar and Modificar the entity is
        /// reloaded from the database, while Crear starts from a blank entity and preselects the
        /// origen group. The entity is never reassigned through the ref parameter, so the caller's
        /// variable keeps its object.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref CDatos.DataModel.Medicamento entidad, int origen, object parametros = null)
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
                    CargarVisualizacionInicial(origen);
                    break;

                // Does not change read-only state. AbrirModificar makes the controls editable
                // before calling this.
                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;
            }
            // Must follow the switch: the title reads the verb that CambiarEstado just set, and
            // the focus depends on the read-only state chosen above.
            ConfigurarTituloDeFormulario();
            EstablecerFoco();
        }

        #endregion

        #region "Manipulacion y visualizacion de controles"
        private void gridViewVisibles_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ShowSelection();
        }
        private void ShowSelection()
        {
            var row_list = gridViewVisibles.GetSelectedRows();
            ArrayToString(row_list);
        }
        /// <summary>
        /// Converts selected row handles into ValorReferencia values. For example, ticked rows 0
        /// and 2 holding groups 5 and 7 give listaVisibles [5, 7]. A null array leaves the list
        /// empty.
        /// </summary>
        public void ArrayToString(int[] arr)
        {
            listaVisibles.Clear();
            if (arr != null)
            {
                foreach (int index in arr)
                {
                    CDatos.DataModel.GrupoMedicamento tmp = (CDatos.DataModel.GrupoMedicamento)gridViewVisibles.GetRow(index);
                    listaVisibles.Add(tmp.ValorReferencia);
                }
            }
        }

        /// <summary>
        /// In Consultar and Modificar the resource title is followed by the quoted description, so
        /// entidadPrincipal must be non-null there. Any other verb leaves the title empty.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string tituloFrm = string.Empty;
            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    tituloFrm = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"), entidadPrincipal.Descripcion);
                    break;
                case Verbo.Crear:
                    tituloFrm = resxOwn.GetString("TituloEnCrear");
                    break;
                case Verbo.Modificar:
                    tituloFrm = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), entidadPrincipal.Descripcion);
                    break;
            }
            lcTitulo.Text = tituloFrm;
        }

        /// <summary>
        /// Records the key, then re-reads the medicine in a short-lived context. First throws if
        /// the row no longer exists.
        /// </summary>
        private void CargarEntidadEnPropiedad(CDatos.DataModel.Medicamento entidad)
        {
            idEntidadPrincipal = entidad.MedicamentoId;
            entidadPrincipal = entidad;

            using (var ctx = CDatos.ConexionActual.CrearDbContext())
            {
                ctx.Medicamentos.Attach(entidad);
                // Include loads GruposMedicamentos now, because CargarVisualizacion and
                // HayCambiosenGrupos read that collection after this context is disposed.
                entidadPrincipal = ctx.Medicamentos.Include(g => g.GruposMedicamentos).First(b => b.MedicamentoId == entidad.MedicamentoId);
            }
        }

        private void CargarEntidadEnControles()
        {
            // A null or zero code leaves teCodigo untouched; `null > 0` is false for a nullable
            // int.
            if (entidadPrincipal.Codigo > 0)
                teCodigo.Text = (string.IsNullOrEmpty(entidadPrincipal.Codigo.ToString()) ? string.Empty : entidadPrincipal.Codigo.ToString());
            cheActivo.IsOn = entidadPrincipal.Activo;
            teDescripcion.Text = (string.IsNullOrEmpty(entidadPrincipal.Descripcion)) ? string.Empty : entidadPrincipal.Descripcion;

            // Setting the type fires sleTipoMedicamento_EditValueChanged, which enables or clears
            // seDiasProtocolo. The type must therefore be set before DiasProtocolo, or the handler
            // would wipe the loaded days.
            if (entidadPrincipal.TipoMedicamentoId > 0)
                sleTipoMedicamento.EditValue = entidadPrincipal.TipoMedicamentoId;
            else
                sleTipoMedicamento.EditValue = "";

            teAlternativo.Text = (string.IsNullOrEmpty(entidadPrincipal.Alternativo)) ? string.Empty : entidadPrincipal.Alternativo;

            // Assigned after the type so that the handler's reset does not overwrite the stored
            // value.
            seDiasProtocolo.EditValue = entidadPrincipal.DiasProtocolo;

            CargarVisualizacion();
        }



        /// <summary>
        /// Resets the form for a new record. Activo defaults to on, and the grid ticks are reset
        /// later when PrepararFormulario(Crear) rebinds the grid.
        /// </summary>
        private void LimpiarControles()
        {
            teDescripcion.Text = "";
            sleTipoMedicamento.Text = "";
            sleTipoMedicamento.EditValue = null;
            teAlternativo.Text = "";
            teCodigo.Text = "";
            seDiasProtocolo.Text = "";
            cheActivo.IsOn = true;
            // Clearing both the entity and the id means ObtenerVM leaves MedicamentoId at 0 and
            // the next save inserts a new row.
            entidadPrincipal = null;
            idEntidadPrincipal = null;
            listaVisibles.Clear();
            EstablecerControlesEnSoloLectura(false);
        }


        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                teDescripcion.ReadOnly = value;
                sleTipoMedicamento.ReadOnly = value;
                teAlternativo.ReadOnly = value;
                seDiasProtocolo.ReadOnly = value;
                teCodigo.ReadOnly = value;
                cheActivo.ReadOnly = value;
                // The grid is disabled rather than made read-only, because group choice is made
                // through row selection, which has no read-only mode.
                gcGrilla.Enabled = !value;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Stores the verb and shows the buttons for that state. Consultar shows new, edit, delete
        /// and close; Crear shows new, save-new and close; Modificar shows new, save-changes,
        /// delete and close.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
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

        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new CDatos.DataModel.Medicamento();
        }

        #endregion

        #region "Validaciones"

        /// <summary>
        /// Compares the saved group values with the ticked ones as sets. The context created here
        /// is not queried; the saved values come from the already loaded
        /// entidadPrincipal.GruposMedicamentos.
        /// </summary>
        private bool HayCambiosenGrupos()
        {
            bool hayCambiosEnGrupos = false;

            List<CDatos.DataModel.MedicamentoGrupo> m = new List<CDatos.DataModel.MedicamentoGrupo>();

            using (var ctx = CDatos.ConexionActual.CrearDbContext())
            {
                m = entidadPrincipal.GruposMedicamentos.ToList();

                List<int> listaInicial = new List<int>();

                foreach (CDatos.DataModel.MedicamentoGrupo a in m)
                {
                    listaInicial.Add(a.ValorReferencia);
                }

                // A different count means a change, so the per-item comparison below only runs on
                // equal counts.
                if (listaVisibles.Count() != listaInicial.Count())
                {
                    hayCambiosEnGrupos = true;
                }
                else
                {
                    // Differences in both directions are computed. For example, saved [1, 2] and
                    // ticked [2, 3] give f = [1] and g = [3], so a change is reported.
                    List<int> f = listaInicial.Where(e => !listaVisibles.Contains(e)).ToList();
                    List<int> g = listaVisibles.Where(e => !listaInicial.Contains(e)).ToList();

                    if (f.Count() > 0 || g.Count() > 0)
                    {
                        hayCambiosEnGrupos = true;
                    }
                }
            }

            return (hayCambiosEnGrupos);
        }

        /// <summary>
        /// Each check runs regardless of earlier failures, so every missing field gets its error
        /// marker at once. Fields that pass have their old marker cleared with an empty string.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            bool ok = true;
            var vm = ObtenerVM();

            if ((vm.Descripcion == null))
            {
                dxErrorProvider.SetError(teDescripcion, resxOwn.GetString("RequeridoNombre"));
                ok = false;
            }
            else
            {
                dxErrorProvider.SetError(teDescripcion, "");
            }

            if ((vm.TipoMedicamentoId <= 0))
            {
                dxErrorProvider.SetError(sleTipoMedicamento, resxOwn.GetString("RequeridoTipo"));
                ok = false;
            }
            else
            {
                dxErrorProvider.SetError(sleTipoMedicamento, "");
            }

            // Types 3 and 4 are the same ids that sleTipoMedicamento_EditValueChanged uses to
            // enable seDiasProtocolo; both places must change together.
            if (vm.TipoMedicamentoId == 3 || vm.TipoMedicamentoId == 4)
            {
                // A null, zero or negative DiasProtocolo is flagged.
                if ((vm.DiasProtocolo == null || vm.DiasProtocolo <= 0))
                {
                    dxErrorProvider.SetError(seDiasProtocolo, resxOwn.GetString("RequeridoDiasProtocolo"));
                    ok = false;
                }
                else
                {
                    dxErrorProvider.SetError(seDiasProtocolo, "");
                }
            }
            else
            {
                dxErrorProvider.SetError(seDiasProtocolo, "");
            }

            // The group requirement has no editor to mark, so it is shown in a message box
            // instead.
            if (listaVisibles.Count == 0)
            {
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwn.GetString("RequeridoGrupo"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
            }

            return (ok);
        }

        /// <summary>
        /// Returns true for every input, so only the required-field and collision checks can block
        /// a save.
        /// </summary>
        private bool EstanTodosLosDatosValidos()
        {
            return (true);
        }

        /// <summary>
        /// Runs only after the required check has passed (the caller uses &amp;&amp;), so clearing
        /// teDescripcion's error here cannot hide a required-field message.
        /// </summary>
        private bool HayColision()
        {
            bool huboColision = false;

            var vm = ObtenerVM();

            NMedicamento collisionDatosMedicamento = new NMedicamento();
            int tipoId = -1;

            // The -1 set by ObtenerVM for "no type" is passed on unchanged as tipoId.
            if (vm.TipoMedicamentoId > 0)
                tipoId = int.Parse(vm.TipoMedicamentoId.ToString());

            if (collisionDatosMedicamento.ColisionNombre(vm.Descripcion, vm.MedicamentoId, tipoId))
            {
                huboColision = true;
                dxErrorProvider.SetError(teDescripcion, resxOwn.GetString("ColisionNombre"));
            }
            else
                dxErrorProvider.SetError(teDescripcion, "");

            return (huboColision);
        }

        /// <summary>
        /// Decides whether a save is needed and whether closing must ask first. Verbs other than
        /// Crear and Modificar always report no change.
        /// </summary>
        private bool HayCambios()
        {
            bool hayCambios = false;
            VMUnico vm;
            try
            {
                vm = ObtenerVM();
            }
            catch (Exception)
            {
                // A code beyond the int range makes ObtenerVM throw. That text can't be saved, so
                // it counts as a change, and closing asks before dropping it.
                return true;
            }

            switch (VerboActualDelFormulario)
            {
                case Verbo.Crear:
                    // In Crear, any filled text, a positive code, type or days counts as a change.
                    // The Activo switch and group ticks are not considered here.
                    if (vm.Descripcion != null || vm.Codigo > 0 || vm.TipoMedicamentoId > 0 || vm.Alternativo != null || vm.DiasProtocolo > 0)
                    {
                        hayCambios = true;
                    }
                    break;

                case Verbo.Modificar:
                    if (entidadPrincipal == null || vm == null)
                        break;

                    // Compares each field of the loaded entity with the snapshot. Because of ||,
                    // HayCambiosenGrupos runs only when all the scalar fields before it match.
                    if (entidadPrincipal.Descripcion != vm.Descripcion ||
                        entidadPrincipal.Codigo != vm.Codigo ||
                        entidadPrincipal.TipoMedicamentoId != vm.TipoMedicamentoId ||
                        entidadPrincipal.Alternativo != vm.Alternativo ||
                        entidadPrincipal.DiasProtocolo != vm.DiasProtocolo ||
                        HayCambiosenGrupos() ||
                        entidadPrincipal.Activo != vm.Activo)
                        hayCambios = true;

                    break;
            }
            return (hayCambios);
        }

        #endregion

        #region "Logica Barra ABM"

        private void bbiAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// LogicaBotonCerrar(false) only asks about discarding changes and never closes the form.
        /// The form is cleared and switched to Crear only if the user allowed it, with origen 0.
        /// </summary>
        private void AbrirNuevo()
        {
            bool cerroform = this.LogicaBotonCerrar(false);
            if (cerroform)
            {
                LimpiarControles();
                entidadPrincipal = null;
                this.PrepararFormulario(Verbo.Crear, ref entidadPrincipal, 0, null);
            }
        }

        private void bbiEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        /// <summary>
        /// Acts only in Modificar or Consultar; in Crear the click does nothing. After the user
        /// confirms, deletion goes ahead only if the medicine is not in use, and the form is
        /// disposed only when the delete succeeded.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool pudoEliminar = false;

            //Hay dos caminos para llegar a este metodo
            // 1)Marcó un registro y quiso Eliminarlo, no Modificarlo ni Consultarlo desde donde estaba
            // 2)Modificó el registro y quiso Eliminarlo.
            if ((this.verboActualDelFormulario == Verbo.Modificar) || (this.verboActualDelFormulario == Verbo.Consultar))
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult r = XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if ((r == DialogResult.Yes))
                {
                    // True here means the medicine is in use, which leads to the "cannot delete"
                    // message below.
                    bool pudo = Validaciones.MedicamentoEnUso(this.entidadPrincipal.MedicamentoId);

                    if ((pudo == false))
                    {
                        if ((this.EliminarEntidad() == false))
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            pudoEliminar = true;
                        }
                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(this.resxOwnD.GetString("NoSePuedeEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            if (pudoEliminar)
            {
                CerrarFormulario();
            }
        }

        /// <summary>
        /// Loads the medicine with its links, saves the cleared link collection in one SaveChanges,
        /// then marks the medicine Deleted and saves again. Returns false on any exception.
        /// </summary>
        private bool EliminarEntidad()
        {
            bool ok;
            try
            {
                ok = true;
                using (var ctx = CDatos.ConexionActual.CrearDbContext())
                {
                    // ToList loads every medicine with its groups into memory before Find runs.
                    CDatos.DataModel.Medicamento itemEntidad = ctx.Medicamentos.Include(g => g.GruposMedicamentos).ToList().Find(d => d.MedicamentoId == this.entidadPrincipal.MedicamentoId);
                    
                    if (itemEntidad != null)
                    {
                        itemEntidad.GruposMedicamentos.Clear();
                        ctx.SaveChanges();

                        ctx.Medicamentos.Attach(itemEntidad);
                        ctx.Entry(itemEntidad).State = EntityState.Deleted;
                        ctx.SaveChanges();
                        Trace.TraceInformation("Medicamento Borrado... " + this.entidadPrincipal.Descripcion + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                        this.entidadPrincipal = null;
                    }
                }
                // Also returns true when no matching row was found, in which case nothing is
                // deleted.
                return (ok);
            }
            catch (Exception ex)
            {
                return (false);
            }
        }

        /// <summary>
        /// Editing is allowed only from Consultar; any other state shows the "action not allowed"
        /// dialog.
        /// </summary>
        private void bbiAbrirModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                // In Consultar the description is still read-only, so this call has no effect.
                // PrepararFormulario focuses the field again once it is editable.
                EstablecerFoco();
                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult r = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The close check's result is ignored; from Consultar it always allows. The controls are
        /// made editable first because PrepararFormulario(Modificar) leaves read-only state alone
        /// and reloads the entity from the database.
        /// </summary>
        private void AbrirModificar()
        {
            LogicaBotonCerrar(false);
            EstablecerControlesEnSoloLectura(false);
            this.PrepararFormulario(Verbo.Modificar, ref entidadPrincipal, 0, null);
        }

        /// <summary>
        /// The button is hidden outside Modificar, and the verb check repeats that rule in code.
        /// </summary>
        private void bbiGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult r = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bbiGuardarNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult r = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, because &amp;&amp;
        /// short-circuits. When nothing changed, the form simply returns to read-only Consultar
        /// without writing. Any exception shows the save error.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                {
                    // HayCambios runs after validation, so an unchanged but invalid form still
                    // shows the validation warning.
                    if (HayCambios())
                    {
                        switch (verboActualDelFormulario)
                        {
                            case Verbo.Crear:
                                if (GuardarEntidad() == false)
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                break;

                            case Verbo.Modificar:
                                if (ModificarEntidad() == false)
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                break;
                        }
                        // After a create, the form moves to Modificar with the new id set and the
                        // controls still editable, so further edits update the same row.
                        if ((verboActualDelFormulario == Verbo.Crear))
                        {
                            CambiarEstado(Verbo.Modificar);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                        else
                        {
                            // After a modify, PrepararFormulario(Consultar) reloads the entity
                            // from the database and locks the controls.
                            CambiarEstado(Verbo.Consultar);
                            PrepararFormulario(Verbo.Consultar, ref entidadPrincipal, 0);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                        // Refreshes the shared medicine cache with every medicine, active or not
                        // and unordered. This replaces the active-only list that GuardarEntidad
                        // set.
                        using (var ctx = CDatos.ConexionActual.CrearDbContext())
                        {
                            ctx.Configuration.ProxyCreationEnabled = false;
                            RepositorioParametros.Medicamentos = ctx.Medicamentos.ToList();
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
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Copies the snapshot into the new entity, inserts it, then inserts one MedicamentoGrupo
        /// per ticked value. Each link is saved on its own, so an exception part way returns false
        /// with the medicine and earlier links already stored.
        /// </summary>
        private bool GuardarEntidad()
        {
            bool ok;
            try
            {
                ok = true;
                TransferirDatosDeVMAEntidad();
                using (var ctx = CDatos.ConexionActual.CrearDbContext())
                {
                    ctx.Medicamentos.Add(this.entidadPrincipal);
                    // Later steps read entidadPrincipal.MedicamentoId right after this
                    // SaveChanges, relying on it now holding the database-assigned key.
                    ctx.SaveChanges();
                    Trace.TraceInformation("Medicamento Guardado... " + this.entidadPrincipal.Descripcion + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                    // Each ticked ValorReferencia is resolved to its GrupoMedicamento row. If no
                    // row matches, temp is null, the next line throws, and the catch returns
                    // false.
                    foreach (int valor in listaVisibles)
                    {
                        CDatos.DataModel.GrupoMedicamento temp = ctx.GruposMedicamentos.FirstOrDefault(x => x.ValorReferencia == valor);

                        CDatos.DataModel.MedicamentoGrupo dm = new CDatos.DataModel.MedicamentoGrupo();
                        dm.MedicamentoId = this.entidadPrincipal.MedicamentoId;
                        dm.GrupoMedicamentoId = temp.GrupoMedicamentoId;

                        dm.ValorReferencia = temp.ValorReferencia;

                        ctx.MedicamentosGrupo.Add(dm);
                        ctx.SaveChanges();
                    }

                    // Storing the id makes later ObtenerVM calls carry it, so the next save
                    // updates this row instead of inserting another.
                    this.idEntidadPrincipal = this.entidadPrincipal.MedicamentoId;

                    CDatos.DataModel.Medicamento a = ctx.Medicamentos
                        .Include(g => g.GruposMedicamentos)
                        .First(b => b.MedicamentoId == this.entidadPrincipal.MedicamentoId);

                    // Caches only active medicines, ordered by description.
                    RepositorioParametros.Medicamentos = ctx.Medicamentos.Where(x => x.Activo == true).OrderBy(x => x.Descripcion).ToList();
                }
                return (ok);
            }
            catch (Exception ex)
            {
                return (false);
            }
        }
        /// <summary>
        /// Updates the medicine and rebuilds its links: old links are removed, the medicine is
        /// saved as Modified, then new links are inserted one by one from listaVisibles. Returns
        /// false on any exception.
        /// </summary>
        private bool ModificarEntidad()
        {
            bool ok;
            try
            {
                ok = true;
                TransferirDatosDeVMAEntidad();
                using (var ctx = CDatos.ConexionActual.CrearDbContext())
                {

                    // Emptying the in-memory collection keeps the old link objects from being
                    // brought into this context when the entity is attached below.
                    this.entidadPrincipal.GruposMedicamentos.Clear();

                    // The stored links are queried and removed by MedicamentoId, independent of
                    // what the in-memory entity held.
                    List<CDatos.DataModel.MedicamentoGrupo> l = ctx.MedicamentosGrupo.Where(x => x.MedicamentoId == entidadPrincipal.MedicamentoId).ToList();

                    ctx.MedicamentosGrupo.RemoveRange(l);

                    // With the navigation set to null, only the TipoMedicamentoId foreign key is
                    // written, and no type entity is attached.
                    this.entidadPrincipal.TipoMedicamento = null;

                    ctx.Entry(this.entidadPrincipal).State = EntityState.Modified;
                    // This single SaveChanges both deletes the old links and updates the
                    // medicine's columns.
                    ctx.SaveChanges();

                    Trace.TraceInformation("Medicamento Modificado... " + this.entidadPrincipal.Descripcion + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                    foreach (int valor in listaVisibles)
                    {
                        CDatos.DataModel.GrupoMedicamento temp = ctx.GruposMedicamentos.FirstOrDefault(x => x.ValorReferencia == valor);

                        CDatos.DataModel.MedicamentoGrupo dm = new CDatos.DataModel.MedicamentoGrupo();
                        dm.MedicamentoId = this.entidadPrincipal.MedicamentoId;
                        dm.GrupoMedicamentoId = temp.GrupoMedicamentoId;

                        dm.ValorReferencia = temp.ValorReferencia;

                        ctx.MedicamentosGrupo.Add(dm);
                        ctx.SaveChanges();
                    }

                    ctx.Medicamentos.Attach(entidadPrincipal);

                    CDatos.DataModel.Medicamento a = ctx.Medicamentos
                        .Include(g => g.GruposMedicamentos)
                        .First(b => b.MedicamentoId == this.entidadPrincipal.MedicamentoId);

                }

                // Re-ticks the grid from entidadPrincipal.GruposMedicamentos after the context is
                // gone.
                CargarVisualizacion();
                          
                return (ok);
            }
            catch (Exception ex)
            {
                return (false);
            }
        }
        #endregion

        #region "Eventos Barra ABM"
        /// <summary>
        /// Disposes the form directly. Callers decide beforehand whether unsaved changes may be
        /// dropped.
        /// </summary>
        private void CerrarFormulario()
        {
            this.Dispose();
        }

        /// <summary>
        /// Returns whether the form may be left. Only Crear and Modificar with changes ask the
        /// user, and answering No blocks. With CerrarFrm false the method only asks, which lets
        /// AbrirNuevo reuse it. With true it also refreshes the cache and disposes the form.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            this.puedeCerrarFormulario = true;

            if ((this.VerboActualDelFormulario == Verbo.Crear) || (this.VerboActualDelFormulario == Verbo.Modificar))
            {
                if (HayCambios() == true)
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult r = XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if ((r == DialogResult.No))
                    {
                        this.puedeCerrarFormulario = false;
                    }
                    else
                    {
                        this.puedeCerrarFormulario = true;
                    }
                }
            }
            // The form is hidden first so it disappears before the database reload and dispose.
            if (this.puedeCerrarFormulario && CerrarFrm)
            {
                this.Hide();
                using (var ctx = CDatos.ConexionActual.CrearDbContext())
                {
                    RepositorioParametros.Medicamentos = ctx.Medicamentos.OrderBy(z => z.Descripcion).ToList();
                }
                this.CerrarFormulario();
            }

            // Consultar always returns true here, since no question is asked.
            bool ok = this.puedeCerrarFormulario;

            return ok;
        }

        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            this.LogicaBotonCerrar(true);
        }
        #endregion

        #region "Transferencia entre ViewModel y entidad"

        //Arma el view model a partir de los datos de los controles sobre la pantalla.
        private VMUnico ObtenerVM()
        {
            // Text fields are trimmed, and a blank or whitespace-only field becomes null, so "  "
            // and "" are both treated as missing by the required checks.
            VMUnico vm = new VMUnico();

            vm.Descripcion = (string.IsNullOrEmpty(teDescripcion.Text.Trim()) ? null : teDescripcion.Text.Trim());

            // int.Parse turns "00012" into 12 and throws on text beyond the int range. HayCambios
            // catches that case, but the save path's outer catch reports it as a save error.
            if (teCodigo.Text != "")
                vm.Codigo = new int?(int.Parse(teCodigo.Text));

            // The decimal spin value is truncated toward zero, so 7.9 becomes 7. A null EditValue,
            // as set when the type is not 3 or 4, gives null.
            vm.DiasProtocolo = (seDiasProtocolo.EditValue != null ? (int)seDiasProtocolo.Value : new int?());

            // EditValue holds the ValueMember id, such as 3, which round-trips through ToString
            // into int 3. Null or "" gives -1.
            if (sleTipoMedicamento.EditValue != null && sleTipoMedicamento.EditValue.ToString() != "")
                vm.TipoMedicamentoId = int.Parse(sleTipoMedicamento.EditValue.ToString());
            else
                vm.TipoMedicamentoId = -1;

            vm.Alternativo = (string.IsNullOrEmpty(teAlternativo.Text.Trim()) ? null : teAlternativo.Text.Trim());

            vm.Activo = cheActivo.IsOn;

            // Left at 0 while the record is unsaved.
            if ((IdEntidadPrincipal != null))
                vm.MedicamentoId = idEntidadPrincipal.Value;

            return vm;
        }

        //Transfiere los datos de la clase VM a la entidad que será utilizada por el DBContext
        private void TransferirDatosDeVMAEntidad()
        {
            // Called by both save paths just before writing. It copies every snapshot field into
            // entidadPrincipal, which must be non-null.
            var vm = ObtenerVM();
            entidadPrincipal.Activo = vm.Activo;
            entidadPrincipal.Alternativo = vm.Alternativo;
            entidadPrincipal.DiasProtocolo = vm.DiasProtocolo;
            entidadPrincipal.Codigo = vm.Codigo;
            entidadPrincipal.Descripcion = vm.Descripcion;
            entidadPrincipal.TipoMedicamentoId = vm.TipoMedicamentoId;
            // Only overwrites the key when one is known; a new entity keeps 0 so the insert gets a
            // generated key.
            if (IdEntidadPrincipal != null)
                entidadPrincipal.MedicamentoId = IdEntidadPrincipal.Value;
        }

        #endregion

        #region Eventos de Controles

        //FOCUS
        private void EstablecerFoco()
        {
            // Focusing is skipped in read-only states, so Consultar opens without an active
            // editor.
            if (!teDescripcion.ReadOnly)
            {
                teDescripcion.Focus();
            }
        }

        //Controles Enter
        private void teCodigo_Enter(object sender, EventArgs e)
        {
        }

        private void teDescripcion_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// InitializeComponent subscribes this and the other empty Enter, Leave and KeyDown
        /// handlers. Deleting one without removing its += line in the designer file stops the
        /// project from compiling.
        /// </summary>
        private void teAlternativo_Enter(object sender, EventArgs e)
        {
        }
        private void teDiasProtocolo_Enter(object sender, EventArgs e)
        {
        }

        private void sleTipoMedicamento_Enter(object sender, EventArgs e)
        {
        }

        private void cheActivo_Enter(object sender, EventArgs e)
        {
        }

        //Controles Leave
        private void teDescripcion_Leave(object sender, EventArgs e)
        {
        }

        private void teDiaProtocoloo_Leave(object sender, EventArgs e)
        {
        }

        private void teCodigo_Leave(object sender, EventArgs e)
        {
        }

        private void teAlternativo_Leave(object sender, EventArgs e)
        {
        }

        private void sleTipoMedicamento_Leave(object sender, EventArgs e)
        {
        }

        private void cheActivo_Leave(object sender, EventArgs e)
        {
        }

        //Controles Key
        private void teDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void teAlternativo_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Enables days only for types 3 and 4. Any other type disables the editor and clears its
        /// value, which ObtenerVM then reads as null. A null EditValue, as after the delete button,
        /// leaves the editor as it was.
        /// </summary>
        private void sleTipoMedicamento_EditValueChanged(object sender, EventArgs e)
        {
            if (sleTipoMedicamento.EditValue != null)
            {
                if (sleTipoMedicamento.EditValue.ToString() == "3" || sleTipoMedicamento.EditValue.ToString() == "4")
                    seDiasProtocolo.Enabled = true;
                else
                {
                    seDiasProtocolo.Enabled = false;
                    seDiasProtocolo.EditValue = null;
                }
            }
        }
        private void sleTipoMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit luEdit = sender as LookUpEdit;
            // Pressing Delete closes the dropdown and clears the selection, so ObtenerVM then
            // yields type -1.
            if (e.KeyCode == Keys.Delete)
            {
                luEdit.ClosePopup();
                luEdit.EditValue = null;
            }
        }

        private void sleTipoMedicamento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit lookUp = (LookUpEdit)sender;
            String btnTag = Convert.ToString(e.Button.Tag);
            // "DELETE" is the tag set on the lookup's second button in InitializeComponent. Both
            // value and text are cleared so no stale caption remains.
            if (btnTag == "DELETE")
            {
                sleTipoMedicamento.EditValue = null;
                sleTipoMedicamento.Text = null;
            }
        }



        #endregion

        /// <summary>
        /// Subscribed in InitializeComponent but empty; all setup happens in the constructor and
        /// PrepararFormulario.
        /// </summary>
        private void FrmCRUDMedicamento_Load(object sender, EventArgs e)
        {
            
        }

    }
}
