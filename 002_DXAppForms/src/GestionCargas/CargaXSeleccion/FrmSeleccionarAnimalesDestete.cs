/*
 * Turns animals picked in a grid into destete load rows, including an optional weight, and appends
 * them to a list owned by the caller. Recruiting runs the filter dialog and reloads each new
 * animal with its Destetes and Descartes records. Agregar then sends each selected row through
 * CrearRegistro, which chooses an identifier, drops same-day duplicates and numbers the row.
 * RutinasCargas validates each accepted row before it is added. The caller's list is shared: rows
 * land in it directly, and its starting count seeds the numbering.
 */
using CDatos;
using CDatos.DataModel;
using DXApp.Forms.GestionAnimales;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    /// <summary>
    /// Carga de destete por selección: los animales elegidos en la grilla pasan como filas a la lista de la pantalla de carga.
    /// </summary>
    public partial class FrmSeleccionarAnimalesDestete : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Static, so the establishment set on one instance is seen by every instance of this form.
        /// </summary>
        private static int establecimientoID { get; set; }
        private BindingList<VM_CargasDestete> _listalistaEntidades { get; set; }
        private BindingList<VM_Animal> listaAnimales = new BindingList<VM_Animal>();
        /// <summary>
        /// Last order number given out; CrearRegistro pre-increments it, so 5 existing rows make
        /// the next Orden 6.
        /// </summary>
        private int sec = 0;

        public FrmSeleccionarAnimalesDestete(BindingList<VM_CargasDestete> listalistaEntidades)
        {
            InitializeComponent();
            _listalistaEntidades = listalistaEntidades;
            // La numeración sigue a las filas que ya tiene la carga.
            sec = _listalistaEntidades.Count();
            deFecha.DateTime = DateTime.Now;
            gridView1.OptionsSelection.MultiSelect = true;
            // The grid shows the BindingList, so animals added during recruiting appear at once.
            gridControl.DataSource = listaAnimales;
        }

        public int EstablecimientoId
        {
            get { return establecimientoID; }
            set { establecimientoID = value; }
        }

        private void FrmSeleccionarAnimalesDestete_Load(object sender, EventArgs e)
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, new List<Responsable>());
            LlenarRepositorios.BuscarMedicamento(ref sleMedicamento, 1, new List<Medicamento>());
        }

        private void bbiReclutar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            FrmFiltros frmFiltro = new FrmFiltros();
            frmFiltro.Origen = 1;
            frmFiltro.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Animal);
            frmFiltro.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosAnimales";
            frmFiltro.ShowDialog();

            // A null result from the filter dialog's static property means nothing is recruited.
            if (FrmFiltros.RespuestaFiltroAnimalesCargas == null) return;
            // The context is disposed after the loop, which is why the related collections are
            // included eagerly.
            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                foreach (VM_Animal animal in FrmFiltros.RespuestaFiltroAnimalesCargas)
                {
                    // Un animal ya presente en la grilla no se repite.
                    if (listaAnimales.Any(x => x.AnimalId == animal.AnimalId)) continue;
                    // Con los eventos que lee la validación al agregar, cuando el contexto ya está cerrado.
                    animal.EntidadOrigen = dbContext.Animales.Include(x => x.Destetes).Include(x => x.Descartes).FirstOrDefault(x => x.AnimalId == animal.AnimalId);
                    // An animal not found in the database still gets a grid row, but with a null
                    // EntidadOrigen that CrearRegistro rejects.
                    listaAnimales.Add(animal);
                }
            }
        }

        private void sbAgregar_Click(object sender, EventArgs e)
        {
            // Clearing first means a corrected date removes the earlier error mark.
            dxErrorProvider.ClearErrors();
            if (deFecha.EditValue == null)
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                return;
            }
            // Selection is read per data row handle, in the grid's current order.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (!gridView1.IsRowSelected(i)) continue;
                VM_Animal animal = (VM_Animal)gridView1.GetRow(i);
                VM_CargasDestete vm = CrearRegistro(animal);
                if (vm == null) continue;
                // Runs only for accepted rows, with the entity loaded at recruit time and the
                // static establishment id.
                RutinasCargas.ValidaCarga_Destete(vm, (Animal)animal.EntidadOrigen, EstablecimientoId);
                // Adding before the next iteration lets CrearRegistro reject a second selected
                // animal with the same identifier and date. The form stays open afterwards.
                _listalistaEntidades.Add(vm);
            }
        }

        /// <summary>
        /// Arma la fila del animal elegido; devuelve null si el animal no está en la base o ya está en la lista para la misma fecha.
        /// </summary>
        public VM_CargasDestete CrearRegistro(VM_Animal animal)
        {
            Animal bovino = animal.EntidadOrigen as Animal;
            if (bovino == null) return null;

            // Se identifica por RP; si falta, por trazabilidad y luego por identificador electrónico.
            string identificacion = "S/Iden";
            // Fallback order: RP, then Trazabilidad, then electronic identifier; with all three
            // empty the row is labelled "S/Iden".
            if (!string.IsNullOrEmpty(bovino.RP)) identificacion = bovino.RP;
            else if (!string.IsNullOrEmpty(bovino.Trazabilidad)) identificacion = bovino.Trazabilidad;
            else if (!string.IsNullOrEmpty(bovino.IdentificadorElectronico)) identificacion = bovino.IdentificadorElectronico;

            VM_CargasDestete vm = new VM_CargasDestete();
            vm.RP = identificacion.ToUpper();
            vm.Fecha = deFecha.DateTime;
            // Compared by date only: a row for "AB1" on one day blocks another "AB1" row that day
            // whatever the time. Rejection happens before sec changes.
            if (_listalistaEntidades.Any(x => x.RP == vm.RP && x.Fecha.Date == vm.Fecha.Date)) return null;
            vm.AnimalId = bovino.AnimalId;
            vm.Responsable = sleResponsable.Text;
            // Yields null when nothing is chosen.
            vm.ResponsableId = IdSeleccionado(sleResponsable);
            vm.Medicamento = sleMedicamento.Text;
            vm.MedicamentoId = IdSeleccionado(sleMedicamento);
            // Only a positive weight is stored; 0, the untouched value, gives a null Peso.
            vm.Peso = sePeso.Value > 0 ? (double?)sePeso.Value : null;
            // Whitespace-only notes end up as "" rather than null.
            vm.Observaciones = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
            vm.Orden = ++sec;
            vm.Estado = 0;
            vm.OrigenCargaId = 2;
            // The row is its own source entity.
            vm.EntidadOrigen = vm;
            return vm;
        }

        private static int? IdSeleccionado(DevExpress.XtraEditors.SearchLookUpEdit sle)
        {
            if (sle.EditValue == null || sle.EditValue.ToString() == "") return null;
            // Throws FormatException if the lookup holds a non-numeric value.
            return int.Parse(sle.EditValue.ToString());
        }

        private void sbSalir_Click(object sender, EventArgs e)
        {
            // Closes with no DialogResult; added rows remain in the caller's list.
            Close();
        }
    }
}
