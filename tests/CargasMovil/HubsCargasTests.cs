/*
 * Builds the births entry screen with the parameter and event-type lists set in memory. It checks
 * two things the screen takes from them: the event types offered in sleEvento and the DG value
 * handed to the mass-birth control. Campo reads only non-public instance fields, so a member that
 * is not a field makes GetField return null and the test throw.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CDatos.DataModel;
using DXApp.Forms.Eventos.UC;
using DXApp.Forms.GestionCargas;
using Negocio.Clases;
using Xunit;

namespace Tests.CargasMovil
{
    /// <summary>
    /// El centro de carga de partos que abre FrmCRUDCargas, armado con los repositorios en memoria.
    /// </summary>
    public class HubsCargasTests
    {
        private static T Campo<T>(object pantalla, string nombre)
        {
            return (T)pantalla.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pantalla);
        }

        [Fact]
        public void CargaDePartos_OfreceTodoMenosDesteteYTomaLosDiasDeGestacionDelParametro1()
        {
            RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 4, Nombre = "Norte" };
            RepositorioParametros.ParametrosEstablecimiento = new List<Parametro>
            {
                new Parametro { Referencia = 18, EstablecimientoId = 4, Valor = 1 },
                new Parametro { Referencia = 1, EstablecimientoId = 4, Valor = 283 },
            };
            // Of these three types, the test expects Destete to be left out, while Parto and Tacto
            // remain in list order.
            RepositorioParametros.TiposDeEntidadDeDatosEventoBovino = new List<TipoDeEntidadDeDatosEventoBovino>
            {
                new TipoDeEntidadDeDatosEventoBovino { Id = 15, ValorReferencia = 15, Descripción = "Parto" },
                new TipoDeEntidadDeDatosEventoBovino { Id = 17, ValorReferencia = 17, Descripción = "Destete" },
                new TipoDeEntidadDeDatosEventoBovino { Id = 11, ValorReferencia = 11, Descripción = "Tacto" },
            };
            // The screen is built with empty action, rejection and responsible lists, so nothing
            // from a database is needed.
            RepositorioParametros.Acciones = new List<Accion>();
            RepositorioParametros.Rechazos = new List<Rechazo>();
            RepositorioParametros.Responsables = new List<Responsable>();

            using (var frm = new FrmCargaEventosPartos())
            {
                var eventos = (BindingSource)Campo<DevExpress.XtraEditors.LookUpEdit>(frm, "sleEvento").Properties.DataSource;
                Assert.Equal(new[] { "Parto", "Tacto" }, eventos.Cast<TipoDeEntidadDeDatosEventoBovino>().Select(t => t.Descripción).ToArray());
                // DG is expected to be 283, the Valor of the establishment-4 parameter with
                // Referencia 1.
                Assert.Equal(283, Campo<UCCargaParto>(frm, "ucCargaPartoMasivo").DG);
            }
        }
    }
}
