/*
 * Each test builds an animal with Vaca, sets up a row view model with Estado 0, calls one
 * RutinasCargas check and asserts both the boolean result and what the check wrote back on the
 * row, either CodigoValidacion or ErrorValidacion. xUnit creates a new instance for every test, so
 * the constructor resets the static lists and the connection before each one. In these asserts, a
 * rejected row carries code 1. Code 2 marks a warning on a row that still passes.
 */
using System;
using System.Collections.Generic;
using CDatos.DataModel;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionCargas;
using Negocio.Clases;
using Xunit;

namespace Tests.Cargas
{
    /// <summary>
    /// The rules each entry screen runs on a row read from the reader's file or a workbook,
    /// before it can be saved: the checks that need no server, one event type each. Abortion,
    /// birth, pregnancy check, weighing, clinical, lot, establishment and tag changes read the
    /// establishment's parameters or history from the database first, so they have no test here.
    /// </summary>
    public class ValidacionesCargaTests
    {
        /// <summary>
        /// Both lists are static and shared, so they are emptied before every test. With an empty
        /// Responsables list no name on a row can match, and the unknown-responsible case depends
        /// on that.
        /// </summary>
        public ValidacionesCargaTests()
        {
            RepositorioParametros.Responsables = new List<Responsable>();
            RepositorioParametros.Medicamentos = new List<Medicamento>();
            // The checks open a context, as the program does once a database is chosen; none of
            // these rows reaches a query.
            global::CDatos.ConexionActual.EstablecerConexion("Criar", "localhost");
        }

        /// <summary>
        /// Sexo defaults to 2, which the checks treat as a female; the tests pass 1 for a male.
        /// AnimalId 7 and RP "A12" match the rows. Every event list starts empty, so a check finds
        /// a list to scan and a test adds one event to create a clash.
        /// </summary>
        private static Animal Vaca(int sexo = 2)
        {
            return new Animal
            {
                AnimalId = 7,
                RP = "A12",
                Sexo = sexo,
                EstadoAnimalId = 1,
                FechaNacimiento = new DateTime(2020, 3, 1),
                Descartes = new List<EventoDescarte>(),
                Ubres = new List<EventoUbre>(),
                Podales = new List<EventoPodal>(),
                Desparacitados = new List<EventoDesparacitado>(),
                Profilaxis = new List<EventoProfilaxis>(),
                Suplementos = new List<EventoSuplemento>(),
                Destetes = new List<EventoDestete>(),
                Servicios = new List<EventoServicio>(),
                Castraciones = new List<EventoCastracion>()
            };
        }

        [Fact]
        public void Ubre_SoloEnHembras_YUnaPorDia()
        {
            var macho = new VM_CargasUbre { RP = "A12", Fecha = new DateTime(2024, 5, 2), Estado = 0 };
            // Sexo 1 is a male, so the udder check rejects the row with code 1.
            Assert.False(RutinasCargas.ValidaCarga_Ubre(macho, Vaca(sexo: 1)));
            Assert.Equal(1, macho.CodigoValidacion);

            var vaca = Vaca();
            // The existing event is at 9:00 and the row is at midnight on the same day, yet they
            // still clash, so the check compares by day and not by exact time.
            vaca.Ubres.Add(new EventoUbre { Fecha = new DateTime(2024, 5, 2, 9, 0, 0) });
            var repetida = new VM_CargasUbre { RP = "A12", Fecha = new DateTime(2024, 5, 2), Estado = 0 };
            Assert.False(RutinasCargas.ValidaCarga_Ubre(repetida, vaca));
            Assert.Equal("Hay Ubre en la fecha indicada.", repetida.ErrorValidacion);

            // A row on the next day passes, and a passing check copies the animal's AnimalId, 7,
            // onto the row.
            var buena = new VM_CargasUbre { RP = "A12", Fecha = new DateTime(2024, 5, 3), Estado = 0 };
            Assert.True(RutinasCargas.ValidaCarga_Ubre(buena, vaca));
            Assert.Equal(7, buena.AnimalId);
        }

        [Fact]
        public void Podal_AnimalQueNoEstaEnElEstablecimiento_SeRechaza()
        {
            var fila = new VM_CargasPodal { RP = "Z99", Fecha = new DateTime(2024, 5, 2), Estado = 0 };
            // A null animal stands for an RP that is not in the establishment; the check rejects
            // the row instead of throwing.
            Assert.False(RutinasCargas.ValidaCarga_Podal(fila, null));
            Assert.Equal(1, fila.CodigoValidacion);
            Assert.Equal("El animal no existe", fila.ErrorValidacion);
        }

        [Fact]
        public void Desparacitado_FechaFutura_SeRechaza_YResponsableDesconocidoAdvierte()
        {
            // Today plus two days is in the future on whatever day the test runs, so this row is
            // always rejected.
            var futura = new VM_CargasDesparacitado { RP = "A12", Fecha = DateTime.Today.AddDays(2), Estado = 0 };
            Assert.False(RutinasCargas.ValidaCarga_Desparacitado(futura, Vaca(), 1));
            Assert.Equal("La fecha del evento no puede ser superior a hoy.", futura.ErrorValidacion);

            // No responsible is listed, so this name cannot be found: the row still passes, but
            // with warning code 2 and a null ResponsableId.
            var conResponsable = new VM_CargasDesparacitado { RP = "A12", Fecha = new DateTime(2024, 5, 2), Estado = 0, Responsable = "Pedro" };
            Assert.True(RutinasCargas.ValidaCarga_Desparacitado(conResponsable, Vaca(), 1));
            Assert.Equal(2, conResponsable.CodigoValidacion);
            Assert.Null(conResponsable.ResponsableId);
        }

