/*
 * Shows a male's identification, birth and parent data as a read-only grid of label and value
 * rows, in a fixed order. Setting Macho stores the animal and rebuilds the rows at once. Limpiar
 * instead resets the field and binds an empty list without going through Mostrar.
 */
using CDatos.DataModel;
using DXApp.Helpers;
using System;
using System.Collections.Generic;

namespace DXApp.Forms.UserControl
{
    /// <summary>
    /// Ficha técnica del macho: sus datos de identificación, nacimiento y padres.
    /// </summary>
    public partial class UCFichaTecnicaMacho : DevExpress.XtraEditors.XtraUserControl
    {
        private Animal macho;

        public UCFichaTecnicaMacho()
        {
            InitializeComponent();
            // Starts bound to an empty list of the same row type that Mostrar and Limpiar later
            // assign.
            gridControl.DataSource = new List<VM>();
        }

        public Animal Macho
        {
            get { return macho; }
            set
            {
                macho = value;
                Mostrar();
            }
        }

        public void Limpiar()
        {
            macho = null;
            gridControl.DataSource = new List<VM>();
        }

        private void Mostrar()
        {
            var data = new List<VM>();
            if (macho != null)
            {
                data.Add(new VM("RP", macho.RP));
                data.Add(new VM("Nombre", macho.Nombre));
                data.Add(new VM("Apodo", macho.Apodo));
                data.Add(new VM("Identificador electrónico", macho.IdentificadorElectronico));
                data.Add(new VM("Trazabilidad", macho.Trazabilidad));
                // Dates render as a two-digit day and month plus a four-digit year, so 1 December
                // 2021 gives "01/12/2021".
                data.Add(new VM("Fecha de nacimiento", macho.FechaNacimiento.ToString("dd/MM/yyyy")));
                // Age is measured up to DateTime.Now when the rows are built.
                data.Add(new VM("Edad", AtributosHelpers.ObtenerEdadMovil(macho.FechaNacimiento, DateTime.Now)));
                data.Add(new VM("Madre", macho.MadreX));
                data.Add(new VM("Padre", macho.PadreX));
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
