/*
 * Lets the user correct one establishment-change row of a load in a dialog. The constructor builds
 * the controls and fills the four lookups. The caller then passes the row to
 * CargarEntidadEnControles, which stores it in static fields and shows its values. Validar copies
 * the stored row, lays the edited controls over it, resets the validation fields to a passing
 * state and publishes the result through the static Respuesta; Salir only closes. Because the row
 * lives in static fields, CargarEntidadEnControles must run before Validar, and only one row is
 * held at a time across all instances.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Negocio.Clases;

namespace DXApp.Forms.Eventos
{
    /// <summary>
    /// Edita una fila de cambio de establecimiento de una carga antes de guardarla. Quien la abre lee la fila editada en Respuesta y la vuelve a validar.
    /// </summary>
    public partial class FrmEditarCambioEstablecimiento : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Instance property, unlike the static fields below; it is read and written only through
        /// Identificacion.
        /// </summary>
        private string identificacion { get; set; }
        /// <summary>
        /// These lists are handed to the lookup fillers, so they must exist before CargarCombos
        /// runs.
        /// </summary>
        private List<CDatos.DataModel.Responsable> listaResponsable;
        private List<CDatos.DataModel.Establecimiento> listaEstablecimiento;
        private List<CDatos.DataModel.Accion> listaAccion;
        private List<CDatos.DataModel.Rechazo> listaRechazo;

        /// <summary>
        /// Static like the response: it is shared by every instance of this form.
        /// </summary>
        private static int establecimientoID { get; set; }

        /// <summary>
        /// Static, so the caller reads it after the dialog has closed. It holds the edited row after
        /// Validar, or the row as loaded when the dialog is left without validating.
        /// </summary>
        private static DXApp.Forms.GestionCargas.VM_CargasCambioEstablecimiento respuesta { get; set; }
        private static DXApp.Forms.GestionCargas.VM_CargasCambioEstablecimiento vmOriginal { get; set; }

        public FrmEditarCambioEstablecimiento()
        {
            InitializeComponent();
            // The controls must exist before the visual adapter and the lookup fillers touch them.
            AdaptadorUI.AplicarAdaptacionVisual(this);
            // The lists are created first because CargarCombos passes them on.
            InicializarListaDeEntidades();
            CargarCombos();
        }

        public static DXApp.Forms.GestionCargas.VM_CargasCambioEstablecimiento Respuesta
        {
            get { return respuesta; }
            set { respuesta = value; }
        }

        public int EstablecimientoId
        {
            get { return establecimientoID; }
            set { establecimientoID = value; }
        }

        public string Identificacion
        {
            get { return identificacion; }
            set { identificacion = value; }
        }

        private void InicializarListaDeEntidades()
        {
            listaResponsable = new List<CDatos.DataModel.Responsable>();
            listaEstablecimiento = new List<CDatos.DataModel.Establecimiento>();
            listaAccion = new List<CDatos.DataModel.Accion>();
            listaRechazo = new List<CDatos.DataModel.Rechazo>();
        }

        public void CargarCombos()
        {
            // Each lookup editor is filled by reference together with its list from
            // InicializarListaDeEntidades.
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsable);
            LlenarRepositorios.BuscarEstablecimientos(ref sleEstablecimiento, listaEstablecimiento);
            LlenarRepositorios.BuscarAccion(0, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(0, ref sleRechazo, listaRechazo);
        }

        public void CargarEntidadEnControles(DXApp.Forms.GestionCargas.VM_CargasCambioEstablecimiento vm)
        {
            // Both statics point at the incoming row, so leaving without validating returns it
            // unchanged.
            vmOriginal = vm;
            respuesta = vmOriginal;

            deFecha.EditValue = vm.Fecha;
            // An id of zero or less, or a null id, leaves the lookup empty instead of selecting a
            // missing key; for example, ResponsableId 0 shows no responsible, while 7 selects key
            // 7.
            sleResponsable.EditValue = vm.ResponsableId > 0 ? (object)vm.ResponsableId : null;
            sleEstablecimiento.EditValue = vm.EstablecimientoDestinoId > 0 ? (object)vm.EstablecimientoDestinoId : null;
            sleAccion.EditValue = vm.AccionId > 0 ? (object)vm.AccionId : null;
            sleRechazo.EditValue = vm.RechazoId > 0 ? (object)vm.RechazoId : null;
            sePeso.EditValue = vm.Peso;
            teRPNuevo.Text = vm.RPNuevo;
            meNotas.Text = vm.Observaciones;
        }

        /// <summary>
        /// Builds the returned row: the loaded row's values with the edited ones on top, marked as
        /// valid; the caller validates it again against the animal.
        /// </summary>
        private void sbValidar_Click(object sender, EventArgs e)
        {
            // Every field is copied first so that those the form never shows, such as AnimalId,
            // Orden, RP, EstablecimientoOrigenId and OrigenCargaId, reach the caller unchanged.
            var eventoRetorno = new DXApp.Forms.GestionCargas.VM_CargasCambioEstablecimiento();
            eventoRetorno.AnimalId = vmOriginal.AnimalId;
            eventoRetorno.ErrorValidacion = vmOriginal.ErrorValidacion;
            eventoRetorno.Orden = vmOriginal.Orden;
            eventoRetorno.RP = vmOriginal.RP;
            eventoRetorno.Fecha = vmOriginal.Fecha;
            eventoRetorno.Accion = vmOriginal.Accion;
            eventoRetorno.AccionId = vmOriginal.AccionId;
            eventoRetorno.EstablecimientoAnterior = vmOriginal.EstablecimientoAnterior;
            eventoRetorno.EstablecimientoDestinoId = vmOriginal.EstablecimientoDestinoId;
            eventoRetorno.EstablecimientoNuevo = vmOriginal.EstablecimientoNuevo;
            eventoRetorno.EstablecimientoOrigenId = vmOriginal.EstablecimientoOrigenId;
            eventoRetorno.Peso = vmOriginal.Peso;
            eventoRetorno.RPNuevo = vmOriginal.RPNuevo;
            eventoRetorno.Rechazo = vmOriginal.Rechazo;
            eventoRetorno.RechazoId = vmOriginal.RechazoId;
            eventoRetorno.Observaciones = vmOriginal.Observaciones;
            eventoRetorno.Responsable = vmOriginal.Responsable;
            eventoRetorno.ResponsableId = vmOriginal.ResponsableId;
            eventoRetorno.Validacion = vmOriginal.Validacion;
            eventoRetorno.CodigoValidacion = vmOriginal.CodigoValidacion;
            eventoRetorno.OrigenCargaId = vmOriginal.OrigenCargaId;
            eventoRetorno.Estado = vmOriginal.Estado;

            eventoRetorno.Fecha = deFecha.DateTime;
            eventoRetorno.Responsable = sleResponsable.Text;
            // An empty lookup yields null; otherwise the key's text is parsed, so a selected key
            // 12 becomes 12. The display name comes separately from Text on the line above.
            eventoRetorno.ResponsableId = (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ? int.Parse(sleResponsable.EditValue.ToString()) : (int?)null;
            eventoRetorno.EstablecimientoNuevo = sleEstablecimiento.Text;
            eventoRetorno.EstablecimientoDestinoId = (sleEstablecimiento.EditValue != null && sleEstablecimiento.EditValue.ToString() != "") ? int.Parse(sleEstablecimiento.EditValue.ToString()) : (int?)null;
            eventoRetorno.Accion = sleAccion.Text;
            eventoRetorno.AccionId = (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "") ? int.Parse(sleAccion.EditValue.ToString()) : (int?)null;
            eventoRetorno.Rechazo = sleRechazo.Text;
            eventoRetorno.RechazoId = (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "") ? int.Parse(sleRechazo.EditValue.ToString()) : (int?)null;
            // A weight whose text is "0" is stored as null, so zero means no weight; a spin value
            // of 350 is returned as 350.0.
            eventoRetorno.Peso = (sePeso.EditValue != null && sePeso.EditValue.ToString() != "0") ? (double)sePeso.Value : (double?)null;
            // Blank or whitespace-only input becomes null; other input is trimmed, so "  A12 " is
            // returned as "A12".
            eventoRetorno.RPNuevo = string.IsNullOrWhiteSpace(teRPNuevo.Text) ? null : teRPNuevo.Text.Trim();
            eventoRetorno.Observaciones = meNotas.Text;

            // The status fields are overwritten after the copy, so the edited row is marked as
            // passing whatever error the loaded row carried.
            eventoRetorno.Estado = 0;
            eventoRetorno.ErrorValidacion = "Ok";
            eventoRetorno.CodigoValidacion = 0;
            eventoRetorno.Validacion = "Ok";
            // The returned row is set as its own origin entity.
            eventoRetorno.EntidadOrigen = eventoRetorno;

            // The result is published before Close so the caller finds it as soon as the dialog
            // returns.
            Respuesta = eventoRetorno;
            this.Close();
        }

        private void sbSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
