/*
 * A DevExpress tab form hosts the ucCargaCambioRP user control and drives it through a consult,
 * create or modify cycle for one EventoCambioRP record. PrepararFormulario is the entry point: it
 * may load the animal named in the parameters, loads or creates the entity and hands it to the
 * control, then sets the verb through CambiarEstado, which also sets which nav buttons are
 * visible, and finally sets the title and focus. The control does all saving, modifying and
 * deleting. The form only asks for confirmation, shows errors, raises Guardado and closes itself.
 * The form's verb is copied into the control's own Verbo enum by a cast on the numeric value.
 */
using CDatos;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using CDatos.DataModel;
using System.Data.Entity;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Forms.Eventos.DTOs;

namespace DXApp.Forms.Eventos
{
    public class FrmEventoCambioRPUC : DevExpress.XtraBars.TabForm
    {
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
        /// Cast by underlying value to UC.UCCargaCambioRP.Verbo in the constructor and in
        /// CambiarEstado, so reordering or inserting members here changes what the control receives
        /// unless its enum changes the same way.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial
        }

        #region Declaracion DE COSAS...

        /// <summary>
        /// Resource strings for the form title in each verb; resxOwnD below supplies the dialog
        /// questions and error texts.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        private System.ComponentModel.ComponentResourceManager resxOwnD;
        /// <summary>
        /// Stays null until CargarEntidadEnPropiedad runs, so in Crear it keeps whatever value it
        /// had before.
        /// </summary>
        private int? idEntidadPrincipal = null;
        /// <summary>
        /// Before CambiarEstado first runs, this holds the default value 0, which is
        /// Verbo.Consultar, not Inicial.
        /// </summary>
        private Verbo verboActualDelFormulario;
        private EventoCambioRP entidadPrincipal;
        /// <summary>
        /// The value 55 makes CerrarFormulario hide the form instead of disposing it, so the caller
        /// can reuse the instance.
        /// </summary>
        public int origen = 0;
        /// <summary>
        /// Set only when the parameters carry an AnimalId; while it is null, HabilitaModificar
        /// changes nothing.
        /// </summary>
        private Animal bovino = null;
        /// <summary>
        /// Re-entrancy guard for TuControlUsuario_TeclaMasPresionada, so a repeated key event
        /// during a save does not start a second save.
        /// </summary>
        private bool eventoManejado = false;
        /// <summary>
        /// Raised after a successful create and whenever LogicaBotonCerrar(true) closes the form,
        /// even if nothing was saved; a successful modify or delete does not raise it.
        /// </summary>
        public event EventHandler Guardado;
        private bool puedeCerrarFormulario = true;
        public int idCarga = -1;
        /// <summary>
        /// Replaced on every PrepararFormulario call; the internal calls pass null, so after
        /// AbrirNuevo or AbrirModificar this field is null.
        /// </summary>
        private object parámetros = null;

        #endregion

        #region Constructor

        /// <summary>
        /// This runs before PrepararFormulario, so the control first receives a null entity and the
        /// verb Consultar (0); the real values reach it later through CargarEntidadEnPropiedad and
        /// CambiarEstado.
        /// </summary>
        public FrmEventoCambioRPUC()
        {
            InitializeComponent();
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(RexsFiles.FrmCRUDCambioRPResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.Dialogos));
            ucCargaCambioRP.EntidadPrincipal = entidadPrincipal;
            ucCargaCambioRP.VerboActualDelFormulario = (UC.UCCargaCambioRP.Verbo)verboActualDelFormulario;
            ucCargaCambioRP.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        /// <summary>
        /// In Crear this saves through Guardar, and in Modificar it saves the changes directly. In
        /// Consultar or Inicial the key is ignored. The flag is cleared afterwards so later key
        /// presses work again.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true;
                if (VerboActualDelFormulario == Verbo.Crear)
                {
                    Guardar();
                }
                else if (VerboActualDelFormulario == Verbo.Modificar)
                {
                    LogicaBotonCrearYModificarEntidad();
                }

