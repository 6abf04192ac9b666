/*
 * Collects prophylaxis rows one caravana at a time and appends them to the BindingList handed in
 * by the caller, so accepted rows show up there immediately. Pressing Agregar validates caravana
 * and date, looks the animal up by the entered text, builds the row in CrearRegistro, passes it to
 * RutinasCargas.ValidaCarga_Profilaxis, then adds it and clears the inputs. Orden values come from
 * sec, which starts at the list's size and rises by one per accepted row. The establishment id is
 * static, so all instances of this form share one value.
 */
using CDatos.DataModel;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    /// <summary>
    /// Carga de profilaxis por caravana: cada caravana ingresada agrega una fila a la lista de la pantalla de carga.
    /// </summary>
    public partial class FrmCargaCaravanaProfilaxis : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Static, so EstablecimientoId set on one instance is seen by every other instance of this
        /// class.
        /// </summary>
        private static int establecimientoID { get; set; }
        private BindingList<VM_CargasProfilaxis> _listalistaEntidades { get; set; }
        /// <summary>
        /// Last Orden handed out; pre-incremented in CrearRegistro, so a list of two rows makes the
        /// next one 3.
        /// </summary>
        private int sec = 0;

        public FrmCargaCaravanaProfilaxis(BindingList<VM_CargasProfilaxis> listalistaEntidades)
        {
            InitializeComponent();
            _listalistaEntidades = listalistaEntidades;
            // La numeración sigue a las filas que ya tiene la carga.
            sec = _listalistaEntidades.Count();
            deFecha.DateTime = DateTime.Now;
        }

        public int EstablecimientoId
        {
            get { return establecimientoID; }
            set { establecimientoID = value; }
        }

        private void FrmCargaCaravanaProfilaxis_Load(object sender, EventArgs e)
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, new List<Responsable>());
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 3, new List<Medicamento>());
        }

        private bool ValidaInicial()
        {
            bool estado = true;
            dxErrorProvider.ClearErrors();
            // Whitespace-only input is rejected here; there is no early return, so a missing
            // caravana and a missing date are both flagged in one pass.
            if (string.IsNullOrEmpty(teRP.Text.Trim()))
            {
                dxErrorProvider.SetError(teRP, "Ingrese la caravana.");
                estado = false;
            }
            if (deFecha.EditValue == null)
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                estado = false;
            }
            return estado;
        }

        private void sbAgregar_Click(object sender, EventArgs e)
        {
            if (!ValidaInicial()) return;
            string caravana = teRP.Text.Trim();
            // La caravana se busca como RP, identificador electrónico o trazabilidad, en ese orden,
            // con los eventos que lee la validación, pues el contexto queda cerrado.
            Animal bovino = Operatoria.BuscarAnimalExistente(caravana, null, null, EstablecimientoId, -1, b => b.Profilaxis)
                ?? Operatoria.BuscarAnimalExistente(null, caravana, null, EstablecimientoId, -1, b => b.Profilaxis)
                ?? Operatoria.BuscarAnimalExistente(null, null, caravana, EstablecimientoId, -1, b => b.Profilaxis);
            // When all three lookups return null, bovino is null and the row is built with a null
            // AnimalId, then validated and added all the same.
            VM_CargasProfilaxis vm = CrearRegistro(bovino);
            if (vm == null)
            {
                dxErrorProvider.SetError(teRP, "La caravana ya está cargada en esa fecha.");
                return;
            }
            // Runs only on rows that passed the duplicate check; nothing it returns is read before
            // the add.
            RutinasCargas.ValidaCarga_Profilaxis(vm, bovino, EstablecimientoId);
            _listalistaEntidades.Add(vm);
            // The date is left as it was for the next caravana.
            LimpiarControles();
        }

        /// <summary>
        /// Arma la fila con lo ingresado; devuelve null si la caravana ya está en la lista para la misma fecha.
        /// </summary>
        public VM_CargasProfilaxis CrearRegistro(Animal bovino)
        {
            VM_CargasProfilaxis vm = new VM_CargasProfilaxis();
            vm.RP = teRP.Text.Trim();
            vm.Fecha = deFecha.DateTime;
            // Returning here, before sec is incremented and before the other controls are read,
            // keeps a rejected duplicate from using up a number.
            if (BuscarEnLista(vm.RP, vm.Fecha)) return null;
            vm.AnimalId = bovino?.AnimalId;
            vm.Responsable = sleResponsable.Text;
            vm.ResponsableId = IdSeleccionado(sleResponsable);
            vm.Medicamento = sleMedicamento.Text;
            vm.MedicamentoId = IdSeleccionado(sleMedicamento);
            // Empty notes become null; notes made of spaces trim to an empty string, not null.
            vm.Observaciones = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
            vm.Orden = ++sec;
            vm.Estado = 0;
            vm.OrigenCargaId = 1;
            // The row is its own origin entity.
            vm.EntidadOrigen = vm;
            return vm;
        }

        private bool BuscarEnLista(string rp, DateTime fecha)
        {
            // RP match ignores case and Fecha is compared by date only, so "x9" at 07:30 and "X9"
            // at 18:00 on the same day collide.
            return _listalistaEntidades.Any(x => string.Equals(x.RP, rp, StringComparison.OrdinalIgnoreCase) && x.Fecha.Date == fecha.Date);
        }

        private static int? IdSeleccionado(DevExpress.XtraEditors.SearchLookUpEdit sle)
        {
            if (sle.EditValue == null || sle.EditValue.ToString() == "") return null;
            // Null or empty selection gives null; otherwise the value's text goes through
            // int.Parse, which throws FormatException on non-numeric text.
            return int.Parse(sle.EditValue.ToString());
        }

        private void LimpiarControles()
        {
            teRP.Text = "";
            sleResponsable.EditValue = null;
            sleMedicamento.EditValue = null;
            meNotas.Text = "";
            teRP.Focus();
        }

        private void sbSalir_Click(object sender, EventArgs e)
        {
            // Rows already added remain in the caller's list, because the form added them to that
            // same BindingList instance.
            Close();
        }
    }
}
