using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CDatos.DataModel;
using DXApp.Forms.GestionCargas;
using Negocio.Clases;
using Xunit;

namespace Tests.Cargas
{
    /// <summary>
    /// La carga de tactos (FrmCargaEventoTactoNEW) con los repositorios en memoria: los filtros
    /// del resultado de la validación, como los aplican sus botones de opción.
    /// </summary>
    public class TactoTests
    {
        private const BindingFlags Miembro = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static T Campo<T>(object pantalla, string nombre)
        {
            PropertyInfo propiedad = pantalla.GetType().GetProperty(nombre, Miembro);
            return (T)(propiedad != null ? propiedad.GetValue(pantalla) : pantalla.GetType().GetField(nombre, Miembro).GetValue(pantalla));
        }

        private static string[] Filas(FrmCargaEventoTactoNEW frm)
        {
            var grilla = Campo<DevExpress.XtraGrid.GridControl>(frm, "gcResultadosDeBusqueda");
            return ((IEnumerable<VM_CargasTacto>)grilla.DataSource).Select(f => f.RP).ToArray();
        }

        [Fact]
        public void Filtros_SeparanErroresAdvertenciasYCorrectos_ElDGAsignadoEsAdvertencia()
        {
            RepositorioParametros.Responsables = new List<Responsable>();

            using (var frm = new FrmCargaEventoTactoNEW())
            {
                var filas = Campo<IBindingList>(frm, "listaEntidades");
                var fecha = new DateTime(2024, 5, 2);
                filas.Add(new VM_CargasTacto { RP = "ERR", Fecha = fecha, Estado = 0, CodigoValidacion = 1 });
                filas.Add(new VM_CargasTacto { RP = "ADV", Fecha = fecha, Estado = 0, CodigoValidacion = 2 });
                filas.Add(new VM_CargasTacto { RP = "DG", Fecha = fecha, Estado = 0, CodigoValidacion = 0, CambioDG = 1 });
                filas.Add(new VM_CargasTacto { RP = "OK", Fecha = fecha, Estado = 0, CodigoValidacion = 0 });

                Campo<RadioButton>(frm, "rbConError").Checked = true;
                Assert.Equal(new[] { "ERR" }, Filas(frm));

                Campo<RadioButton>(frm, "rbConAdvertencia").Checked = true;
                Assert.Equal(new[] { "ADV", "DG" }, Filas(frm));

                Campo<RadioButton>(frm, "rbCorrectos").Checked = true;
                frm.GetType().GetMethod("rbCorrectos_Click", Miembro).Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Equal(new[] { "OK" }, Filas(frm));
            }
        }

        [Fact]
        public void Validar_UnTactoSinResultadoQuedaConError()
        {
            var parametros = new System.Data.DataTable();
            foreach (var columna in new[] { "ParametroId", "ParametroGeneralId", "Descripcion", "Valor", "Referencia", "EstablecimientoId" })
                parametros.Columns.Add(columna, columna == "Descripcion" ? typeof(string) : columna == "Valor" ? typeof(decimal) : typeof(int));
            parametros.Rows.Add(1, 1, "Dias", 30m, 1, 4);
            var fila = new VM_CargasTacto { RP = "A12", Fecha = new DateTime(2024, 5, 2), Estado = 0, CodigoValidacion = 0 };
            var vaca = new Animal { AnimalId = 7, RP = "A12", Sexo = 2, EstadoAnimalId = 1, FechaNacimiento = new DateTime(2020, 3, 1), Tactos = new List<EventoTacto>() };

            CargasEventosTests.Consultas(() => Assert.False(RutinasCargas.ValidaCarga_Tacto(fila, vaca, 4)), parametros);
            Assert.Equal(1, fila.CodigoValidacion);
        }
    }
}
