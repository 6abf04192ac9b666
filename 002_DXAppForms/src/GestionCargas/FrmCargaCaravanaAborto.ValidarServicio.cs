/*
 * Holds a nested service row and predicates that test a row against the form's seDG value or the
 * stored servicioIDPreniezPrevia id.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using Negocio;
using System;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using System.Data.Entity;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaCaravanaAborto : TabForm
    {
        public class VMServicio
        {
            public int ServicioId { get; set; }
            public System.DateTime Fecha { get; set; }
            public string Detalle { get; set; }

            public int Dias { get; set; }

        }

        /// <summary>
        /// True only when Dias equals seDG.Value exactly.
        /// </summary>
        private bool ValidarServicioSeleccionado(VMServicio x) { return x.Dias == seDG.Value; }



        /// <summary>
        /// Matches rows whose ServicioId equals servicioIDPreniezPrevia; ValidarServicioIgualID
        /// below applies the identical test.
        /// </summary>
        private bool ValidarServicioSeleccionadoPorId(VMServicio x) { return x.ServicioId == servicioIDPreniezPrevia; }

        private bool ValidarServicioIgualID(VMServicio x) { return x.ServicioId == servicioIDPreniezPrevia; }
    }
}
