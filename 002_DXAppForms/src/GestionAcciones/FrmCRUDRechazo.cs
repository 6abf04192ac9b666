/*
 * Shows, creates and edits a single Rechazo record. PrepararFormulario loads or creates the
 * entity, fills the editors and sets the mode, and CambiarEstado shows the toolbar buttons for
 * that mode. The save buttons go through LogicaBotonCrearYModificarEntidad. It checks the required
 * fields, name collisions and changes, all read from the controls into a VMUnico by ObtenerVM.
 * GuardarEntidad or ModificarEntidad then copies that VM into entidadPrincipal and writes it
 * through a short-lived DbContext. The mode, entidadPrincipal and idEntidadPrincipal are shared by
 * every step, and LogicaBotonCerrar asks before unsaved edits are dropped, either on close or
 * before switching to a new record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Negocio.Clases;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DXApp.Properties;
using FocoControles = Negocio.Clases.FocoControles;

namespace DXApp.Forms.GestionAcciones
{
    public partial class FrmCRUDRechazo : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Reset to true on every LogicaBotonCerrar call and set to false only when the user
        /// answers No to the discard question.
        /// </summary>
        private bool puedeCerrarFormulario = true;

        /// <summary>
        /// Form-specific strings such as titles and validation messages; resxOwnD below holds the
        /// shared dialog texts.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        private System.ComponentModel.ComponentResourceManager resxOwnD;

        /// <summary>
        /// Null means the record has not been saved yet. This decides whether
        /// TransferirDatosDeVMAEntidad computes IdMovil or copies RechazoId, and whether ObtenerVM
        /// fills RechazoId.
        /// </summary>
        private int? idEntidadPrincipal = null;
        private Object parametros = null;
        /// <summary>
        /// The record on screen. In Consultar and Modificar it is a copy read from the database,
        /// and HayCambios compares the editors against it.
        /// </summary>
        private Rechazo entidadPrincipal = null;
        private FocoControles f;

        /// <summary>
        /// Starts in Consultar until PrepararFormulario runs; later changes go through
        /// CambiarEstado.
        /// </summary>
        private Verbo verboActualDelFormulario = Verbo.Consultar;


        /// <summary>
        /// Resources and FocoControles are created after InitializeComponent, and AdaptadorUI
        /// receives the form last, once all its controls exist.
        /// </summary>
        public FrmCRUDRechazo()
        {
            InitializeComponent();
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(Forms.GestionAcciones.ResxFiles.FrmCRUDRechazoResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            f = new FocoControles();
            AdaptadorUI.AplicarAdaptacionVisual(this);
        }

        /// <summary>
        /// Null while a new record has not been saved.
        /// </summary>
        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
        }

        public Verbo VerboActualDelFormulario
        {
            get { return verboActualDelFormulario; }
        }

        /// <summary>
        /// Entry point for showing the form. The entity argument is read only for Consultar and
        /// Modificar, and it must carry the RechazoId of an existing row. Crear ignores it and
        /// builds a new Rechazo. The title and focus are set after the state, because both read it.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref Rechazo entidad, object parametros = null)
        {
            this.parametros = parametros;

            // Consultar locks the editors here. Modificar leaves ReadOnly as it is, so
            // AbrirModificar unlocks them before calling. Crear does not touch the editors;
            // AbrirNuevo clears them first.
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
                    break;

                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;
            }

            ConfigurarTituloDeFormulario();
            EstablecerFoco();
        }

        /// <summary>
        /// The Consultar and Modificar titles quote Detalle, so entidadPrincipal must be loaded by
        /// then. Any other mode leaves the title empty.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string nuevoTitulo = string.Empty;

            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    nuevoTitulo = $"{resxOwn.GetString("TituloEnConsulta")} \"{entidadPrincipal.Detalle}\"";
                    break;

                case Verbo.Crear:
                    nuevoTitulo = resxOwn.GetString("TituloEnCrear");
                    break;

                case Verbo.Modificar:                   
                    nuevoTitulo = $"{resxOwn.GetString("TituloEnModificar")} \"{entidadPrincipal.Detalle}\"";
                    break;

            }

            lcTitulo.Text = nuevoTitulo;
        }


        /// <summary>
        /// The entity passed in is attached and then replaced by a fresh AsNoTracking read. The
        /// form therefore keeps a copy that is not tied to the disposed context, and it holds
        /// database values rather than whatever the caller's object carried.
        /// </summary>
        private void CargarEntidadEnPropiedad(Rechazo entidad)
        {
            idEntidadPrincipal = entidad.RechazoId;

            entidadPrincipal = entidad;

            using (var personalContext = ConexionActual.CrearDbContext())
            {
                personalContext.Rechazos.Attach(entidad);

                // First throws if no row with this RechazoId exists.
                entidadPrincipal = personalContext.Rechazos.AsNoTracking().Where(b => b.RechazoId == entidad.RechazoId).First();
            }
        }

        private void CargarEntidadEnControles()
        {
            // Codigo is compared as a number, so a null or non-positive code leaves teCodigo with
            // the text it already had.
            if (entidadPrincipal.Codigo > 0)
            {
                teCodigo.Text = !string.IsNullOrEmpty(entidadPrincipal.Codigo.ToString()) ? entidadPrincipal.Codigo.ToString() : string.Empty;
            }
			cheActivo.IsOn = entidadPrincipal.Activo;
			// A null or empty Detalle shows as an empty box, and likewise for Alternativo below.
			teDescripcion.Text = (string.IsNullOrEmpty(entidadPrincipal.Detalle) ? string.Empty : entidadPrincipal.Detalle);
            cheHembra.Checked = entidadPrincipal.AplicableAHembra;
            cheMacho.Checked = entidadPrincipal.AplicableAMacho;
            teAlternativo.Text = (string.IsNullOrEmpty(entidadPrincipal.Alternativo) ? string.Empty : entidadPrincipal.Alternativo);

        }

        /// <summary>
        /// Besides resetting the editors it drops entidadPrincipal, so a new or loaded entity must
        /// be set before the title or TransferirDatosDeVMAEntidad runs.
        /// </summary>
        private void LimpiarControles()
        {
			teDescripcion.Text = "";
            teAlternativo.Text = "";
            teCodigo.Text = "";
			cheActivo.IsOn = true;
            cheMacho.Checked = true;
            cheHembra.Checked = true;


            entidadPrincipal = null;
            EstablecerControlesEnSoloLectura(false);
        }

        /// <summary>
        /// Sets the same flag on all six editors; any exception is swallowed so a partial switch
        /// does not stop the caller.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                teDescripcion.ReadOnly = value;
                cheHembra.ReadOnly = value;
                teAlternativo.ReadOnly = value;
                cheMacho.ReadOnly = value;
                teCodigo.ReadOnly = value;
                cheActivo.ReadOnly = value;

            }
            catch (Exception ex)
            {
                /*nada*/
            }
        }

        /// <summary>
        /// Only records the mode and sets button visibility; ReadOnly is left to the callers. New
        /// and Salir stay visible in all three modes, and at most one save button shows.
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
                    bbNuevoSalir.Visible = true;
                    break;

                case Verbo.Crear:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = true;
                    bbiGuardarCambios.Visible = false;
                    bbNuevoSalir.Visible = true;
                    break;

                case Verbo.Modificar:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = true;
                    bbNuevoSalir.Visible = true;
                    break;
            }
        }

        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new Rechazo();
        }


        /// <summary>
        /// Both checks always run so each control's error icon is set or cleared on every call.
        /// Example: a blank description with both sex boxes unchecked sets two errors and returns
        /// false.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            bool estanTodosLosDatosRequeridosIngresados = true;

            var entidadActualEnVM = ObtenerVM();

            // ObtenerVM trims the text, so a description of only spaces becomes null and counts as
            // missing.
            if (entidadActualEnVM.Descripcion == null)
            {
                dxErrorProvider.SetError(teDescripcion, resxOwn.GetString("RequeridoNombre"));
                estanTodosLosDatosRequeridosIngresados = false;
            }
            else
            {
                dxErrorProvider.SetError(teDescripcion, "");
            }

            // At least one sex must apply; the error icon is shown on cheHembra only.
            if (!entidadActualEnVM.AplicaMacho && !entidadActualEnVM.AplicaHembra)
            {
                dxErrorProvider.SetError(cheHembra, resxOwn.GetString("Aplicable"));
                estanTodosLosDatosRequeridosIngresados = false;
            }
            else
            {
                dxErrorProvider.SetError(cheHembra, "");
            }


            return estanTodosLosDatosRequeridosIngresados;
        }

        private bool EstanTodosLosDatosValidos()
        {
            bool estanTodosLosDatosValidosIngresados = true;

            return estanTodosLosDatosValidosIngresados;
        }

        /// <summary>
        /// Runs only after the required check passes, because the caller chains with &amp;&amp;, so
        /// clearing teDescripcion's error here cannot hide a missing-name error. The id is 0 for an
        /// unsaved record.
        /// </summary>
        private bool HayColision()
        {
            bool hayColision = false;

            var entidadActualEnVM = ObtenerVM();

            NAccion nAccion = new NAccion();

            if (nAccion.ColisionNombreRechazo(entidadActualEnVM.Descripcion, entidadActualEnVM.RechazoId))
            {
                hayColision = true;
                dxErrorProvider.SetError(teDescripcion, resxOwn.GetString("ColisionNombre"));
            }
            else
                dxErrorProvider.SetError(teDescripcion, "");

            return hayColision;
        }

        /// <summary>
        /// In Crear, only a description, a code or an alternative name counts as a change, so
        /// toggling just Activo or the sex boxes on a blank form returns false. In Modificar all
        /// six fields are compared with entidadPrincipal. Consultar always returns false.
        /// </summary>
        private bool HayCambios()
        {
            bool hayCambios = false;

            var entidadActualEnVM = ObtenerVM();

            switch (VerboActualDelFormulario)
            {
                case Verbo.Crear:
                    if (entidadActualEnVM.Descripcion != null ||
                        entidadActualEnVM.Codigo > 0 ||
                        entidadActualEnVM.Alternativo != null )
                    {
                        hayCambios = true;
                    }
                    break;

                case Verbo.Modificar:
                    if (entidadPrincipal != null && entidadActualEnVM != null)
                    {
                        if (entidadPrincipal.Detalle != entidadActualEnVM.Descripcion ||
                            entidadPrincipal.Codigo != entidadActualEnVM.Codigo ||
                            entidadPrincipal.AplicableAHembra != entidadActualEnVM.AplicaHembra ||
                            entidadPrincipal.Alternativo != entidadActualEnVM.Alternativo ||
                            entidadPrincipal.AplicableAMacho != entidadActualEnVM.AplicaMacho ||
                            entidadPrincipal.Activo != entidadActualEnVM.Activo)
                            hayCambios = true;
                    }
                    break;
            }

            return hayCambios;
        }

        private void bbiAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// LogicaBotonCerrar(false) asks about unsaved edits without closing the form; the reset
        /// happens only when the user allows it.
        /// </summary>
        private void AbrirNuevo()
        {
            bool isOK = LogicaBotonCerrar(false);

            if (isOK)
            {
                // Resets to the defaults for a new record: active and both sexes
                // checked. It also unlocks the controls.
                LimpiarControles();
                entidadPrincipal = null;
                // Clearing the id makes the next save compute IdMovil and leaves RechazoId at 0 in
                // ObtenerVM.
                idEntidadPrincipal = null;

                // The Crear branch does not read the entity argument, so passing the null field is
                // accepted.
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal, null);
            }
        }


        private void bbiAbrirModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Editing can only start from Consultar; in other modes an error dialog is shown
            // instead.
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                EstablecerFoco();

                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show (resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// From Consultar, LogicaBotonCerrar never finds changes, so no question appears. The
        /// editors are unlocked first, then PrepararFormulario re-reads the record so the edit
        /// starts from database values.
        /// </summary>
        private void AbrirModificar()
        {
            LogicaBotonCerrar(false);
            EstablecerControlesEnSoloLectura(false);
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal, null);
        }


        private void bbiGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {
            // Each save button checks the mode, so it cannot run in a mode where it should be
            // hidden.
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show (resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                DialogResult dr = XtraMessageBox.Show (resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Order: required fields, validity, collision, then changes. If nothing changed, the form
        /// returns to read-only Consultar without writing. Any exception lands in the catch and
        /// shows the save error. For example, teCodigo holding "abc" makes int.Parse in ObtenerVM
        /// throw during the first check.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                {
                    if (HayCambios())
                    {
                        switch (verboActualDelFormulario)
                        {
                            case Verbo.Crear:
                                if (!GuardarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show (resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                break;
                            case Verbo.Modificar:
                                if (!ModificarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show (resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                break;
                        }


                        // After a create the form moves to Modificar with the editors still
                        // unlocked, and the title now quotes the saved Detalle. After an edit,
                        // PrepararFormulario re-reads the row and locks the editors.
                        if (verboActualDelFormulario == Verbo.Crear)
                        {
                            CambiarEstado(Verbo.Modificar);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                        else
                        {
                            CambiarEstado(Verbo.Consultar);
                            PrepararFormulario(Verbo.Consultar, ref entidadPrincipal, null);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();

                        }


                       // The cached list is refreshed after every write. Proxy creation is off so
                       // the list holds plain Rechazo objects that do not depend on this disposed
                       // context. Its Count feeds IdMovil on the next save.
                       using (var personalContext = ConexionActual.CrearDbContext())
                       {
                             personalContext.Configuration.ProxyCreationEnabled = false;

                             RepositorioParametros.Rechazos = personalContext.Rechazos.ToList();
                       }

                    }
                    else
                    {
                        // Nothing to write, so the form just returns to read-only viewing.
                        EstablecerControlesEnSoloLectura(true);
                        CambiarEstado(Verbo.Consultar);
                        ConfigurarTituloDeFormulario();
                    }
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show (resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show (resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Copies the editors into the new entity, inserts it and stores the RechazoId left on the
        /// entity after SaveChanges. From then on the form treats the record as saved. Any
        /// exception returns false and the caller shows the error.
        /// </summary>
        private bool GuardarEntidad()
        {
            try
            {
                var isOk = true;

                TransferirDatosDeVMAEntidad();

                using (var personalContext = ConexionActual.CrearDbContext())
                {
                    personalContext.Rechazos.Add(entidadPrincipal);
                    personalContext.SaveChanges();
                    Trace.TraceInformation("Rechazo Guardado... " + entidadPrincipal.Detalle + DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                    idEntidadPrincipal = entidadPrincipal.RechazoId;
                }

                return isOk;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private bool ModificarEntidad()
        {
            try
            {
                var isOk = true;

                TransferirDatosDeVMAEntidad();

                using (var personalContext = ConexionActual.CrearDbContext())
                {
                    // Attach plus the Modified state writes every column in one UPDATE without
                    // reading the row first. This relies on RechazoId having been set in
                    // TransferirDatosDeVMAEntidad.
                    personalContext.Rechazos.Attach(entidadPrincipal);
                    personalContext.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                    personalContext.SaveChanges();
                    Trace.TraceInformation("Rechazo Modificado... " + entidadPrincipal.Detalle + DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                    // The row is read again after the update so entidadPrincipal holds the stored
                    // values used by later HayCambios comparisons.
                    personalContext.Rechazos.Attach(entidadPrincipal);
                    entidadPrincipal = personalContext.Rechazos.Where(b => b.RechazoId == entidadPrincipal.RechazoId).First();
                }

                return isOk;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Disposes the form directly instead of going through Close.
        /// </summary>
        private void CerrarFormulario()
        {
            Dispose();
        }

        /// <summary>
        /// Asks only in Crear or Modificar and only when HayCambios finds edits. Answering Yes
        /// discards them. It returns whether leaving is allowed, and closes the form only when
        /// CerrarFrm is true. AbrirNuevo and AbrirModificar pass false to use just the question.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true;

            if ((VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar))
            {
                if (HayCambios())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dr = XtraMessageBox.Show (resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (dr == DialogResult.No)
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
                CerrarFormulario();
            }

            return puedeCerrarFormulario;
        }


        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);
        }

        /// <summary>
        /// A snapshot of the editors taken on each ObtenerVM call. Blank text becomes null, and
        /// Codigo is null when teCodigo is empty.
        /// </summary>
        public class VMUnico
        {
            public int RechazoId { get; set; }

            public string Descripcion { get; set; }
            public string Alternativo { get; set; }

            public int? Codigo { get; set; }

            public bool Activo { get; set; }
            public bool AplicaHembra { get; set; }
            public bool AplicaMacho { get; set; }
        }

        /// <summary>
        /// None of this form's switches has a case for Inicial, so passing it changes neither the
        /// mode nor the buttons.
        /// </summary>
        public enum Verbo
        {
            Consultar = 0,
            Crear = 1,
            Modificar = 2,
            Inicial = 3,
        }

        /// <summary>
        /// Built fresh from the controls each time, so every check sees the current text. Example:
        /// teDescripcion "  Tos  " gives "Tos", while "   " gives null.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico vmACambiosUnico = new VMUnico();

            #region Valores primitivoss

            vmACambiosUnico.Descripcion = string.IsNullOrEmpty(teDescripcion.Text.Trim()) ? null : teDescripcion.Text.Trim();

            // An empty teCodigo leaves Codigo null. Non-numeric text makes int.Parse throw, which
            // the save path catches.
            if (teCodigo.Text != "")
                vmACambiosUnico.Codigo =
                    int.Parse(teCodigo.Text);

            vmACambiosUnico.Alternativo = string.IsNullOrEmpty(teAlternativo.Text.Trim()) ? null : teAlternativo.Text.Trim();
            vmACambiosUnico.Activo = cheActivo.IsOn;
            vmACambiosUnico.AplicaHembra = cheHembra.Checked;
            vmACambiosUnico.AplicaMacho = cheMacho.Checked;

            // Unsaved records keep the default RechazoId of 0.
            if (IdEntidadPrincipal.HasValue)
                vmACambiosUnico.RechazoId = idEntidadPrincipal.Value;

            #endregion

            #region Valores foraneos

            #endregion

            return vmACambiosUnico;
        }

        /// <summary>
        /// Writes into the existing entidadPrincipal, so it must be set: the new Rechazo in Crear
        /// or the loaded copy in Modificar.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            VMUnico wvm = ObtenerVM();

            entidadPrincipal.Activo = wvm.Activo;
            entidadPrincipal.Alternativo = wvm.Alternativo;
            entidadPrincipal.AplicableAHembra = wvm.AplicaHembra;
            entidadPrincipal.Codigo = wvm.Codigo;
            entidadPrincipal.Detalle = wvm.Descripcion;
            entidadPrincipal.AplicableAMacho = wvm.AplicaMacho;
            // Derived from the two cached lists, e.g. 4 Rechazos + 10 Acciones + 1 = 15, or the highest
            // number already given + 1 when that is higher. It is computed only for a record that has
            // never been saved.
            if (!IdEntidadPrincipal.HasValue)
                entidadPrincipal.IdMovil = Math.Max(RepositorioParametros.Rechazos.Count + RepositorioParametros.Acciones.Count,
                    Math.Max(RepositorioParametros.Acciones.Max(a => a.IdMovil) ?? 0, RepositorioParametros.Rechazos.Max(r => r.IdMovil) ?? 0)) + 1;

            // Carries the saved key onto the entity so the Attach in ModificarEntidad updates the
            // right row.
            if (IdEntidadPrincipal.HasValue)
                entidadPrincipal.RechazoId = IdEntidadPrincipal.Value;
        }

        /// <summary>
        /// Focus is moved only when the description can be edited.
        /// </summary>
        private void EstablecerFoco()
        {
            if (teDescripcion.ReadOnly == false)
            {
                teDescripcion.Focus();
            }
        }



        /// <summary>
        /// Centres the form on the screen when it loads.
        /// </summary>
        private void FrmCRUDRechazo_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
