using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Negocio.Clases;

namespace DXApp.Forms.Eventos
{
    /// <summary>
    /// Edita una fila de descarte de una carga antes de guardarla. Quien la abre lee la fila editada en Respuesta y la vuelve a validar.
    /// </summary>
    public partial class FrmEditarDescarte : DevExpress.XtraBars.TabForm
    {
        private string identificacion { get; set; }
        private List<CDatos.DataModel.Responsable> listaResponsable;
        private List<CDatos.DataModel.TipoDescarte> listaTipo;
        private List<CDatos.DataModel.MotivoDescarte> listaMotivo;

        /// <summary>
        /// Static like the response: it is shared by every instance of this form.
        /// </summary>
        private static int establecimientoID { get; set; }

        /// <summary>
        /// Static, so the caller reads it after the dialog has closed. It holds the edited row after
        /// Validar, or the row as loaded when the dialog is left without validating.
        /// </summary>
        private static DXApp.Forms.GestionCargas.VM_CargasDescarte respuesta { get; set; }
        private static DXApp.Forms.GestionCargas.VM_CargasDescarte vmOriginal { get; set; }

        public FrmEditarDescarte()
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            InicializarListaDeEntidades();
            CargarCombos();
        }

        public static DXApp.Forms.GestionCargas.VM_CargasDescarte Respuesta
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
            listaTipo = new List<CDatos.DataModel.TipoDescarte>();
            listaMotivo = new List<CDatos.DataModel.MotivoDescarte>();
        }

        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsable);
            LlenarRepositorios.BuscarTipoDescarte(ref sleTipo, listaTipo);
            LlenarRepositorios.BuscarMotivoDescarte(ref sleMotivo, listaMotivo);
        }

        public void CargarEntidadEnControles(DXApp.Forms.GestionCargas.VM_CargasDescarte vm)
        {
            // Both statics point at the incoming row, so leaving without validating returns it
            // unchanged.
            vmOriginal = vm;
            respuesta = vmOriginal;

            deFecha.EditValue = vm.Fecha;
            sleResponsable.EditValue = vm.ResponsableId > 0 ? (object)vm.ResponsableId : null;
            sleTipo.EditValue = vm.TipoId > 0 ? (object)vm.TipoId : null;
            sleMotivo.EditValue = vm.MotivoId > 0 ? (object)vm.MotivoId : null;
            sePeso.EditValue = vm.Peso;
            meNotas.Text = vm.Observaciones;
        }

        /// <summary>
        /// Builds the returned row: the loaded row's values with the edited ones on top, marked as
        /// valid; the caller validates it again against the animal.
        /// </summary>
        private void sbValidar_Click(object sender, EventArgs e)
        {
            var eventoRetorno = new DXApp.Forms.GestionCargas.VM_CargasDescarte();
            eventoRetorno.AnimalId = vmOriginal.AnimalId;
            eventoRetorno.ErrorValidacion = vmOriginal.ErrorValidacion;
            eventoRetorno.Orden = vmOriginal.Orden;
            eventoRetorno.RP = vmOriginal.RP;
            eventoRetorno.Fecha = vmOriginal.Fecha;
            eventoRetorno.Motivo = vmOriginal.Motivo;
            eventoRetorno.MotivoId = vmOriginal.MotivoId;
            eventoRetorno.Peso = vmOriginal.Peso;
            eventoRetorno.Tipo = vmOriginal.Tipo;
            eventoRetorno.TipoId = vmOriginal.TipoId;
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
            eventoRetorno.Tipo = sleTipo.Text;
            eventoRetorno.TipoId = (sleTipo.EditValue != null && sleTipo.EditValue.ToString() != "") ? int.Parse(sleTipo.EditValue.ToString()) : (int?)null;
            eventoRetorno.Motivo = sleMotivo.Text;
            eventoRetorno.MotivoId = (sleMotivo.EditValue != null && sleMotivo.EditValue.ToString() != "") ? int.Parse(sleMotivo.EditValue.ToString()) : (int?)null;
            eventoRetorno.Peso = (sePeso.EditValue != null && sePeso.EditValue.ToString() != "0") ? (double)sePeso.Value : (double?)null;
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
