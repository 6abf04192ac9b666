/*
 * Hosts a UCCargaProfilaxis control and drives it through consult, create and modify states for
 * one EventoProfilaxis record. PrepararFormulario is the entry point: it optionally loads the
 * animal named in the parameters DTO, loads or creates the entity, and calls CambiarEstado, which
 * mirrors the verb onto the user control and toggles the toolbar buttons. Toolbar clicks and the
 * control's TeclaMasPresionada event lead to save, modify, delete or close logic, which hands
 * persistence to the user control and then calls CerrarFormulario. The verb, entidadPrincipal and
 * bovino fields are shared across these steps, and Guardado is raised after a successful create or
 * a permitted close.
 */
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DXApp.Forms.Eventos.DTOs;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Forms.Eventos.UC;
using Negocio.Clases;
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace DXApp.Forms.Eventos
{
    public partial class FrmEventoProfilaxisUC : DevExpress.XtraBars.TabForm
    {
        #region Declaracion de variables

        /// <summary>
        /// Supplies the form's own strings, such as the titles read in
        /// ConfigurarTituloDeFormulario.
        /// </summary>
        System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// Supplies the shared dialog texts used by every message box in this form.
        /// </summary>
        System.ComponentModel.ComponentResourceManager resxOwnD;
        private int? idEntidadPrincipal;
        private CDatos.DataModel.EventoProfilaxis entidadPrincipal;

        private CDatos.DataModel.Animal bovino;
        /// <summary>
        /// CerrarFormulario checks this value: 55 hides the form, and any other value disposes it.
        /// </summary>
        public int origen;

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
        /// Holds the object passed to PrepararFormulario, which is later cast to
        /// DTOFrmEventoMachoYHembra.
        /// </summary>
        private object parámetros;

        /// <summary>
        /// Starts as Consultar (0), the enum default, until CambiarEstado assigns a value.
        /// </summary>
        private Verbo verboActualDelFormulario;
        public event EventHandler Guardado;
        private bool puedeCerrarFormulario = true;
        /// <summary>
        /// Re-entry guard for TuControlUsuario_TeclaMasPresionada.
        /// </summary>
        private bool eventoManejado = false;
        public int idCarga = -1;

        #endregion
        /// <summary>
        /// Converted to UCCargaProfilaxis.Verbo by a plain cast, which maps by numeric value. For
        /// example, Modificar (2) becomes whichever member of that enum has the value 2.
        /// </summary>
        public enum Verbo
        {
            Consultar = 0,
            Crear = 1,
            Modificar = 2,
            Inicial = 3
        }

        /// <summary>
        /// At this point entidadPrincipal is null and the verb is Consultar, so the control starts
        /// out with those values. Its combos are loaded once here, before any PrepararFormulario
        /// call.
        /// </summary>
        public FrmEventoProfilaxisUC()
        {

            InitializeComponent();
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDProfilaxisResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            ucCargaProfilaxis.EntidadPrincipal = entidadPrincipal;
            ucCargaProfilaxis.VerboActualDelFormulario = (UCCargaProfilaxis.Verbo)verboActualDelFormulario;
            ucCargaProfilaxis.CargarCombos();
            ucCargaProfilaxis.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;

        }
        /// <summary>
        /// In Crear this runs Guardar, in Modificar it saves the changes, and in any other state it
        /// does nothing. Because the flag is set while the save runs, a second raise that arrives
        /// before the first finishes is ignored.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true;

                if (VerboActualDelFormulario == FrmEventoProfilaxisUC.Verbo.Crear)
                    Guardar();

                else if (VerboActualDelFormulario == FrmEventoProfilaxisUC.Verbo.Modificar)
                    LogicaBotonCrearYModificarEntidad();

                eventoManejado = false;
            }
        }


        //Getters public
        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
        }
        public Verbo VerboActualDelFormulario
        {
            get { return verboActualDelFormulario; }
        }

        /// <summary>
        /// parametros must be null or a DTOFrmEventoMachoYHembra, or the cast below throws. For
        /// Crear the entidad argument is not read. Verbo.Inicial matches no case, so the form only
        /// sets its title and the focus.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref CDatos.DataModel.EventoProfilaxis entidad, object parametros = null)
        {
            this.parámetros = parametros;
            DXApp.Forms.Eventos.DTOs.DTOFrmEventoMachoYHembra parámetros = (DTOFrmEventoMachoYHembra)this.parámetros;
            if (parámetros != null) 
            {
                if ( parámetros.AnimalId != null)
                {
                    using (var dbContext = CDatos.ConexionActual.CrearDbContext())
                    {
                        // First() throws when no animal has that AnimalId.
                        bovino = dbContext.Animales.Include(b => b.CambiosEstablecimiento).Include(b => b.Lactancias).Include(b => b.Descartes).Where(b => b.AnimalId == parámetros.AnimalId).First();
                        ucCargaProfilaxis.Bovino = bovino;
                    }
                }
            }
            // Must run after bovino is loaded, because it does nothing while bovino is null.
            CargarInformacionAdicional();

            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaProfilaxis.CargarEntidadEnControles();
                    // After the controls are filled they are made read-only, and HabilitaModificar
                    // then disables the whole control until Modificar is clicked.
                    ucCargaProfilaxis.EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    HabilitaModificar();
                    break;

                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    ucCargaProfilaxis.PrepararParaNuevo();
                    break;

                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    ucCargaProfilaxis.CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;
            }
            ConfigurarTituloDeFormulario();
            ucCargaProfilaxis.EstablecerFocoEnPrimerControl();
        }

        /// <summary>
        /// Disables the user control as well as showing the buttons. sbAbrirModificar_ElementClick
        /// enables it again.
        /// </summary>
        public void HabilitaModificar() 
        {
            this.sbAbrirModificar.Visible = true;
            this.sbEliminar.Visible = true;
            ucCargaProfilaxis.Enabled = false;
        }

        public void CargarInformacionAdicional()
        {
            // The lots are looked up by the current establishment, not by the animal.
            if (bovino != null)
                ucCargaProfilaxis.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }

        /// <summary>
        /// For Inicial no case matches, so the title is set to an empty string.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string parcialTitulo = string.Empty;

            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    parcialTitulo = resxOwn.GetString("TítuloEnConsulta");
                    break;

                case Verbo.Crear:
                    parcialTitulo = resxOwn.GetString("TítuloEnCrear");
                    break;

                case Verbo.Modificar:
                    parcialTitulo = resxOwn.GetString("TítuloEnModificar");
                    break;
            } 
            lcTitulo.Text  = parcialTitulo;
        }

        /// <summary>
        /// The id and CargaId are copied from the caller's instance first. The entity is then
        /// attached to a fresh context and queried again with AccionRechazo, CambioLote and
        /// AccionASeguir included. entidadPrincipal ends up as the queried instance, so those
        /// navigations are loaded before the context is disposed.
        /// </summary>
        private void CargarEntidadEnPropiedad(CDatos.DataModel.EventoProfilaxis entidad)
        {
            idEntidadPrincipal = entidad.ProfilaxisId;       
            entidadPrincipal = entidad;
            ucCargaProfilaxis.IdEntidadPrincipal = idEntidadPrincipal;
            ucCargaProfilaxis.CargaId = entidadPrincipal.CargaId;
            using (var c = CDatos.ConexionActual.CrearDbContext())
            {
                c.Profilaxis.Attach(entidad);
                entidadPrincipal = c.Profilaxis.Include(b => b.AccionRechazo).Include(b => b.CambioLote).Include(b => b.AccionASeguir).Where(b => b.ProfilaxisId == entidad.ProfilaxisId).First();
            }
            ucCargaProfilaxis.EntidadPrincipal = entidadPrincipal;
        }

        /// <summary>
        /// Mirrors the verb onto the user control and sets which buttons are visible. Consultar
        /// shows modify, delete and close. Crear shows save-new and close. Modificar shows
        /// save-changes, delete and close. Inicial leaves the buttons unchanged.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;
            ucCargaProfilaxis.VerboActualDelFormulario = (UCCargaProfilaxis.Verbo)verboActualDelFormulario;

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

        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new CDatos.DataModel.EventoProfilaxis();
        }

        private void sbAbrirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// LogicaBotonCerrar(false) only asks about discarding changes and never closes. If the
        /// user answers No, the current data stays untouched. Otherwise the controls are cleared
        /// and the form is rebuilt in Crear.
        /// </summary>
        private void AbrirNuevo()
        {
            var seguir = LogicaBotonCerrar(false);
            if (seguir)
            {
                ucCargaProfilaxis.LimpiarControles();
                entidadPrincipal = null;
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
            }
        }

        private void sbEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        /// <summary>
        /// Deleting is allowed only in Modificar or Consultar, and only after the user confirms. If
        /// EliminarEntidad fails, an error is shown and the form stays open. If it succeeds, the
        /// form closes.
        /// </summary>
        private void LogicaBotonEliminar()
        {

            var seguir = false;
            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                XtraMessageBox.SmartTextWrap = true;
                var resultado = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar") + "\n SE ELIMINARAN TODOS LOS EVENTOS ASOCIADOS A LA CARGA!", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (resultado == DialogResult.Yes)
                {
                    bool seElimino = ucCargaProfilaxis.EliminarEntidad();
                    if (!seElimino)
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        seguir = true;
                    }
                }
            }
            if (seguir)
            {
                CerrarFormulario();
            }
        }

        private void sbAbrirModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Modify is allowed only from Consultar, and the control disabled by HabilitaModificar
            // is enabled again first.
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                ucCargaProfilaxis.Enabled = true;
                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                var resultado = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AbrirModificar()
        {
            // Reached only from Consultar, so this never prompts and returns true.
            LogicaBotonCerrar(false);
            ucCargaProfilaxis.EstablecerControlesEnSoloLectura(false);



            // This reloads the entity from the database through CargarEntidadEnPropiedad before
            // switching to Modificar.
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
        }

        private void sbGuardarCambios_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                var resultado = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void sbGuardarNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Public save entry point, which works only while the form is in Crear.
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
                var resultado = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                // With no changes nothing is persisted and the form simply closes.
                if (ucCargaProfilaxis.HayCambios())
                {
                    switch (verboActualDelFormulario)
                    {
                        case FrmEventoProfilaxisUC.Verbo.Crear:
                            var seGuardo = ucCargaProfilaxis.GuardarEntidad();
                            if (!seGuardo)
                            {
                                // Reapplying the same state shows that state's buttons again, and
                                // the form stays open for another try.
                                CambiarEstado(FrmEventoProfilaxisUC.Verbo.Crear);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            //Se dispara el evento de guardar
                            Guardado?.Invoke(this, EventArgs.Empty);
                            break;

                        case FrmEventoProfilaxisUC.Verbo.Modificar:
                            var seModifico = ucCargaProfilaxis.ModificarEntidad();
                            if (!seModifico)
                            {
                                CambiarEstado(FrmEventoProfilaxisUC.Verbo.Modificar);
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            break;
                    }

                    CerrarFormulario();
                }
                else
                {
                    CerrarFormulario();
                }
            }
            catch (Exception)
            {
                // Any exception, whether from HayCambios, saving or closing, ends here with a
                // warning, and the form stays open.
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// With origen 55 the form is only hidden, so the instance stays usable. Any other value
        /// disposes it.
        /// </summary>
        private void CerrarFormulario()
        {
            if (origen == 55)
            {
                Hide();
            }
            else { Dispose(); }

        }

        /// <summary>
        /// The user is asked only in Crear or Modificar when the control reports changes, and
        /// answering No returns false. CerrarFrm decides whether a permitted close really happens.
        /// When it does, Guardado is raised first, even if nothing was saved.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true;
            if (VerboActualDelFormulario == FrmEventoProfilaxisUC.Verbo.Crear || VerboActualDelFormulario == FrmEventoProfilaxisUC.Verbo.Modificar)
            {
                if (ucCargaProfilaxis.HayCambios())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    var resultado = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (resultado == DialogResult.No)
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
        /// When validation passes, the save button that matches the current verb is shown.
        /// Consultar and Inicial change nothing.
        /// </summary>
        private void sbValidar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (ucCargaProfilaxis.Validar())
            {
                if (verboActualDelFormulario == Verbo.Crear)
                    sbGuardarNuevo.Visible = true;
                else if (verboActualDelFormulario == Verbo.Modificar)
                    sbGuardarCambios.Visible = true;
            }

        }

    }

}
