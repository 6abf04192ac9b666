/*
 * Shows an animal's technical sheet as a read-only grid of label and value rows. Hembra and
 * VMAnimal each rebuild the rows when set, so assigning both runs Mostrar twice. The
 * identification rows need Hembra, and the indicator rows need both values. Limpiar drops both
 * values and empties the grid without calling Mostrar.
 */
using CDatos.DataModel;
using DXApp.Helpers;
using System;
using System.Collections.Generic;

namespace DXApp.Forms.UserControl
{
    /// <summary>
    /// Ficha técnica del animal: sus datos de identificación, nacimiento y padres, y sus indicadores.
    /// </summary>
    public partial class UCFichaTecnicaAnimalNEW : DevExpress.XtraEditors.XtraUserControl
    {
        private Animal hembra;
        /// <summary>
        /// Indicators shown below the animal's own rows; they are ignored while hembra is null.
        /// </summary>
        private IndicadoresAnimal vmAnimal;

        public UCFichaTecnicaAnimalNEW()
        {
            InitializeComponent();
            gridControl.DataSource = new List<VM>();
        }

        public Animal Hembra
        {
            get { return hembra; }
            set
            {
                hembra = value;
                Mostrar();
            }
        }

        public IndicadoresAnimal VMAnimal
        {
            get { return vmAnimal; }
            set
            {
                vmAnimal = value;
                Mostrar();
            }
        }

        public void Limpiar()
        {
            hembra = null;
            vmAnimal = null;
            // Assigns the fields directly instead of through the properties, so the grid is
            // emptied once, without a rebuild.
            gridControl.DataSource = new List<VM>();
        }

        private void Mostrar()
        {
            var data = new List<VM>();
            if (hembra != null)
            {
                data.Add(new VM("RP", hembra.RP));
                data.Add(new VM("Nombre", hembra.Nombre));
                data.Add(new VM("Apodo", hembra.Apodo));
                data.Add(new VM("Identificador electrónico", hembra.IdentificadorElectronico));
                data.Add(new VM("Trazabilidad", hembra.Trazabilidad));
                // Uses a custom format with two-digit day and month, so 5 March 2020 gives
                // "05/03/2020". In .NET the / is replaced by the current culture's date separator.
                data.Add(new VM("Fecha de nacimiento", hembra.FechaNacimiento.ToString("dd/MM/yyyy")));
                // Age is computed against DateTime.Now when the rows are built, so it is not
                // refreshed until the next rebuild.
                data.Add(new VM("Edad", AtributosHelpers.ObtenerEdadMovil(hembra.FechaNacimiento, DateTime.Now)));
                data.Add(new VM("Madre", hembra.MadreX));
                data.Add(new VM("Padre", hembra.PadreX));
                if (vmAnimal != null)
                {
                    data.Add(new VM("Establecimiento", vmAnimal.Establecimiento));
                    data.Add(new VM("Lote", vmAnimal.Lote));
                    data.Add(new VM("Estado", vmAnimal.Estado));
                    data.Add(new VM("Tipo de animal", vmAnimal.TipoAnimal));
                    data.Add(new VM("Estado reproductivo", vmAnimal.EstadoReproductivo));
                    data.Add(new VM("Partos", vmAnimal.CantPartos));
                    data.Add(new VM("Abortos", vmAnimal.CantAbortos));
                }
            }
            gridControl.DataSource = data;
        }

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
