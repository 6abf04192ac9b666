/*
 * Turns a birth date and an optional end date (today by default) into an age: localized years,
 * months and days; a compact string that leaves out zero parts; or a bare total of months. All
 * three methods share one calendar rule: a month counts only once the end date's day of month has
 * reached the birth day.
 */
using System;
using System.Text;

namespace DXApp.Helpers
{
    internal static class AtributosHelpers
    {
        internal static string ObtenerEdad(DateTime fechaDeNacimiento, DateTime? fechaHasta = null)
        {
            // Unit names come from the AtributosHelpersResx resources, so the wording follows the
            // current UI culture.
            var localizationManager = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.AtributosHelpersResx));

            DateTime fechaFinal = fechaHasta ?? DateTime.Today;

            int meses = fechaFinal.Month - fechaDeNacimiento.Month;
            int años = fechaFinal.Year - fechaDeNacimiento.Year;

            if (fechaFinal.Day < fechaDeNacimiento.Day)
            {
                // The last month is not complete yet. Example: born on the 20th and measured on
                // the 10th of the same month number, meses becomes -1 here, then años drops by one
                // and meses becomes 11.
                meses--;
            }

            if (meses < 0)
            {
                años--;
                meses += 12;
            }
            // Days are what remains after adding the whole years and months to the birth date.
            // AddMonths clamps to the last day of a shorter month, so a birth on the 31st is
            // measured from the 30th in a 30-day month.
            int dias = (fechaFinal - fechaDeNacimiento.AddMonths(años * 12 + meses)).Days;

            return string.Format(
                "{0} {1}, {2} {3}, {4} {5}", 
                años,
                años == 1 ? localizationManager.GetString("AñoSingular") : localizationManager.GetString("AñoPlural"),
                meses,
                meses == 1 ? localizationManager.GetString("MesSingular") : localizationManager.GetString("MesPlural"),
                dias,
                dias == 1 ? localizationManager.GetString("DíaSingular") : localizationManager.GetString("DíaPlural")
            );
        }

        internal static string ObtenerEdadMeses(DateTime fechaDeNacimiento, DateTime? fechaHasta = null)
        {
            var localizationManager = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.AtributosHelpersResx));

            DateTime fechaFinal = fechaHasta ?? DateTime.Today;

            int meses = fechaFinal.Month - fechaDeNacimiento.Month;
            int años = fechaFinal.Year - fechaDeNacimiento.Year;

            // Total months before the day check. The check below removes the month that is not yet
            // complete, so no year borrow is needed here.
            int edadEnMeses = años * 12 + meses;

            if (fechaFinal.Day < fechaDeNacimiento.Day)
            {
                edadEnMeses--;
            }

            return edadEnMeses.ToString();
        }

        internal static string ObtenerEdadMovil(DateTime fechaDeNacimiento, DateTime? fechaHasta = null)
        {
            var localizationManager = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.AtributosHelpersResx));

            DateTime fechaFinal = fechaHasta ?? DateTime.Today;

            int meses = fechaFinal.Month - fechaDeNacimiento.Month;
            int años = fechaFinal.Year - fechaDeNacimiento.Year;

            if (fechaFinal.Day < fechaDeNacimiento.Day)
            {
                meses--;
            }

            if (meses < 0)
            {
                años--;
                meses += 12;
            }
            int dias = (fechaFinal - fechaDeNacimiento.AddMonths(años * 12 + meses)).Days;

            StringBuilder sb = new StringBuilder();

            // Each non-zero part is followed by two spaces, and Trim drops the trailing ones. When
            // all three parts are zero, the result is an empty string.
            if (años > 0) sb.AppendFormat("{0}{1}  ", años, localizationManager.GetString("AñoMovil"));
            if (meses > 0) sb.AppendFormat("{0}{1}  ", meses, localizationManager.GetString("MesMovil"));
            if (dias > 0) sb.AppendFormat("{0}{1}", dias, localizationManager.GetString("DiaMovil"));

            return sb.ToString().Trim();
        }
    }
}
