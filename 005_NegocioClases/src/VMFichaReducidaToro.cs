/*
 * Carries a flattened, display-ready summary of one animal: identity codes, establishments, lot,
 * state and latest events as preformatted strings, plus an icon image and counters of services by
 * outcome and of offspring. Nothing here computes these values; callers fill every property, and
 * EntidadOrigen keeps a reference to whatever object the summary was built from.
 */
using CDatos;
using System;

namespace Negocio.Clases
{
    public class VMFichaReducidaToro
    {
        public string RP { get; set; }
        public string Trazabilidad { get; set; }
        public string IDElectronico { get; set; }
        public string Identificación { get; set; }
        public string Tor_NumeroRegistro { get; set; }
        public string EstablecimientoActual { get; set; }
        public string EstablecimientoAnterior { get; set; }
        public string LoteActual { get; set; }
        public string Estado { get; set; }
        public string Sexo { get; set; }
        public string Edad { get; set; }
        public string Destete { get; set; }
        public string UltServicio { get; set; }
        public string UltClinica { get; set; }
        public string UltPesaje { get; set; }
        public System.Drawing.Image Icono { get; set; }
        /// <summary>
        /// Nullable, so it can be left unset; unlike most fields here it holds a date value rather
        /// than text.
        /// </summary>
        public Nullable<DateTime> FechaDescarte { get; set; }
        public string HBA { get; set; }
        public string NumHerdbook { get; set; }
        public int CantidadDeServiciosBrindados { get; set; }
        public int CantidadDeServiciosEfectivos { get; set; }
        public int CantidadDeServiciosDudososRecientes { get; set; }
        public int CantidadDeServiciosDudososRetenidos { get; set; }
        public int CantidadDeServiciosDudososPendienteDeEvaluación { get; set; }
        public string FacilidadParto { get; set; }
        public int CantidadDeServiciosNoEfectivoEvaluado { set; get; }
        public int CantidaDeServiciosTerminadosEnParto { get; set; }
        public int CantidaDeServiciosTerminadosEnAborto { get; set; }
        public int CantidadDeHijos { get; set; }
        public int CantidadDeHijas { get; set; }
        public int CantidadDeHijes { get; set; }
        public int CantidadPartosNormales { set; get; }
        /// <summary>
        /// Typed as object, so readers must cast it back to the type they expect.
        /// </summary>
        public object EntidadOrigen { get; set; }
    }
}
