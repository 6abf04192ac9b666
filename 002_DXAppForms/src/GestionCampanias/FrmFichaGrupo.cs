/*
 * Drives a DevExpress ribbon form that shows, creates, edits and deletes one CampaniaGrupo of a
 * Campania, opening a new CDatos.Model context for each database operation. A caller sets
 * MyCampania and then calls PrepararFormulario with a Verbo. That call loads or creates
 * entidadPrincipal, fills the editors, sets read-only state, ribbon buttons and title, and
 * registers the group with GestorDeEntidadesEnUso. Saving runs ObtenerVM, then the required, valid
 * and collision checks, then HayCambios, then GuardarEntidad or ModificarEntidad, and afterwards
 * moves the form to Modificar or Consultar. Creating a group also inserts CampaniaAnimal rows for
 * animals of the campaign's establishment, picked by their parto, tacto, aborto and rechazo
 * history.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraBars;
using Negocio.Clases;
using DevExpress.XtraEditors;
using System.Data.Entity;
using DXApp.Forms.GestionCampanias.RexsFiles;

namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmFichaGrupo : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Atributos

        /// <summary>
        /// Resource strings specific to this form, such as the titles read by
        /// ConfigurarTituloDeFormulario and the RequeridoFecha error text.
        /// </summary>
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Shared dialog strings used for every confirmation and error message box, such as
        /// PreguntaDeseaEliminar and ErrorAccionNoPermitida.
        /// </summary>
        private ComponentResourceManager resxOwnD;
        /// <summary>
        /// Result of the last LogicaBotonCerrar call. It is reset to true at the start of each call
        /// and becomes false only when the user declines to discard changes.
        /// </summary>
        private bool puedeCerrarFormulario = true;
        /// <summary>
        /// Id of the group being shown. It stays null in Crear until GuardarEntidad stores the new
        /// row; once set, ObtenerVM and TransferirDatosDeVMAEntidad copy it into the view-model and
        /// entity.
        /// </summary>
        private int? idEntidadPrincipal;
        /// <summary>
        /// Optional object handed to PrepararFormulario, kept as passed.
        /// </summary>
        private object parametros;
        /// <summary>
        /// The group the form works on. It is a fresh CampaniaGrupo in Crear, the instance reloaded
        /// by CargarEntidadEnPropiedad in Consultar and Modificar, and null after LimpiarControles.
        /// </summary>
        private CampaniaGrupo entidadPrincipal;
        /// <summary>
        /// Current mode of the form. Only CambiarEstado writes it, and the ribbon buttons, title,
        /// locks and save path all branch on it.
        /// </summary>
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// Helper that highlights or unhighlights a layout item when its editor gains or loses
        /// focus.
        /// </summary>
        private Negocio.Clases.FocoControles f;
        /// <summary>
        /// Backing list for cboMesInicio. It is created once in InicializarListaDeEntidades and
        /// refilled in place by PoneMeses.
        /// </summary>
        List<VMMes> meses;
        /// <summary>
        /// Backing list for cboAnioInicio. It is created once in InicializarListaDeEntidades and
        /// refilled in place by CargaAnios.
        /// </summary>
        List<VMAnio> anios;
        /// <summary>
        /// Campaign that owns the group. It must be set through MyCampania before
        /// PrepararFormulario, because the title, save, delete and trace code read its Descripcion,
        /// CampaniaId and EstablecimientoId.
        /// </summary>
        Campania campania;
        /// <summary>
        /// Value exposed through AnioCampania.
        /// </summary>
        int anioCampania;

        #endregion Atributos

        #region Constructores

        /// <summary>
        /// Builds the editors, creates the lookup lists, fixes the date masks and fills the month
        /// and year lookups. After this runs, the form waits for PrepararFormulario.
        /// </summary>
        public FrmFichaGrupo()
        {
            // Must run first, since every later line touches designer-created controls.
            InitializeComponent();
            // The two resource managers are created before any message or title is built. Every
            // later GetString call depends on them.
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDGrupoResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.Dialogos));
            this.f = new Negocio.Clases.FocoControles();
            
            // Has to come before CargaAnios and PoneMeses, because those call Clear on anios and
            // meses, which would still be null otherwise.
            this.InicializarListaDeEntidades();

            // Both date editors accept nothing later than the moment the form was constructed, so
            // a form left open keeps that original upper bound.
            deFechaDesde.Properties.MaxValue = DateTime.Now;
            deFechaHasta.Properties.MaxValue = DateTime.Now;
            // Replaces the designer mask "d" with an explicit day/month/year pattern.
            // DateTimeAdvancingCaret moves the caret to the next part as each part is completed.
            deFechaDesde.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            deFechaHasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            // Passing the current year as anioHasta makes the loop in CargaAnios run exactly once,
            // so the year lookup holds a single entry.
            CargaAnios(cboAnioInicio, DateTime.Now.Year);

            // Fills the month lookup with the twelve fixed entries.
            PoneMeses(cboMesInicio);
        }

        /// <summary>
        /// Rebuilds the year list from the current year down to anioHasta inclusive, newest first,
        /// and binds it to the lookup with a single visible "Año" column. For example, if anioHasta
        /// is three years before the current year, the list gets four entries. If anioHasta is
        /// later than the current year, the list ends up empty.
        /// </summary>
        public void CargaAnios(DevExpress.XtraEditors.SearchLookUpEdit cbo,int anioHasta)
        {
            int anioDesde = DateTime.Now.Year;
            // The list is cleared in place rather than replaced, so the object assigned in
            // InicializarListaDeEntidades stays the bound instance.
            this.anios.Clear();
            for (int i = anioDesde; i >= anioHasta; i--)
            {
                FrmFichaGrupo.VMAnio vanio = new VMAnio();
                // Anio is the display text, and AnioId is the key that must match DateTime.Year so
                // CargarEntidadEnControles can select the year by number.
                vanio.Anio = i.ToString();
                vanio.AnioId = int.Parse(i.ToString());
                this.anios.Add(vanio);
            }
            // asocio el combo con la lista     
            (cbo.Properties.View as DevExpress.XtraGrid.Views.Grid.GridView).Columns.Clear();
            // Wraps the same list in a BindingSource that replaces the raw list set earlier as
            // DataSource. DisplayMember and ValueMember name the VMAnio properties.
            BindingSource datasourceAnios = new BindingSource { DataSource = anios };
            cbo.Properties.DataSource = datasourceAnios;
            cbo.Properties.DisplayMember = "Anio";
            cbo.Properties.ValueMember = "AnioId";
            (cbo.Properties.View as DevExpress.XtraGrid.Views.Grid.GridView).Columns.AddVisible("Anio").Caption = "Año";
        }

        /// <summary>
        /// Fills the month list with MesId 1 to 12 in calendar order and binds it like CargaAnios
        /// does. Because the ids follow DateTime.Month numbering, CargarEntidadEnControles can set
        /// EditValue straight from a date's Month.
        /// </summary>
        public void PoneMeses(DevExpress.XtraEditors.SearchLookUpEdit cbo)
        {


            // Clearing first keeps repeated calls from adding a second set of twelve months.
            meses.Clear();
            VMMes mesEnero = new VMMes();
            mesEnero.Mes = "Enero";
            mesEnero.MesId = 1;
            meses.Add(mesEnero);
            VMMes mesfebrero = new VMMes();
            mesfebrero.Mes = "Febrero";
            mesfebrero.MesId = 2;
            meses.Add(mesfebrero);
            VMMes mesmarzo = new VMMes();
            mesmarzo.Mes = "Marzo";
            mesmarzo.MesId = 3;
            meses.Add(mesmarzo);
            VMMes mesabril = new VMMes();
            mesabril.Mes = "Abril";
            mesabril.MesId = 4;
            meses.Add(mesabril);
            VMMes mesmayo = new VMMes();
            mesmayo.Mes = "Mayo";
            mesmayo.MesId = 5;
            meses.Add(mesmayo);
            VMMes mesjunio = new VMMes();
            mesjunio.Mes = "Junio";
            mesjunio.MesId = 6;
            meses.Add(mesjunio);
            VMMes mesjulio = new VMMes();
            mesjulio.Mes = "Julio";
            mesjulio.MesId = 7;
            meses.Add(mesjulio);
            VMMes mesagosto = new VMMes();
            mesagosto.Mes = "Agosto";
            mesagosto.MesId = 8;
            meses.Add(mesagosto);
            VMMes messetiembre = new VMMes();
            messetiembre.Mes = "Setiembre";
            messetiembre.MesId = 9;
            meses.Add(messetiembre);
            VMMes mesoctubre = new VMMes();
            mesoctubre.Mes = "Octubre";
            mesoctubre.MesId = 10;
            meses.Add(mesoctubre);
            VMMes mesnoviembre = new VMMes();
            mesnoviembre.Mes = "Noviembre";
            mesnoviembre.MesId = 11;
            meses.Add(mesnoviembre);
            VMMes mesdiciembre = new VMMes();
            mesdiciembre.Mes = "Diciembre";
            mesdiciembre.MesId = 12;
            meses.Add(mesdiciembre);

            (cbo.Properties.View as DevExpress.XtraGrid.Views.Grid.GridView).Columns.Clear();
            // The grid columns are cleared above and only "Mes" is added back below, so the popup
            // shows the month name and hides MesId.
            BindingSource datasourceMes = new BindingSource { DataSource = meses };
            cbo.Properties.DataSource = datasourceMes;
            cbo.Properties.DisplayMember = "Mes";
            cbo.Properties.ValueMember = "MesId";
            (cbo.Properties.View as DevExpress.XtraGrid.Views.Grid.GridView).Columns.AddVisible("Mes").Caption = "Mes";
        }


        /// <summary>
        /// Creates the two backing lists and attaches them as the initial DataSource of the
        /// lookups. CargaAnios and PoneMeses later fill these same objects.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            anios = new List<VMAnio>();
            (cboAnioInicio.Properties as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase).DataSource = anios;

            this.meses = new List<VMMes>();
            (cboMesInicio.Properties as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase).DataSource = this.meses;
        }

        #endregion // Constructores

        #region Propiedades

        /// <summary>
        /// Read-only outside the class. It changes only through CargarEntidadEnPropiedad and
        /// GuardarEntidad.
        /// </summary>
        public int? IdEntidadPrincipal
        {
            get { return this.idEntidadPrincipal; }
        }

        /// <summary>
        /// Campaign the group belongs to. It needs to be set before PrepararFormulario or any save,
        /// because those paths dereference it without a null check.
        /// </summary>
        public CDatos.DataModel.Campania MyCampania
        {
            get { return this.campania; }
            set { campania = value; }
        }

        /// <summary>
        /// Plain get/set over anioCampania.
        /// </summary>
        public int AnioCampania
        {
            get { return anioCampania; }
            set { anioCampania = value; }
        }

        /// <summary>
        /// Exposes the mode set by CambiarEstado so other code can tell whether the form is
        /// consulting, creating or modifying.
        /// </summary>
        public Verbo VerboActualDelFormulario
        {
            get { return this.verboActualDelFormulario; }
        }

        #endregion // Propiedades

        #region Metodos Publicos

        // ------------------------------------------------------------------------
        public void PrepararFormulario(Verbo estadoABMC, ref CampaniaGrupo entidad, object parametros = null)
        {
            // Stores the optional parameters before the mode-specific loading runs.
            this.parametros = parametros;

            // Each branch loads data before CambiarEstado, so the ribbon reflects the new mode
            // only once the entity and controls are ready. Verbo.Inicial has no branch and leaves
            // entity and state untouched.
            switch(estadoABMC)
            {
                case Verbo.Consultar:
                    // Consultar reloads the entity, fills the editors, locks them and shows only
                    // the Modificar and Salir buttons.
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    break;

                case Verbo.Crear:
                    // Crear starts from an empty CampaniaGrupo and leaves the editors as they are,
                    // so callers clear them first; AbrirNuevo does this through LimpiarControles.
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    break;

                case Verbo.Modificar:
                    // Modificar reloads and fills like Consultar but does not lock; AbrirModificar
                    // unlocks the editors before calling here.
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;

            }

            // These three run for every verb and depend on the state set above. The title reads
            // the new verb, the registration reads entidadPrincipal's id, and the focus reads the
            // editors' read-only flags.
            this.ConfigurarTituloDeFormulario();
            this.RegistrarEntidadesEnUso();
            this.EstablecerFoco();
        }

        #endregion // MetodosPublicos

        #region Metodos Heredados

        #endregion // MetodosHeredados

        #region Metodos de Ayuda
        /// <summary>
        /// Builds the header label from the current verb. Consultar and Modificar append the
        /// campaign's Descripcion in quotes after the resource title, so campania must not be null
        /// in those modes. Crear uses the resource title alone.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string tituloDelFormulario = String.Empty;
            switch(this.VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    tituloDelFormulario = String.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"),this.campania.Descripcion);
                    break;
                case Verbo.Crear:
                    tituloDelFormulario = resxOwn.GetString("TituloEnCrear");
                    break;
                case Verbo.Modificar:
                    tituloDelFormulario = String.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), this.campania.Descripcion);
                    break;
            }
            this.lcTitulo.Text = tituloDelFormulario;
        }

        // ------------------------------------------------------------------------
        private void CargarEntidadEnPropiedad(CampaniaGrupo entidad)
        {
            this.idEntidadPrincipal = entidad.CampaniaGrupoId;
            this.entidadPrincipal = entidad;
            // Elementos que no están capturados en el modelo actualmente cargado (bajo demanda o desde el control de versiones)
            using(var contexto = new CDatos.Model())
            {
                // Attach makes the context track the passed instance under its key before the
                // First query runs. First throws if no row with that id exists.
                contexto.CampaniaGrupos.Attach(entidad);
                this.entidadPrincipal = contexto.CampaniaGrupos.First(b=> b.CampaniaGrupoId == entidad.CampaniaGrupoId);
               
            }
        }

        // ------------------------------------------------------------------------
        private void CargarEntidadEnControles()
        {
            // An empty FechaDesde falls back to the current date, so the editor never opens blank
            // for a stored group.
            if(entidadPrincipal.FechaDesde != null)
            {
                this.deFechaDesde.DateTime = entidadPrincipal.FechaDesde.Value;
            }
            else
                this.deFechaDesde.DateTime = DateTime.Now;

            if(entidadPrincipal.FechaHasta != null)
            {
                // Unlike FechaDesde, this value is assigned without .Value.
                this.deFechaHasta.DateTime = entidadPrincipal.FechaHasta;
            }
            else
                this.deFechaHasta.DateTime = DateTime.Now;

            // Objetivo and DiasIngresoToro are shown as their string form, so an empty value
            // leaves the spin editor text blank.
            this.txtObjetivo.Text = string.IsNullOrEmpty(entidadPrincipal.Objetivo.ToString()) ? string.Empty : entidadPrincipal.Objetivo.ToString();

            this.meNotas.Text = string.IsNullOrEmpty(entidadPrincipal.Observaciones) ? string.Empty : entidadPrincipal.Observaciones;

            this.txtDias.Text = string.IsNullOrEmpty(entidadPrincipal.DiasIngresoToro.ToString()) ? string.Empty : entidadPrincipal.DiasIngresoToro.ToString();
            // Month and year selections are derived from the start date rather than stored on the
            // group. For example, a FechaDesde in March selects MesId 3 and that date's year.
            this.cboMesInicio.EditValue = this.deFechaDesde.DateTime.Month;
            this.cboAnioInicio.EditValue = this.deFechaDesde.DateTime.Year;
        }

        // ------------------------------------------------------------------------
        private void LimpiarControles()
        {
            this.txtDias.Text = "";
            this.txtObjetivo.Text = "";
            this.meNotas.Text = "";
            this.cboAnioInicio.Text = "";
            this.cboMesInicio.Text = "";
            this.deFechaDesde.Text = "";
            this.deFechaHasta.Text = "";
            // After this line entidadPrincipal is null until PrepararFormulario(Crear) creates a
            // new one.
            entidadPrincipal = null;
            this.EstablecerControlesEnSoloLectura(false);
        }

        // ------------------------------------------------------------------------
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                this.deFechaDesde.ReadOnly = true;
                this.deFechaHasta.ReadOnly = true;

                this.txtDias.ReadOnly = value;
                this.txtObjetivo.ReadOnly = value;
                this.meNotas.ReadOnly = value;
                this.cboMesInicio.ReadOnly = value;
                this.cboAnioInicio.ReadOnly = value;

            }
            catch(Exception)
            {
            }
        }

        // ------------------------------------------------------------------------
        private void CambiarEstado(Verbo nuevoEstado)
        {
            this.verboActualDelFormulario = nuevoEstado;

            switch(nuevoEstado)
            {
                case Verbo.Consultar:
                    bbiAbrirModificar.Visibility = BarItemVisibility.Always;
                    bbiGuardarCambios.Visibility = BarItemVisibility.Never;
                    bbNuevoSalir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always ;
               
                    
                    break;

                case Verbo.Crear:
                    bbiAbrirModificar.Visibility = BarItemVisibility.Never;
                    bbiGuardarCambios.Visibility = BarItemVisibility.Never;
                    bbNuevoSalir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    

                    break;

                case Verbo.Modificar:
                    bbiAbrirModificar.Visibility = BarItemVisibility.Never;
                    bbiGuardarCambios.Visibility = BarItemVisibility.Always;
                    bbNuevoSalir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    

                    break;

            }
        }

        // ------------------------------------------------------------------------
        private void CargarNuevaEntidadEnPropiedad()
        {
            this.entidadPrincipal = new CampaniaGrupo();
        }

        // ------------------------------------------------------------------------
        private bool EstanTodosLosDatosRequeridos()
        {
            bool verificado = true;
            
            VMUnico vm = this.ObtenerVM();
            if (vm.FechaDesde == null)
            {
                dxErrorProvider.SetError(this.deFechaDesde, this.resxOwn.GetString("RequeridoFecha"));
                verificado = false;
            }
            else
                dxErrorProvider.SetError(this.deFechaDesde, "");

            if (vm.FechaHasta == null)
            {
                dxErrorProvider.SetError(this.deFechaHasta, this.resxOwn.GetString("RequeridoFecha"));
                verificado = false;
            }
            else
                dxErrorProvider.SetError(this.deFechaHasta, "");

            return verificado;
        }

        // ------------------------------------------------------------------------
        private bool EstanTodosLosDatosValidos()
        {
            bool verificado = true;

            return verificado;
        }

        /// <summary>
        /// Cross-field checks that return true when the data cannot be saved. Each failed rule sets
        /// an error icon and moves focus to deFechaDesde. All rules run, so several errors can be
        /// flagged in one call.
        /// </summary>
        private bool HayColision()
        {
            bool hayColision = false;
            VMUnico vm = this.ObtenerVM();

            // Compares dates only, so a start later on the same day as the end is still accepted.
            // The error icon is placed on cboAnioInicio.
            if (deFechaDesde.DateTime.Date > deFechaHasta.DateTime.Date)
            {
                dxErrorProvider.SetError(cboAnioInicio, "El fin del Intervalo no puede ser Inferior al Inicio!");
                deFechaDesde.Focus();
                hayColision = true;
            }

            // Days between the two dates. For example, if the end is 30 days after the start and
            // txtDias holds 45, then 30 < 45 and the days are rejected; a txtDias of 30 passes.
            TimeSpan intervalo = deFechaHasta.DateTime.Date - deFechaDesde.DateTime.Date;
            int diasIntervalo = intervalo.Days;
            // A blank days field skips the rule. int.Parse would throw on non-numeric text, and
            // the exception is caught by the save handler.
            if(this.txtDias.Text != "")
            {
                if(diasIntervalo < int.Parse(this.txtDias.Text))
                {
                    dxErrorProvider.SetError(this.txtDias,"Los días para ingreso del toro no pueden superar el rango de días totales de la ventana de trabajo");
                    deFechaDesde.Focus();
                    hayColision = true;
                }
            }

            
            if(this.txtObjetivo.Text != "")
            {
                // The objective is treated as a percentage and must be between 0 and 100
                // inclusive. For example, 100 passes and 101 fails.
                if (double.Parse(this.txtObjetivo.Text) > 100 || double.Parse(this.txtObjetivo.Text) < 0)
                {
                    dxErrorProvider.SetError(this.txtObjetivo, "El valor máximo válido para porcentaje es 100");
                    deFechaDesde.Focus();
                    hayColision = true;
                }
            }


            return hayColision;
        }

        // ------------------------------------------------------------------------
        private bool HayCambios()
        {
            bool huboCambios = false;
    
            VMUnico vm = this.ObtenerVM();
            // Verifico desde que estado estoy
            switch(this.VerboActualDelFormulario)
            {
                case Verbo.Crear:
                    if(vm.FechaDesde != null || vm.Observaciones != null || vm.DiasIngresoToro != null || vm.Objetivo != null)
                    {
                        huboCambios = true;
                    }
                    break;

                case Verbo.Modificar:
                    if(this.entidadPrincipal != null && vm != null)
                    {
                        if(entidadPrincipal.FechaDesde != vm.FechaDesde || entidadPrincipal.FechaHasta != vm.FechaHasta || entidadPrincipal.Objetivo != vm.Objetivo || entidadPrincipal.Observaciones != vm.Observaciones || entidadPrincipal.DiasIngresoToro != vm.DiasIngresoToro)
                            huboCambios = true;
                    }
                    break;
            }

            return huboCambios;
        }

        // ------------------------------------------------------------------------
        private void bbiAbrirNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.AbrirNuevo();
        }

        // ------------------------------------------------------------------------
        private void AbrirNuevo()
        {
            bool salirDeCrear = LogicaBotonCerrar(false);
            if(salirDeCrear)
            {
                this.LimpiarControles();
                // Setting null before the call is what is passed by ref, and
                // CargarNuevaEntidadEnPropiedad then replaces it with a new instance.
                this.entidadPrincipal = null;
                this.PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
            }
        }

        // ------------------------------------------------------------------------
        private void bbiEliminar_ItemClick(object sender, ItemClickEventArgs e)
        {
            LogicaBotonEliminar();
        }

        // ------------------------------------------------------------------------
        private void LogicaBotonEliminar()
        {
            bool fueEliminado = false;
            if(this.verboActualDelFormulario == Verbo.Modificar || this.verboActualDelFormulario == Verbo.Consultar)
            {

                // SmartTextWrap is a static XtraMessageBox setting, so it is set before each Show
                // call.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if(dr == DialogResult.Yes)
                {
                    if(!this.EliminarEntidad())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                    }
                    else
                    {
                        fueEliminado = true;
                    }
                }
               
            }

            if(fueEliminado)
            {
                this.CerrarFormulario();
            }
        }

        // ------------------------------------------------------------------------
        private bool EliminarEntidad()
        {
            bool huboExito;

            try
            {
                huboExito = true;
                using(var contexto = new CDatos.Model())
                {
                    using(var transaccion = contexto.Database.BeginTransaction())
                    {
                        try
                        {
                            var grupoAEliminar = contexto.CampaniaGrupos.Where(mr => mr.CampaniaGrupoId == this.entidadPrincipal.CampaniaGrupoId).FirstOrDefault();

                            if(grupoAEliminar != null)
                            {
                                // Child rows are saved as removed before the group is, so the
                                // group's delete runs after its animals are gone. Both SaveChanges
                                // calls share the transaction, so the commit makes them permanent
                                // together.
                                List<CampaniaAnimal> listaCampaniaAnimalesAEliminar = contexto.CampaniaAnimales.Where(c => c.CampaniaGrupoId == grupoAEliminar.CampaniaGrupoId).ToList();
                                contexto.CampaniaAnimales.RemoveRange(listaCampaniaAnimalesAEliminar);
                                contexto.SaveChanges();
                                contexto.CampaniaGrupos.Remove(grupoAEliminar);
                                contexto.SaveChanges();
                                transaccion.Commit();
                                // The trace line reads campania and
                                // RepositorioParametros.UsuarioActual. If either throws here, the
                                // catch below rolls back the already-committed transaction path
                                // and returns false.
                                Trace.TraceInformation("Grupo de campaña Eliminado... " + campania.Descripcion + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                            }

                        }
                        catch(Exception)
                        {
                            transaccion.Rollback();
                            huboExito = false;
                        }
                      
                }
                }
            }
            catch(Exception e)
            {
                huboExito = false;
            }
            return huboExito;
        }

        // ------------------------------------------------------------------------
        private void bbiAbrirModificar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(this.VerboActualDelFormulario == Verbo.Consultar)
            {
                EstablecerFoco();
                this.AbrirModificar();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        // ------------------------------------------------------------------------
        private void AbrirModificar()
        {

            // In Consultar this returns true without asking, because the change check applies only
            // to Crear and Modificar.
            LogicaBotonCerrar(false);
            this.EstablecerControlesEnSoloLectura(false);
            this.PrepararFormulario(Verbo.Modificar, ref this.entidadPrincipal);
        }
        // ------------------------------------------------------------------------
        private void bbiGuardarCambios_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(this.VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        // ------------------------------------------------------------------------
        private void bbiGuardarNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(this.VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        // ------------------------------------------------------------------------
        private void LogicaBotonCrearYModificarEntidad()
        {

            try
            {
                // && short-circuits, so HayColision runs only when both required dates are
                // present.
                if(this.EstanTodosLosDatosRequeridos() && this.EstanTodosLosDatosValidos() && !this.HayColision())
                {
                    if(this.HayCambios())
                    {


                        // Persisto los datos
                        switch(this.verboActualDelFormulario)
                        {
                            case Verbo.Crear:
                                // A failed insert returns before any state change, so the user can
                                // correct the data and try again while still in Crear.
                                if(!this.GuardarEntidad())
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                                    return;
                                }
                                    break;

                            case Verbo.Modificar:
                                if(!this.ModificarEntidad())
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                                    return;
                                }
                                break;
                        }


                        // After a successful save the form moves on. A new group goes to
                        // Modificar, keeping entidadPrincipal with its new id. An edited group
                        // goes to Consultar, and PrepararFormulario reloads it from the database.
                        switch(this.verboActualDelFormulario)
                        {
                            case Verbo.Crear:
                                // Releases whatever this form holds in GestorDeEntidadesEnUso
                                // before the registration step and the switch to Modificar.
                                GestorDeEntidadesEnUso.LiberarRecursosDeFormulario(this);
                                this.RegistrarEntidadesEnUso();
                                this.CambiarEstado(Verbo.Modificar);
                                this.EstablecerFoco();
                                this.ConfigurarTituloDeFormulario();
                                break;

                            default:
                                this.CambiarEstado(Verbo.Consultar);
                                // Re-entering through PrepararFormulario reloads the row, refills
                                // and locks the editors and registers a read lock. The
                                // CambiarEstado call just above is repeated inside it.
                                this.PrepararFormulario(Verbo.Consultar, ref this.entidadPrincipal);
                                this.EstablecerFoco();
                                this.ConfigurarTituloDeFormulario();
                                break;
                        }
                    }
                    else
                    {
                        // Nothing to persist: the editors are locked and the form falls back to
                        // Consultar without touching the database.
                        this.EstablecerControlesEnSoloLectura(true);
                        this.CambiarEstado(Verbo.Consultar);
                        this.ConfigurarTituloDeFormulario();
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
                    return;
                }

            }
            catch(Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        // ------------------------------------------------------------------------
        private bool GuardarEntidad()
        {
            bool huboExito;

            try
            {
                huboExito = true;

                // Copies the editor values into entidadPrincipal so the fields below can be read
                // from the entity.
                this.TransferirDatosDeVMAEntidad();

                // Reads two establishment parameters by their Referencia. First throws if either
                // parameter is missing, and the catch turns that into a false result.
                int diasLactancia =  (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 16).Valor;
                int diasGestacion = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 24).Valor;

                using(var contexto = new CDatos.Model())
                {

                    CampaniaGrupo grupo = new CampaniaGrupo();
                    grupo.CampaniaId = campania.CampaniaId;
                    grupo.FechaDesde = entidadPrincipal.FechaDesde;
                    grupo.FechaHasta = entidadPrincipal.FechaHasta;
					List<CampaniaGrupo> campaniaGrupo = contexto.CampaniaGrupos.Where(e => e.CampaniaId == campania.CampaniaId).ToList();
                    // The sequence continues after the highest existing number in this campaign,
                    // starting at 1. For example, existing values 1, 2 and 4 give 5.
                    grupo.NroSecuencia = (campaniaGrupo.Count == 0 ? 0 : campaniaGrupo.Max(e => e.NroSecuencia)) + 1;
                    if(entidadPrincipal.Objetivo != null)
                        grupo.Objetivo = entidadPrincipal.Objetivo;
                    if(entidadPrincipal.DiasIngresoToro != null)
                    { 
                        grupo.DiasIngresoToro = entidadPrincipal.DiasIngresoToro;
                    }

                    contexto.CampaniaGrupos.Add(grupo);
                    // This save assigns grupo.CampaniaGrupoId, which the CampaniaAnimal rows below
                    // need.
                    contexto.SaveChanges();

                    //obtengo animales de acuerdo a los días y NO las descarto (activas)
                    List<Animal> entidadesAInsertarTemporal = new List<Animal>();
                    List<Animal> entidadesAInsertar = new List<Animal>();
                    List<Animal> animalesEnCampania = new List<Animal>();
                    // Every animal already enrolled in any group of this campaign is loaded with
                    // its Animal, so it can be excluded below.
                    List<CampaniaAnimal> campaniaAnimales = contexto.CampaniaAnimales.Include(p => p.Animal).Where(x => x.CampaniaId == this.campania.CampaniaId).ToList();
                    DateTime fechaEspecifica = entidadPrincipal.FechaDesde.Value;

                    // Database query for candidates: animals of the campaign's establishment, with
                    // TipoAnimalId other than 3 and 4 and Sexo 2, that have EstadoAnimalId 1 or a
                    // descarte after FechaDesde, and at least one parto up to fechaEspecifica.
                    // Each must also have no tactos at all, or a latest tacto up to that date with
                    // Resultado 1. Otherwise its latest such tacto must have Resultado 2 and be
                    // followed, up to the date, by an aborto or parto dated after the latest tacto
                    // with Resultado 2.
                    entidadesAInsertarTemporal = contexto.Animales.Include(p => p.Tactos).Include(p => p.Partos).Include(p => p.Abortos).Include(p => p.Rechazos)
                     .Where(p => p.EstablecimientoId == this.campania.EstablecimientoId && p.TipoAnimalId != 3 && p.TipoAnimalId != 4
                     && p.Sexo == 2 && (p.EstadoAnimalId == 1 || p.Descartes.Any(descarte => descarte.Fecha > entidadPrincipal.FechaDesde))
                     && p.Partos.Any(pa => pa.Fecha <= fechaEspecifica) && ((!p.Tactos.Any())
                     || (p.Tactos.Any(t => t.Fecha <= fechaEspecifica) && p.Tactos.Where(t => t.Fecha <= fechaEspecifica).OrderByDescending(t => t.Fecha).FirstOrDefault().Resultado == 1)
                     || ((p.Tactos.Any(t => t.Fecha <= fechaEspecifica) && p.Tactos.Where(t => t.Fecha <= fechaEspecifica).OrderByDescending(t => t.Fecha).FirstOrDefault().Resultado == 2)
                     && (p.Abortos.Any(a => a.Fecha > p.Tactos.Where(t => t.Resultado == 2).OrderByDescending(t => t.Fecha).FirstOrDefault().Fecha && a.Fecha <= fechaEspecifica)
                     || p.Partos.Any(pa => pa.Fecha > p.Tactos.Where(t => t.Resultado == 2).OrderByDescending(t => t.Fecha).FirstOrDefault().Fecha && pa.Fecha <= fechaEspecifica))))).ToList();

                    // Collects candidates to drop in memory, using the two parameter-based day
                    // limits.
                    var vacasFinaciclo = new List<Animal>();
                    foreach(var animal in entidadesAInsertarTemporal)
                    {
                        // Days from FechaNacimiento to FechaDesde. For example, with diasLactancia
                        // at 60, an animal born 45 days before FechaDesde gives 45 < 60 and is
                        // dropped.
                        int diasData = (this.entidadPrincipal.FechaDesde.Value - animal.FechaNacimiento).Days;
                        if(diasData < diasLactancia)
                        {
                            vacasFinaciclo.Add(animal);
                        }
                        else
                        {
                            // Latest parto strictly before FechaDesde. If fewer than diasGestacion
                            // days separate it from FechaDesde, the animal is dropped.
                            EventoParto ev = animal.Partos.Where(pa => pa.Fecha < this.entidadPrincipal.FechaDesde.Value).OrderByDescending(pa => pa.Fecha).FirstOrDefault();
                            if(ev != null)
                            {
                                int diasGestacionUltimo = (this.entidadPrincipal.FechaDesde.Value - ev.Fecha).Days;

                                if(diasGestacionUltimo < diasGestacion)
                                    vacasFinaciclo.Add(animal);
                            }
                            else
                            {
                                //si es Nulo, chequeo que no sea primerParto
                                EventoAccionRechazo udParto = animal.Rechazos.Where(pa => (pa.Fecha < this.entidadPrincipal.FechaDesde.Value) && pa.Estado != 1).OrderByDescending(x => x.Fecha).FirstOrDefault();
                                // With no earlier parto, any earlier rechazo whose Estado is not 1
                                // drops the animal.
                                if(udParto != null)
                                {
                                    vacasFinaciclo.Add(animal);
                                }
                                else
                                {
                                    //evaluo si es último tactó, y diag es ud parto
                                    EventoTacto uTacto = animal.Tactos.Where(pa => pa.Fecha < this.entidadPrincipal.FechaDesde.Value).OrderByDescending(pa => pa.Fecha).FirstOrDefault();
                                    // The last check looks up the latest tacto's diagnosis and
                                    // drops the animal when that diagnosis has TipoDiagnosticoId
                                    // 2. It queries the context once per animal that reaches it.
                                    if(uTacto != null && uTacto.DiagnosticoId > 0)
                                    {
                                        CDatos.DataModel.Diagnostico d = contexto.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == uTacto.DiagnosticoId);
                                        if(d != null && d.TipoDiagnosticoId == 2)
                                        {
                                            vacasFinaciclo.Add(animal);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    int cont = 1;
                    // Except relies on Animal equality. Both lists come from the same context, so
                    // a row loaded by both queries is the same tracked object.
                    List<Animal> vacasUtiles = entidadesAInsertarTemporal.Except(vacasFinaciclo).ToList();
                    foreach(CampaniaAnimal campaniaAnimal in campaniaAnimales)
                    {
                        animalesEnCampania.Add(campaniaAnimal.Animal);
                    }
                    // Removes animals already enrolled in this campaign, so an animal joins only
                    // one group of a campaign through this path.
                    entidadesAInsertar = vacasUtiles.Except(animalesEnCampania).ToList();

                    List<CampaniaAnimal> listaGuardarCampaniaAnimal = new List<CampaniaAnimal>();
                  
                        // Numbers new rows from 1 in list order and dates each one to FechaDesde.
                        // For example, three animals get NroSecuencia 1, 2 and 3.
                        foreach(var animal in entidadesAInsertar)
                        {
                            CampaniaAnimal nuevo = new CampaniaAnimal();
                            nuevo.CampaniaGrupoId = grupo.CampaniaGrupoId;
                            nuevo.AnimalId = animal.AnimalId;
                            nuevo.NroSecuencia = cont;
                            cont++;
                            nuevo.FechaIngreso = (DateTime)entidadPrincipal.FechaDesde.Value;
                            
                            nuevo.CampaniaId = grupo.CampaniaId;
                            listaGuardarCampaniaAnimal.Add(nuevo);
                        }

                    
                    
                    contexto.CampaniaAnimales.AddRange(listaGuardarCampaniaAnimal);
                    contexto.SaveChanges();

                    // Copies the generated key and sequence back to the form's entity, so a later
                    // Modificar updates this row instead of inserting again.
                    this.entidadPrincipal.CampaniaGrupoId = grupo.CampaniaGrupoId;
                    this.entidadPrincipal.NroSecuencia = grupo.NroSecuencia;
                    this.idEntidadPrincipal = grupo.CampaniaGrupoId;
                }
            }
            catch(Exception e)
            {
                huboExito = false;
            }

            return huboExito;
        }
        // ------------------------------------------------------------------------
        private bool ModificarEntidad()
        {
            bool huboExito;

            try
            {
                huboExito = true;


                int diasLactancia = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 16).Valor;
                int diasGestacion = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 24).Valor;

                
                // Cargo los datos de la capa vista sobre la entidadPrincipal para ser persistidos (o no, depende del resto de..)
                this.TransferirDatosDeVMAEntidad();

                using(var contexto = new CDatos.Model())
                {
                    contexto.CampaniaGrupos.Attach(this.entidadPrincipal);
                    // Marking the whole entry Modified sends all scalar properties, not only the
                    // ones the user changed.
                    contexto.Entry(this.entidadPrincipal).State = EntityState.Modified;
                    contexto.SaveChanges();

                    Trace.TraceInformation("CampaniaGrupo Modificada... " + campania.Descripcion + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                    contexto.CampaniaGrupos.Attach(this.entidadPrincipal);
                    // The re-query replaces entidadPrincipal with the instance returned by the
                    // context before it is disposed.
                    this.entidadPrincipal = contexto.CampaniaGrupos.First(b => b.CampaniaGrupoId == this.entidadPrincipal.CampaniaGrupoId);



                }
            }
            catch(Exception)
            {
                huboExito = false;
            }

            return huboExito;
            
        }

        // ------------------------------------------------------------------------
        private void CerrarFormulario()
        {
            this.Dispose();
        }

        // ------------------------------------------------------------------------
        private void RegistrarEntidadesEnUso()
        {
            switch(this.VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    bool resultadoConsultar = GestorDeEntidadesEnUso.RegistrarEntidad(typeof(CampaniaGrupo), GestorDeEntidadesEnUso.TipoDePermiso.Lectura, this.entidadPrincipal.CampaniaGrupoId, this);
                    break;

                case Verbo.Crear:
                    break;

                case Verbo.Modificar:
                    bool resultadoModificar = GestorDeEntidadesEnUso.RegistrarEntidad(typeof(CampaniaGrupo), GestorDeEntidadesEnUso.TipoDePermiso.Escritura, this.entidadPrincipal.CampaniaGrupoId, this);
                    break;
            }
        }

        // ------------------------------------------------------------------------
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            this.puedeCerrarFormulario = true;

            if(this.VerboActualDelFormulario == Verbo.Crear || this.VerboActualDelFormulario == Verbo.Modificar)
            {
                if(this.HayCambios())
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                    if(dr == DialogResult.No)
                    {
                        this.puedeCerrarFormulario = false;
                    }
                    else
                    {
                        this.puedeCerrarFormulario = true;
                    }
                }
            }
            if(this.puedeCerrarFormulario && CerrarFrm)
            {
                this.CerrarFormulario();
            }

            return puedeCerrarFormulario;
        }

        // ------------------------------------------------------------------------
        private void bbNuevoSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Salir closes the form, subject to the unsaved-changes prompt.
            this.LogicaBotonCerrar(true);
        }

       
        // ------------------------------------------------------------------------
        private VMUnico ObtenerVM()
        {
            VMUnico vm = new VMUnico();

            if(!string.IsNullOrEmpty(this.txtDias.Text.Trim()))
                vm.DiasIngresoToro = int.Parse(this.txtDias.Text);
            else
                vm.DiasIngresoToro = null;

            if (this.txtObjetivo.Text != "")
                vm.Objetivo =(double)double.Parse(this.txtObjetivo.Text);
            else
                vm.Objetivo = null;

            // Whitespace-only notes count as empty, so HayCambios does not treat them as a change.
            vm.Observaciones = string.IsNullOrEmpty(this.meNotas.Text.Trim())? null : this.meNotas.Text.Trim();
            vm.FechaDesde = this.deFechaDesde.DateTime;
            vm.FechaHasta = this.deFechaHasta.DateTime;
            if(this.IdEntidadPrincipal!= null)
                vm.CampaniaGrupoId = this.idEntidadPrincipal.Value;

            return vm;
        }

        // ------------------------------------------------------------------------
        private void TransferirDatosDeVMAEntidad()
        {
            VMUnico vm = this.ObtenerVM();

            this.entidadPrincipal.FechaDesde = vm.FechaDesde;
            this.entidadPrincipal.FechaHasta = (DateTime)vm.FechaHasta;

            this.entidadPrincipal.DiasIngresoToro = vm.DiasIngresoToro;
            if(vm.Objetivo != null)
                this.entidadPrincipal.Objetivo = (double)vm.Objetivo;
            // The campaign id always comes from the form's campania, whatever the entity held
            // before.
            this.entidadPrincipal.CampaniaId = campania.CampaniaId;
            this.entidadPrincipal.Observaciones = vm.Observaciones;
            if(this.IdEntidadPrincipal != null)
                this.entidadPrincipal.CampaniaGrupoId = (int)this.IdEntidadPrincipal;
        }

        // ------------------------------------------------------------------------
        private void SalirFoco()
        {
            var recorrerPanel = this.Controls.OfType<DevExpress.XtraLayout.LayoutControlItem>().ToList();
            foreach(var item in recorrerPanel)
            {
                if(item.Control != null)
                {
                    f.DejarFoco(item);
                }
            }
        }

        // ------------------------------------------------------------------------
        private void EstablecerFoco()
        {
            SalirFoco();
            if(!this.deFechaDesde.ReadOnly)
            {
                deFechaDesde.Focus();
            }
        }

        // ------------------------------------------------------------------------
        private void deFechaDesde_Enter(object sender, EventArgs e)
        {
            if(!this.deFechaDesde.ReadOnly)
                f.TomarFoco(this.lciFechaDesde);
        }

        // ------------------------------------------------------------------------
        private void deFechaHasta_Enter(object sender, EventArgs e)
        {
            if(!this.deFechaHasta.ReadOnly)
                f.TomarFoco(this.lciFechaHasta);
        }

        // ------------------------------------------------------------------------
        private void txtDias_Enter(object sender, EventArgs e)
        {
            if(!this.txtDias.ReadOnly)
                f.TomarFoco(this.lciToro);
        }

        // ------------------------------------------------------------------------
        private void txtObjetivo_Enter(object sender, EventArgs e)
        {
            if(!this.txtObjetivo.ReadOnly)
                f.TomarFoco(this.lciObjetivo);
        }

        // ------------------------------------------------------------------------
        private void chkLiberadas_Enter(object sender, EventArgs e)
        {
            if(!this.chkLiberadas.ReadOnly)
                f.TomarFoco(this.lciCheck);
        }

        // ------------------------------------------------------------------------
        private void cboAnioInicio_Enter(object sender, EventArgs e)
        {
            if(!this.cboAnioInicio.ReadOnly)
                f.TomarFoco(this.lciAnio);
        }

        // ------------------------------------------------------------------------
        private void meNotas_Enter(object sender, EventArgs e)
        {
            if(!this.meNotas.ReadOnly)
                f.TomarFoco(this.lciNotas);
        }

        // ------------------------------------------------------------------------
        private void cboMesInicio_Enter(object sender, EventArgs e)
        {
            if(!this.cboMesInicio.ReadOnly)
                f.TomarFoco(this.lciMes);
        }

        // ------------------------------------------------------------------------
        private void deFechaDesde_Leave(object sender, EventArgs e)
        {
            if(!this.deFechaDesde.ReadOnly)
                f.DejarFoco(this.lciFechaDesde);
        }

        // ------------------------------------------------------------------------
        private void deFechaHasta_Leave(object sender, EventArgs e)
        {
            if(!this.deFechaHasta.ReadOnly)
                f.DejarFoco(this.lciFechaHasta);
        }

        // ------------------------------------------------------------------------
        private void txtDias_Leave(object sender, EventArgs e)
        {
            if(!this.txtDias.ReadOnly)
                f.DejarFoco(this.lciToro);
        }

        // ------------------------------------------------------------------------
        private void txtObjetivo_Leave(object sender, EventArgs e)
        {
            if(!this.txtObjetivo.ReadOnly)
                f.DejarFoco(this.lciObjetivo);
        }

        // ------------------------------------------------------------------------
        private void chkLiberadas_Leave(object sender, EventArgs e)
        {
            if(!this.chkLiberadas.ReadOnly)
                f.DejarFoco(this.lciCheck);
        }

        // ------------------------------------------------------------------------
        private void cboAnioInicio_Leave(object sender, EventArgs e)
        {
            if(!this.cboAnioInicio.ReadOnly)
                f.DejarFoco(this.lciAnio);
        }

        // ------------------------------------------------------------------------
        private void meNotas_Leave(object sender, EventArgs e)
        {
            if(!this.meNotas.ReadOnly)
                f.DejarFoco(this.lciNotas);
        }

        // ------------------------------------------------------------------------
        private void cboMesInicio_Leave(object sender, EventArgs e)
        {
            if(!this.cboMesInicio.ReadOnly)
                f.DejarFoco(this.lciMes);
        }

        #endregion //Metodos de Ayuda

        #region Clases Auxiliares
        /// <summary>
        /// Plain snapshot of the editor values. Null fields mean the editor was empty, and it is
        /// shaped so it can be compared field by field with CampaniaGrupo in HayCambios.
        /// </summary>
        public class VMUnico
        {
            public int CampaniaGrupoId { get; set; }
            public DateTime? FechaDesde { get; set; }
            public DateTime? FechaHasta { get; set; }
            public int? DiasIngresoToro { get; set; }
            public double? Objetivo { get; set; }
            public string Observaciones { get; set; }
        }

       

        /// <summary>
        /// Applies the configured theme colors to the title and date captions when the form loads,
        /// and re-centers the form.
        /// </summary>
        private void FrmFichaGrupo_Load(object sender, EventArgs e)
        {
            this.lcTitulo.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.lciFechaDesde.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1;
            this.lciFechaHasta.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;

            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Completes the start-date text while the user types. When the text is two characters long
        /// it is rewritten as day/month from the parsed value; at five characters it becomes the
        /// full day/month/year. The rewrite applies only while EditValue holds a DateTime.
        /// </summary>
        private void deFechaDesde_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is DateEdit _tb && _tb.EditValue is DateTime)
            {
                DateTime ed = (DateTime)_tb.EditValue;

                if (_tb.Text.Length == 2)
                {
                    _tb.Text = ed.ToString("dd/MM");
                }
                else if (_tb.Text.Length == 5)
                {
                    _tb.Text = ed.ToString("dd/MM/yyyy") ;
                }
            }
        }

        /// <summary>
        /// Row type for the year lookup. AnioId is the bound value and Anio the shown text.
        /// </summary>
        public class VMAnio
        {
            public int AnioId { get; set; }
            public string Anio { get; set; }
        }

        /// <summary>
        /// Row type for the month lookup. MesId, from 1 to 12, is the bound value and Mes the
        /// Spanish month name.
        /// </summary>
        public class VMMes
        {
            public int MesId { get; set; }
            public string Mes { get; set; }
        }


        #endregion //ClasesAuxiliares

        #region Enumerados

        /// <summary>
        /// Form modes. Consultar, Crear and Modificar each have branches in PrepararFormulario,
        /// CambiarEstado, the title and the registration, while Inicial has none of them.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial
        }

        #endregion // Enumerados



    }
}
