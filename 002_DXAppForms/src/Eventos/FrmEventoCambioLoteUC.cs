/*
 * Hosts the UCCargaCambioLote control and runs the view, create, modify and delete flow for one
 * EventoCambioLote record. After construction, PrepararFormulario must be called: it loads the
 * animal named in the parameters, loads or creates the record, and sets the current verb through
 * CambiarEstado, which shows the nav buttons that verb allows and passes the verb on to the
 * control. Validation, saving and deleting are done by the control's methods, which return true on
 * success. This form decides when to call them, shows the error dialogs and closes itself through
 * CerrarFormulario. The shared state is the verb, the record and the animal, kept here and copied
 * into the control.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DXApp.Forms.Eventos.DTOs;
using Negocio.Clases;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using static DXApp.Forms.Eventos.FrmEventoCambioLoteUC;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEventoCambioLoteUC : TabForm
    {
        /// <summary>
        /// Raised after a successful create in LogicaBotonCrearYModificarEntidad, and whenever
        /// LogicaBotonCerrar(true) closes the form, even if nothing was saved. It is not raised
        /// after a successful modify or delete.
        /// </summary>
        public event EventHandler Guardado;
        /// <summary>
        /// Read only by CerrarFormulario. When it equals 55 the form is hidden and the instance
        /// stays alive; any other value disposes the form.
        /// </summary>
        public int origen;
        /// <summary>
        /// Supplies the title strings read by ConfigurarTituloDeFormulario.
        /// </summary>
        private ComponentResourceManager resxOwn = null;
        /// <summary>
        /// Supplies the texts of the confirmation and error dialogs.
        /// </summary>
        private ComponentResourceManager resxOwnD = null;
        /// <summary>
        /// Re-entrancy guard for the plus-key handler. A message box shown while saving pumps
        /// messages, so a second key press could otherwise start a second save.
        /// </summary>
        bool eventoManejado = false;
        /// <summary>
        /// Reset to true at the start of every LogicaBotonCerrar call. It becomes false only when
        /// the user declines to discard changes.
        /// </summary>
        private bool puedeCerrarFormulario = true;
        /// <summary>
        /// Set only by CargarEntidadEnPropiedad, so it keeps the id of the last loaded record.
        /// </summary>
        private int? idEntidadPrincipal = null;
        public int? IdEntidadPrincipal { get { return idEntidadPrincipal; } }
        /// <summary>
        /// Replaced by the reloaded copy in CargarEntidadEnPropiedad and by a new empty instance in
        /// Create mode.
        /// </summary>
        private CDatos.DataModel.EventoCambioLote entidadPrincipal = null;
        /// <summary>
        /// Assigned only when the parameters carry an AnimalId. A later call with no parameters
        /// keeps the earlier animal.
        /// </summary>
        private CDatos.DataModel.Animal bovino = null;
        public int idCarga = -1;
        /// <summary>
        /// Must be null or a DTOFrmEventoMachoYHembra, because PrepararFormulario applies a direct
        /// cast to it.
        /// </summary>
        private object parámetros = null;
        /// <summary>
        /// Starts at Consultar, the enum's zero value, until CambiarEstado assigns it.
        /// </summary>
        private Verbo verboActualDelFormulario;

        /// <summary>
        /// When the constructor runs, entidadPrincipal is still null and the verb is Consultar, so
        /// the control first receives those values. PrepararFormulario overwrites both later.
        /// CargarCombos is called only here, once per instance.
        /// </summary>
        public FrmEventoCambioLoteUC()
        {
            InitializeComponent();
            this.resxOwn = new ComponentResourceManager(typeof(RexsFiles.FrmCRUDCambioLoteResx));
            this.resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            ucCargaCambioLote.EntidadPrincipal = entidadPrincipal;
            ucCargaCambioLote.VerboActualDelFormulario = (UC.UCCargaCambioLote.Verbo)VerboActualDelFormulario;
            ucCargaCambioLote.CargarCombos();
            ucCargaCambioLote.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        /// <summary>
        /// Sends the control's plus-key shortcut to the save path that fits the verb: Crear calls
        /// Guardar and Modificar saves the changes. In Consultar or Inicial the key does nothing.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true;
                if (VerboActualDelFormulario == Verbo.Crear)
                    Guardar();
                else
                if (VerboActualDelFormulario == Verbo.Modificar)
                    LogicaBotonCrearYModificarEntidad();

                eventoManejado = false;
            }//TuControlUsuario_TeclaMasPresionada
        }

        /// <summary>
        /// Read-only from outside; only CambiarEstado changes the backing field.
        /// </summary>
        public Verbo VerboActualDelFormulario { get => verboActualDelFormulario; }

        /// <summary>
        /// The steps run in a fixed order: store the parameters, load the animal, load the lots,
        /// apply the verb, set the title, focus. The entidad argument is used only by Consultar and
        /// Modificar; Crear ignores it.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref CDatos.DataModel.EventoCambioLote entidad, object parametros = null)
        {
            this.parámetros = parametros;

            var dTOFrmEventoMachoYHembra = (DTOFrmEventoMachoYHembra)this.parámetros;

            if (dTOFrmEventoMachoYHembra != null)
            {
                if (dTOFrmEventoMachoYHembra.AnimalId != null)
                {
                    // First throws when no animal has that id. The related collections are loaded
                    // eagerly because the context is disposed when the using block ends.
                    using (var ctx = CDatos.ConexionActual.CrearDbContext())
                    {
                        bovino = ctx.Animales
                        .Include(b => b.Lactancias)
                        .Include(b => b.CambiosEstablecimiento)
                        .Include(b => b.Descartes)
                        .First(b => b.AnimalId == dTOFrmEventoMachoYHembra.AnimalId);
                        ucCargaCambioLote.Bovino = bovino;
                    }
                }
            }

            // Must come after the animal load, because CargarInformacionAdicional does nothing
            // while bovino is null.
            CargarInformacionAdicional();

            switch (estadoABMC)
            {
                // HabilitaModificar runs after CambiarEstado so that it can hide buttons
                // CambiarEstado has just shown. Swapping the two calls would show the buttons
                // again.
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaCambioLote.CargarEntidadEnControles();
                    ucCargaCambioLote.EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    HabilitaModificar();
                    break;

                // Neither the control's EntidadPrincipal nor idEntidadPrincipal is changed here.
                // Only this form's field gets the new empty record.
                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    ucCargaCambioLote.PrepararParaNuevo();
                    break;

                // Read-only mode is not switched off in this branch; AbrirModificar does that
                // before it calls PrepararFormulario.
                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaCambioLote.CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;
            }

            // Reads the verb, so it must run after CambiarEstado.
            ConfigurarTituloDeFormulario();
            ucCargaCambioLote.EstablecerFocoEnPrimerControl();
        }//PrepararFormulario

        /// <summary>
        /// Does nothing when no animal is loaded or the animal has no lot moves. When moves exist,
        /// entidadPrincipal must be set for the id comparison. Example: moves with ids 7 (earlier
        /// date) and 9 (later date); showing record 7 hides the buttons, showing 9 leaves them.
        /// </summary>
        public void HabilitaModificar()
        {
            using (var db = ConexionActual.CrearDbContext())
            {
                if (bovino != null)
                {
                    var cambios = db.CambiosLote.Where(x => x.AnimalId == bovino.AnimalId).OrderBy(x => x.Fecha).ToList();
                    if(cambios.Count() > 0)
                    {
                        var ultimo = cambios.LastOrDefault();
                        // Hide every action except Cerrar when the last move loaded for this
                        // animal is not the record shown. Only the animal's latest move may be
                        // edited, deleted or followed by a new one. The list is ordered by
                        // Fecha, so "last" is the move with the latest date.
                        if (ultimo.CambioLoteId != entidadPrincipal.CambioLoteId)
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

        /// <summary>
        /// Lots are looked up for the current establishment and only when an animal is loaded, so a
        /// form opened without an animal gets no lot list.
        /// </summary>
        public void CargarInformacionAdicional()
        {
            if (bovino != null)
                ucCargaCambioLote.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }//CargarInformacionAdicional

        /// <summary>
        /// The Inicial verb matches no case, so the prefix stays empty and the title becomes blank.
        /// This also replaces the text set in the designer.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {

            string prefijo = string.Empty;

            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    prefijo = resxOwn.GetString("TítuloEnConsulta");
                    break;

                case Verbo.Crear:
                    prefijo = resxOwn.GetString("TítuloEnCrear");
                    break;

                case Verbo.Modificar:
                    prefijo = resxOwn.GetString("TítuloEnModificar");
                    break;
            }//switch 

            lcTitulo.Text = prefijo;
        }//ConfigurarTituloDelFormulario

        /// <summary>
        /// CargaId and the id are passed to the control from the argument before the reload. The
        /// control then receives the reloaded entity, whose LoteDestino, AccionASeguir and
        /// AccionRechazo are loaded inside the short-lived context.
        /// </summary>
        private void CargarEntidadEnPropiedad(CDatos.DataModel.EventoCambioLote entidad)
        {
            idEntidadPrincipal = entidad.CambioLoteId;
            entidadPrincipal = entidad;

            ucCargaCambioLote.IdEntidadPrincipal = idEntidadPrincipal;
            ucCargaCambioLote.CargaId = entidadPrincipal.CargaId;

            using (var ctx = CDatos.ConexionActual.CrearDbContext())
            {
                ctx.CambiosLote.Attach(entidad);
                entidadPrincipal = ctx.CambiosLote
                .Include(b => b.LoteDestino)
                .Include(s => s.AccionASeguir)
                .Include(s => s.AccionRechazo)
                .First(b => b.CambioLoteId == entidad.CambioLoteId);
            }

            ucCargaCambioLote.EntidadPrincipal = entidadPrincipal;
        }//CargarEntidadEnPropiedad

        /// <summary>
        /// The cast to the control's Verbo converts by numeric value, so both enums must give the
        /// same number to each verb. A verb that matches no case, such as Inicial, leaves every
        /// button's visibility as it was.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;

            ucCargaCambioLote.VerboActualDelFormulario = (UC.UCCargaCambioLote.Verbo)verboActualDelFormulario;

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
                    sbNuevoSalir.Visible = true;//Solo es Salir
                    break;

                case Verbo.Modificar:
                    sbAbrirNuevo.Visible = false;
                    sbAbrirModificar.Visible = false;
                    sbGuardarNuevo.Visible = false;
                    sbGuardarCambios.Visible = true;
                    sbEliminar.Visible = true;
                    sbNuevoSalir.Visible = true;
                    break;
            }//switch
        }//CambiarEstado

        /// <summary>
        /// Only this form's field receives the empty record here.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new CDatos.DataModel.EventoCambioLote();
        }//CargarNuevaEntidadEnPropiedad

        private void sbAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            AbrirNuevo();
        }//sbAbrirNuevo_ElementClick

        /// <summary>
        /// Resets the form only if LogicaBotonCerrar(false) allows it, either because there is
        /// nothing to lose or because the user agreed to discard. The ref argument is null, which
        /// the Crear branch of PrepararFormulario ignores.
        /// </summary>
        private void AbrirNuevo()
        {
            //Preguntar si desea guardar cambios si los hubiera 
            bool selecciono_Opcion_Abrir_Nuevo_Cerrar_Consultar = LogicaBotonCerrar(false);

            if (selecciono_Opcion_Abrir_Nuevo_Cerrar_Consultar)
            {
                ucCargaCambioLote.LimpiarControles();
                entidadPrincipal = null;

                PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
            }
        }//AbrirNuevo

        private void sbEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }//sbEliminar_ElementClick

        /// <summary>
        /// Allowed only in Modificar or Consultar. The confirmation warns that every event tied to
        /// the load is deleted too. The form closes only when EliminarEntidad reports success.
        /// Answering No, or a failed delete, leaves it open.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool entidadEliminadaCorrectamente = false;

            if (verboActualDelFormulario == Verbo.Modificar ||
                verboActualDelFormulario == Verbo.Consultar)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar") + "\n SE ELIMINARAN TODOS LOS EVENTOS ASOCIADOS A LA CARGA!",
                                                                    this.Text,
                                                                    MessageBoxButtons.YesNo,
                                                                    MessageBoxIcon.Question,
                                                                    DevExpress.Utils.DefaultBoolean.True);

                if (dialogResult == DialogResult.Yes)
                {
                    if (!ucCargaCambioLote.EliminarEntidad())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"),
                                             this.Text,
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Error,
                                             DevExpress.Utils.DefaultBoolean.True);
                    }
                    else
                    {
                        entidadEliminadaCorrectamente = true;
                    }

                }//If de DialogResult
            }


            if (entidadEliminadaCorrectamente)
            {
                CerrarFormulario();
            }//If de entidadEliminadaCorrectamente
        }//LogicaBotonEliminar

        /// <summary>
        /// The control is enabled before the verb changes so that its editors accept input in
        /// Modify mode. Any other verb only shows the not-allowed dialog.
        /// </summary>
        private void sbAbrirModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                ucCargaCambioLote.Enabled = true;
                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"),
                                                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                 DevExpress.Utils.DefaultBoolean.True);
            }//If else
        }//sbAbrirModificar_ElementClick

        /// <summary>
        /// The result of LogicaBotonCerrar is ignored. This handler runs only in Consultar, where
        /// that method always returns true without prompting. PrepararFormulario is called without
        /// parameters, so parámetros becomes null while bovino keeps the loaded animal.
        /// </summary>
        private void AbrirModificar()
        {
            //Abro el formulario en modo modificar 
            LogicaBotonCerrar(false);

            ucCargaCambioLote.EstablecerControlesEnSoloLectura(false);

            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
        }//AbrirModificar

        /// <summary>
        /// Accepts only Modificar; in any other verb the not-allowed dialog is shown.
        /// </summary>
        private void sbGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"),
                                                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                 DevExpress.Utils.DefaultBoolean.True);
            }

        }//sbGuardarCambios_ElementClick

        private void sbGuardarNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            Guardar();
        }//sbGuardarNuevo_ElementClick
        /// <summary>
        /// Public entry point, also reached from the plus key. It saves only in Crear mode.
        /// </summary>
        public void Guardar()
        {
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"),
                                                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                 DevExpress.Utils.DefaultBoolean.True);
            }
        }

        /// <summary>
        /// When HayCambios is false the form closes without saving and without raising Guardado. A
        /// failed save or modify calls CambiarEstado again with the same verb to restore its
        /// buttons, and the form stays open. Any exception shows a warning and also leaves the form
        /// open.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {

                if (ucCargaCambioLote.HayCambios())
                {
                    switch (verboActualDelFormulario)
                    {
                        case Verbo.Crear:
                            if (!ucCargaCambioLote.GuardarEntidad())
                            {
                                CambiarEstado(Verbo.Crear);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"),
                                                     this.Text,
                                                     MessageBoxButtons.OK,
                                                     MessageBoxIcon.Error,
                                                     DevExpress.Utils.DefaultBoolean.True);

                                return;
                            }
                            else
                            {
                                Guardado?.Invoke(this, EventArgs.Empty);
                            }
                            break;

                        case Verbo.Modificar:
                            if (!ucCargaCambioLote.ModificarEntidad())
                            {
                                CambiarEstado(Verbo.Modificar);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"),
                                                     this.Text,
                                                     MessageBoxButtons.OK,
                                                     MessageBoxIcon.Error,
                                                     DevExpress.Utils.DefaultBoolean.True);
                                return;
                            }
                            break;
                    }//switch

                    CerrarFormulario();

                }

                else
                    CerrarFormulario();
            }
            catch (Exception)
            {
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"),
                                     this.Text,
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Warning,
                                     DevExpress.Utils.DefaultBoolean.True);
            }
        }//LogicaBotonCrearYModificarEntidad

        /// <summary>
        /// Disposing the form also closes it, while Hide leaves the instance usable for the caller.
        /// </summary>
        private void CerrarFormulario()
        {
            if (origen == 55)
            {
                Hide();
            }
            else
            {
                Dispose();
            }
        }//CerrarFormulario

        /// <summary>
        /// Returns false only when the verb is Crear or Modificar, the control reports changes and
        /// the user answers No. Example: in Consultar it returns true without a prompt. When
        /// CerrarFrm is true and closing is allowed, Guardado is raised before the form closes.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {

            puedeCerrarFormulario = true;
            if (VerboActualDelFormulario == Verbo.Crear ||
                VerboActualDelFormulario == Verbo.Modificar)
            {
                if (ucCargaCambioLote.HayCambios())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult result =
                    XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        DevExpress.Utils.DefaultBoolean.True);

                    if (result == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }//If
            }//If

            if (puedeCerrarFormulario && CerrarFrm)
            {
                Guardado?.Invoke(this, EventArgs.Empty);
                CerrarFormulario();
            }
            return puedeCerrarFormulario;

        }//LogicaBotonCerrar

        /// <summary>
        /// With CerrarFrm true, the close button raises Guardado and closes the form whenever
        /// LogicaBotonCerrar allows it.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);
        }//sbNuevoSalir_ElementClick

        /// <summary>
        /// After the control validates, shows the save button that matches the verb. In any other
        /// verb, or when validation fails, the buttons are left unchanged.
        /// </summary>
        private void sbValidar_ElementClick(object sender, NavElementEventArgs e)
        {
            if (ucCargaCambioLote.Validar())
            {
                if (verboActualDelFormulario == Verbo.Crear)
                    sbGuardarNuevo.Visible = true;
                else
                if (verboActualDelFormulario == Verbo.Modificar)
                    sbGuardarCambios.Visible = true;
            }
        }//sbValidar_ElementClick
    }
}