        [Fact]
        public void Profilaxis_UnaPorDia()
        {
            var vaca = Vaca();
            // The existing prophylaxis has exactly the row's date, so a second one on that day is
            // rejected.
            vaca.Profilaxis.Add(new EventoProfilaxis { Fecha = new DateTime(2024, 5, 2) });
            var fila = new VM_CargasProfilaxis { RP = "A12", Fecha = new DateTime(2024, 5, 2), Estado = 0 };
            Assert.False(RutinasCargas.ValidaCarga_Profilaxis(fila, vaca, 1));
            Assert.Equal("Hay Profilaxis en la fecha indicada.", fila.ErrorValidacion);
        }

        [Fact]
        public void Suplemento_PosteriorAlDescarte_SeRechaza_YLaFilaYaGuardadaNoSeToca()
        {
            var vaca = Vaca();
            // The animal gets EstadoAnimalId 2 and a discard on 1 April 2024. A supplement dated 2
            // May falls after the discard and is rejected.
            vaca.EstadoAnimalId = 2;
            vaca.Descartes.Add(new EventoDescarte { Fecha = new DateTime(2024, 4, 1) });
            var fila = new VM_CargasSuplemento { RP = "A12", Fecha = new DateTime(2024, 5, 2), Estado = 0 };
            Assert.False(RutinasCargas.ValidaCarga_Suplemento(fila, vaca, 1));
            Assert.Equal("La fecha del evento no puede ser posterior al descarte.", fila.ErrorValidacion);

            // Estado 1 marks a row that was already saved. The check returns true and leaves its
            // ErrorValidacion as it was, even though the same date was just rejected for a pending
            // row.
            var guardada = new VM_CargasSuplemento { RP = "A12", Fecha = new DateTime(2024, 5, 2), Estado = 1, ErrorValidacion = "Insertado" };
            Assert.True(RutinasCargas.ValidaCarga_Suplemento(guardada, vaca, 1));
            Assert.Equal("Insertado", guardada.ErrorValidacion);
        }

        [Fact]
        public void Destete_UnoSoloEnLaVida()
        {
            var ternero = Vaca(sexo: 1);
            // Any earlier weaning blocks a new one whatever its date; here the earlier weaning is
            // more than a year before the row.
            ternero.Destetes.Add(new EventoDestete { Fecha = new DateTime(2023, 3, 1) });
            var fila = new VM_CargasDestete { RP = "A12", Fecha = new DateTime(2024, 5, 2), Estado = 0 };
            Assert.False(RutinasCargas.ValidaCarga_Destete(fila, ternero, 1));
            Assert.Equal("Ya tiene un evento Destete.", fila.ErrorValidacion);
        }

        [Fact]
        public void Servicio_SoloEnHembras()
        {
            var fila = new VM_CargasServicio { RP = "A12", Fecha = new DateTime(2024, 5, 2), Estado = 0 };
            // A male cannot receive a service, so the row gets code 1.
            Assert.False(RutinasCargas.ValidaCarga_Servicio(fila, Vaca(sexo: 1), 1));
            Assert.Equal(1, fila.CodigoValidacion);
        }

        [Fact]
        public void Castracion_SoloEnMachos_YUnaSolaVez()
        {
            var hembra = new VM_CargasCastracion { RP = "A12", Fecha = new DateTime(2024, 5, 2), Estado = 0 };
            // Vaca() builds a female by default, and castration rejects her.
            Assert.False(RutinasCargas.ValidaCarga_Castracion(hembra, Vaca()));
            Assert.Equal("Castracion se Aplica solo a Machos. Sexo Incorrecto.", hembra.ErrorValidacion);

            var macho = Vaca(sexo: 1);
            // One earlier castration on the male is enough to reject a second one on any later
            // date.
            macho.Castraciones.Add(new EventoCastracion { Fecha = new DateTime(2023, 1, 1) });
            var otra = new VM_CargasCastracion { RP = "A12", Fecha = new DateTime(2024, 5, 2), Estado = 0 };
            Assert.False(RutinasCargas.ValidaCarga_Castracion(otra, macho));
            Assert.Equal("Ya tiene un evento Castración.", otra.ErrorValidacion);
        }

        [Fact]
        public void AltaDeAnimales_SinSexoOConIngresoAntesDelNacimiento_SeRechaza()
        {
            // The dates here are in order, so only the empty Sexo fails, and Validacion is set to
            // "Error".
            var sinSexo = new VM_AltaMasiva { RP = "N1", Sexo = "", FechaNacimiento = new DateTime(2024, 1, 1), FechaIngreso = new DateTime(2024, 2, 1) };
            Assert.False(RutinasCargas.ValidaAnimalCarga(sinSexo, 1));
            Assert.Equal("Error", sinSexo.Validacion);

            // Birth on 1 March comes after entry on 1 February, so the entry date is earlier than
            // the birth and the row is rejected with its own message.
            var ingresoAntes = new VM_AltaMasiva { RP = "N2", Sexo = "H", FechaNacimiento = new DateTime(2024, 3, 1), FechaIngreso = new DateTime(2024, 2, 1) };
            Assert.False(RutinasCargas.ValidaAnimalCarga(ingresoAntes, 1));
            Assert.Equal("La fecha de ingreso no puede ser anterior al nacimiento.", ingresoAntes.ErrorValidacion);
        }
    }
}
