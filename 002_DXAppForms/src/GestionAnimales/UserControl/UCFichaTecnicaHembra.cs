/*
 * Shows a female's identification, birth and parent data as a read-only grid of label and value
 * rows. Setting Hembra stores the animal and rebuilds the rows, and null leaves the grid empty.
 * Limpiar clears the field and binds an empty list directly, without a rebuild.
 */
using CDatos.DataModel;
using DXApp.Helpers;
using System;
using System.Collections.Generic;

namespace DXApp.Forms.UserControl
{
    /// <summary>
    /// Ficha técnica de la hembra: sus datos de identificación, nacimiento y padres.
    /// </summary>
    public partial class UCFichaTecnicaHembra : DevExpress.XtraEditors.XtraUserControl
    {
        private Animal hembra;

        public UCFichaTecnicaHembra()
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

        public void Limpiar()
        {
            hembra = null;
            gridControl.DataSource = new List<VM>();
        }

        private void Mostrar()
        {
            var data = new List<VM>();
            // With no animal, the empty list is still bound, replacing any earlier rows.
            if (hembra != null)
            {
                data.Add(new VM("RP", hembra.RP));
                data.Add(new VM("Nombre", hembra.Nombre));
                data.Add(new VM("Apodo", hembra.Apodo));
                data.Add(new VM("Identificador electrónico", hembra.IdentificadorElectronico));
                data.Add(new VM("Trazabilidad", hembra.Trazabilidad));
                // Day and month are padded to two digits, so 7 June 2019 shows as "07/06/2019",
                // with the culture's date separator standing in for /.
                data.Add(new VM("Fecha de nacimiento", hembra.FechaNacimiento.ToString("dd/MM/yyyy")));
                // Age is taken against DateTime.Now at rebuild time and is not updated afterward.
                data.Add(new VM("Edad", AtributosHelpers.ObtenerEdadMovil(hembra.FechaNacimiento, DateTime.Now)));
                data.Add(new VM("Madre", hembra.MadreX));
                data.Add(new VM("Padre", hembra.PadreX));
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
