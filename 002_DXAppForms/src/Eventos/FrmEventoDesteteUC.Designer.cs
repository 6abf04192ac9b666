using System;
using System.Linq;
using System.Data.Entity;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos
{
    partial class FrmEventoDesteteUC
    {
        /// <summary>
        /// ComponentResourceManager de Eventos.Dialogos
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        private System.ComponentModel.ComponentResourceManager resxOwnD;

        /// <summary>
        /// Id de la entidad principal que maneja el formulario.
        /// </summary>
        private int? idEntidadPrincipal;

        /// <summary>
        /// Entidad principal del formulario.
        /// </summary>
        private CDatos.DataModel.EventoDestete entidadPrincipal;

        /// <summary>
        /// Ubicacion desde la cual se llamo al formulario.
        /// </summary>
        public int origen;

        /// <summary>
        /// Entidad que se relaciona con la entidad principal utilizada cuando la operacion es CREAR.
        /// </summary>
        private CDatos.DataModel.Animal bovino;

        /// <summary>
        /// Objeto literal de cualquier tipo utilizado para enviar parámetros al formulario.
        /// </summary>
        private object parámetros;

        /// <summary>
        /// Enumerador que muestra el estado actual del formulario.
        /// </summary>
        private Verbo verboActualDelFormulario;

        #region Conrtoles
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormControl toolbarFormControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public UC.UCCargaDestete ucCargaDestete;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        public DevExpress.XtraEditors.LabelControl lcTitulo;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton sbAbrirNuevo;
        private DevExpress.XtraBars.Navigation.NavButton sbAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton sbGuardarNuevo;
        private DevExpress.XtraBars.Navigation.NavButton sbGuardarCambios;
        private DevExpress.XtraBars.Navigation.NavButton sbEliminar;
        private DevExpress.XtraBars.Navigation.NavButton sbNuevoSalir;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
        #endregion

        /// <summary>
        /// Evento que informa que los datos se guardaron
        /// </summary>
        public event EventHandler Guardado;

        public FrmEventoDesteteUC()
        {
            InitializeComponent();

            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(RexsFiles.FrmCRUDDesteteResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.Dialogos));

            // Preparo el User Control
            ucCargaDestete.EntidadPrincipal = entidadPrincipal;
            ucCargaDestete.VerboActualDelFormulario = (UC.UCCargaDestete.Verbo)this.verboActualDelFormulario;
            ucCargaDestete.CargarCombos();

            ucCargaDestete.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        private bool eventoManejado = false; // Bandera para controlar el evento

        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true; // Marcar que el evento fue manejado
                if (this.VerboActualDelFormulario == Verbo.Crear)
                {
                    this.Guardar();
                }
                else if (this.VerboActualDelFormulario == Verbo.Modificar)
                {
                    this.LogicaBotonCrearYModificarEntidad();
                }
                eventoManejado = false;
            }
        }

        public int? IdEntidadPrincipal { get { return idEntidadPrincipal; } }
        public Verbo VerboActualDelFormulario { get { return verboActualDelFormulario; } }

        #region Metodos

        //Indica si se puede cerrar el formulario o no.
        bool puedeCerrarFormulario = true;

        public int idCarga = -1;

        /// <summary>
        /// Metodo abstracto que prepara el formulario para mostrarlo en algun estado
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref CDatos.DataModel.EventoDestete entidad, object parametros = null)
        {
            this.parámetros = parametros;
            var parámetros = (DTOs.DTOFrmEventoMachoYHembra)this.parámetros;
            if (parámetros != null)
            {
                if (parámetros.AnimalId != null)
                {
                    using (var dbContext = CDatos.ConexionActual.CrearDbContext())
                    {
                        bovino = dbContext.Animales
                            .Include(b => b.CambiosEstablecimiento)
                            .Include(b => b.Partos)
                            .Include(b => b.Lactancias)
                            .Include(b => b.Destetes)
                            .Include(b => b.Descartes)
                            .First(b => b.AnimalId == parámetros.AnimalId);
                        ucCargaDestete.Bovino = bovino;
                        if (bovino.Partos.Count == 0)
                            ucCargaDestete.esCria = true;
                    }
                }
            }
            CargarInformacionAdicional();

            if (ucCargaDestete.esCria == false)
            {
                ucCargaDestete.lciPeso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ucCargaDestete.lciCC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                ucCargaDestete.lciPeso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ucCargaDestete.lciCC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaDestete.CargarEntidadEnControles();
                    ucCargaDestete.EstablecerControlesEnSoloLectura(true);
                    this.CambiarEstado(Verbo.Consultar);
                    HabilitaModificar();
                    break;
                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    this.CambiarEstado(Verbo.Crear);
                    ucCargaDestete.PrepararParaNuevo();
                    break;
                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaDestete.CargarEntidadEnControles();
                    this.CambiarEstado(Verbo.Modificar);
                    break;
            }

            ConfigurarTituloDeFormulario();
            ucCargaDestete.EstablecerFocoEnPrimerControl();
        }
        public void HabilitaModificar()
        {
            this.sbAbrirModificar.Visible = true;
            this.sbEliminar.Visible = true;
            this.ucCargaDestete.Enabled = false;
        }
        public void CargarInformacionAdicional()
        {
            if (bovino != null)
                ucCargaDestete.BuscarLotes(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }
        public enum EstadoBusqueda
        {
            Oculto = 0,
            Inicial = 1,
            Buscando = 2,
            SinResultados = 3,
            ConResultados = 4,
            ItemSeleccionado = 5
        }
        /// <summary>
        /// Configura el titulo del formulario.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            var titulo = string.Empty;

            switch (this.VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    titulo = resxOwn.GetString("TítuloEnConsulta");
                    break;
                case Verbo.Crear:
                    titulo = resxOwn.GetString("TítuloEnCrear");
                    break;
                case Verbo.Modificar:
                    titulo = resxOwn.GetString("TítuloEnModificar");
                    break;
            }

            lcTitulo.Text = titulo;
        }

        /// <summary>
        /// Se ocupa de desenpaquetar la entidad y cargar en los controles.
        /// </summary>
        /// <param name="entidad">Entidad a cargar.</param>
        void CargarEntidadEnPropiedad(CDatos.DataModel.EventoDestete entidad)
        {
            idEntidadPrincipal = entidad.DesteteId;
            entidadPrincipal = entidad;
            ucCargaDestete.IdEntidadPrincipal = idEntidadPrincipal;
            ucCargaDestete.CargaId = entidadPrincipal.CargaId;
            #region Obtengo la entidad principal con los include necesarios
            using (var dbContext = CDatos.ConexionActual.CrearDbContext())
            {
                dbContext.Destetes.Attach(entidad);
                entidadPrincipal = dbContext.Destetes
                      .Include(x => x.CambioLote)
                      .Include(x => x.Pesada)
                      .First(b => b.DesteteId == entidad.DesteteId);
            }
            ucCargaDestete.EntidadPrincipal = entidadPrincipal;
            #endregion
            if (entidadPrincipal != null)
            {
                CDatos.DataModel.EventoParto partoDestete = null;
                if (bovino.PartoId != null)
                {
                    #region Obtengo el Pario que corresponde al Destete Actual para triggerCarga
                    using (var dbContext = CDatos.ConexionActual.CrearDbContext())
                    {
                        partoDestete = dbContext.Partos.Where(x => x.PartoId == bovino.PartoId).FirstOrDefault();
                    }
                    if (partoDestete.DesteteCria1Id == entidadPrincipal.DesteteId ||
                        partoDestete.DesteteCria2Id == entidadPrincipal.DesteteId ||
                        partoDestete.DesteteCria3Id == entidadPrincipal.DesteteId ||
                        partoDestete.DesteteCria4Id == entidadPrincipal.DesteteId ||
                        partoDestete.DesteteCria5Id == entidadPrincipal.DesteteId)
                    {
                        ucCargaDestete.esCria = true;
                        if (bovino.PartoId != null)
                        {
                            ucCargaDestete.partoDesteteId = bovino.PartoId.Value;
                        }
                        ucCargaDestete.lciMedicamento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        ucCargaDestete.lciPeso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        ucCargaDestete.lciCC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        ucCargaDestete.lciLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        ucCargaDestete.esCria = false;
                        using (var dbContext = CDatos.ConexionActual.CrearDbContext())
                        {
                            var PartoCria = dbContext.Partos.Where(x => x.DesteteCria1Id == entidadPrincipal.DesteteId ||
                                                                 x.DesteteCria2Id == entidadPrincipal.DesteteId ||
                                                                 x.DesteteCria3Id == entidadPrincipal.DesteteId ||
                                                                 x.DesteteCria4Id == entidadPrincipal.DesteteId ||
                                                                 x.DesteteCria5Id == entidadPrincipal.DesteteId).FirstOrDefault();
                            if (PartoCria != null)
                            {
                                ucCargaDestete.partoDesteteId = PartoCria.PartoId;
                                ucCargaDestete.lciMedicamento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                ucCargaDestete.lciPeso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                ucCargaDestete.lciCC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                ucCargaDestete.lciLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                        }
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Cambia los controles del formulario a un estado determinado.
        /// </summary>
        /// <param name="nuevoEstado">Nuevo estado.</param>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;
            ucCargaDestete.VerboActualDelFormulario = (UC.UCCargaDestete.Verbo)verboActualDelFormulario;
            switch (nuevoEstado)
            {
                case Verbo.Consultar:
                    sbAbrirNuevo.Visible = false;
                    sbAbrirModificar.Visible = true;
                    sbGuardarNuevo.Visible = false;
                    sbGuardarCambios.Visible = false;
                    sbEliminar.Visible = true;
                    sbNuevoSalir.Visible = true;
                    break;
                case Verbo.Crear:
                    sbAbrirNuevo.Visible = false;
                    sbAbrirModificar.Visible = false;
                    sbGuardarNuevo.Visible = true;
                    sbGuardarCambios.Visible = false;
                    sbEliminar.Visible = false;
                    sbNuevoSalir.Visible = true;
                    break;
                case Verbo.Modificar:
                    sbAbrirNuevo.Visible = false;
                    sbAbrirModificar.Visible = false;
                    sbGuardarNuevo.Visible = false;
                    sbGuardarCambios.Visible = true;
                    sbEliminar.Visible = true;
                    sbNuevoSalir.Visible = true;
                    break;
            }
        }

        /* Se crea la nueva entidad sin estar relacionada con un contexto */
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new CDatos.DataModel.EventoDestete()
            {
            };
        }

        #endregion

        #region Eventos

        #region Botones de Accion

        private void sbAbrirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// Evento al que acude el formulario cuando se pulsa el boton Abrir Nuevo.
        /// </summary>
        private void AbrirNuevo()
        {
            var salir = LogicaBotonCerrar(false);
            if (salir)
            {
                ucCargaDestete.LimpiarControles();
                entidadPrincipal = null;
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
            }
        }

        private void sbEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        private void LogicaBotonEliminar()
        {
            var seEliminoLaEntidad = false;
            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar") + "\n SE ELIMINARAN TODOS LOS EVENTOS ASOCIADOS A LA CARGA!", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    if (ucCargaDestete.EliminarEntidad() == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        seEliminoLaEntidad = true;
                    }
                }
            }

            if (seEliminoLaEntidad)
            {
                CerrarFormulario();
            }
        }

        private void sbAbrirModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (this.VerboActualDelFormulario == Verbo.Consultar)
            {
                this.ucCargaDestete.Enabled = true;
                AbrirModificar();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Evento al que acude el formulario cuando se pulsa el boton Abrir Para Modificar.
        /// </summary>
        private void AbrirModificar()
        {
            LogicaBotonCerrar(false);
            ucCargaDestete.EstablecerControlesEnSoloLectura(false);
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
        }

        private void sbGuardarCambios_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (this.VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void sbGuardarNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Guardar();
        }

        public void Guardar()
        {
            if (this.VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Evento al que acude el formulario cuando se pulsa el boton de Guardar o Guardar Cambios.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                if (ucCargaDestete.HayCambios())
                {
                    switch (verboActualDelFormulario)
                    {
                        case Verbo.Crear:
                            if (ucCargaDestete.GuardarEntidad() == false)
                            {
                                CambiarEstado(Verbo.Crear);
                                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                                return;
                            }
                            Guardado?.Invoke(this, EventArgs.Empty);
                            break;
                        case Verbo.Modificar:
                            if (ucCargaDestete.ModificarEntidad() == false)
                            {
                                CambiarEstado(Verbo.Modificar);
                                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                                return;
                            }
                            break;
                    }
                    CerrarFormulario();
                }
                else
                    CerrarFormulario();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }
        }

        private void CerrarFormulario()
        {
            if (this.origen == 55)
                this.Hide();
            else
                this.Dispose();
        }

        /// <summary>
        /// Logica del boton cerrar y nuevo salir.
        /// </summary>
        /// <param name="CerrarFrm">Un valor de tipo booleano que determina si se cierra el formulario.</param>
        /// <returns></returns>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true;
            if (this.VerboActualDelFormulario == Verbo.Crear ||
                this.VerboActualDelFormulario == Verbo.Modificar)
            {
                if (ucCargaDestete.HayCambios())
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        puedeCerrarFormulario = true;

                    }
                }
            }
            if (puedeCerrarFormulario && CerrarFrm)
            {
                Guardado?.Invoke(this, EventArgs.Empty);
                CerrarFormulario();
            }
            return puedeCerrarFormulario;
        }

        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);
        }

        private void sbValidar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (ucCargaDestete.Validar())
            {
                if (verboActualDelFormulario == Verbo.Crear)
                    sbGuardarNuevo.Visible = true;
                else if (verboActualDelFormulario == Verbo.Modificar)
                    sbGuardarCambios.Visible = true;
            }
        }

        #endregion

        #region Códigos ajenos a todo el planeta. (Los puse aquí para poder "pilotarlos" con menos cuidado)

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpia los atributos.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializa y configura los controles del formulario.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEventoDesteteUC));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            this.toolbarFormControl1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.ucCargaDestete = new DXApp.Forms.Eventos.UC.UCCargaDestete();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.sbAbrirNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.sbAbrirModificar = new DevExpress.XtraBars.Navigation.NavButton();
            this.sbGuardarNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.sbGuardarCambios = new DevExpress.XtraBars.Navigation.NavButton();
            this.sbEliminar = new DevExpress.XtraBars.Navigation.NavButton();
            this.sbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbarFormControl1
            // 
            this.toolbarFormControl1.Location = new System.Drawing.Point(5, 46);
            this.toolbarFormControl1.Name = "toolbarFormControl1";
            this.toolbarFormControl1.Size = new System.Drawing.Size(471, 0);
            this.toolbarFormControl1.TabIndex = 120;
            this.toolbarFormControl1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucCargaDestete, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 46);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(471, 498);
            this.tableLayoutPanel1.TabIndex = 119;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 476);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(471, 22);
            this.statusStrip1.TabIndex = 88;
            this.statusStrip1.Text = "statusStrip1";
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
            this.lcTitulo.Location = new System.Drawing.Point(5, 45);
            this.lcTitulo.Margin = new System.Windows.Forms.Padding(5);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lcTitulo.Size = new System.Drawing.Size(461, 24);
            this.lcTitulo.TabIndex = 86;
            this.lcTitulo.Text = "Aborto";
            // 
            // ucCargaDestete
            // 
            this.ucCargaDestete.Bovino = null;
            this.ucCargaDestete.CargaId = null;
            this.ucCargaDestete.EntidadPrincipal = null;
            this.ucCargaDestete.IdEntidadPrincipal = null;
            this.ucCargaDestete.Location = new System.Drawing.Point(3, 77);
            this.ucCargaDestete.MaximumSize = new System.Drawing.Size(467, 243);
            this.ucCargaDestete.MinimumSize = new System.Drawing.Size(467, 243);
            this.ucCargaDestete.Name = "ucCargaDestete";
            this.ucCargaDestete.Size = new System.Drawing.Size(467, 243);
            this.ucCargaDestete.TabIndex = 53;
            this.ucCargaDestete.VerboActualDelFormulario = DXApp.Forms.Eventos.UC.UCCargaDestete.Verbo.Consultar;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(5, 46);
            this.barDockControlLeft.Manager = null;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(476, 46);
            this.barDockControlRight.Manager = null;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(5, 544);
            this.barDockControlBottom.Manager = null;
            this.barDockControlBottom.Size = new System.Drawing.Size(471, 0);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(5, 46);
            this.barDockControlTop.Manager = null;
            this.barDockControlTop.Size = new System.Drawing.Size(471, 0);
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 15);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.False;
            this.tabFormControl1.Size = new System.Drawing.Size(471, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 127;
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
            this.tabFormContentContainer1.Size = new System.Drawing.Size(471, 498);
            this.tabFormContentContainer1.TabIndex = 128;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.sbAbrirNuevo);
            this.tileNavPane1.Buttons.Add(this.sbAbrirModificar);
            this.tileNavPane1.Buttons.Add(this.sbGuardarNuevo);
            this.tileNavPane1.Buttons.Add(this.sbGuardarCambios);
            this.tileNavPane1.Buttons.Add(this.sbEliminar);
            this.tileNavPane1.Buttons.Add(this.sbNuevoSalir);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(3, 3);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(465, 34);
            this.tileNavPane1.TabIndex = 89;
            // 
            // sbAbrirNuevo
            // 
            this.sbAbrirNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.sbAbrirNuevo.Caption = null;
            this.sbAbrirNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbAbrirNuevo.ImageOptions.SvgImage")));
            this.sbAbrirNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbAbrirNuevo.Name = "sbAbrirNuevo";
            toolTipItem1.Text = "Nuevo\r\n";
            superToolTip1.Items.Add(toolTipItem1);
            this.sbAbrirNuevo.SuperTip = superToolTip1;
            this.sbAbrirNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbAbrirNuevo_ElementClick);
            // 
            // sbAbrirModificar
            // 
            this.sbAbrirModificar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.sbAbrirModificar.Caption = null;
            this.sbAbrirModificar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbAbrirModificar.ImageOptions.SvgImage")));
            this.sbAbrirModificar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbAbrirModificar.Name = "sbAbrirModificar";
            toolTipItem2.Text = "Modificar";
            superToolTip2.Items.Add(toolTipItem2);
            this.sbAbrirModificar.SuperTip = superToolTip2;
            this.sbAbrirModificar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbAbrirModificar_ElementClick);
            // 
            // sbGuardarNuevo
            // 
            this.sbGuardarNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.sbGuardarNuevo.Caption = null;
            this.sbGuardarNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbGuardarNuevo.ImageOptions.SvgImage")));
            this.sbGuardarNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbGuardarNuevo.Name = "sbGuardarNuevo";
            toolTipItem3.Text = "Guardar";
            superToolTip3.Items.Add(toolTipItem3);
            this.sbGuardarNuevo.SuperTip = superToolTip3;
            this.sbGuardarNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbGuardarNuevo_ElementClick);
            // 
            // sbGuardarCambios
            // 
            this.sbGuardarCambios.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.sbGuardarCambios.Caption = null;
            this.sbGuardarCambios.ImageOptions.SvgImage = global::DXApp.Properties.Resources.SaveAs;
            this.sbGuardarCambios.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbGuardarCambios.Name = "sbGuardarCambios";
            toolTipItem4.Text = "Guardar Cambios";
            superToolTip4.Items.Add(toolTipItem4);
            this.sbGuardarCambios.SuperTip = superToolTip4;
            this.sbGuardarCambios.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbGuardarCambios_ElementClick);
            // 
            // sbEliminar
            // 
            this.sbEliminar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.sbEliminar.Caption = null;
            this.sbEliminar.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ErrorBadge;
            this.sbEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbEliminar.Name = "sbEliminar";
            toolTipItem5.Text = "Eliminar";
            superToolTip5.Items.Add(toolTipItem5);
            this.sbEliminar.SuperTip = superToolTip5;
            this.sbEliminar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbEliminar_ElementClick);
            // 
            // sbNuevoSalir
            // 
            this.sbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.sbNuevoSalir.Caption = null;
            this.sbNuevoSalir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.sbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbNuevoSalir.Name = "sbNuevoSalir";
            toolTipItem6.Text = "Cerrar";
            superToolTip6.Items.Add(toolTipItem6);
            this.sbNuevoSalir.SuperTip = superToolTip6;
            this.sbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbNuevoSalir_ElementClick);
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
            tileItemElement2.Text = "tileNavCategory3";
            this.tileNavCategory3.Tile.Elements.Add(tileItemElement2);
            this.tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            this.tileNavItem1.Caption = "tileNavItem1";
            this.tileNavItem1.Name = "tileNavItem1";
            this.tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileNavItem1";
            this.tileNavItem1.Tile.Elements.Add(tileItemElement3);
            this.tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            this.tileNavItem2.Caption = "tileNavItem2";
            this.tileNavItem2.Name = "tileNavItem2";
            this.tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "tileNavItem2";
            this.tileNavItem2.Tile.Elements.Add(tileItemElement4);
            this.tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            this.tileNavItem3.Caption = "tileNavItem3";
            this.tileNavItem3.Name = "tileNavItem3";
            this.tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "tileNavItem3";
            this.tileNavItem3.Tile.Elements.Add(tileItemElement5);
            this.tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            this.tileNavItem4.Caption = "tileNavItem4";
            this.tileNavItem4.Name = "tileNavItem4";
            this.tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "tileNavItem4";
            this.tileNavItem4.Tile.Elements.Add(tileItemElement6);
            this.tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            this.tileNavItem5.Caption = "tileNavItem5";
            this.tileNavItem5.Name = "tileNavItem5";
            this.tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement7.Text = "tileNavItem5";
            this.tileNavItem5.Tile.Elements.Add(tileItemElement7);
            this.tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // FrmEventoDesteteUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 549);
            this.Controls.Add(this.toolbarFormControl1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorful;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEventoDesteteUC";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Carga Destete...";
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

    }
}
