using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Negocio.Clases;

namespace DXApp.Forms.Eventos
{
    /// <summary>
    /// Edita una fila de cambio de caravana de una carga antes de guardarla. Quien la abre lee la fila editada en Respuesta y la vuelve a validar.
    /// </summary>
    public partial class FrmEditarCambioCaravana : DevExpress.XtraBars.TabForm
    {
        private string identificacion { get; set; }
        private List<CDatos.DataModel.Responsable> listaResponsable;

        /// <summary>
        /// Static like the response: it is shared by every instance of this form.
        /// </summary>
        private static int establecimientoID { get; set; }

        /// <summary>
        /// Static, so the caller reads it after the dialog has closed. It holds the edited row after
        /// Validar, or the row as loaded when the dialog is left without validating.
        /// </summary>
        private static DXApp.Forms.GestionCargas.VM_CargasCambioRP respuesta { get; set; }
        private static DXApp.Forms.GestionCargas.VM_CargasCambioRP vmOriginal { get; set; }

        public FrmEditarCambioCaravana()
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            InicializarListaDeEntidades();
            CargarCombos();
        }

        public static DXApp.Forms.GestionCargas.VM_CargasCambioRP Respuesta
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
        }

        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsable);
        }

        public void CargarEntidadEnControles(DXApp.Forms.GestionCargas.VM_CargasCambioRP vm)
        {
            // Both statics point at the incoming row, so leaving without validating returns it
            // unchanged.
            vmOriginal = vm;
            respuesta = vmOriginal;

            deFecha.EditValue = vm.Fecha;
            sleResponsable.EditValue = vm.ResponsableId > 0 ? (object)vm.ResponsableId : null;
            teRPNuevo.Text = vm.RPNuevo;
            meNotas.Text = vm.Observaciones;
        }

        /// <summary>
        /// Builds the returned row: the loaded row's values with the edited ones on top, marked as
        /// valid; the caller validates it again against the animal.
        /// </summary>
        private void sbValidar_Click(object sender, EventArgs e)
        {
            var eventoRetorno = new DXApp.Forms.GestionCargas.VM_CargasCambioRP();
            eventoRetorno.AnimalId = vmOriginal.AnimalId;
            eventoRetorno.ErrorValidacion = vmOriginal.ErrorValidacion;
            eventoRetorno.Orden = vmOriginal.Orden;
            eventoRetorno.Fecha = vmOriginal.Fecha;
            eventoRetorno.RPAnterior = vmOriginal.RPAnterior;
            eventoRetorno.RPNuevo = vmOriginal.RPNuevo;
            eventoRetorno.Observaciones = vmOriginal.Observaciones;
            eventoRetorno.Responsable = vmOriginal.Responsable;
            eventoRetorno.ResponsableId = vmOriginal.ResponsableId;
            eventoRetorno.Validacion = vmOriginal.Validacion;
            eventoRetorno.CodigoValidacion = vmOriginal.CodigoValidacion;
            eventoRetorno.OrigenCargaId = vmOriginal.OrigenCargaId;
            eventoRetorno.Estado = vmOriginal.Estado;

            eventoRetorno.Fecha = deFecha.DateTime;
            eventoRetorno.Responsable = sleResponsable.Text;
            eventoRetorno.ResponsableId = (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ? int.Parse(sleResponsable.EditValue.ToString()) : (int?)null;
            eventoRetorno.RPNuevo = string.IsNullOrWhiteSpace(teRPNuevo.Text) ? null : teRPNuevo.Text.Trim();
            eventoRetorno.Observaciones = meNotas.Text;

            eventoRetorno.Estado = 0;
            eventoRetorno.ErrorValidacion = "Ok";
            eventoRetorno.CodigoValidacion = 0;
            eventoRetorno.Validacion = "Ok";
            eventoRetorno.EntidadOrigen = eventoRetorno;

            Respuesta = eventoRetorno;
            this.Close();
        }

        private void sbSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
