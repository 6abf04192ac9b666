using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Negocio.Clases;

namespace DXApp.Forms.Eventos
{
    /// <summary>
    /// Edita una fila de castración de una carga antes de guardarla. Quien la abre lee la fila editada en Respuesta y la vuelve a validar.
    /// </summary>
    public partial class FrmEditarCastracion : DevExpress.XtraBars.TabForm
    {
        private string identificacion { get; set; }
        private List<CDatos.DataModel.Responsable> listaResponsable;
        private List<CDatos.DataModel.Medicamento> listaMedicamento;

        /// <summary>
        /// Static like the response: it is shared by every instance of this form.
        /// </summary>
        private static int establecimientoID { get; set; }

        /// <summary>
        /// Static, so the caller reads it after the dialog has closed. It holds the edited row after
        /// Validar, or the row as loaded when the dialog is left without validating.
        /// </summary>
        private static DXApp.Forms.GestionCargas.VM_CargasCastracion respuesta { get; set; }
        private static DXApp.Forms.GestionCargas.VM_CargasCastracion vmOriginal { get; set; }

        public FrmEditarCastracion()
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            InicializarListaDeEntidades();
            CargarCombos();
        }

        public static DXApp.Forms.GestionCargas.VM_CargasCastracion Respuesta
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
            listaMedicamento = new List<CDatos.DataModel.Medicamento>();
        }

        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsable);
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 5, listaMedicamento);
        }

        public void CargarEntidadEnControles(DXApp.Forms.GestionCargas.VM_CargasCastracion vm)
        {
            // Both statics point at the incoming row, so leaving without validating returns it
            // unchanged.
            vmOriginal = vm;
            respuesta = vmOriginal;

            deFecha.EditValue = vm.Fecha;
            sleResponsable.EditValue = vm.ResponsableId > 0 ? (object)vm.ResponsableId : null;
            sleMedicamento.EditValue = vm.MedicamentoId > 0 ? (object)vm.MedicamentoId : null;
            seCondicionCorporal.EditValue = vm.CC;
            meNotas.Text = vm.Observaciones;
        }

        /// <summary>
        /// Builds the returned row: the loaded row's values with the edited ones on top, marked as
        /// valid; the caller validates it again against the animal.
        /// </summary>
        private void sbValidar_Click(object sender, EventArgs e)
        {
            var eventoRetorno = new DXApp.Forms.GestionCargas.VM_CargasCastracion();
            eventoRetorno.AnimalId = vmOriginal.AnimalId;
            eventoRetorno.ErrorValidacion = vmOriginal.ErrorValidacion;
            eventoRetorno.Orden = vmOriginal.Orden;
            eventoRetorno.RP = vmOriginal.RP;
            eventoRetorno.Fecha = vmOriginal.Fecha;
            eventoRetorno.CC = vmOriginal.CC;
            eventoRetorno.Medicamento = vmOriginal.Medicamento;
            eventoRetorno.MedicamentoId = vmOriginal.MedicamentoId;
            eventoRetorno.Observaciones = vmOriginal.Observaciones;
            eventoRetorno.Responsable = vmOriginal.Responsable;
            eventoRetorno.ResponsableId = vmOriginal.ResponsableId;
            eventoRetorno.Validacion = vmOriginal.Validacion;
            eventoRetorno.CodigoValidacion = vmOriginal.CodigoValidacion;
            eventoRetorno.OrigenCargaId = vmOriginal.OrigenCargaId;
            eventoRetorno.Estado = vmOriginal.Estado;
            eventoRetorno.Linea = vmOriginal.Linea;

            eventoRetorno.Fecha = deFecha.DateTime;
            eventoRetorno.Responsable = sleResponsable.Text;
            eventoRetorno.ResponsableId = (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ? int.Parse(sleResponsable.EditValue.ToString()) : (int?)null;
            eventoRetorno.Medicamento = sleMedicamento.Text;
            eventoRetorno.MedicamentoId = (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "") ? int.Parse(sleMedicamento.EditValue.ToString()) : (int?)null;
            eventoRetorno.CC = (seCondicionCorporal.EditValue != null && seCondicionCorporal.EditValue.ToString() != "0") ? (double)seCondicionCorporal.Value : (double?)null;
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
