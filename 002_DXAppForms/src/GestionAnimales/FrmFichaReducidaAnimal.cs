/*
 * Shows a short record of one animal as label and value pairs in a read-only grid. Assigning
 * AnimalSeleccionado stores the animal and at once rebuilds the rows through CargarFicha.
 * CargarFicha asks Operatoria.CargarVMFichaReducidaAnimal for the data by AnimalId and turns each
 * field into one VM row. The grid is rebound on every assignment, so no separate refresh call is
 * needed.
 */
using CDatos.DataModel;
using Negocio.Clases;
using System.Collections.Generic;

namespace DXApp.Forms.GestionAnimales
{
    /// <summary>
    /// Ficha reducida de un animal: los datos que Operatoria.CargarVMFichaReducidaAnimal reúne
    /// para el animal seleccionado.
    /// </summary>
    public partial class FrmFichaReducidaAnimal : DevExpress.XtraEditors.XtraForm
    {
        private Animal animalSeleccionado;

        public FrmFichaReducidaAnimal()
        {
            InitializeComponent();
        }

        public Animal AnimalSeleccionado
        {
            get { return animalSeleccionado; }
            // Every assignment reloads, even when the same animal is assigned again. A null value
            // clears the grid.
            set
            {
                animalSeleccionado = value;
                CargarFicha();
            }
        }

        private void CargarFicha()
        {
            // The list starts empty, so a null animal or a null result binds zero rows instead of
            // keeping the previous ones.
            var datos = new List<VM>();
            if (animalSeleccionado != null)
            {
                var vm = Operatoria.CargarVMFichaReducidaAnimal(animalSeleccionado.AnimalId, new Negocios.Clases.VMFichaReducidaAnimal());
                if (vm != null)
                {
                    // The caption changes only when data was found. With a null animal, the
                    // caption from an earlier animal stays.
                    Text = "Ficha reducida: " + vm.Identificación;
                    // The order of these Add calls is the order of the rows in the grid, from RP
                    // down to the last weighing.
                    datos.Add(new VM("RP", vm.RP));
                    datos.Add(new VM("Trazabilidad", vm.Trazabilidad));
                    datos.Add(new VM("Identificador electrónico", vm.IDElectronico));
                    datos.Add(new VM("Establecimiento", vm.EstablecimientoActual));
                    datos.Add(new VM("Lote", vm.LoteActual));
                    datos.Add(new VM("Estado", vm.Estado));
                    datos.Add(new VM("Sexo", vm.Sexo));
                    datos.Add(new VM("Edad", vm.Edad));
                    datos.Add(new VM("Tipo de animal", vm.TipoAnimal));
                    datos.Add(new VM("Estado reproductivo", vm.EstadoReproductivo));
                    datos.Add(new VM("Servicios", vm.NroServicios));
                    datos.Add(new VM("Último servicio", vm.UltServicio));
                    datos.Add(new VM("Partos", vm.CantPartos));
                    datos.Add(new VM("Abortos", vm.CantAbortos));
                    datos.Add(new VM("Última clínica", vm.UltClinica));
                    datos.Add(new VM("Último pesaje", vm.UltPesaje));
                }
            }
            gcFicha.DataSource = datos;
        }

        /// <summary>
        /// One grid row, where Dato is the label text and Valor is the value shown beside it.
        /// </summary>
        public class VM
        {
            public VM(string dato, string valor)
            {
                Dato = dato;
                Valor = valor;
            }
            public string Dato { get; set; }
            public string Valor { get; set; }
        }
    }
}
