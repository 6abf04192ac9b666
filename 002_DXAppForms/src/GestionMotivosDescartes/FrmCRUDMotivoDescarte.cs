/*
 * Edits a single MotivoDescarte record in a window that moves between three states: Consultar
 * (read-only), Crear and Modificar. Callers start with PrepararFormulario, which loads the record,
 * fills the editors, sets the state and its matching toolbar buttons, then sets the title and
 * focus. Saving reads the editors into a VMUnico through ObtenerVM, checks that a description is
 * present and not already used, compares the snapshot with entidadPrincipal, and writes through a
 * new DbContext for each operation. The shared state is entidadPrincipal, idEntidadPrincipal and
 * verboActualDelFormulario. The new-record and edit actions go through LogicaBotonCerrar first, so
 * the user is asked before unsaved edits are dropped.
 */
#region NAMESPACES
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionMotivosDescartes.ResxFiles;
using DXApp.ResxFiles;
using CDatos.DataModel;
using CDatos;
using Negocio.Clases;
#endregion

namespace DXApp.Forms.GestionMotivosDescartes
{
    public partial class FrmCRUDMotivoDescarte : DevExpress.XtraBars.TabForm
    {
        #region CONSTRUCTOR
        /// <summary>
        /// InitializeComponent runs first because it creates every control that the later steps and
        /// the resource-driven titles use.
        /// </summary>
        public FrmCRUDMotivoDescarte()
        {
            InitializeComponent();

            // resxOwn holds this form's own strings (titles and validation messages); resxOwnD
            // holds the shared dialog texts used by the message boxes.
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDMotivoDescarteResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(Dialogos));
            f = new FocoControles();

            // Runs after InitializeComponent, so every designer control already exists when the
            // form is passed in.
            Operatoria.AdjustFormSizeAndFont(this);

        }
        #endregion

        #region VARIABLES PARA LOS RESX
        private ComponentResourceManager resxOwn;
        private ComponentResourceManager resxOwnD;
        #endregion

        #region PROPIEDADES
        /// <summary>
        /// Stays null until an existing record is loaded or a new one is saved; ObtenerVM and
        /// TransferirDatosDeVMAEntidad copy it into the record id only when it has a value.
        /// </summary>
        private int? idEntidadPrincipal = null;
        public int? IdEntidadPrincipal { get { return idEntidadPrincipal; } }

        private object parametros = null;
        /// <summary>
        /// The record on screen. It is replaced by a freshly queried copy on load and after a
        /// modify, and set to null by LimpiarControles and after a delete.
        /// </summary>
        private MotivoDescarte entidadPrincipal = null;
        private FocoControles f;
        #endregion

