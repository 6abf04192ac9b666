using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Negocio.Clases;

namespace DXApp.Forms.Eventos
{
    /// <summary>
    /// Edita una fila de identificador de una carga antes de guardarla. Quien la abre lee la fila editada en Respuesta y la vuelve a validar.
    /// </summary>
    public partial class FrmEditarIdentificador : DevExpress.XtraBars.TabForm
    {
        private string identificacion { get; set; }

        /// <summary>
        /// Static like the response: it is shared by every instance of this form.
        /// </summary>
        private static int establecimientoID { get; set; }

        /// <summary>
        /// Static, so the caller reads it after the dialog has closed. It holds the edited row after
        /// Validar, or the row as loaded when the dialog is left without validating.
        /// </summary>
        private static DXApp.Forms.GestionCargas.VM_CargasIdentificador respuesta { get; set; }
        private static DXApp.Forms.GestionCargas.VM_CargasIdentificador vmOriginal { get; set; }

        public FrmEditarIdentificador()
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            InicializarListaDeEntidades();
            CargarCombos();
        }

        public static DXApp.Forms.GestionCargas.VM_CargasIdentificador Respuesta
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
        }

        public void CargarCombos()
        {
        }

        public void CargarEntidadEnControles(DXApp.Forms.GestionCargas.VM_CargasIdentificador vm)
        {
            // Both statics point at the incoming row, so leaving without validating returns it
            // unchanged.
            vmOriginal = vm;
            respuesta = vmOriginal;

            teIdentificador.Text = vm.Identificador;
            teTrazabilidad.Text = vm.Trazabilidad;
        }

        /// <summary>
        /// Builds the returned row: the loaded row's values with the edited ones on top, marked as
        /// valid; the caller validates it again against the animal.
        /// </summary>
        private void sbValidar_Click(object sender, EventArgs e)
        {
            var eventoRetorno = new DXApp.Forms.GestionCargas.VM_CargasIdentificador();
            eventoRetorno.AnimalId = vmOriginal.AnimalId;
            eventoRetorno.ErrorValidacion = vmOriginal.ErrorValidacion;
            eventoRetorno.Orden = vmOriginal.Orden;
            eventoRetorno.RP = vmOriginal.RP;
            eventoRetorno.Identificador = vmOriginal.Identificador;
            eventoRetorno.Trazabilidad = vmOriginal.Trazabilidad;
            eventoRetorno.Validacion = vmOriginal.Validacion;
            eventoRetorno.CodigoValidacion = vmOriginal.CodigoValidacion;
            eventoRetorno.OrigenCargaId = vmOriginal.OrigenCargaId;
            eventoRetorno.Estado = vmOriginal.Estado;
            eventoRetorno.Linea = vmOriginal.Linea;

            eventoRetorno.Identificador = string.IsNullOrWhiteSpace(teIdentificador.Text) ? null : teIdentificador.Text.Trim();
            eventoRetorno.Trazabilidad = string.IsNullOrWhiteSpace(teTrazabilidad.Text) ? null : teTrazabilidad.Text.Trim();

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
