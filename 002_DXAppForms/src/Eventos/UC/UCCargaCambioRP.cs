/*
 * Lets a user enter or edit one RP change event (EventoCambioRP) for a single animal and writes it
 * to the database. The host sets EsCarga first, then EntidadPrincipal (which creates the resource
 * managers and may load the responsible list), then Bovino (which bounds the date editor). After
 * that it calls CargarEntidadEnControles or PrepararParaNuevo. ObtenerVM reads the editors into a
 * VMUnico, and TransferirDatosDeVMAEntidad copies that snapshot onto entidadPrincipal.
 * GuardarEntidad, ModificarEntidad and EliminarEntidad run inside a transaction on a fresh context
 * and keep the animal's stored RP in step with the change records. Validation messages are
 * attached to the editors through dxErrorProvider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System.Diagnostics;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using CDatos.Interfaces;
using DXApp.Forms.Eventos.RexsFiles;
using DXApp.Forms.Eventos;
using DXApp.Forms.GestionResponsables;
using DevExpress.XtraGrid.Columns;
using DXApp.Helpers;
using DXApp.ResxFiles;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaCambioRP : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Both managers are created only in the EntidadPrincipal setter and stay null until then,
        /// so any message lookup in validation or in lciFecha_DoubleClick throws if
        /// EntidadPrincipal was never assigned.
        /// </summary>
        ComponentResourceManager resxOwn;
        ComponentResourceManager resxOwnD;
        
        /// <summary>
        /// Once set, ObtenerVM copies this id into VMUnico.CambioRPId and
        /// TransferirDatosDeVMAEntidad copies it into the entity. GuardarEntidad and
        /// ModificarEntidad overwrite it with the database id after the insert.
        /// </summary>
        private int? idEntidadPrincipal;
        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
            set { idEntidadPrincipal = value; }
        }

        /// <summary>
        /// Decides which comparison HayCambios runs. Only Crear and Modificar are compared there.
        /// </summary>
        private Verbo verboActualDelFormulario;
        public Verbo VerboActualDelFormulario
        {
            get { return verboActualDelFormulario; }
            set { verboActualDelFormulario = value; }
        }

        /// <summary>
        /// The record being shown or edited. LimpiarControles, EliminarEntidad and ModificarEntidad
        /// set it to null. PrepararParaNuevo replaces it without going through the property setter.
        /// </summary>
        private EventoCambioRP entidadPrincipal;

        public EventoCambioRP EntidadPrincipal
        {
            get { return entidadPrincipal; }
            // Assigning this has side effects beyond storing the value: it builds both resource
            // managers and a FocoControles, and it loads the responsible combo unless EsCarga is
            // true.
            set
            {
                entidadPrincipal = value;

                resxOwn = new ComponentResourceManager(typeof(FrmCRUDCambioRPResx));
                resxOwnD = new ComponentResourceManager(typeof(Dialogos));

                f = new FocoControles();

                // EsCarga is read at this moment, so it has to be set before EntidadPrincipal is
                // assigned for the skip to apply.
                if (!EsCarga)
                    CargarCombos();
            }
        }
        
        private Animal bovino;
        public Animal Bovino
        {
            get { return bovino; }
            // A null animal leaves the date limits and layout untouched. A non-null animal
            // restricts deFecha to the range from its birth date up to the moment of assignment.
            set
            {
                bovino = value;

                if (bovino != null)
                {
                    deFecha.Properties.MinValue = bovino.FechaNacimiento;
                    deFecha.Properties.MaxValue = DateTime.Now;
                    // The flow layout and the HacerOrdenable helper are applied only outside
                    // EsCarga mode, and again only if EsCarga was set beforehand.
                    if (!EsCarga)
                    {
                        this.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
                        DXApp.Helpers.LayoutControlItemHelper.HacerOrdenable(layoutControlGroupÚnico);
                    }
                }
            }
        }

        private DateTime fechaEntidad;
        
        private FocoControles f;

        /// <summary>
        /// TransferirDatosDeVMAEntidad copies this into the entity only when it is greater than
        /// zero. A null, zero or negative value stores a null CargaId.
        /// </summary>
        private int? cargaId;
        public int? CargaId
        {
            get
            {
                return cargaId;
            }
            set
            {
                cargaId = value;
            }
        }

        /// <summary>
        /// Read by the EntidadPrincipal and Bovino setters, not by the constructor, so changing it
        /// after those assignments has no effect on them.
        /// </summary>
        public bool EsCarga = false;
        public UCCargaCambioRP()
        {
            InitializeComponent();

            // Binds an empty list so the lookup has a data source before CargarCombos or
            // BuscarResponsable supplies real rows.
            InicializarListaDeEntidades();

            this.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            // The designer already wires Control_KeyDown on the four editors. Walking the tree
            // here adds it again to them and to every container and inner control, so one key
            // press can reach the handler more than once.
            AsignarEventoKeyDown(this);

            // Fecha actual
            deFecha.DateTime = System.DateTime.Now;
            // Sets the same dd/MM/yyyy mask the designer uses and switches it to the
            // caret-advancing date mask type.
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
        }

        /// <summary>
        /// Depth-first walk: each child gets the handler, and the walk recurses only into children
        /// that have their own children.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control c in control.Controls)
            {
                c.KeyDown += Control_KeyDown;

                if (c.HasChildren)
                {
                    AsignarEventoKeyDown(c);
                }
            }
        }
        /// <summary>
        /// Raised once per press of Keys.Multiply from any control reached by Control_KeyDown.
        /// </summary>
        public event EventHandler TeclaMasPresionada;
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Because the handler can run several times for one press, the Handled check makes
            // every call after the first do nothing, so TeclaMasPresionada fires only once.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                // SuppressKeyPress stops the '*' character from being typed into the focused
                // editor.
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Replaced by BuscarResponsable and MasResponsable. The lookup is rebound to a new
        /// BindingSource each time.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }

        private void InicializarListaDeEntidades()
        {
            this.listaResponsables = new List<Responsable>();

            this.sleResponsable.Properties.DataSource = this.listaResponsables;
        }

        /// <summary>
        /// Rebuilds the popup columns from scratch and binds only active responsibles. Because
        /// ValueMember is ResponsableId, EditValue ends up holding that id, which ObtenerVM later
        /// parses with int.Parse.
        /// </summary>
        private void BuscarResponsable()
        {
            this.sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.Where(x => x.Activo).ToList();
            var BS = new BindingSource()
            {
                DataSource = listaResponsables
            };
            this.sleResponsable.Properties.DataSource = BS;
            this.sleResponsable.Properties.DisplayMember = "Nombre";
            this.sleResponsable.Properties.ValueMember = "ResponsableId";

            //personalizar columnas
            this.sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            this.sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        /// <summary>
        /// Snapshot of the editors at one instant. String fields are null when the source text is
        /// empty, and CambioRPId stays 0 when no id has been assigned.
        /// </summary>
        public class VMUnico
        {
            public int CambioRPId { get; set; }
            public DateTime? Fecha { get; set; }
            public int? ResponsableId { get; set; }

            public string RPNuevo { get; set; }
            public string RPAnterior { get; set; }
            public string Notas { get; set; }

        }

        /// <summary>
        /// HayCambios compares only Crear and Modificar. Consultar and Inicial always report no
        /// changes.
        /// </summary>
        public enum Verbo
        {
            Consultar,
            Crear,
            Modificar,
            Inicial
        }

        /// <summary>
        /// Delegates the lookup setup to LlenarRepositorios, passing the editor by reference
        /// together with the current list.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }


        /// <summary>
        /// Writes the field directly rather than through the EntidadPrincipal setter, so resource
        /// managers and combos are not rebuilt.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            this.entidadPrincipal = new EventoCambioRP();
        }

        public void PrepararParaNuevo()
        {
            CargarNuevaEntidadEnPropiedad();
        }

        /// <summary>
        /// Requires entidadPrincipal to be non-null. Setting deFecha.EditValue first fires
        /// deFecha_EditValueChanged, which writes a bare previous tag into teRPOrigen. The label is
        /// then overwritten further down with the prefixed text, so the prefixed text is what
        /// remains.
        /// </summary>
        public void CargarEntidadEnControles()
        {
            deFecha.EditValue = entidadPrincipal.Fecha;
            fechaEntidad = entidadPrincipal.Fecha;
            // A zero or negative ResponsableId is treated the same as null and clears the lookup.
            if (entidadPrincipal.ResponsableId != null && entidadPrincipal.ResponsableId > 0)
                sleResponsable.EditValue = entidadPrincipal.ResponsableId;
            else
                sleResponsable.EditValue = null;
            meNotas.Text = entidadPrincipal.Observaciones;
            // When RPActual is null, teRPNuevo keeps whatever text it already had.
            if(entidadPrincipal.RPActual != null)
                teRPNuevo.Text = entidadPrincipal.RPActual;
            
            if(entidadPrincipal.RPAnterior != null)
                teRPOrigen.Text = "Caravana Anterior " + entidadPrincipal.RPAnterior.ToString();
            else
            {
                // Opens a separate short-lived context just to read the animal's current RP,
                // because the record has no RPAnterior. If the animal is not found, the label
                // keeps the text written by the date handler.
                using(var conexion = ConexionActual.CrearDbContext())
                {
                    var dato = conexion.Animales.FirstOrDefault(x => x.AnimalId == entidadPrincipal.AnimalId);
                    if (dato != null)
                    {
                        teRPOrigen.Text = "Caravana Anterior " + dato.RP;
                    }
                }
            }
            
            // A DateTime formatted with "dd/MM/yyyy" is never empty, so the label always shows the
            // record's FechaActualizacion in that format inside the parentheses.
            sliActualizacion.Text = "F.Ult. Actualización (" + (String.IsNullOrEmpty(entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) ? string.Empty : entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) + ")";
            

        }

        /// <summary>
        /// Only enabled editors are cleared. An editor disabled by clicking its caption keeps its
        /// value for the next entry, and deFecha is never cleared here. Because entidadPrincipal
        /// becomes null, PrepararParaNuevo must run before GuardarEntidad.
        /// </summary>
        public void LimpiarControles()
        {
            sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";
            if (sleResponsable.Enabled)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }
            if (teRPNuevo.Enabled)
            {
                teRPNuevo.Text = "";
                
            }
            
            teRPOrigen.Text = "";

            

            if (meNotas.Enabled)
                meNotas.Text = "";

            this.entidadPrincipal = null;

            EstablecerControlesEnSoloLectura(false);

            // Focus goes to the date only when it is editable. The read-only flag was just
            // cleared, so this normally succeeds.
            if (!this.deFecha.ReadOnly)
            {
                deFecha.Focus();
            }
        }

        /// <summary>
        /// Toggles read-only on the four editors together. Enabled, which the caption clicks
        /// toggle, is left untouched.
        /// </summary>
        public void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                deFecha.ReadOnly = value;
                meNotas.ReadOnly = value;
                teRPNuevo.ReadOnly = value;
                sleResponsable.ReadOnly = value;
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Clears the date message before checking. ObtenerVM always fills Fecha from
        /// deFecha.DateTime, so an empty editor is actually caught by the EditValue test in
        /// EstanTodosLosDatosValidos.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            dxErrorProvider.SetError(this.deFecha, "");

            bool dataIsValid = true;
            UCCargaCambioRP.VMUnico item = ObtenerVM();

            if (item.Fecha.HasValue == false)
            {
                dxErrorProvider.SetError(this.deFecha, resxOwn.GetString("RequeridoFecha"));
                dataIsValid = false;
            }
            return dataIsValid;
        }

        /// <summary>
        /// Every failing check writes to the same deFecha slot, so when several fail only the last
        /// message set is shown. The method returns false if any check failed.
        /// </summary>
        private bool EstanTodosLosDatosValidos()
        {
            UCCargaCambioRP.VMUnico item = ObtenerVM();

            bool dataIsValid = true;
           
            // EditValue is tested rather than the VMUnico date, because the snapshot date always
            // has a value.
            if (deFecha.EditValue == null)
            {
                dxErrorProvider.SetError(this.deFecha, resxOwn.GetString("RequeridoFecha"));
                dataIsValid = false;
            }

            else
            {
                //valida que las fechas ingresadas sean correctas.
                if (Validaciones.ValidarFecha(item.Fecha.Value) == false)
                {
                    dxErrorProvider.SetError(this.deFecha, resxOwnD.GetString("FechasSistemaSuperior"));
                    dataIsValid = false;
                }


                // With no animal set, only the system-date check runs. The birth, discard and
                // later-change checks are skipped.
                if (bovino != null)
                {
                    //verificar que la fecha sea posterior al nacimiento
                    if (Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, item.Fecha.Value) == false)
                    {
                        dxErrorProvider.SetError(this.deFecha, resxOwnD.GetString("FechaEventoAnteriorNacimiento"));
                        dataIsValid = false;
                    }

                    //verificar que la fecha del evento no sea posterior a la fecha de evento de descarte.
                    if (bovino.EstadoAnimalId == 2 && bovino.Descartes.Count() > 0)
                    {
                        var descarte = bovino.Descartes.First();

                        if (Validaciones.ValidarFechaEventoDescarte(bovino, item.Fecha.Value, -1) == false)
                        {
                            dxErrorProvider.SetError(this.deFecha, resxOwnD.GetString("EventoPosteriorAlDescarte"));
                            dataIsValid = false;
                        }
                    }

                    // Requires entidadPrincipal to be non-null, because its CambioRPId is passed
                    // so the current record is not counted as a later change. The message is shown
                    // as a warning, but it still makes validation fail and blocks saving.
                    if (!Validaciones.ValidaCambiosRPPosteriores(bovino, item.Fecha.Value, entidadPrincipal.CambioRPId))
                    {
                        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                        dxErrorProvider.SetError(this.deFecha, "Hay Cambios de Caravana Posteriores", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                        dataIsValid = false;
                    }
                }

            }

            return dataIsValid;
        }

        /// <summary>
        /// Supplies the warning image only for ErrorType.Warning. Other error types keep the
        /// provider's default icon.
        /// </summary>
        private void DXErrorProvider_GetErrorIcon(GetErrorIconEventArgs e)
        {
            Image img = Properties.Resources.warning_16x16;
            if (e.ErrorType == DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning)
            {
                e.ErrorIcon = img;
            }
        }

        /// <summary>
        /// Validar calls this only after both earlier checks pass, so clearing the date message
        /// here cannot erase one of their messages. Returns true when there is a collision.
        /// </summary>
        private bool HayColision()
        {
            bool hayColision = false;
            dxErrorProvider.SetError(this.deFecha, "");

            UCCargaCambioRP.VMUnico item = ObtenerVM();
            if (bovino != null)
            {
                // Passing item.CambioRPId lets the check skip the record being edited. For a new
                // record that value is 0.
                if (Validaciones.ValidaColisiondeFechaEnCambioRP(bovino, item.Fecha.Value, item.CambioRPId) == false)
                {
                    dxErrorProvider.SetError(this.deFecha, resxOwn.GetString("ColisionFecha"));
                    hayColision = true;
                }

                //valida que la caravana no se repita.

                if (Negocio.Clases.NAnimal.ColisionCaravana(item.RPNuevo, bovino.AnimalId, Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId))
                {
                    hayColision = true;
                    dxErrorProvider.SetError(this.teRPNuevo,resxOwn.GetString("ColisionCaravana"));
                }
                else
                    dxErrorProvider.SetError(this.teRPNuevo, "");



            }

            return hayColision;
        }

        /// <summary>
        /// For Crear, ObtenerVM always fills Fecha, so any call in that state reports changes. For
        /// Modificar, the stored values are compared with the trimmed control values, so an
        /// empty-string Observaciones against null Notas counts as a change. Modificar requires
        /// entidadPrincipal to be non-null.
        /// </summary>
        public bool HayCambios()
        {
            bool hayCambios = false;

            Debug.Print("Verbo " + VerboActualDelFormulario.ToString());

            UCCargaCambioRP.VMUnico item = ObtenerVM();

            if (item != null)
            {
                switch (this.VerboActualDelFormulario)
                {
                    case Verbo.Crear:

                        Debug.Print("CAMBIOS SE CREA: fecha 1: " + item.Fecha + " RPNuevo:" + item.RPNuevo);

                        if (item.Fecha != null || item.ResponsableId != null || item.Notas != null || item.RPNuevo != null)
                        {
                            hayCambios = true;
                        }

                        break;
                    case Verbo.Modificar:
                        
                        if (entidadPrincipal.Fecha != item.Fecha ||
                            entidadPrincipal.ResponsableId != item.ResponsableId ||
                            entidadPrincipal.RPActual != item.RPNuevo ||
                            entidadPrincipal.Observaciones != item.Notas )
                        {
                            hayCambios = true;
                        }
                    break;
                }
            return hayCambios;
            }
            else
                return false;
        }

        /// <summary>
        /// The &amp;&amp; chain short-circuits, so each later check runs only when the earlier ones
        /// pass. Any failure shows one generic warning box, and the detailed reasons stay on the
        /// editors.
        /// </summary>
        public bool Validar()
        {
            if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && HayColision() == false)
            {
                return true;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
                return false;
            }
        }


        /// <summary>
        /// Loads the record, writes a LogBorradoEvento describing it, removes its LogErroresEventos
        /// rows and the record itself, then commits. If the record is not found, nothing is deleted
        /// and the method still returns true. The animal's RP is updated after Commit, so that save
        /// is not part of the transaction.
        /// </summary>
        public bool EliminarEntidad()
        {
            try
            {
                bool f = true;
                string stringEvento = null;
                string rp = null;

                using (var conexion = ConexionActual.CrearDbContext())
                {
                    using (var transaction = conexion.Database.BeginTransaction())
                    {
                        try
                        {

                            string identificador = "";
                            // The identifier used in the trace message falls back from RP to
                            // Trazabilidad to IdentificadorElectronico, whichever is first
                            // non-null.
                            if (bovino != null)
                                identificador = bovino.RP == null ? (bovino.Trazabilidad == null ? bovino.IdentificadorElectronico : bovino.Trazabilidad) : bovino.RP;

                            EventoCambioRP dato = conexion.CambiosRP
                                            .Include(e => e.Responsable)
                                            .Include(e => e.Usuario)
                                            .Include(e => e.Carga)
                                            .Where(mr => mr.CambioRPId == entidadPrincipal.CambioRPId).FirstOrDefault();

                            if (dato != null)
                            {
                                // Kept so the animal's tag can be restored when no other change
                                // record remains.
                                rp = dato.RPAnterior;
                                //Vemos los datos de la carga
                                if (dato.CargaId != null && dato.CargaId > 0)
                                    stringEvento = CargaEventos.ArmarStringCarga(dato.CargaId.Value);
                                else
                                    stringEvento = null;

                                LogBorradoEvento log = new LogBorradoEvento();
                                log.CuerpoCarga = stringEvento;

                                if (bovino != null)
                                    log.CuerpoEvento = CargaEventos.ArmarStringEventoCambioRP(bovino, entidadPrincipal.CambioRPId);
                                log.FechaBorrado = System.DateTime.Now;
                                log.NombreEvento = "Desparacitado";
                                log.AnimalId = entidadPrincipal.AnimalId;

                                conexion.LogBorradoEventos.Add(log);
                                conexion.SaveChanges();

                                var lstLogErroresEventos = conexion.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.CambioRPId && c.NombreEventoPrincipal == "CambioRP").ToList();
                                if (lstLogErroresEventos != null)
                                {
                                    conexion.LogErroresEventos.RemoveRange(lstLogErroresEventos);
                                    conexion.SaveChanges();
                                }

                                conexion.CambiosRP.Remove(dato);
                                conexion.SaveChanges();
                                Trace.TraceInformation("Cambio RP Borrado... Animal(" + identificador + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + System.DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login);
                            }

                            transaction.Commit();
                            // Buscar en la tabla animal y actualizarlo
                            if (bovino != null)
                            {
                                Animal hembra = conexion.Animales
                                    .Where(x => x.AnimalId == bovino.AnimalId)
                                    .FirstOrDefault();

                                if (hembra != null)
                                {
                                    // Hacemos que busque si hay otro registro de cambio rp, el que tenga mas reciente, para mostrar el rp
                                    var ultReg = conexion.CambiosRP.Where(x => x.AnimalId == hembra.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();

                                    if (ultReg != null)
                                        hembra.RP = ultReg.RPActual;
                                    else
                                        hembra.RP = rp;

                                    conexion.Animales.Attach(hembra);
                                    conexion.Entry(hembra).State = System.Data.Entity.EntityState.Modified;
                                    conexion.SaveChanges();
                                }
                            }

                            entidadPrincipal = null;
                        }
                        catch (Exception)
                        {

                            transaction.Rollback();
                            return false;
                        }
                    }

                }
                return f;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// TransferirDatosDeVMAEntidad fills entidadPrincipal before validation, so the entity is
        /// changed even when Validar fails. Only DbEntityValidationException is rolled back
        /// explicitly. Any other exception falls to the outer catch and returns false, and
        /// disposing the uncommitted transaction discards the insert.
        /// </summary>
        public bool GuardarEntidad()
        {
            try
            {
                bool f = true;

                TransferirDatosDeVMAEntidad();

                string identificador = "";
                if (bovino != null)
                    identificador = bovino.RP == null ? (bovino.Trazabilidad == null ? bovino.IdentificadorElectronico : bovino.Trazabilidad) : bovino.RP;

                if (Validar())
                {
                    using (var conexion = ConexionActual.CrearDbContext())
                    {
                        using (var transaction = conexion.Database.BeginTransaction())
                        {
                            try
                            {
                                
                                conexion.CambiosRP.Add(entidadPrincipal);
                                conexion.SaveChanges();

                               
                                // Later ObtenerVM calls put this id into VMUnico.CambioRPId, which
                                // HayColision uses to exclude the saved record.
                                idEntidadPrincipal = entidadPrincipal.CambioRPId;

                                if(bovino != null)
                                {
                                   Animal hembra = conexion.Animales
                                    .Where(x => x.AnimalId == bovino.AnimalId)
                                    .FirstOrDefault();

                                    if (hembra != null)
                                    {
                                        // Within the same transaction, the animal's stored tag is
                                        // set to the tag just recorded, so both rows commit
                                        // together.
                                        hembra.RP = entidadPrincipal.RPActual;
                                        conexion.Animales.Attach(hembra);
                                        conexion.Entry(hembra).State = System.Data.Entity.EntityState.Modified;
                                        conexion.SaveChanges();
                                    }
                                }
                                

                                transaction.Commit();
                                Trace.TraceInformation("Cambio RP Guardado... Animal(" + identificador + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + System.DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login);

                                var monitoreo = conexion.CambiosRP.Include(s => s.Animal.Establecimiento).Where(b => b.CambioRPId == entidadPrincipal.CambioRPId).First();
                                dxErrorProvider.ClearErrors();
                            }
                            catch (System.Data.Entity.Validation.DbEntityValidationException e)
                            {
                               
                                foreach (System.Data.Entity.Validation.DbEntityValidationResult ve in e.EntityValidationErrors)
                                {
                                   
                                    foreach (System.Data.Entity.Validation.DbValidationError ve2 in ve.ValidationErrors)
                                    {
                                        var mensaje = ve2.ErrorMessage;
                                    }
                                }
                                transaction.Rollback();
                                return false;
                            }

                        }
                    }
                }
                else
                {
                    f = false;
                }

                return f;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Editing is a delete followed by an insert. The old record is logged and removed, then a
        /// new one is written, all in one transaction on the same context. The transaction is
        /// committed only after the new record is written.
        /// </summary>
        public bool ModificarEntidad()
        {
            try
            {
                bool f = true;
                string stringEvento = null;
                string rp = null;

                
                // Fills the current entity from the controls first. Its CambioRPId, which comes
                // from IdEntidadPrincipal when set, is the key used to find the old row below.
                TransferirDatosDeVMAEntidad();
                string identificador = "";
                if (bovino != null)
                    identificador = bovino.RP == null ? (bovino.Trazabilidad == null ? bovino.IdentificadorElectronico : bovino.Trazabilidad) : bovino.RP;

                // The context is opened before Validar, so it is created and disposed even when
                // validation fails and f becomes false.
                using (var conexion = ConexionActual.CrearDbContext())
                {
                    //validamos que los valores ingresados no sean vacios y que sean validos
                    if (Validar())
                    {
                        using (var transaction = conexion.Database.BeginTransaction())
                        {
                            try
                            {
                                //Tomamos el registro antiguo
                                EventoCambioRP dato = conexion.CambiosRP
                                    .Include(e => e.Responsable)
                                    .Include(e => e.Usuario)
                                    .Include(e => e.Carga)
                                    .Where(mr => mr.CambioRPId == entidadPrincipal.CambioRPId).FirstOrDefault();
                                
                                if (dato != null)
                                {
                                    rp = dato.RPAnterior;
                                    //Vemos los datos de la carga
                                    if (dato.CargaId != null && dato.CargaId > 0)
                                        stringEvento = CargaEventos.ArmarStringCarga(dato.CargaId.Value);
                                    else
                                        stringEvento = null;

                                    LogBorradoEvento log = new LogBorradoEvento();
                                    log.CuerpoCarga = stringEvento;
                                    if (bovino != null)
                                        log.CuerpoEvento = CargaEventos.ArmarStringEventoCambioRP(bovino, entidadPrincipal.CambioRPId);
                                    log.FechaBorrado = System.DateTime.Now;
                                    log.NombreEvento = "Desparacitado";
                                    log.AnimalId = entidadPrincipal.AnimalId;

                                    conexion.LogBorradoEventos.Add(log);
                                    conexion.SaveChanges();
                                    
                                    // ToList never returns null, so this removal always runs,
                                    // possibly over an empty list.
                                    var lstLogErroresEventos = conexion.LogErroresEventos.Where(c => c.EventoPrincipalId == entidadPrincipal.CambioRPId && c.NombreEventoPrincipal == "CambioRP").ToList();
                                    if (lstLogErroresEventos != null)
                                    {
                                        conexion.LogErroresEventos.RemoveRange(lstLogErroresEventos);
                                        conexion.SaveChanges();
                                    }

                                    conexion.CambiosRP.Remove(dato);
                                    conexion.SaveChanges();
                                }
                                // Buscar en la tabla animal y actualizarlo
                                if (bovino != null)
                                {
                                    Animal hembra = conexion.Animales
                                        .Where(x => x.AnimalId == bovino.AnimalId)
                                        .FirstOrDefault();

                                    if (hembra != null)
                                    {
                                        // Hacemos que busque si hay otro registro de cambio rp, el que tenga mas reciente, para mostrar el rp
                                        var ultReg = conexion.CambiosRP.Where(x => x.AnimalId == hembra.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();

                                        if (ultReg != null)
                                            hembra.RP = entidadPrincipal.RPActual;
                                        else
                                            hembra.RP = rp;

                                        conexion.Animales.Attach(hembra);
                                        conexion.Entry(hembra).State = System.Data.Entity.EntityState.Modified;
                                        conexion.SaveChanges();
                                    }
                                }
                                entidadPrincipal = null;
                            }
                            catch (System.Data.Entity.Validation.DbEntityValidationException e)
                            {
                                foreach (System.Data.Entity.Validation.DbEntityValidationResult ve in e.EntityValidationErrors)
                                {
                                    foreach (System.Data.Entity.Validation.DbValidationError ve2 in ve.ValidationErrors)
                                    {
                                        var mensaje = ve2.ErrorMessage;
                                    }
                                }
                                transaction.Rollback();
                                return false;
                            }
                            try
                            {
                                // entidadPrincipal was set to null after the removal, so a
                                // fresh instance is needed before TransferirDatosDeVMAEntidad
                                // writes to it.
                                CargarNuevaEntidadEnPropiedad();
                                // The second transfer reads the controls again into the fresh
                                // entity, including CambioRPId from IdEntidadPrincipal when it is
                                // set.
                                TransferirDatosDeVMAEntidad();
                                conexion.CambiosRP.Add(entidadPrincipal);
                                conexion.SaveChanges();


                                // Replaces the old id so later snapshots refer to the newly
                                // written row.
                                idEntidadPrincipal = entidadPrincipal.CambioRPId;
                                
                                if(bovino != null)
                                {
                                    Animal hembra = conexion.Animales
                                 .Where(x => x.AnimalId == bovino.AnimalId)
                                 .FirstOrDefault();

                                    if (hembra != null)
                                    {
                                        hembra.RP = entidadPrincipal.RPActual;
                                        conexion.Animales.Attach(hembra);
                                        conexion.Entry(hembra).State = System.Data.Entity.EntityState.Modified;
                                        conexion.SaveChanges();
                                    }
                                }
                                
                                transaction.Commit();
                                Trace.TraceInformation("Cambio RP Guardado... Animal(" + identificador + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + System.DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login);

                                var monitoreo = conexion.CambiosRP.Include(s => s.Animal.Establecimiento).Where(b => b.CambioRPId == entidadPrincipal.CambioRPId).First();
                            }
                            catch (System.Data.Entity.Validation.DbEntityValidationException e)
                            {
                                foreach (System.Data.Entity.Validation.DbEntityValidationResult ve in e.EntityValidationErrors)
                                {
                                    foreach (System.Data.Entity.Validation.DbValidationError ve2 in ve.ValidationErrors)
                                    {
                                        var mensaje = ve2.ErrorMessage;
                                    }
                                }
                                transaction.Rollback();
                                return false;
                            }

                        }
                    }
                    else
                    {
                        f = false;
                    }

                }
                return f;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// The date is taken without its time part. If deFecha is empty, its DateTime gives a
        /// default value instead of null.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico item = new VMUnico();

            item.Fecha = this.deFecha.DateTime.Date;

            // EditValue is expected to hold a numeric ResponsableId. Text that does not parse as
            // an int throws FormatException, which the callers' outer catch turns into false.
            if (this.sleResponsable.EditValue != null && this.sleResponsable.EditValue.ToString() != "")
                item.ResponsableId = int.Parse(this.sleResponsable.EditValue.ToString());
            else
                item.ResponsableId = null;

            // The empty test runs before Trim, so whitespace-only notes become "" rather than
            // null. Example: "  " becomes "", while "" becomes null. The same rule applies to
            // RPNuevo below.
            item.Notas = string.IsNullOrEmpty(this.meNotas.Text) ? null : this.meNotas.Text.Trim();

            // The previous tag is taken from the text the label holds right now.
            // CargarEntidadEnControles writes it with a "Caravana Anterior " prefix, while a date
            // change writes the bare tag; the prefix is dropped here.
            string rpOrigen = this.teRPOrigen.Text ?? string.Empty;
            if (rpOrigen.StartsWith("Caravana Anterior "))
                rpOrigen = rpOrigen.Substring("Caravana Anterior ".Length);
            item.RPAnterior = string.IsNullOrEmpty(rpOrigen) ? null : rpOrigen.Trim();
            item.RPNuevo = string.IsNullOrEmpty(this.teRPNuevo.Text) ? null : this.teRPNuevo.Text.Trim();


            if (IdEntidadPrincipal.HasValue)
                item.CambioRPId = idEntidadPrincipal.Value;

            return item;

        }

        /// <summary>
        /// Requires entidadPrincipal to be non-null. Every save path calls this first, after
        /// PrepararParaNuevo or after an entity has been assigned.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            VMUnico vm = ObtenerVM();

            entidadPrincipal.Fecha = vm.Fecha.Value;
            entidadPrincipal.FechaActualizacion = System.DateTime.Now;

            // A cleared responsible lookup leaves the entity's existing ResponsableId unchanged
            // instead of setting it to null.
            if (vm.ResponsableId != null)
                entidadPrincipal.ResponsableId = vm.ResponsableId;


            entidadPrincipal.Observaciones = vm.Notas;
            entidadPrincipal.RPAnterior = vm.RPAnterior;
            entidadPrincipal.RPActual = vm.RPNuevo;

            if (bovino != null)
            {
                entidadPrincipal.AnimalId = bovino.AnimalId;

                //Busca la ultima entrada de cambios de establecimiento realizados del animal antes del evento y al final, guarda ese establecimiento destino.
                EventoCambioEstablecimiento dato = bovino.CambiosEstablecimiento
                    .LastOrDefault(x => x.Fecha < vm.Fecha);

                if (dato != null)
                    entidadPrincipal.EstablecimientoId = dato.EstablecimientoDestinoId;
                else
                    entidadPrincipal.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            }
            
            entidadPrincipal.LactanciaId = null;
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            entidadPrincipal.OrigenEntradaEventoId = 1;

            if (IdEntidadPrincipal.HasValue)
                entidadPrincipal.CambioRPId = IdEntidadPrincipal.Value;

            // A CargaId of zero or less is stored as null, the same as having no CargaId.
            if (CargaId != null && CargaId > 0)
                entidadPrincipal.CargaId = CargaId;
            else
                entidadPrincipal.CargaId = null;

        }

        /// <summary>
        /// The Delete key closes the popup and clears the selection, matching the DELETE button in
        /// sleResponsable_Properties_ButtonClick.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }
        /// <summary>
        /// Same Delete-key clearing for whichever SearchLookUpEdit raises it.
        /// </summary>
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }
        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
        }

        private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
        }



        /// <summary>
        /// Opens the responsible editor modally, then reloads active responsibles from the database
        /// whatever the dialog's outcome. It refreshes the shared RepositorioParametros cache and
        /// rebinds the lookup. Proxy creation is turned off so the cached entities are plain
        /// objects. The new responsible is not selected automatically.
        /// </summary>
        private void MasResponsable()
        {
            //RELLENO EL FORM
            FrmCRUDResponsable frm = new FrmCRUDResponsable();
            Responsable item = null;
            frm.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref item, null);
            frm.ShowDialog();

            BindingSource BS;
            using (var conexion = ConexionActual.CrearDbContext())
            {
                conexion.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = conexion.Responsables.Where(x => x.Activo == true).ToList();
            }
            listaResponsables = RepositorioParametros.Responsables.ToList();
            BS = new BindingSource()
            {
                DataSource = listaResponsables
            };
            this.sleResponsable.Properties.DataSource = BS;
        }

        private void UCCargaCambiosRP_Load(object sender, EventArgs e)
        {
            this.ActiveControl = deFecha;
        }

        /// <summary>
        /// The designer wires this to the caption's Click event. A disabled lookup is skipped by
        /// LimpiarControles, so its value carries over to the next entry.
        /// </summary>
        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled == true)
                sleResponsable.Enabled = false;
            else
                sleResponsable.Enabled = true;
        }

        /// <summary>
        /// Same enable toggle for teRPNuevo.
        /// </summary>
        private void lciLoteo_DoubleClick(object sender, EventArgs e)
        {
            if (teRPNuevo.Enabled == true)
                teRPNuevo.Enabled = false;
            else
                teRPNuevo.Enabled = true;
        }

        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled == true)
                meNotas.Enabled = false;
            else
                meNotas.Enabled = true;
        }

        /// <summary>
        /// The date can be locked only while it holds a value. Clicking with an empty date shows
        /// the required-date message instead.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled == true)
                    deFecha.Enabled = false;
                else
                    deFecha.Enabled = true;
            }
            else
                dxErrorProvider.SetError(this.deFecha, resxOwn.GetString("RequeridoFecha"));
        }

        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(this.deFecha, "");

            DateEdit deInicio = sender as DateEdit;

            if (deInicio != null && deInicio.EditValue is DateTime)
            {
                DateTime value = (DateTime)deInicio.EditValue;

                
                // Text is reformatted from the parsed value according to how much was typed: with
                // 2 characters it becomes "dd/MM", and with 5 characters it becomes "dd/MM/yyyy".
                if (deInicio.Text.Length == 2)
                {
                    // Si solo se ingresó el día, se establece el mes y el año actual
                    deInicio.Text = value.ToString("dd/MM");
                }
                else if (deInicio.Text.Length == 5)
                {
                

                    // Si se ingresó el día y el mes, se establece el año actual
                    deInicio.Text = value.ToString("dd/MM/yyyy");
                }

            }
            EventoCambioRP dato = null;

            // Recomputes the previous tag for the chosen date: the RPActual of the change found
            // before that date, or the animal's current RP if none is found. This bare text is
            // what ObtenerVM stores as RPAnterior.
            if (bovino != null)
                dato = Validaciones.BuscarCambioRPAnterior(bovino, deFecha.DateTime);

            if (dato != null)
                teRPOrigen.Text = dato.RPActual;
            else
            {
                if (bovino != null)
                    teRPOrigen.Text = bovino.RP;
            }
            
        }

        /// <summary>
        /// Dispatches on the Tag strings "MAS" and "DELETE" that the designer assigned to the two
        /// extra lookup buttons.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var sle = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasResponsable();
            }

            if (tag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        /// <summary>
        /// Focus order is date, then new tag, then the first enabled editor found in the
        /// additional-information group.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            if (deFecha.Enabled == true)
                deFecha.Focus();
            else
            {
                if (teRPNuevo.Enabled == true)
                    teRPNuevo.Focus();
                else
                    ObtenerPrimerControlHabilitado(layoutControlGroupÚnico)?.Focus();
                
            }
        }

        /// <summary>
        /// Depth-first search in Items order that descends into nested groups. It returns null when
        /// no enabled, visible editor of the desired types exists.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (var item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutControlItem)
                {
                    Control control = layoutControlItem.Control;
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is LayoutControlGroup subGroup)
                {
                    Control subGroupControl = ObtenerPrimerControlHabilitado(subGroup);
                    if (subGroupControl != null)
                    {
                        return subGroupControl;
                    }
                }
            }
            return null;
        }

        private bool EsControlDeseado(Control control)
        {
            // MemoEdit derives from TextEdit, so the notes editor also qualifies.
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }

        /// <summary>
        /// Clears the date message as soon as the user types, without waiting for revalidation.
        /// </summary>
        private void deFecha_TextChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(this.deFecha, "");
        }

        /// <summary>
        /// Clears the tag-collision message that HayColision attaches to teRPNuevo.
        /// </summary>
        private void teRPNuevo_TextChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(this.teRPNuevo, "");
        }
    }
}
