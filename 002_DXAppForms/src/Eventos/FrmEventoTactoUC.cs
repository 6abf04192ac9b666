/*
 * Hosts a tacto (pregnancy check) record editor inside a UCCargaTacto user control and switches it
 * between consult, create and modify modes. Callers use PrepararFormulario as the entry point. It
 * loads the animal named in the parameters and fills the lots for the current establishment. It
 * then loads or creates the entity for the requested mode, sets the title and focuses the first
 * field. CambiarEstado keeps this form's mode and the control's mode equal and shows only the
 * buttons that fit that mode. Saving, deleting and closing pass the persistence work to the
 * control and end in CerrarFormulario, which hides or disposes the form depending on origen.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DXApp.Forms.Eventos.DTOs;
using DXApp.Forms.Eventos.RexsFiles;
using Negocio.Clases;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEventoTactoUC : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// resxOwn supplies the form titles per mode; resxOwnD supplies the shared dialog texts for
        /// questions and errors.
        /// </summary>
        ComponentResourceManager resxOwn;
        ComponentResourceManager resxOwnD;

        /// <summary>
        /// Stays null until CargarEntidadEnPropiedad loads an existing record; callers can read it
        /// through IdEntidadPrincipal.
        /// </summary>
        int? idEntidadPrincipal = null;
        CDatos.DataModel.EventoTacto entidadPrincipal;
        /// <summary>
        /// When set to 55, CerrarFormulario only hides the form instead of disposing it, so the
        /// caller can keep using the instance.
        /// </summary>
        public int origen = 0;
        Animal bovino;
        /// <summary>
        /// Stored as object, but PrepararFormulario casts it to DTOFrmEventoMachoYHembra, so any
        /// other non-null type throws InvalidCastException.
        /// </summary>
        object parámetros;

        /// <summary>
        /// Defaults to Consultar, the first enum member, until CambiarEstado assigns it; no other
        /// method writes it.
        /// </summary>
        Verbo verboActualDelFormulario;
        public enum EstadoBusqueda
        {
            Oculto,
            Inicial,
            Buscando,
            SinResultados,
            ConResultados,
            ItemSeleccionado,
        }

        /// <summary>
        /// Values are cast by number to UC.UCCargaTacto.Verbo, so the member order must match the
        /// control's enum or the two modes drift apart.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial
        }

        /// <summary>
        /// Raised after a successful create and when the close button is allowed to close the form.
        /// </summary>
        public event EventHandler Guardado;

        /// <summary>
        /// Copied to the control only once, in the constructor; afterwards CargarEntidadEnPropiedad
        /// gives the control the loaded record's CargaId instead.
        /// </summary>
        public int idCarga = -1;

        /// <summary>
        /// At this point entidadPrincipal is still null and the mode is Consultar, so the control
        /// starts with a null entity, CargaId -1 and Consultar mode until PrepararFormulario runs.
        /// </summary>
        public FrmEventoTactoUC()
        {
            InitializeComponent();

            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(RexsFiles.FrmCRUDTactoResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.Dialogos));

            ucCargaTacto.Dock = DockStyle.Fill;
            ucCargaTacto.EntidadPrincipal = entidadPrincipal;
            ucCargaTacto.CargaId = idCarga;
            ucCargaTacto.VerboActualDelFormulario = (UC.UCCargaTacto.Verbo)verboActualDelFormulario;
            ucCargaTacto.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }

        /// <summary>
        /// Re-entrancy guard so a second key event raised while one is still being handled is
        /// ignored.
        /// </summary>
        private bool eventoManejado = false;
        /// <summary>
        /// Written by LogicaBotonCerrar; AbrirNuevo and LogicaBotonEliminar declare locals with the
        /// same name that hide this field.
        /// </summary>
        private bool puedeCerrarFormulario = true;

        /// <summary>
        /// A key press from the control saves in Crear mode through Guardar and in Modificar mode
        /// goes straight to the save logic; in Consultar or Inicial it does nothing.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(Object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true;
                if (this.VerboActualDelFormulario == Verbo.Crear)
                {
                    // Tu lógica para crear
                    Guardar();
                }
                else if (this.VerboActualDelFormulario == Verbo.Modificar)
                {
                    // Tu lógica para modificar
                    LogicaBotonCrearYModificarEntidad();
                }
                eventoManejado = false;
            }
        }

        #region Funciones Utilidad para usar en diferentes partes como son events etc..........


        public int? IdEntidadPrincipal
        {
            get { return this.idEntidadPrincipal; }
        }

        public Verbo VerboActualDelFormulario
        {
            get { return this.verboActualDelFormulario; }
        }

        #region PrepararFormulario

        /// <summary>
        /// The order matters: the animal and lots are loaded before the entity, and the title is
        /// set after CambiarEstado because ConfigurarTituloDeFormulario reads the new mode. The
        /// entity is passed by ref but is only read here.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref EventoTacto entidad, object parametros = null)
        {
            this.parámetros = parametros;
            // A null parametros casts to null and skips loading the animal.
            DTOFrmEventoMachoYHembra parámetros1 = (DTOFrmEventoMachoYHembra)this.parámetros;
            if (parámetros1 != null)
            {
                if (parámetros1.AnimalId != null)
                {
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        // First throws InvalidOperationException when no animal has that id. The
                        // Include calls load the related collections while the context is open, so
                        // they stay available after the using block disposes it.
                        bovino = db.Animales
                            .Where(b => b.AnimalId == parámetros1.AnimalId)
                            .Include(b => b.Tactos)
                            .Include(b => b.Partos)
                            .Include(b => b.Abortos)
                            .Include(b => b.Lactancias)
                            .Include(b => b.Descartes)
                            .Include(b => b.CambiosEstablecimiento)
                            .First();

                        ucCargaTacto.Bovino = bovino;
                    }
                }
            }

            CargarInformacionAdicional();

            // Consultar loads the record read-only and then disables the whole control through
            // HabilitaModificar. Crear starts from a new EventoTacto. Modificar loads the record
            // with its fields left editable.
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);                    
                    ucCargaTacto.CargarEntidadEnControles();
                    ucCargaTacto.EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    HabilitaModificar();
                    break;
                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);          
                    ucCargaTacto.PrepararParaNuevo();
                    break;
                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaTacto.CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;
                // Inicial, or any other value, loads nothing and leaves the current mode
                // unchanged.
                default:
                    break;
            }

            ConfigurarTituloDeFormulario();
            ucCargaTacto.EstablecerFocoEnPrimerControl();
        }

        #endregion PrepararFormulario


        /// <summary>
        /// Disabling the control blocks editing until sbAbrirModificar enables it again; Modificar
        /// and Eliminar stay visible so the user can leave the read-only view.
        /// </summary>
        public void HabilitaModificar()
        {
            sbAbrirModificar.Visible = true;
            sbEliminar.Visible = true;
            ucCargaTacto.Enabled = false;
        }


        #region Utilidad para cargar Información adicional

        /// <summary>
        /// Lots are limited to the establishment currently selected in RepositorioParametros.
        /// </summary>
        public void CargarInformacionAdicional()
        {
            ucCargaTacto.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }

        #endregion Utilidad para cargar Información adicional

        /// <summary>
        /// Configurar el titulo
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            // Stays empty for Inicial, so the title label is cleared.
            string titulo = string.Empty;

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
                default:
                    break;
            }

            lcTitulo.Text = titulo;
        }

        /// <summary>
        /// Cargar la entidad en la propiedad y carga la propiedad en memoria
        /// </summary>
        /// <param name="entidad"></param>
        private void CargarEntidadEnPropiedad(EventoTacto entidad)
        {
            // Needs a non-null entidad. The record is attached to a fresh context and queried
            // again so that the related lot change, actions, weighing, service and the service's
            // bull are loaded through Include.
            this.idEntidadPrincipal = entidad.TactoId;

            entidadPrincipal = entidad;
            ucCargaTacto.IdEntidadPrincipal = this.idEntidadPrincipal;

            using (Model db = ConexionActual.CrearDbContext())
            {
                db.Tactos.Attach(entidad);

                entidadPrincipal = db.Tactos
                        .Where(b => b.TactoId == entidad.TactoId)
                        .Include(b => b.CambioLote)
                        .Include(b => b.AccionRechazo)
                        .Include(b => b.AccionASeguir)
                        .Include(b => b.Servicio)
                        .Include(s => s.Pesada)
                        .Include(s => s.Servicio.Toro)
                        .First();
            }

            ucCargaTacto.EntidadPrincipal = entidadPrincipal;
            ucCargaTacto.CargaId = entidadPrincipal.CargaId;

            // Resultado 1 configures the control as empty (vacía); any other value, for example 0
            // or 2, configures it as pregnant.
            if (entidad.Resultado == 1)
                ucCargaTacto.ConfigurarVacia();
            else
                ucCargaTacto.ConfigurarPreniada();
        }

        /// <summary>
        /// Cambiar estado a: Consultar – Crear – Modificar y visualiza los botones necesarios
        /// </summary>
        /// <param name="nuevoEstado"></param>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            // The control gets the same mode by numeric cast, so both stay in step on every
            // change.
            verboActualDelFormulario = nuevoEstado;
            ucCargaTacto.VerboActualDelFormulario = (UC.UCCargaTacto.Verbo)verboActualDelFormulario;

            // Consultar shows Modificar, Eliminar and Cerrar. Crear shows only Guardar and Cerrar.
            // Modificar shows Guardar Cambios, Eliminar and Cerrar. sbAbrirNuevo is hidden in all
            // three.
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
                default:
                    break;
            }
        }

        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new EventoTacto();
        }

        /// <summary>
        /// Boton Abrir Nuevo
        /// </summary>
        private void sbAbrirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// Lógica interna para abrir un nuevo y no será seteada por el usuario
        /// </summary>
        /// <returns></returns>
        private void AbrirNuevo()
        {
            // Asks whether to discard pending changes, but only in Crear or Modificar mode; with
            // CerrarFrm false the form is never closed here.
            bool puedeCerrarFormulario = LogicaBotonCerrar(false);

            if (puedeCerrarFormulario)
            {
                ucCargaTacto.LimpiarControles();
                // Cleared before PrepararFormulario(Crear), which replaces it with a new
                // EventoTacto.
                entidadPrincipal = null;
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal, null);
            }
        }

        /// <summary>
        /// Boton Eliminar
        /// </summary>
        private void sbEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        /// <summary>
        /// Lógica interna para Eliminar Entidad y será como se le carga manualmente
        /// </summary>
        private void LogicaBotonEliminar()
        {
            // Deletion is only offered in Modificar or Consultar mode; in any other mode the
            // method returns without a message.
            bool puedeCerrarFormulario = false;

            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                XtraMessageBox.SmartTextWrap = true;
                // The warning appended to the question tells the user that every event linked to
                // the same load is removed as well.
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar") + "\n SE ELIMINARAN TODOS LOS EVENTOS ASOCIADOS A LA CARGA!",
                    this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dialogResult == DialogResult.Yes)
                {
                    bool validacionOk = false;

                    if (!validacionOk)
                    {
                        // When the control reports failure, an error is shown and the form stays
                        // open; the form closes only when deletion succeeds.
                        if (!ucCargaTacto.EliminarEntidad())
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            puedeCerrarFormulario = true;
                        }
                    }
                    else
                    {
                        string mensaje = resxOwnD.GetString("NoSePuedeEliminar") + " Hay cambios de establecimientos posteriores";
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(mensaje, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            if (puedeCerrarFormulario)
            {
                CerrarFormulario();
            }
        }

        /// <summary>
        /// Botón para habilitar la modificacion de la entidad 
        /// </summary>
        private void sbAbrirModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Modification can start only from Consultar; the control disabled by
            // HabilitaModificar is enabled again first.
            if (this.VerboActualDelFormulario == Verbo.Consultar)
            {
                ucCargaTacto.Enabled = true;
                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Logica interna para modificar la entidad y cuando será llamado
        /// </summary>
        private void AbrirModificar()
        {
            // The result is ignored; since this is reached only from Consultar, LogicaBotonCerrar
            // does not prompt and returns true.
            LogicaBotonCerrar(false);

            ucCargaTacto.EstablecerControlesEnSoloLectura(false);

            // Reloads entidadPrincipal from the database, so the edit starts from the stored
            // values.
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal, null);
        }

        /// <summary>
        /// Botón Guardar Cambios
        /// </summary>
        private void sbGuardarCambios_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Only Modificar mode saves changes here; in any other mode the user gets the
            // not-allowed message.
            if (verboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void sbGuardarNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
        }

        /// <summary>
        /// Public save path, also used by the key handler; it only creates new records and rejects
        /// any other mode with a message.
        /// </summary>
        public void Guardar()
        {
            if (verboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Lógica interna para crear o modificar entidades. no será seteada por el usuario
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            // When nothing changed, the form closes without saving. A failed create or modify
            // shows an error and keeps the form open in the same mode. A successful create raises
            // Guardado before closing, while a successful modify closes without raising it.
            try
            {
                /// si hay cambios Continuar
                if (ucCargaTacto.HayCambios())
                {
                    switch (verboActualDelFormulario)
                    {
                        case Verbo.Crear:
                            if (!ucCargaTacto.GuardarEntidad())
                            {
                                // vuelvo el estado anterior hasta que pueda corregir
                                CambiarEstado(Verbo.Crear);

                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"),
                                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            Guardado?.Invoke(this, EventArgs.Empty);

                            break;
                        case Verbo.Modificar:
                            if (!ucCargaTacto.ModificarEntidad())
                            {
                                // vuelvo el estado anterior hasta que pueda corregir
                                CambiarEstado(Verbo.Modificar);

                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"),
                                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            break;
                        default:
                            break;
                    }

                    // Reached after a successful save, and also when there are changes in a mode
                    // that the switch does not handle.
                    CerrarFormulario();
                }
                else // si no hay cambios, Cerrar formulario
                {
                    CerrarFormulario();
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported as a save error; the form stays open and the exception
                // details are not shown.
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// After Dispose the instance cannot be shown again, so callers that reuse the form must
        /// set origen to 55.
        /// </summary>
        private void CerrarFormulario()
        {
            if (origen == 55)
            {
                this.Hide();
            }
            else
                this.Dispose();
        }

        /// <summary>
        /// Returns whether closing is allowed. Only Crear or Modificar mode with pending changes
        /// asks the user, and answering No blocks the close. With CerrarFrm true and closing
        /// allowed, Guardado is raised even though nothing was saved, and then the form closes.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm) //frm hijo
        {
            puedeCerrarFormulario = true;
            
            if (this.VerboActualDelFormulario == Verbo.Crear ||
                    this.VerboActualDelFormulario == Verbo.Modificar)
            {
                if (ucCargaTacto.HayCambios())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"),
                        this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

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
            
            if (puedeCerrarFormulario && CerrarFrm== true)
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
        /// Shows the save button that matches the current mode, but only after the control's
        /// validation passes; a failed validation leaves the buttons as they were.
        /// </summary>
        private void sbValidar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (ucCargaTacto.Validar())
                if (verboActualDelFormulario == Verbo.Crear)
                    sbGuardarNuevo.Visible = true;
                else if (verboActualDelFormulario == Verbo.Modificar)
                    sbGuardarCambios.Visible = true;
        }


        #endregion Funciones Utilidad para usar en diferentes partes como son events etc..........

        #region Uso Externo

        /// <summary>
        /// Marks the result as empty and disables the pregnant option so callers can force an empty
        /// result that the user cannot change.
        /// </summary>
        public void PrepararVacia()
        {
            ucCargaTacto.rbVacia.Checked = true;
            ucCargaTacto.rbPreniada.Enabled = false;
        }

        #endregion Uso Externo
    }
}
