/*
 * Shows one Animal as label and value rows in a read-only grid. Assigning Toro stores the animal
 * and rebuilds the rows at once. Limpiar clears the field and binds an empty list without calling
 * Mostrar.
 */
using CDatos.DataModel;
using DXApp.Helpers;
using System;
using System.Collections.Generic;

namespace DXApp.Forms.UserControl
{
    /// <summary>
    /// Ficha técnica del toro: sus datos de identificación, registro, nacimiento y padres.
    /// </summary>
    public partial class UCFichaTecnicaToro : DevExpress.XtraEditors.XtraUserControl
    {
        private Animal toro;

        public UCFichaTecnicaToro()
        {
            InitializeComponent();
            gridControl.DataSource = new List<VM>();
        }

        public Animal Toro
        {
            get { return toro; }
            set
            {
                // Assigning null also runs Mostrar, which binds an empty list, the same visible
                // result as Limpiar.
                toro = value;
                Mostrar();
            }
        }

        public void Limpiar()
        {
            toro = null;
            gridControl.DataSource = new List<VM>();
        }

        private void Mostrar()
        {
            var data = new List<VM>();
            if (toro != null)
            {
                data.Add(new VM("RP", toro.RP));
                data.Add(new VM("Nombre", toro.Nombre));
                data.Add(new VM("Apodo", toro.Apodo));
                data.Add(new VM("Identificador electrónico", toro.IdentificadorElectronico));
                data.Add(new VM("Trazabilidad", toro.Trazabilidad));
                // Uses day, month and four-digit year in that order, with the current culture's
                // date separator.
                data.Add(new VM("Fecha de nacimiento", toro.FechaNacimiento.ToString("dd/MM/yyyy")));
                // Age is computed against the clock when the value is assigned and is not
                // refreshed while it stays on screen.
                data.Add(new VM("Edad", AtributosHelpers.ObtenerEdadMovil(toro.FechaNacimiento, DateTime.Now)));
                data.Add(new VM("Madre", toro.MadreX));
                data.Add(new VM("Padre", toro.PadreX));
                data.Add(new VM("HBA", toro.HBA));
                data.Add(new VM("Número Herd Book", toro.NumeroHerdBook));
                data.Add(new VM("Número de registro", toro.Tor_NumeroRegistro));
            }
            gridControl.DataSource = data;
        }

        /// <summary>
        /// One grid row: Dato is the label and Valor the text shown; every value arrives already as
        /// a string.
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
