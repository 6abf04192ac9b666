/*
 * Runs a single-record editor for a lot (Lote) of one establishment, switching between viewing,
 * creating and editing. The constructor takes an establishment id, fills the type lookup and
 * proposes the next lot number. PrepararFormulario is then called with a verb and, except for
 * Crear, an existing Lote. The navigation buttons move the form between verbs. Saves read the
 * controls into a VMUnico through ObtenerVM, pass the required and collision checks, and then use
 * an Entity Framework context opened for that one operation. The fields entidadPrincipal,
 * idEntidadPrincipal and verboActualDelFormulario hold the state that every handler reads.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using DXApp.Forms.GestionLotes.ResxFiles;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;

namespace DXApp.Forms.GestionLotes
{
    public partial class FrmCRUDLote : TabForm
    {
        #region Atributos y Constructores
        /// <summary>
        /// resxOwn holds this form's own texts, such as titles and field errors; resxOwnD holds the
        /// shared dialog texts used in message boxes.
        /// </summary>
        private ResourceManager resxOwn, resxOwnD;
        /// <summary>
        /// Null while creating, until GuardarEntidad stores the new key. Once set, ObtenerVM and
        /// TransferirDatosDeVMAEntidad copy it into LoteId so that later saves target the same row.
        /// </summary>
        System.Nullable<int> idEntidadPrincipal = new Nullable<int>();
        /// <summary>
        /// The lot being shown or edited. CargarEntidadEnPropiedad, GuardarEntidad and
        /// ModificarEntidad replace it with an instance reloaded with its Establecimiento, which
        /// the title needs. EliminarEntidad and LimpiarControles set it to null.
        /// </summary>
        private CDatos.DataModel.Lote entidadPrincipal = null;
        /// <summary>
        /// Replaced by BuscarTiposLote with the types read from RepositorioParametros.TiposLote.
        /// </summary>
        List<CDatos.DataModel.TipoLote> listaTiposLote = null;
        FocoControles f;
                
        /// <summary>
        /// Starts as Consultar, the enum's first member, until CambiarEstado sets it. Every button
        /// handler branches on it.
        /// </summary>
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// Reset and then set by each call to LogicaBotonCerrar, which also returns it.
        /// </summary>
        private bool puedeCerrarFormulario = true;
        private object parametros = null;
        /// <summary>
        /// The last lot number proposed. BuscarNumeracion sets it to the highest existing number
        /// plus one, and AbrirNuevo adds one more for each new lot.
        /// </summary>
        int ContLotes = 0;
        /// <summary>
        /// The establishment that TransferirDatosDeVMAEntidad assigns to every saved lot.
        /// </summary>
        int EstablecimientoId = 0;
        
        private DataLayoutControl lcUnico;

        /// <summary>
        /// Consultar views read-only, Crear edits a new lot and Modificar edits an existing one.
        /// PrepararFormulario and CambiarEstado have no case for Inicial, so passing it changes
        /// neither the verb nor the buttons.
        /// </summary>
        public enum Verbo { Consultar, Crear, Modificar, Inicial }

        /// <summary>
        /// A plain snapshot of the controls, built by ObtenerVM. Blank text becomes null and a
        /// blank number or type becomes -1, so the checks test for null and for values above zero.
        /// </summary>
        public class VMUnico
        {
            /// <summary>
            /// Stays 0 unless the form already has an id.
            /// </summary>
            public int LoteId { get; set; }
            public string Descripcion { get; set; }
            public int Numero { get; set; }
            public int EstablecimientoId { get; set; }
            public string Notas { get; set; }
            public int TipoLoteId { get; set; }           
            public bool Activo { get; set; }
        }
        /// <summary>
        /// The order matters. InitializeComponent creates the controls that the later calls write
        /// to, and the lookup is bound before the number is proposed. The establishment id scopes
        /// the numbering and is kept for saves.
        /// </summary>
        public FrmCRUDLote(int establecimientoId)
        {
            InitializeComponent();

            AdaptadorUI.AplicarAdaptacionVisual(this);

            this.resxOwn = new ResourceManager("DXApp.Forms.GestionLotes.ResxFiles.FrmCRUDLoteResx",
                                        typeof(FrmCRUDLote).Assembly);
            this.resxOwnD = new ResourceManager("DXApp.ResxFiles.Dialogos",
                                        typeof(FrmCRUDLote).Assembly);

            // InicializarListaDeEntidades binds an empty list first; BuscarTiposLote then rebinds
            // the lookup to the loaded types.
            InicializarListaDeEntidades();
            BuscarTiposLote();
            // Runs before EstablecimientoId is stored, so the id is passed in as an argument.
            BuscarNumeracion(establecimientoId);

            EstablecimientoId = establecimientoId;
            this.f = new FocoControles();
        }

        /// <summary>
        /// Devuelve el Id de la Entidad que se esta usando (en crear es null hasta guardar)
        /// </summary>
        public System.Nullable<int> IdEntidadPrincipal
        {
            get { return this.idEntidadPrincipal; }
        }

        /// <summary>
        /// Devuelve el verbo Actual del Formulario
        /// </summary>
        public Verbo VerboActualDelFormulario
        {
            get { return this.verboActualDelFormulario; }
        }

        /// <summary>
        /// Prepara la lista y el binding de los tipos de lote
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaTiposLote = new List<TipoLote>();

            this.sleTipoLote.Properties.DataSource = listaTiposLote;
        }

        private void BuscarTiposLote()
        {
            // Clearing the columns first stops a repeated call from adding a second "Tipo Lote"
            // column.
            sleTipoLote.Properties.Columns.Clear();

            // ToList loads the types once, and that list is what the lookup binds to.
            listaTiposLote = RepositorioParametros.TiposLote.ToList();

            var bindingSource = new BindingSource { DataSource = listaTiposLote };

            // The lookup shows Descripcion and stores TipoLoteId as its EditValue, which ObtenerVM
            // parses as an int.
            this.sleTipoLote.Properties.DataSource = bindingSource; 
            this.sleTipoLote.Properties.DisplayMember = "Descripcion";
            this.sleTipoLote.Properties.ValueMember = "TipoLoteId";
            this.sleTipoLote.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Tipo Lote"));

            // Preselects the type whose TipoLoteId is 1 for a new lot.
            this.sleTipoLote.EditValue = 1;


        }

        /// <summary>
        /// Proposes the next lot number for the establishment by loading its lots, taking the
        /// highest Numero and adding one. For example, existing numbers 3, 7 and 5 give 8. With no
        /// lots, ContLotes stays 0 and becomes 1.
        /// </summary>
        private void BuscarNumeracion(int establecimientoId)
        { 
            List<CDatos.DataModel.Lote> temp = null;

            using (CDatos.Model ctx = ConexionActual.CrearDbContext())
            {
                // The lots are loaded into memory and the maximum is taken there. The Count check
                // below avoids calling Max on an empty sequence, which throws.
                temp = ctx.Lotes.Where(x => x.EstablecimientoId == establecimientoId).ToList();
            }

            if (temp.Count > 0)
                ContLotes = temp.Select(e => e.Numero).Max();

            ContLotes++;

            this.teNumero.Text = ContLotes.ToString();
        }
        #endregion


        #region Logica Formulario
        
        /// <summary>
        /// Prepara el formulario base para Crear, Consultar o Modificar
        /// </summary>
        /// <param name="estadoABMC"></param>
        /// <param name="entidad"></param>
        public void PrepararFormulario(Verbo estadoABMC, ref CDatos.DataModel.Lote entidad, object parametros = null)
        {
            this.parametros = parametros;
            // Consultar and Modificar reload the passed lot before filling the controls. Crear
            // only creates a blank Lote and leaves the controls as they are, so the caller has to
            // clear or prefill them, as AbrirNuevo does.
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    // Only Consultar sets read-only here; the Modificar path depends on
                    // AbrirModificar having cleared it first.
                    EstablecerControlesEnSoloLectura(true);
                    this.CambiarEstado(Verbo.Consultar);
                    break;
                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    break;
                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    this.CambiarEstado(Verbo.Modificar);
                    break;
            }
            // Runs after CambiarEstado because the title depends on the new verb. EstablecerFoco
            // then focuses the name box only if it is editable.
            ConfigurarTituloDeFormulario();
            EstablecerFoco();
        }

        /// <summary>
        /// In Consultar and Modificar the title is the resource text followed by the description
        /// and the establishment name in quotes; for example, lot "Lote A" in "Norte" gives
        /// TituloEnModificar "Lote A (Norte) ". It reads entidadPrincipal.Establecimiento, so the
        /// entity must be loaded with that navigation, as each reload in this form does.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            var titulo = string.Empty;
            switch (this.VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    titulo = string.Format("{0} \"{1}\"", this.resxOwn.GetString("TituloEnConsulta"),this.entidadPrincipal.Descripcion + " (" + this.entidadPrincipal.Establecimiento.Nombre + ") ");
                    break;
                case Verbo.Crear:
                    titulo = this.resxOwn.GetString("TituloEnCrear");
                    break;
                case Verbo.Modificar:
                    titulo = string.Format("{0} \"{1}\"", this.resxOwn.GetString("TituloEnModificar"), this.entidadPrincipal.Descripcion + " (" + this.entidadPrincipal.Establecimiento.Nombre + ") ");
                    break;
            }
            this.lcTitulo.Text = titulo;
        }

        /// <summary>
        /// Carga la entidad pasada como referencia en la propiedad EntidadPrincipal del Formulario
        /// </summary>
        /// <param name="entidad"></param>
        private void CargarEntidadEnPropiedad(CDatos.DataModel.Lote entidad)
        {
            // The key is kept separately so it survives entidadPrincipal being replaced and can be
            // reapplied on save.
            idEntidadPrincipal = entidad.LoteId;

            entidadPrincipal = entidad;

            // Attaches the passed entity to a context that lives only for this block, then queries
            // the lot again with Establecimiento included. That query result, not the passed
            // object, becomes entidadPrincipal. First throws if the lot is no longer in the
            // database.
            using (var ctx = ConexionActual.CrearDbContext())
            {
                ctx.Lotes.Attach(entidad);                
                entidadPrincipal = ctx.Lotes.Include(p => p.Establecimiento).
                    First(b => b.LoteId == entidad.LoteId);
            }
        }


        /// <summary>
        /// Carga la entidadprincipal en los controles del Formulario, se usa en consulta o modificacion
        /// </summary>
        
        private void CargarEntidadEnControles()
        {    
            // A null or empty description shows as empty text.
            this.teNombre.Text = string.IsNullOrEmpty(entidadPrincipal.Descripcion) ? string.Empty : entidadPrincipal.Descripcion;

            // A type id of zero or less leaves the lookup empty, so the required check flags it on
            // save.
            if (entidadPrincipal.TipoLoteId > 0)
                this.sleTipoLote.EditValue = entidadPrincipal.TipoLoteId;
            else
                this.sleTipoLote.EditValue = "";

            this.meNotas.Text = string.IsNullOrEmpty(entidadPrincipal.Notas) ? string.Empty : entidadPrincipal.Notas;

            // A number of zero or less shows as a blank box, which ObtenerVM reads as -1.
            if (entidadPrincipal.Numero > 0)
                this.teNumero.Text = entidadPrincipal.Numero.ToString();
            else
                this.teNumero.Text = "";


            this.cheActivo.IsOn = entidadPrincipal.Activo;
        }

       
        /// <summary>
        /// Limpiar los controles del Formulario, se usa en Crear
        /// </summary>
        private void LimpiarControles()
        {
            // Also called by AbrirNuevo before PrepararFormulario(Crear). It unlocks the controls
            // and turns Activo back on, the same default the designer gives the switch.
            this.teNombre.Text = "";
            this.sleTipoLote.Text = "";
            this.meNotas.Text = "";
            this.teNumero.Text = "";
            this.cheActivo.IsOn = true;
            entidadPrincipal = null;
            EstablecerControlesEnSoloLectura(false);
        }


        /// <summary>
        /// Establece todos los controles del Formulario en SoloLectura
        /// </summary>
        /// <param name="value"></param>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            // Exceptions thrown by these ReadOnly setters are caught and ignored.
            try
            {
                this.teNombre.ReadOnly = value;
                this.sleTipoLote.ReadOnly = value;
                this.meNotas.ReadOnly = value;
                this.teNumero.ReadOnly = value;
                this.cheActivo.ReadOnly = value;
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Cambiar el estado del Formulario segun el estado ABMC (Consultar-Crear-Modificar)
        /// Manejar tambien la visibildad de los botones de las Barras de Operaciones 
        /// </summary>
        /// <param name="nuevoEstado">Estado ABMC del Formulario</param>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            // Consultar shows new, edit, delete and close. Crear shows new, save-new and close.
            // Modificar shows new, save-changes, delete and close. The click handlers also check
            // the verb, so hiding a button is not the only guard.
            this.verboActualDelFormulario = nuevoEstado;
            switch (nuevoEstado)
            {
                case Verbo.Consultar:                                  
                    this.bbiAbrirNuevo.Visible = true;
                    this.bbiAbrirModificar.Visible = true;
                    this.bbiGuardarNuevo.Visible = false;
                    this.bbiGuardarCambios.Visible = false;
                    this.bbiEliminar.Visible = true;
                    this.bbNuevoSalir.Visible = true;
                    break;
                case Verbo.Crear:
                    this.bbiAbrirNuevo.Visible = true;
                    this.bbiAbrirModificar.Visible = false;
                    this.bbiGuardarNuevo.Visible = true;
                    this.bbiGuardarCambios.Visible = false;
                    this.bbiEliminar.Visible = false;
                    this.bbNuevoSalir.Visible = true;
                    break;
                case Verbo.Modificar:
                    this.bbiAbrirNuevo.Visible = true;
                    this.bbiAbrirModificar.Visible = false;
                    this.bbiGuardarNuevo.Visible = false;
                    this.bbiGuardarCambios.Visible = true;
                    this.bbiEliminar.Visible = true;
                    this.bbNuevoSalir.Visible = true;
                    break;
                       
            }
        }
        /// <summary>
        /// Carga el EntidadPrincipal con una nueva Instancia de la Entidad (Nuevo). Se usa en Modo Crear
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            // A fresh Lote not attached to any context. GuardarEntidad fills it from the controls
            // and adds it to a context.
            entidadPrincipal = new CDatos.DataModel.Lote();
        }



        /// <summary>
        /// No debe haber datos requeridos con valores (nulos o vacios) en los controles 
        /// </summary>
        /// <returns>Cuando no se cumple la regla retorna False</returns>
        private bool EstanTodosLosDatosRequeridos()
        {
            // Checks every required field instead of stopping at the first failure, so all missing
            // fields get their error icon at once. A field that passes has its error cleared.
            var valido = true;
            var vm = ObtenerVM();            

            if (vm.Descripcion == null)
            {
                dxErrorProvider.SetError(teNombre, resxOwn.GetString("RequeridoNombre"));
                valido = false;
            }     
            else
            {
                dxErrorProvider.SetError(teNombre, "");
            }

            // Catches both a blank box, read as -1, and an explicit 0.
            if (vm.Numero <= 0)
            {
                dxErrorProvider.SetError(teNumero, resxOwn.GetString("RequeridoNumero"));
                valido = false;
            }
            else
            {
                dxErrorProvider.SetError(teNumero, "");
            }

            if (vm.TipoLoteId <= 0)
            {
                dxErrorProvider.SetError(sleTipoLote, resxOwn.GetString("RequeridoTipoLote"));
                valido = false;
            }
            else
            {
                dxErrorProvider.SetError(sleTipoLote, "");
            }
                    
            return valido;
        }

        /// <summary>
        /// Los datos ingresados en los controles deben ser validos (numerico, Decimal, variable)
        /// </summary>
        /// <returns></returns>
        private bool EstanTodosLosDatosValidos()
        {
            // Returns true whatever the controls hold, so in LogicaBotonCrearYModificarEntidad the
            // collision check is the next gate.
            var valido = true;
                        

            return valido;
        }
        /// <summary>
        /// Control de Colisiones para Nombre y Numero
        /// </summary>
        /// <returns></returns>
        private bool HayColision()
        {
            // Asks NLote whether the description or the number collides, passing the VM's LoteId,
            // which is 0 while creating.
            bool hayColisiones = false;
            var vm = ObtenerVM();
            var nProveedor = new NLote();

            // Runs only after EstanTodosLosDatosRequeridos has passed, so clearing the name error
            // here cannot hide a missing-field message.
            if (nProveedor.ColisionNombre(vm.Descripcion, vm.LoteId, vm.EstablecimientoId))
            {
                hayColisiones = true;
                dxErrorProvider.SetError(teNombre, resxOwn.GetString("ColisionNombre"));
            }
            else
                dxErrorProvider.SetError(teNombre, "");


            // With no positive number the number check is skipped, and teNumero keeps whatever
            // error it already had.
            if (vm.Numero > 0)
            {
                if (nProveedor.ColisionNumero(vm.Numero, vm.LoteId, vm.EstablecimientoId))
                {
                    hayColisiones = true;
                    dxErrorProvider.SetError(teNumero, resxOwn.GetString("ColisionNumero"));
                }
                else
                    dxErrorProvider.SetError(teNumero, "");
            }

            return hayColisiones;
        }

        /// <summary>
        /// Cuando estoy en Crear o Modificar las reglas son distintas, quiero determinar si hay algo cargado.
        /// Se hace control para no guardar datos en blanco, y preguntar datos correctos si corresponde.
        /// </summary>
        /// <returns></returns>
        private bool HayCambios()
        {
            // Reports whether the controls differ from what the form started with in the current
            // verb. Consultar, and any verb not listed, returns false.
            var hayCambios = false;

            var vm = ObtenerVM();
            switch (VerboActualDelFormulario)
            {
                case Verbo.Crear:
                    // In Crear any filled field counts. The number box is prefilled with the
                    // proposed number and the lookup may hold the preselected type, so this is
                    // normally true unless the user clears both.
                    if (vm.Descripcion != null || vm.Numero > 0 || vm.TipoLoteId > 0 || vm.Notas != null)
                    {
                        hayCambios = true;
                    }
                    break;
                case Verbo.Modificar:
                    // Compares each editable field of the stored entity with the VM. A description
                    // or note stored as null equals a blank box, because ObtenerVM turns blanks
                    // into null.
                    if (entidadPrincipal != null && vm != null)
                    {
                        if (entidadPrincipal.Descripcion != vm.Descripcion || entidadPrincipal.Numero != vm.Numero || entidadPrincipal.TipoLoteId != vm.TipoLoteId 
                            || entidadPrincipal.Notas != vm.Notas || entidadPrincipal.Activo != vm.Activo)
                            hayCambios = true;
                    }
                  break;
            }
            return hayCambios;
        }
        #endregion

        #region Metodos de Implementacion del Formulario Base
        /// <summary>
        /// Abre un formulario para cargar un nuevo registro.
        /// </summary>
        private void bbiAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// Prepara el formulario para cargar un nuevo registro.
        /// </summary>
        private void AbrirNuevo()
        {
            // Asks only when there are unsaved changes. Passing false means the form is never
            // closed here; the result only says whether to discard the changes and continue.
            bool CerrarForm = this.LogicaBotonCerrar(false);
            // El parametro dice si se quiere cerrar el form que esta abierto, los botones son manejados aca

            if (CerrarForm)
            {
                // Clears the controls, the entity and the id before PrepararFormulario, so Crear
                // starts from a blank entity with no key.
                LimpiarControles();
                entidadPrincipal = null;
                idEntidadPrincipal = null;
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
                // Proposes the next number without asking the database again. If BuscarNumeracion
                // set 8, the first AbrirNuevo shows 9 and the next shows 10.
                ContLotes++;
                teNumero.Text = ContLotes.ToString();
            }
        }

        
        /// <summary>
        /// Logica para eliminar la entidad actual.
        /// </summary>
        private void bbiEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        /// <summary>
        /// Deletion is offered only in Consultar and Modificar. The user must confirm and
        /// Validaciones.LoteEnUso must report the lot as unused. Only a successful delete closes
        /// the form; a refusal or a failure shows a message and leaves it open.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            var EliminoElRegistro = false;

            if ((this.verboActualDelFormulario == Verbo.Modificar) ||
                 (this.verboActualDelFormulario == Verbo.Consultar))
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text,
                                 System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

                if (result == DialogResult.Yes)
                {
                    // Reads LoteId from entidadPrincipal, which both allowed verbs load before
                    // this point.
                    bool tieneRelaciones = Validaciones.LoteEnUso(entidadPrincipal.LoteId);

                    if (!tieneRelaciones)
                    {
                        if (!EliminarEntidad())
                        {
                            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                            DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                        }
                        else
                        {
                            EliminoElRegistro = true;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("NoSePuedeEliminar"), this.Text,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                    }
                }
            }
            if (EliminoElRegistro)
            {
                this.CerrarFormulario();
            }
        }

        /// <summary>
        /// Metodo que elimina una entidad en la base de datos.
        /// </summary>
        /// <returns>Booleano que determina si fue o no eliminada la entidad.</returns>
        private bool EliminarEntidad()
        {
            // Deletes the row with the current LoteId in its own context. If no row matches,
            // nothing is removed but true is still returned. Any exception, such as a database
            // error from SaveChanges, gives false.
            try
            {
                bool funciono;
                funciono = true;
                using (var ctx = ConexionActual.CrearDbContext())
                {

                    var entidadParaEliminar = (from mr in ctx.Lotes
                                               where mr.LoteId == entidadPrincipal.LoteId
                                               select mr).FirstOrDefault();

                    if (entidadParaEliminar != null)
                    {
                        ctx.Lotes.Remove(entidadParaEliminar);
                        ctx.SaveChanges();
                        Trace.TraceInformation("Lote Borrado... " + entidadPrincipal.Descripcion + DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login);
                        // Cleared only after the log line, which still reads its description.
                        entidadPrincipal = null;
                    }
                }

                return funciono;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Pasa el formulario a modo modificar el registro actual.
        /// </summary>
        private void bbiAbrirModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Editing is allowed only from Consultar; any other verb shows a not-allowed message.
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                EstablecerFoco();
                AbrirModificar();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }

        }

        /// <summary>
        /// From Consultar, HayCambios is false, so LogicaBotonCerrar asks nothing. The controls are
        /// unlocked before PrepararFormulario reloads the lot from the database and focuses the
        /// name box.
        /// </summary>
        private void AbrirModificar()
        {
            LogicaBotonCerrar(false);
            EstablecerControlesEnSoloLectura(false);
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);            
        }


        /// <summary>
        /// Guarda los cambios hechos a la entidad.
        /// </summary>
        
        private void bbiGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {
            // The button is hidden in other verbs, but the verb is checked again here.
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Guarda una nueva entidad.
        /// </summary>

        private void bbiGuardarNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Logica especializada para crear ó modificar una entidad lote.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            // Required fields, validity and collisions are checked left to right, and the first
            // false stops the chain. HayCambios then decides whether anything is written. An
            // exception not caught lower down, such as one from int.Parse in ObtenerVM, ends in
            // the generic save-error warning.
            try
            {
                if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                {
                    if (HayCambios())
                    {
                        switch (verboActualDelFormulario)
                        {
                            case Verbo.Crear:

                                // On failure the method returns early, so the form stays in its
                                // current verb and keeps the user's input.
                                if (!GuardarEntidad())
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text,
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                                    return;
                                }
                                break;

                            case Verbo.Modificar:

                                if (!ModificarEntidad())
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text,
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                                    return;
                                }

                                break;

                        }

                        // After a create, the form moves to Modificar with the controls still
                        // editable and the new id kept, so the next save updates the same row.
                        // After a modify, PrepararFormulario reloads the lot and locks the
                        // controls in Consultar.
                        if (verboActualDelFormulario == Verbo.Crear)
                        {
                            this.CambiarEstado(Verbo.Modificar); // Estamos en modo modificar
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();

                        }
                        else
                        {
                            this.CambiarEstado(Verbo.Consultar);  // Estamos en modo consulta

                            PrepararFormulario(Verbo.Consultar, ref entidadPrincipal);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                    }
                    else
                    {
                        // With no changes, nothing is written; the form locks the controls and
                        // returns to Consultar.
                        EstablecerControlesEnSoloLectura(true);
                        this.CambiarEstado(Verbo.Consultar);  // Estamos en modo consulta
                        ConfigurarTituloDeFormulario();
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Metodo que guarda una nueva entidad en la base de datos.
        /// </summary>
        /// <returns>Booleano que determina si fue o no guardada la entidad.</returns>
        private bool GuardarEntidad()
        {
            // TransferirDatosDeVMAEntidad copies the controls into entidadPrincipal, which is then
            // added and saved. LoteId is read after SaveChanges to become idEntidadPrincipal. The
            // lot is then queried again with Establecimiento, so the title can show the
            // establishment name.
            try
            {                              
                bool funciono;
                funciono = true;              

                
                TransferirDatosDeVMAEntidad();
                using (var ctx = ConexionActual.CrearDbContext())
                {
                    ctx.Lotes.Add(entidadPrincipal);
                    ctx.SaveChanges();
                    Trace.TraceInformation("Lote Guardado... " + entidadPrincipal.Descripcion + DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login);
                    this.idEntidadPrincipal = this.entidadPrincipal.LoteId;
                    this.entidadPrincipal = ctx.Lotes.Include(p => p.Establecimiento).
                        First(b => b.LoteId == entidadPrincipal.LoteId);
                }                

                return funciono;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Metodo que modifica a una entidad en la base de datos.
        /// </summary>
        /// <returns>Booleano que determina si fue o no modificada la entidad.</returns>
        /// 

        private bool ModificarEntidad()
        {
            // Saves all of entidadPrincipal's values as an update of the row with its LoteId, then
            // reloads the lot with Establecimiento.
            try
            {
                bool funciono;
                funciono = true;

                TransferirDatosDeVMAEntidad();
                using (var ctx = ConexionActual.CrearDbContext())
                {
                    // Attach also attaches entities reachable through navigation properties.
                    // Clearing TipoLote leaves only TipoLoteId to carry the type, so no type
                    // object is pulled into this context.
                    entidadPrincipal.TipoLote = null;
                    ctx.Lotes.Attach(entidadPrincipal);
                    // Marking the entry Modified makes SaveChanges update every mapped column, not
                    // only the ones the user changed.
                    ctx.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                    ctx.SaveChanges();
                    Trace.TraceInformation("Lote Modificado... " + entidadPrincipal.Descripcion + DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login);
                    this.entidadPrincipal = ctx.Lotes.Include(p => p.Establecimiento).
                        First(b => b.LoteId == entidadPrincipal.LoteId);
                }

                return funciono;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Cierra el formulario.
        /// </summary>
        private void CerrarFormulario()
        {
            // Disposes the form instead of closing it, and the designer's Dispose override
            // releases the components container. Nothing on the form should be used afterwards.
            this.Dispose();
        }

        /// <summary>
        /// Este método interactua con ocurre en el Formulario Base cuando se invoca al evento clic del botón Cerrar, Salir o cierre mediante la cruz (x).
        /// </summary>
        /// <param name="CerrarFrm">Permite debe indicarle al boton que accion debe realizar.</param>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {                     
            // Closing is allowed by default. It is blocked only in Crear or Modificar when there
            // are unsaved changes and the user answers No to discarding them.
            this.puedeCerrarFormulario = true;
 
            if ((this.VerboActualDelFormulario == Verbo.Crear) ||
                (this.VerboActualDelFormulario == Verbo.Modificar))
            {
                // Esta consulta sirve para determinar si hubo algun cambio en los datos para preguntar
                if (HayCambios())
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text,
                                 System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                    if (result == DialogResult.No)
                    {
                        this.puedeCerrarFormulario = false;                      
                    }
                    else 
                    {
                        this.puedeCerrarFormulario = true;
                    }
                }
            }
            // With CerrarFrm true, from the close button, the form is disposed when closing is
            // allowed. With false, from AbrirNuevo and AbrirModificar, the result only says
            // whether to go on.
            if (this.puedeCerrarFormulario && CerrarFrm)
            {
                this.CerrarFormulario();
            }
            return this.puedeCerrarFormulario;
        }


        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);        //El true es por si queremos cerrarlo o no desde el boton otra vez
        }
        #endregion
        
        #region Metodos de Implementación de Controles y Validaciones
        /// <summary>
        /// Construlle VM genericamente. Converciones "" a NULL y similares
        /// </summary>
        /// <returns></returns>
        private VMUnico ObtenerVM()
        {
            var vm = new VMUnico();
            
            // Whitespace-only text counts as empty, and kept text is trimmed; for example, "  Lote
            // A " becomes "Lote A".
            vm.Descripcion = string.IsNullOrEmpty(this.teNombre.Text.Trim()) ? null : this.teNombre.Text.Trim();

            // A blank box becomes -1, which the required check rejects. Any other text goes
            // through int.Parse, which throws if it is not an integer in the int range.
            if (this.teNumero.Text != "")
                vm.Numero = int.Parse(this.teNumero.Text);
            else 
                vm.Numero = -1;

            // EditValue holds the selected TipoLoteId. Null or empty, as after the Delete key or
            // the delete button, gives -1.
            if (this.sleTipoLote.EditValue != null && this.sleTipoLote.EditValue.ToString() != "")
                vm.TipoLoteId = int.Parse(this.sleTipoLote.EditValue.ToString());
            else
                vm.TipoLoteId = -1;
                                   
           
            vm.Notas = string.IsNullOrEmpty(this.meNotas.Text.Trim()) ? null : this.meNotas.Text.Trim();                       

            vm.Activo = this.cheActivo.IsOn;

            // With no id yet, LoteId stays 0.
            if (IdEntidadPrincipal.HasValue)
                vm.LoteId = (int)this.idEntidadPrincipal;
            
            return vm;
        }

        /// <summary>
        /// Pasa a la Propiedad EntidadPrincipal el contenido de los controles del Formulario
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            // Overwrites every editable field from the controls and sets EstablecimientoId to the
            // one given to the constructor. The stored id is reapplied so an update targets the
            // original row.
            var vm = ObtenerVM();

            entidadPrincipal.Activo = vm.Activo;
            entidadPrincipal.TipoLoteId = vm.TipoLoteId;           
            entidadPrincipal.Descripcion = vm.Descripcion;
            entidadPrincipal.Notas = vm.Notas;
            entidadPrincipal.Numero = vm.Numero;
            entidadPrincipal.EstablecimientoId = this.EstablecimientoId;
            
            if (IdEntidadPrincipal.HasValue)
                entidadPrincipal.LoteId = (int)this.IdEntidadPrincipal;
        }


        /// <summary>
        /// Establece el foco en un control seleccionado del Formulario: Nombre
        /// </summary>
        private void EstablecerFoco()
        {               
            // In Consultar the name box is read-only, so focus is left where it is.
            if(!this.teNombre.ReadOnly)
            {
                this.teNombre.Focus();
            }
        }

 
        #endregion

        #region Metodos de Implementacion de Eventos
        private void teNombre_Enter(object sender, EventArgs e)
        {
        }

        private void teNumero_Enter(object sender, EventArgs e)
        {
        }

        private void sleTipoLote_Enter(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Wired to the switch's Enter event in the designer, as cheActivo_Leave is to Leave; both
        /// bodies are empty.
        /// </summary>
        private void cheActivo_Enter(object sender, EventArgs e)
        {
        }

        private void meNotas_Enter(object sender, EventArgs e)
        {
        }

        private void cheActivo_Leave(object sender, EventArgs e)
        {
        }

        private void meNotas_Leave(object sender, EventArgs e)
        {
        }




        #region Validacion y controles

        /// <summary>
        /// Return moves focus to the number box only if it is editable; in read-only mode the key
        /// does nothing here.
        /// </summary>
        private void teNombre_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter se controla en los KeyDown y no en los Keypress
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!this.teNumero.ReadOnly)
                    this.teNumero.Focus();
            }
        }

        #endregion



        /// <summary>
        /// The Delete key closes the drop-down and clears the selection, leaving the type blank so
        /// the required check flags it on save.
        /// </summary>
        private void sleTipoLote_KeyUp(object sender, KeyEventArgs e)
        {
            var ctrl = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                ctrl.ClosePopup();
                ctrl.EditValue = null;
            }
        }

        /// <summary>
        /// Matches the designer's second editor button, whose tag is "DELETE". Clearing both
        /// EditValue and Text empties the lookup.
        /// </summary>
        private void sleTipoLote_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var ctrl = (LookUpEdit)sender;

            var tag = System.Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                this.sleTipoLote.EditValue = null;
                this.sleTipoLote.Text = null;
            }
        }

        /// <summary>
        /// Empty; all setup runs in the constructor and in PrepararFormulario.
        /// </summary>
        private void FrmCRUDLote_Load(object sender, EventArgs e)
        {
           
        }

        #endregion



    }

}