        #region VERBO
        /// <summary>
        /// Inicial is the state before PrepararFormulario runs; the title, button and
        /// change-detection switches do nothing for it.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial
        }

        private Verbo verboActualDelFormulario = Verbo.Inicial;
        public Verbo VerboActualDelFormulario => verboActualDelFormulario;
        #endregion

        #region METODOS
        /// <summary>
        /// For Consultar and Modificar, entidad must be non-null and its MotivoDescarteId must
        /// exist in the database, because CargarEntidadEnPropiedad uses First, which throws when no
        /// row matches. Crear ignores entidad and does not clear the editors, so callers clear them
        /// first, as AbrirNuevo does. entidad is never reassigned here, so the caller's variable is
        /// left unchanged.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref MotivoDescarte entidad, object parametros = null)
        {
            this.parametros = parametros;
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    // Only Consultar locks the editors; Modificar leaves read-only as it is, so
                    // AbrirModificar unlocks them before calling this method.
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
                default:
                    break;
            }
            // Runs after the switch because the title reads the state that CambiarEstado has just
            // set, and it also reads the loaded record's Descripcion.
            ConfigurarTituloDeFormulario();
            EstablecerFoco();
        }

        /// <summary>
        /// Builds the title as the resource text followed by the description in quotes. For a
        /// record described as Parto in Consultar, the result is the TituloEnConsulta text, a
        /// space, then "Parto". In Inicial the title becomes an empty string.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string titulo = string.Empty;
            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    titulo = $"{resxOwn.GetString("TituloEnConsulta")} \"{entidadPrincipal.Descripcion}\"";
                    break;
                case Verbo.Crear:
                    titulo = resxOwn.GetString("TituloEnCrear");
                    break;
                case Verbo.Modificar:
                    titulo = $"{resxOwn.GetString("TituloEnModificar")} \"{entidadPrincipal.Descripcion}\"";
                    break;
                default:
                    break;
            }
            lcTitulo.Text = titulo;
        }

        /// <summary>
        /// Attaches the passed record to a short-lived context and then queries it again by id.
        /// After the using block no live context tracks the result, which is why ModificarEntidad
        /// attaches it again to its own context.
        /// </summary>
        private void CargarEntidadEnPropiedad(MotivoDescarte entidad)
        {
            // The id is taken from the argument before the query, so it is set even if First then
            // throws.
            idEntidadPrincipal = entidad.MotivoDescarteId;

            entidadPrincipal = entidad;
            using (var dbContext = ConexionActual.CrearDbContext())
            {
              
                dbContext.MotivosDescate.Attach(entidad);
                entidadPrincipal =
                    dbContext.MotivosDescate.First(b => b.MotivoDescarteId == entidad.MotivoDescarteId);  // vuelvo a traerlo porque con el Attach no me arma las propiedades de navegación
            }

        }

        private void CargarEntidadEnControles()
        {
          
            // A null, zero or negative Codigo fails this test and leaves whatever text teCodigo
            // already holds.
            if (entidadPrincipal.Codigo > 0)
                teCodigo.Text = string.IsNullOrEmpty(entidadPrincipal.Codigo.ToString()) ? string.Empty : entidadPrincipal.Codigo.ToString();

            cheActivo.IsOn = entidadPrincipal.Activo;

            teDescripcion.Text = string.IsNullOrEmpty(entidadPrincipal.Descripcion) ? string.Empty : entidadPrincipal.Descripcion;

            // The record stores Visualizar as a number. Only exactly 1 turns the switch on; null
            // or any other value turns it off. The switch is hidden in the designer but still
            // carries this value.
            if (entidadPrincipal.Visualizar == 1)
                cheVisualizar.IsOn = true;
            else
            {
                cheVisualizar.IsOn = false;
            }

            teAlternativo.Text = string.IsNullOrEmpty(entidadPrincipal.Aternativo) ? string.Empty : entidadPrincipal.Aternativo;


        }

        /// <summary>
        /// Restores the designer defaults (empty texts, both switches on), drops the current record
        /// and unlocks the editors. idEntidadPrincipal is not touched here.
        /// </summary>
        private void LimpiarControles()
        {
            teDescripcion.Text = "";
            teAlternativo.Text = "";
            teCodigo.Text = "";
            cheActivo.IsOn = true;
            cheVisualizar.IsOn = true;

            entidadPrincipal = null;
            EstablecerControlesEnSoloLectura(false);
         
        }

        /// <summary>
        /// Applies the same read-only flag to all five editors, both the text boxes and the
        /// switches.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try 
            { 
               
                teDescripcion.ReadOnly = value;
                cheVisualizar.ReadOnly = value;
                teAlternativo.ReadOnly = value;
                teCodigo.ReadOnly = value;
                cheActivo.ReadOnly = value;
              
            }
            catch (Exception e)
            {

            }      
        }
        /// <summary>
        /// Sets which toolbar buttons are visible. Consultar shows new, edit, delete and close.
        /// Crear shows new, save-new and close. Modificar shows new, save-changes, delete and
        /// close. Inicial leaves the designer defaults.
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

                default:
                    break;
            }


        }

        private void CargarNuevaEntidadEnPropiedad()
        {
            // A new, unattached record whose id keeps its default until GuardarEntidad saves it.
            entidadPrincipal = new MotivoDescarte();
        }



        /// <summary>
        /// Only the description is required. Whitespace-only text counts as missing, because
        /// ObtenerVM trims it and turns an empty result into null. When the description is present,
        /// the error is cleared.
        /// </summary>
        bool EstanTodosLosDatosRequeridos()
        {
            bool todoOk = true;
            var vmActual = ObtenerVM();
            if (vmActual.Descripcion is null)
            {
                dxErrorProvider.SetError(teDescripcion, resxOwn.GetString("RequeridoNombre"));
                todoOk = false;
            }
            else
            {
                dxErrorProvider.SetError(teDescripcion, "");
            }
            return todoOk;
        }
        /// <summary>
        /// Este método se utiliza para indicar los errores de validación de datos
        /// </summary>
        /// <returns></returns>
        bool EstanTodosLosDatosValidos()
        {
          
            return true;
        }

        /// <summary>
        /// Para validar las colisiones de datos como las llaves compuestas 
        /// </summary>
        bool HayColision()
        {
            bool hayColision = false;
            var vmActual = ObtenerVM();
            // When no id is known yet, the snapshot id is 0, so a new record is checked against
            // all names. The caller calls this only after the required check passes, so this does
            // not overwrite that error on teDescripcion.
            NMotivoDescarte logicaNegocio = new NMotivoDescarte();
            if (logicaNegocio.ColisionNombre(vmActual.Descripcion,
                vmActual.MotivoDescarteId))//busca coincidencias de nombre en funcion del ID
            {
                hayColision = true;
                dxErrorProvider.SetError(teDescripcion, resxOwn.GetString("ColisionNombre"));
            }
            else
                dxErrorProvider.SetError(teDescripcion, "");


            return hayColision;

        }

        /// <summary>
        /// Returns true only when there is something to save. Consultar and Inicial always give
        /// false.
        /// </summary>
        bool HayCambios()
        {
            bool hayCambios = false;
            var vmActual = ObtenerVM();
            switch (VerboActualDelFormulario)
            {
                case Verbo.Crear:
                    // In Crear, changing only the switches does not count as a change; a
                    // description, a positive code or an alternative text is needed.
                    if (vmActual.Descripcion != null || vmActual.Codigo > 0 || vmActual.Alternativo != null)
                    {
                        hayCambios = true;
                    }
                    break;
                case Verbo.Modificar:
                    if (entidadPrincipal != null && vmActual != null)
                    {
                        int? visualizar = null;
                        // Maps the switch to the stored form, 1 when on and null when off.
                        // Example: a stored 0 with the switch off gives null, and 0 != null counts
                        // as a change.
                        if (vmActual.Visualizar == true) { visualizar = 1; } else visualizar = null;
                       
                        if (
                            entidadPrincipal.Descripcion != vmActual.Descripcion ||
                            entidadPrincipal.Codigo != vmActual.Codigo ||
                            entidadPrincipal.Visualizar != visualizar ||
                            entidadPrincipal.Aternativo != vmActual.Alternativo ||
                            entidadPrincipal.Activo != vmActual.Activo 
                        )
                            hayCambios = true;
                    }
                    break;
                default:
                    break;
            }


            return hayCambios;
        }
        #endregion METODOS

        #region EVENTOS PARA LOS BOTONES
        private void bbiAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {

            AbrirNuevo();
        }

        /// <summary>
        /// LogicaBotonCerrar(false) is used here only as a discard prompt: it never closes the form
        /// and returns false when the user chooses to keep pending edits, in which case nothing
        /// changes.
        /// </summary>
        private void AbrirNuevo()
        {
            bool cerroElFormulario = LogicaBotonCerrar(false);
            if (cerroElFormulario)
            {
                this.LimpiarControles();

                entidadPrincipal = null;
                // Crear puts a new empty record into entidadPrincipal and sets the title and
                // focus.
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal, null);
            }
        }

        private void bbiEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        /// <summary>
        /// Delete is allowed only in Consultar or Modificar, and only after the user confirms. The
        /// usage check runs before the delete so that a record still referenced is not removed. The
        /// form is disposed only after a delete that reports success.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool cerreElForm = false;
            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                // SmartTextWrap is a static setting of XtraMessageBox, so it is set again before
                // every message.
                XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (resultado == DialogResult.Yes)
                {
                   
                    bool usadoEnMotivoDescarte = Validaciones.MotivoDescarteEnUso(entidadPrincipal.MotivoDescarteId);

                    if (!usadoEnMotivoDescarte)
                    {
                        if (!EliminarEntidad())
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            cerreElForm = true;
                        }
                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("NoSePuedeEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            if (cerreElForm)
            {
                CerrarFormulario();
            }
        }

        /// <summary>
        /// Looks up the row by id in a new context and removes it. huboError is set to true before
        /// the work and returned as it is, so true here means the block finished without an
        /// exception, including when no row matched and nothing was removed. Any exception returns
        /// false.
        /// </summary>
        private bool EliminarEntidad()
        {
            bool huboError = false;
            try
            {
                huboError = true;
                using (var dbContext = ConexionActual.CrearDbContext())
                {
                    var motivoDescarteEnBase = dbContext.MotivosDescate.Where(mr => mr.MotivoDescarteId == entidadPrincipal.MotivoDescarteId).FirstOrDefault();
                    if (motivoDescarteEnBase is not null)
                    {
                        dbContext.MotivosDescate.Remove(motivoDescarteEnBase);
                        dbContext.SaveChanges();
                        Trace.TraceInformation("MotivoDescarte Eliminada... " + entidadPrincipal.Descripcion + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                        // The form is disposed by the caller right after this, so no screen refers
                        // to the deleted record.
                        entidadPrincipal = null;
                    }
                }

                return huboError;

            }
            catch (Exception e)
            {
                return false;
            }
        }

        private void bbiAbrirModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Editing can only start from Consultar; in any other state the user gets the
            // not-allowed message.
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                EstablecerFoco(); AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Called only from Consultar, where LogicaBotonCerrar asks nothing and returns true.
        /// PrepararFormulario then reads the record from the database again and fills the editors.
        /// </summary>
        private void AbrirModificar()
        {
            bool cerroElFormulario = LogicaBotonCerrar(false);
            EstablecerControlesEnSoloLectura(false);
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
        }

        private void bbiGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {
        }

        /// <summary>
        /// Saving a new record is only allowed in Crear; in any other state the user gets the
        /// not-allowed message.
        /// </summary>
        private void bbiGuardarNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the checks in order: required, valid, then collision. &amp;&amp; stops at the first
        /// failure, so HayColision runs only when a description exists. A code beyond the int range
        /// makes int.Parse in ObtenerVM throw, and that exception reaches the catch at the end of
        /// this method.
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
                                // On failure the message is shown and the method returns before
                                // any state change, so the editors keep the user's input.
                                if (!GuardarEntidad()) { XtraMessageBox.SmartTextWrap = true; XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                                break;
                            case Verbo.Modificar:
                                if (!ModificarEntidad()) { XtraMessageBox.SmartTextWrap = true; XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                                break;
                            default:
                                break;
                        }


                        if (verboActualDelFormulario == Verbo.Crear)
                        {
                            // After a create the form stays editable in Modificar; the id saved
                            // into idEntidadPrincipal is then used by later snapshots.
                            CambiarEstado(Verbo.Modificar);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                        else
                        {
                            CambiarEstado(Verbo.Consultar);
                            // PrepararFormulario reloads the saved row, fills the editors and
                            // locks them.
                            PrepararFormulario(Verbo.Consultar, ref entidadPrincipal);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }

                        using (var dbContext = ConexionActual.CrearDbContext())
                        {
                            // Proxy creation is off so that the cached list holds plain entity
                            // objects rather than proxies tied to this context, which is disposed
                            // at the end of the block.
                            dbContext.Configuration.ProxyCreationEnabled = false;
                            RepositorioParametros.MotivoDescarte = dbContext.MotivosDescate.ToList();
                        }


                    }
                    else
                    {
                        // In practice this is reached only in Modificar: passing the required
                        // check in Crear means Descripcion is non-null, and HayCambios is then
                        // true.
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
        /// Copies the editors into the new record, adds it and saves it. The key is then read back
        /// from the entity into idEntidadPrincipal. Returns true when no exception occurred,
        /// otherwise false.
        /// </summary>
        private bool GuardarEntidad()
        {
            try
            {
                bool huboError = true;


                this.TransferirDatosDeVMAEntidad();

                using (var dbContext = ConexionActual.CrearDbContext())
                {
                    dbContext.MotivosDescate.Add(entidadPrincipal);
                    dbContext.SaveChanges();
                    Trace.TraceInformation("MotivoDescarte Guardada... " + entidadPrincipal.Descripcion + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                    idEntidadPrincipal = entidadPrincipal.MotivoDescarteId;

                }

                return huboError;
            }
            catch (Exception e)
            {

                return false;
            }
        }

        /// <summary>
        /// Attaches the detached record to a new context and marks it Modified, so all of its
        /// scalar properties are written on SaveChanges. The record is then queried again by id.
        /// Returns false on any exception.
        /// </summary>
        private bool ModificarEntidad()
        {
            try
            {
                bool huboError = true;
                this.TransferirDatosDeVMAEntidad();
                using (var dbContext = ConexionActual.CrearDbContext())
                {
                  
                    dbContext.MotivosDescate.Attach(entidadPrincipal);
                    dbContext.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                    dbContext.SaveChanges();
                    Trace.TraceInformation("MotivoDescarte Modificada... " + entidadPrincipal.Descripcion + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                    dbContext.MotivosDescate.Attach(entidadPrincipal);
                    entidadPrincipal = dbContext.MotivosDescate.First(b => b.MotivoDescarteId == entidadPrincipal.MotivoDescarteId);  // vuelvo a traerlo porque con el Attach no me arma las propiedades de navegación



                }

                return huboError;
            }
            catch (Exception e)
            {

                return false;
            }
        }



        private void CerrarFormulario()
        {
            Dispose();
        }

        bool puedeCerrarFormulario = true;
        /// <summary>
        /// Returns true when nothing is pending or the user agrees to discard. Only Crear and
        /// Modificar with changes trigger the question, so Consultar and Inicial always give true.
        /// With CerrarFrm true, a true result also disposes the form.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            // The field is reset on each call, so an earlier No does not carry over.
            puedeCerrarFormulario = true;
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (HayCambios())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult resultado = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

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
                CerrarFormulario();
            }

            return puedeCerrarFormulario;
        }

        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            this.LogicaBotonCerrar(true);
        }

        #endregion EVENTOS PARA LOS BOTONES

        #region TRANSFERIR DATOS
        /// <summary>
        /// A snapshot of the editor values. Codigo is nullable so that an empty box can be told
        /// apart from a number, and Visualizar is a bool while the record stores a number.
        /// </summary>
        public class VMUnico
        {
            public int MotivoDescarteId { get; set; }
            public string Descripcion { get; set; }
            public string Alternativo { get; set; }
            public int? Codigo { get; set; }
            public bool Activo { get; set; }
            public bool Visualizar { get; set; }
          
        }

        private VMUnico ObtenerVM()
        {
            VMUnico vmActual = new VMUnico();
            // Trims the text and turns empty into null: "  Parto  " becomes "Parto", and "   "
            // becomes null.
            vmActual.Descripcion = string.IsNullOrEmpty(teDescripcion.Text.Trim()) ? null : teDescripcion.Text.Trim();
            // The code text is compared with "" without trimming and then parsed with int.Parse.
            if(teCodigo.Text !="")vmActual.Codigo = int.Parse(teCodigo.Text);
            vmActual.Alternativo = string.IsNullOrEmpty(teAlternativo.Text.Trim()) ? null : teAlternativo.Text.Trim();
            vmActual.Activo = cheActivo.IsOn;
            vmActual.Visualizar = cheVisualizar.IsOn;
            // Without a known id, MotivoDescarteId stays 0.
            if (IdEntidadPrincipal.HasValue)
                vmActual.MotivoDescarteId = (int)idEntidadPrincipal;

            return vmActual;
        }

        /// <summary>
        /// Writes into entidadPrincipal, which must be non-null. In Crear it is the record from
        /// CargarNuevaEntidadEnPropiedad; in Modificar it is the loaded one.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
           
            var vmActual = ObtenerVM();
            
            entidadPrincipal.Activo = vmActual.Activo;
            entidadPrincipal.Aternativo = vmActual.Alternativo;
            // Visualizar is written as 1 when the switch is on; when it is off, the record's
            // existing value is left as it was.
            if (vmActual.Visualizar == true) entidadPrincipal.Visualizar = 1;
            entidadPrincipal.Codigo = vmActual.Codigo;
            entidadPrincipal.Descripcion= vmActual.Descripcion;
            if (IdEntidadPrincipal.HasValue)
                entidadPrincipal.MotivoDescarteId = (int)IdEntidadPrincipal;
        }


        #endregion

        #region FOCO Y VALIDACION DE FORMULARIO

        /// <summary>
        /// Focuses the description only when it is editable, so in Consultar no editor is given
        /// focus.
        /// </summary>
        private void EstablecerFoco()
        {
            if (!teDescripcion.ReadOnly)
            {
                teDescripcion.Focus();
                return;
            }
        }
        #endregion

        #region LOGICA INTELIGENTE PARA TECLA ENTER
        private void teDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        private void teAlternativo_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, focus moves back to the description, but only when that box is enabled and
            // editable.
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (teDescripcion.Enabled && !teDescripcion.ReadOnly) teDescripcion.Focus();
            }
        }
        #endregion

        private void FrmCRUDMotivoDescarte_Load(object sender, EventArgs e)
        {
            // Applies the same CenterScreen start position that the designer sets.
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
