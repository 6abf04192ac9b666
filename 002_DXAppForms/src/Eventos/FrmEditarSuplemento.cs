/*
 * Shows one suplementación load row in editors and returns a rebuilt copy through static members.
 * Construction fills the five lookups; the caller then passes the row to CargarEntidadEnControles,
 * which keeps it in the static vmOriginal and respuesta and copies its values into the editors.
 * Validar makes a new row from vmOriginal, writes the editor values over it, sets the validation
 * fields to an OK state, stores it in Respuesta and closes; Salir just closes. The rows sit in
 * static fields, so every open instance reads and replaces the same pair.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Negocio.Clases;

namespace DXApp.Forms.Eventos
{
    /// <summary>
    /// Edita una fila de suplementación de una carga antes de guardarla. Quien la abre lee la fila editada en Respuesta y la vuelve a validar.
    /// </summary>
    public partial class FrmEditarSuplemento : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Kept per instance, while EstablecimientoId's backing field is shared by all instances.
        /// </summary>
        private string identificacion { get; set; }
        /// <summary>
        /// Passed, with its matching editor, to the LlenarRepositorios lookup call in CargarCombos.
        /// </summary>
        private List<CDatos.DataModel.Responsable> listaResponsable;
        private List<CDatos.DataModel.Medicamento> listaMedicamento;
        private List<CDatos.DataModel.Lote> listaLote;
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
        private static DXApp.Forms.GestionCargas.VM_CargasSuplemento respuesta { get; set; }
        /// <summary>
        /// Holds the row from the latest CargarEntidadEnControles call on any instance; sbValidar
        /// dereferences it for every field and throws a NullReferenceException if no row was
        /// loaded.
        /// </summary>
        private static DXApp.Forms.GestionCargas.VM_CargasSuplemento vmOriginal { get; set; }

        public FrmEditarSuplemento()
        {
            // Has to precede CargarCombos, which hands these designer-created editors over by ref.
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            // Creates the lists before CargarCombos uses them; in the other order the lookup calls
            // would receive null lists.
            InicializarListaDeEntidades();
            CargarCombos();
        }

        /// <summary>
        /// Public and static, so the returned row survives the closed form and can be replaced by
        /// any code until the next load or validation.
        /// </summary>
        public static DXApp.Forms.GestionCargas.VM_CargasSuplemento Respuesta
        {
            get { return respuesta; }
            set { respuesta = value; }
        }

        /// <summary>
        /// Writes a static field, so a value set through one form is seen by all of them.
        /// </summary>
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
            listaLote = new List<CDatos.DataModel.Lote>();
            listaAccion = new List<CDatos.DataModel.Accion>();
            listaRechazo = new List<CDatos.DataModel.Rechazo>();
        }

        /// <summary>
        /// Public, so the lookups can be reloaded later; every Buscar call gets its editor by ref
        /// along with its list.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsable);
            // Passes 2 here, where FrmEditarProfilaxis passes 3; the remaining lookup calls are
            // identical.
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 2, listaMedicamento);
            // The establishment for the lot lookup comes from
            // RepositorioParametros.EstablecimientoActual rather than from EstablecimientoId.
            LlenarRepositorios.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId, ref sleLote, listaLote);
            LlenarRepositorios.BuscarAccion(0, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo(0, ref sleRechazo, listaRechazo);
        }

        public void CargarEntidadEnControles(DXApp.Forms.GestionCargas.VM_CargasSuplemento vm)
        {
            // Both statics point at the incoming row, so leaving without validating returns it
            // unchanged.
            vmOriginal = vm;
            respuesta = vmOriginal;

            deFecha.EditValue = vm.Fecha;
            // A key of 0, a negative key or null clears the lookup, since comparing a null
            // nullable with 0 is false. Example: MedicamentoId 5 selects entry 5, MedicamentoId
            // null selects nothing.
            sleResponsable.EditValue = vm.ResponsableId > 0 ? (object)vm.ResponsableId : null;
            sleMedicamento.EditValue = vm.MedicamentoId > 0 ? (object)vm.MedicamentoId : null;
            sleLote.EditValue = vm.LoteDestinoId > 0 ? (object)vm.LoteDestinoId : null;
            sleAccion.EditValue = vm.AccionId > 0 ? (object)vm.AccionId : null;
            sleRechazo.EditValue = vm.RechazoId > 0 ? (object)vm.RechazoId : null;
            // A null CC goes straight into the spin editor and shows it empty.
            seCondicionCorporal.EditValue = vm.CC;
            meNotas.Text = vm.Observaciones;
        }

        /// <summary>
        /// Builds the returned row: the loaded row's values with the edited ones on top, marked as
        /// valid; the caller validates it again against the animal.
        /// </summary>
        private void sbValidar_Click(object sender, EventArgs e)
        {
            // Building a new object keeps the loaded row, still referenced by Respuesta here,
            // unmodified.
            var eventoRetorno = new DXApp.Forms.GestionCargas.VM_CargasSuplemento();
            // AnimalId, Orden, RP, OrigenCargaId and Linea keep the loaded row's values; the other
            // copied fields are replaced by the steps that follow.
            eventoRetorno.AnimalId = vmOriginal.AnimalId;
            eventoRetorno.ErrorValidacion = vmOriginal.ErrorValidacion;
            eventoRetorno.Orden = vmOriginal.Orden;
            eventoRetorno.RP = vmOriginal.RP;
            eventoRetorno.Fecha = vmOriginal.Fecha;
            eventoRetorno.Accion = vmOriginal.Accion;
            eventoRetorno.AccionId = vmOriginal.AccionId;
            eventoRetorno.CC = vmOriginal.CC;
            eventoRetorno.LoteDestinoId = vmOriginal.LoteDestinoId;
            eventoRetorno.LoteNuevo = vmOriginal.LoteNuevo;
            eventoRetorno.Medicamento = vmOriginal.Medicamento;
            eventoRetorno.MedicamentoId = vmOriginal.MedicamentoId;
            eventoRetorno.Rechazo = vmOriginal.Rechazo;
            eventoRetorno.RechazoId = vmOriginal.RechazoId;
            eventoRetorno.Observaciones = vmOriginal.Observaciones;
            eventoRetorno.Responsable = vmOriginal.Responsable;
            eventoRetorno.ResponsableId = vmOriginal.ResponsableId;
            eventoRetorno.Validacion = vmOriginal.Validacion;
            eventoRetorno.CodigoValidacion = vmOriginal.CodigoValidacion;
            eventoRetorno.OrigenCargaId = vmOriginal.OrigenCargaId;
            eventoRetorno.Estado = vmOriginal.Estado;
            eventoRetorno.Linea = vmOriginal.Linea;

            // Each lookup yields its shown text plus a key that is null for a null or empty
            // EditValue and int.Parse of its text otherwise, e.g. EditValue 4 becomes "4" and then
            // 4.
            eventoRetorno.Fecha = deFecha.DateTime;
            eventoRetorno.Responsable = sleResponsable.Text;
            eventoRetorno.ResponsableId = (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ? int.Parse(sleResponsable.EditValue.ToString()) : (int?)null;
            eventoRetorno.Medicamento = sleMedicamento.Text;
            eventoRetorno.MedicamentoId = (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "") ? int.Parse(sleMedicamento.EditValue.ToString()) : (int?)null;
            eventoRetorno.LoteNuevo = sleLote.Text;
            eventoRetorno.LoteDestinoId = (sleLote.EditValue != null && sleLote.EditValue.ToString() != "") ? int.Parse(sleLote.EditValue.ToString()) : (int?)null;
            eventoRetorno.Accion = sleAccion.Text;
            eventoRetorno.AccionId = (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "") ? int.Parse(sleAccion.EditValue.ToString()) : (int?)null;
            eventoRetorno.Rechazo = sleRechazo.Text;
            eventoRetorno.RechazoId = (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "") ? int.Parse(sleRechazo.EditValue.ToString()) : (int?)null;
            // A null editor value or one whose text is "0" is stored as null, so zero reads as no
            // score; a value such as 2.5 is kept as a double.
            eventoRetorno.CC = (seCondicionCorporal.EditValue != null && seCondicionCorporal.EditValue.ToString() != "0") ? (double)seCondicionCorporal.Value : (double?)null;
            eventoRetorno.Observaciones = meNotas.Text;

            // Replaces any error state copied from the loaded row with an OK state.
            eventoRetorno.Estado = 0;
            eventoRetorno.ErrorValidacion = "Ok";
            eventoRetorno.CodigoValidacion = 0;
            eventoRetorno.Validacion = "Ok";
            // The returned row points to itself as EntidadOrigen, not to vmOriginal.
            eventoRetorno.EntidadOrigen = eventoRetorno;

            // Assigned before Close so that the caller finds the new row in the static once the
            // dialog is gone.
            Respuesta = eventoRetorno;
            this.Close();
        }

        private void sbSalir_Click(object sender, EventArgs e)
        {
            // Respuesta is not touched, so without a prior load on this instance it keeps whatever
            // a previous instance stored.
            this.Close();
        }
    }
}