                eventoManejado = false;
            }
        }

        #endregion

        #region Propiedades

        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
        }

        public Verbo VerboActualDelFormulario
        {
            get { return verboActualDelFormulario; }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// The order matters: bovino is loaded before the switch because HabilitaModificar in the
        /// Consultar branch reads it, and the title is set last because it reads the verb that
        /// CambiarEstado has just set. The ref argument is only read; the form keeps its own copy
        /// in entidadPrincipal.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref EventoCambioRP entidad, object parametros = null)
        {
            this.parámetros = parametros;
            // The local name hides the field. The explicit cast returns null for null, but throws
            // InvalidCastException for any object of another type.
            var parámetros = (DTOFrmEventoMachoYHembra)this.parámetros;
            if (parámetros != null)
            {
                if (parámetros.AnimalId != null)
                {
                    using (var d = ConexionActual.CrearDbContext())
                    {
                        // First throws if no animal has that id. The Include calls load the
                        // lactations, establishment changes and discards in this query, so they
                        // are already in memory when the context is disposed at the end of the
                        // block.
                        bovino = d.Animales.Include(b => b.Lactancias).Include(b => b.CambiosEstablecimiento).Include(b => b.Descartes).First(b => b.AnimalId == parámetros.AnimalId);
                        ucCargaCambioRP.Bovino = bovino;
                        ucCargaCambioRP.teRPOrigen.Text = bovino.RP;
                    }
                }
            }
            CargarInformacionAdicional();
            // Verbo.Inicial has no case, so for it the verb, the buttons and the control are left
            // unchanged and the title becomes empty.
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaCambioRP.CargarEntidadEnControles();
                    ucCargaCambioRP.EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    // This runs after CambiarEstado because it may override the visibility
                    // CambiarEstado has just set.
                    HabilitaModificar();
                    break;
                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    ucCargaCambioRP.PrepararParaNuevo();
                    break;
                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaCambioRP.CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;

            }
            ConfigurarTituloDeFormulario();
            ucCargaCambioRP.EstablecerFocoEnPrimerControl();

        }

        /// <summary>
        /// Reads every CambiosRP row for the animal and takes the last element of the returned
        /// list. If that row is not the one on screen, it hides every action button except close,
        /// so an older change can only be viewed. It needs entidadPrincipal to be loaded, because
        /// it reads entidadPrincipal.CambioRPId.
        /// </summary>
        public void HabilitaModificar()
        {
            using (var d = ConexionActual.CrearDbContext())
            {
                if (bovino != null)
                {
                    List<EventoCambioRP> ultimosCambios = d.CambiosRP.Where(x => (x.AnimalId == bovino.AnimalId)).ToList();
                    // The Count check makes sure LastOrDefault never returns null in the
                    // comparison below.
                    if (ultimosCambios.Count() > 0)
                    {
                        EventoCambioRP ultimoCambio = ultimosCambios.LastOrDefault();
                        if (ultimoCambio.CambioRPId != entidadPrincipal.CambioRPId)
                        {
                            sbAbrirNuevo.Visible = false;
                            sbAbrirModificar.Visible = false;
                            sbGuardarNuevo.Visible = false;
                            sbGuardarCambios.Visible = false;
                            sbEliminar.Visible = false;
                        }
                    }
                }
            }
        }

        public void CargarInformacionAdicional()
        {

        }

        /// <summary>
        /// For Inicial, or any unlisted verb, the title is set to an empty string.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string titulo = string.Empty;
            switch (VerboActualDelFormulario)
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
        /// Stores the id and passes it to the control. It then attaches the given entity to a
        /// short-lived context and queries it again by key; First throws if that row no longer
        /// exists. The entity and its CargaId are passed to the control only after the context is
        /// disposed.
        /// </summary>
        private void CargarEntidadEnPropiedad(EventoCambioRP entidad)
        {
            idEntidadPrincipal = entidad.CambioRPId;
            entidadPrincipal = entidad;

            ucCargaCambioRP.IdEntidadPrincipal = idEntidadPrincipal;

            using (var d = ConexionActual.CrearDbContext())
            {
                d.CambiosRP.Attach(entidad);
                entidadPrincipal = d.CambiosRP.First(b => b.CambioRPId == entidad.CambioRPId);
            }
            ucCargaCambioRP.EntidadPrincipal = entidadPrincipal;
            ucCargaCambioRP.CargaId = entidadPrincipal.CargaId;
        }

        /// <summary>
        /// The verb is stored and mirrored into the control before the buttons change, so the
        /// control already knows the mode when later steps run. Close is visible in every listed
        /// verb. Delete is shown in Consultar and Modificar, and only the save button that fits the
        /// mode is shown.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;
            ucCargaCambioRP.VerboActualDelFormulario = (UC.UCCargaCambioRP.Verbo)verboActualDelFormulario;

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

        /// <summary>
        /// Only the entity is replaced; idEntidadPrincipal and the control's id keep their previous
        /// values.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new EventoCambioRP();
        }

        private void sbAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// LogicaBotonCerrar(false) only asks whether to discard pending changes and never closes.
        /// If the user agrees, the form is re-prepared as Crear with null parameters, so the bovino
        /// already loaded and shown in the control is kept.
        /// </summary>
        private void AbrirNuevo()
        {
            bool correcto = LogicaBotonCerrar(false);

            if (correcto)
            {
                ucCargaCambioRP.LimpiarControles();
                entidadPrincipal = null;
                this.PrepararFormulario(Verbo.Crear, ref entidadPrincipal, null);
            }
        }

        private void sbEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        /// <summary>
        /// Delete is allowed only in Modificar or Consultar, and only after a Yes answer. If the
        /// control reports failure, the form stays open with an error; on success it closes without
        /// raising Guardado.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool correcto = false;

            if (VerboActualDelFormulario == Verbo.Modificar || VerboActualDelFormulario == Verbo.Consultar)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    if (!ucCargaCambioRP.EliminarEntidad())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text,
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        correcto = true;
                    }
                }
            }
            if (correcto)
            {
                CerrarFormulario();
            }
        }

        /// <summary>
        /// Switching to edit is accepted only from Consultar; any other verb shows the not-allowed
        /// message and changes nothing.
        /// </summary>
        private void sbAbrirModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                ucCargaCambioRP.Enabled = true;
                AbrirModificar();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// In Consultar, LogicaBotonCerrar never asks and always returns true, so its result is not
        /// checked. PrepararFormulario then reloads the entity from the database in Modificar mode.
        /// </summary>
        private void AbrirModificar()
        {
            LogicaBotonCerrar(false);
            ucCargaCambioRP.EstablecerControlesEnSoloLectura(false);
            this.PrepararFormulario(Verbo.Modificar, ref entidadPrincipal, null);
        }

        private void sbGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {

            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void sbGuardarNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Public entry point, also used by the key handler; it saves only in Crear and otherwise
        /// shows the not-allowed message.
        /// </summary>
        public void Guardar()
        {
            if (VerboActualDelFormulario == Verbo.Crear)
            {

                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// If the control reports no changes, the form closes without saving and without raising
        /// Guardado. If the save fails, CambiarEstado restores the mode's buttons, an error is
        /// shown and the form stays open. Only a successful create raises Guardado before closing.
        /// In Consultar or Inicial the switch does nothing and the form just closes. Any exception
        /// is caught and shown as a warning, and the form stays open.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                if (ucCargaCambioRP.HayCambios())
                {
                    switch (verboActualDelFormulario)
                    {
                        case Verbo.Crear:
                            if (!ucCargaCambioRP.GuardarEntidad())
                            {
                                CambiarEstado(Verbo.Crear);
                                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else
                            {
                                Guardado?.Invoke(this, EventArgs.Empty);
                            }
                            break;
                        case Verbo.Modificar:

                            if (!ucCargaCambioRP.ModificarEntidad())
                            {
                                CambiarEstado(Verbo.Modificar);
                                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            }
        }


        /// <summary>
        /// Hiding keeps the instance alive for a caller that opened it with origen 55; any other
        /// origen disposes the form, which also closes it.
        /// </summary>
        private void CerrarFormulario()
        {
            if (origen == 55)
                this.Hide();
            else
                this.Dispose();
        }

        /// <summary>
        /// Returns whether the caller may go on. It asks only in Crear or Modificar when the
        /// control reports changes, and a No answer returns false. Example: in Modificar with
        /// unsaved edits, a No returns false and nothing closes, while a Yes with CerrarFrm true
        /// raises Guardado and closes.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true;
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (ucCargaCambioRP.HayCambios())
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.No)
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

        /// <summary>
        /// Once the control validates the input, this shows the save button for the current mode;
        /// nothing changes in Consultar or Inicial.
        /// </summary>
        private void sbValidar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (ucCargaCambioRP.Validar())
            {
                if (verboActualDelFormulario == Verbo.Crear)
                    sbGuardarNuevo.Visible = true;
                else if (verboActualDelFormulario == Verbo.Modificar)
                    sbGuardarCambios.Visible = true;
            }
        }
        #endregion


        /// <summary>
        /// Disposes the designer's component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codigo generado por el Diseñador de Windows Forms

        #region InitializeComponent

        /// <summary>
        /// Lays the form out as a one-column table with four rows: the 40 px nav pane, the 34 px
        /// title, a row that fills the remaining space for the fixed 467x195 control, and the 27 px
        /// status strip. Each nav button is wired here to its ElementClick handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEventoCambioRPUC));
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            this.toolbarFormControl1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.ucCargaCambioRP = new DXApp.Forms.Eventos.UC.UCCargaCambioRP();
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
            this.toolbarFormControl1.TabIndex = 96;
            this.toolbarFormControl1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucCargaCambioRP, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 46);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(471, 498);
            this.tableLayoutPanel1.TabIndex = 95;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 476);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(471, 22);
            this.statusStrip1.TabIndex = 85;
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
            this.lcTitulo.TabIndex = 83;
            this.lcTitulo.Text = "Aborto";
            // 
            // ucCargaCambioRP
            // 
            this.ucCargaCambioRP.Bovino = null;
            this.ucCargaCambioRP.CargaId = null;
            this.ucCargaCambioRP.EntidadPrincipal = null;
            this.ucCargaCambioRP.IdEntidadPrincipal = null;
            this.ucCargaCambioRP.Location = new System.Drawing.Point(0, 74);
            this.ucCargaCambioRP.Margin = new System.Windows.Forms.Padding(0);
            this.ucCargaCambioRP.MaximumSize = new System.Drawing.Size(467, 195);
            this.ucCargaCambioRP.MinimumSize = new System.Drawing.Size(467, 195);
            this.ucCargaCambioRP.Name = "ucCargaCambioRP";
            this.ucCargaCambioRP.Size = new System.Drawing.Size(467, 195);
            this.ucCargaCambioRP.TabIndex = 53;
            this.ucCargaCambioRP.VerboActualDelFormulario = DXApp.Forms.Eventos.UC.UCCargaCambioRP.Verbo.Consultar;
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
            this.tabFormControl1.TabIndex = 103;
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
            this.tabFormContentContainer1.TabIndex = 104;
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
            this.tileNavPane1.TabIndex = 86;
            // 
            // sbAbrirNuevo
            // 
            this.sbAbrirNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Near;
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
            this.sbAbrirModificar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Near;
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
            this.sbGuardarNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Near;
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
            this.sbGuardarCambios.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Near;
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
            this.sbEliminar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Near;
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
            this.sbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Far;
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
            // FrmEventoCambioRPUC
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
            this.Name = "FrmEventoCambioRPUC";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Carga Cambio Caravana...";
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormControl toolbarFormControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Performs every load, validation, save, modify and delete; this form only reacts to the
        /// true or false results it returns.
        /// </summary>
        private DXApp.Forms.Eventos.UC.UCCargaCambioRP ucCargaCambioRP;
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

    }
}
