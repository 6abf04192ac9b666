using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using CDatos.DataModel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionCargas;
using DXApp.Forms.GestionCargas.CargaXSeleccion;
using Tests.Gestion;
using Xunit;

namespace Tests.Cargas
{
    /// <summary>
    /// Event entry beyond the row rules: the births screen's buttons, the alta of animals read from
    /// a file, the by-selection dialogs' Agregar, and what saving a weaning does to the birth.
    /// Without a test: the by-tag dialogs' Agregar, which looks the tag up in SQL Server first
    /// (three connection timeouts here), and the save of a discard, whose effect on the animal is
    /// an UPDATE on the server.
    /// </summary>
    public class CargasEventosTests
    {
        private const BindingFlags Miembro = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        private static readonly DateTime Fecha = new DateTime(2024, 5, 2);

        private static object Invocar(object objeto, Type tipo, string metodo, params object[] argumentos)
        {
            try
            {
                return tipo.GetMethod(metodo, Miembro).Invoke(objeto, argumentos);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        [Fact]
        public void Partos_BorrarCargaYPlantillaLlamanCadaUnoASuManejador()
        {
            // The screen's constructor reads the establishment's parameters in SQL Server; its
            // buttons are built by InitializeComponent alone.
            var frm = (FrmCargaEventoPartoNEW)FormatterServices.GetUninitializedObject(typeof(FrmCargaEventoPartoNEW));
            typeof(DevExpress.XtraBars.TabForm).GetConstructor(Type.EmptyTypes).Invoke(frm, null);
            Invocar(frm, typeof(FrmCargaEventoPartoNEW), "InitializeComponent");
            using (frm)
            {
                string Manejador(string boton)
                {
                    var evento = (Delegate)typeof(NavElement).GetField("ElementClick", Miembro).GetValue(Pantalla.Campo<NavButton>(frm, boton));
                    return evento.GetInvocationList().Single().Method.Name;
                }
                Assert.Equal("bbiBorrarCarga_ElementClick", Manejador("bbiBorrarCarga"));
                Assert.Equal("bbiCabeceraExcel_ElementClick", Manejador("bbiCabeceraExcel"));
            }
        }

        [Fact]
        public void Alta_UnaCaravanaRepetidaEnElArchivoSigueConSuError()
        {
            // As the Excel and .sw imports mark the second A101 of a file.
            var repetida = new VM_AltaMasiva
            {
                RP = "A101", Sexo = "H", FechaNacimiento = new DateTime(2023, 1, 1), FechaIngreso = new DateTime(2023, 2, 1),
                ErrorValidacion = "Ya existe el  animal en la carga ", CodigoValidacion = 1, Validacion = "Error"
            };
            Assert.False(RutinasCargas.ValidaAnimalCarga(repetida, 1));
            Assert.Equal(1, repetida.CodigoValidacion);
            Assert.Equal("Ya existe el  animal en la carga ", repetida.ErrorValidacion);
        }

        /// <summary>
        /// The animal as the dialog's search hands it once its context is closed: with the events
        /// its rule reads loaded, and one of them on the load's date.
        /// </summary>
        private static Animal AnimalConEventos(Action<Animal> eventos)
        {
            var animal = new Animal { AnimalId = 7, RP = "T7", Sexo = 1, EstadoAnimalId = 1, FechaNacimiento = new DateTime(2023, 1, 1), Descartes = new List<EventoDescarte>() };
            eventos(animal);
            return animal;
        }

        private static void AgregarSeleccionado(XtraForm dialogo, IList carga, Animal animal, string errorEsperado)
        {
            using (dialogo)
            {
                Pantalla.Campo<BindingList<VM_Animal>>(dialogo, "listaAnimales").Add(new VM_Animal { AnimalId = 7, RP = "T7", EntidadOrigen = animal });
                Pantalla.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(dialogo, "gridView1").SelectRow(0);
                Pantalla.Campo<DateEdit>(dialogo, "deFecha").DateTime = Fecha;

                Invocar(dialogo, dialogo.GetType(), "sbAgregar_Click", null, EventArgs.Empty);

                object fila = carga.Cast<object>().Single();
                object Valor(string propiedad) => fila.GetType().GetProperty(propiedad).GetValue(fila);
                Assert.Equal("T7", Valor("RP"));
                Assert.Equal(1, Valor("CodigoValidacion"));
                Assert.Equal(errorEsperado, Valor("ErrorValidacion"));
            }
        }

        [Fact]
        public void PorSeleccion_AgregarValidaCadaAnimalConLosEventosQueTrae()
        {
            var desparacitados = new BindingList<VM_CargasDesparacitado>();
            AgregarSeleccionado(new FrmSeleccionarAnimalesDesparacitado(desparacitados), desparacitados,
                AnimalConEventos(a => a.Desparacitados = new List<EventoDesparacitado> { new EventoDesparacitado { Fecha = Fecha } }), "Hay Desparacitado en la fecha indicada.");

            var profilaxis = new BindingList<VM_CargasProfilaxis>();
            AgregarSeleccionado(new FrmSeleccionarAnimalesProfilaxis(profilaxis), profilaxis,
                AnimalConEventos(a => a.Profilaxis = new List<EventoProfilaxis> { new EventoProfilaxis { Fecha = Fecha } }), "Hay Profilaxis en la fecha indicada.");

            var suplementos = new BindingList<VM_CargasSuplemento>();
            AgregarSeleccionado(new FrmSeleccionarAnimalesSuplemento(suplementos), suplementos,
                AnimalConEventos(a => a.Suplementos = new List<EventoSuplemento> { new EventoSuplemento { Fecha = Fecha } }), "Hay Suplemento en la fecha indicada.");

            var destetes = new BindingList<VM_CargasDestete>();
            AgregarSeleccionado(new FrmSeleccionarAnimalesDestete(destetes), destetes,
                AnimalConEventos(a => a.Destetes = new List<EventoDestete> { new EventoDestete { Fecha = new DateTime(2023, 9, 1) } }), "Ya tiene un evento Destete.");
        }

        [Fact]
        public void Destete_ElPartoQuedaDestetadoYLaLactanciaCerradaCuandoSeDestetanTodasSusCrias()
        {
            // Twins in the first two slots of their mother's birth.
            var lactancia = new Lactancia();
            var parto = new EventoParto { AnimalId = 3, Fecha = new DateTime(2023, 9, 1), Cria1Id = 10, Cria2Id = 11, Lactancia = lactancia };
            var primero = new EventoDestete { AnimalId = 10, Fecha = Fecha };
            var segundo = new EventoDestete { AnimalId = 11, Fecha = Fecha.AddDays(3) };

            Assert.False((bool)Invocar(null, typeof(RutinasCargas), "DestetarCria", parto, 10, primero));
            Assert.Same(primero, parto.DesteteCria1);
            Assert.NotEqual(true, parto.Destetado);
            Assert.Null(lactancia.FechaCierre);
            Assert.Equal(244, primero.Dias);

            Assert.True((bool)Invocar(null, typeof(RutinasCargas), "DestetarCria", parto, 11, segundo));
            Assert.Same(segundo, parto.DesteteCria2);
            Assert.True(parto.Destetado);
            Assert.Equal(segundo.Fecha, parto.FechaDestetado);
            Assert.Equal(segundo.Fecha, lactancia.FechaCierre);
        }
    }
}
