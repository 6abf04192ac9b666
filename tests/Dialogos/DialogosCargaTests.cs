using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionCargas;
using DXApp.Forms.GestionCargas.CargaXCaravana;
using DXApp.Forms.GestionCargas.CargaXSeleccion;
using Negocio.Clases;
using Tests.Gestion;
using Xunit;

namespace Tests.Dialogos
{
    /// <summary>
    /// Los diálogos que agregan filas a una carga de eventos: lo que el usuario escribe o elige se
    /// vuelve filas de la lista de la pantalla de carga, sin repetir un animal en la misma fecha.
    /// Las altas por caravana y por rango (FrmCargaPorRangoAnimal), que al abrirse leen los lotes
    /// del establecimiento y validan cada caravana nueva contra la base, corren con la base
    /// contestada sin servidor: cada fila lleva las razas y proporciones elegidas.
    /// </summary>
    public class DialogosCargaTests
    {
        private static readonly DateTime Fecha = new DateTime(2024, 3, 10);

        [Fact]
        public void PorCaravana_LaCaravanaEscritaSeVuelveFilaYUnaRepetidaEnLaFechaSeRechaza()
        {
            var carga = new BindingList<VM_CargasPesada>
            {
                new VM_CargasPesada { Orden = 1, RP = "A10", Fecha = Fecha },
                new VM_CargasPesada { Orden = 2, RP = "A11", Fecha = Fecha },
            };
            using (var frm = new FrmCargaCaravanaPesada(carga))
            {
                Pantalla.Texto(frm, "teRP", " B20 ");
                Pantalla.Campo<DateEdit>(frm, "deFecha").DateTime = Fecha.AddHours(9);
                Pantalla.Campo<SpinEdit>(frm, "sePeso").Value = 350;

                VM_CargasPesada fila = frm.CrearRegistro(null);

                Assert.Equal("B20", fila.RP);
                Assert.Equal(3, fila.Orden);
                Assert.Equal(350d, fila.Peso);
                Assert.Null(fila.AnimalId);
                Assert.Equal(1, fila.OrigenCargaId);

                // La misma caravana, en otra hora del mismo día y en minúsculas, ya está en la carga.
                Pantalla.Texto(frm, "teRP", "a10");
                Assert.Null(frm.CrearRegistro(null));
                Pantalla.Campo<DateEdit>(frm, "deFecha").DateTime = Fecha.AddDays(1);
                Assert.NotNull(frm.CrearRegistro(null));
            }
        }

        [Fact]
        public void AltaDeAnimales_LaFilaAgregadaLlevaLasDosRazasYSusProporciones()
        {
            RepositorioParametros.Razas = new List<Raza> { new Raza { RazaId = 1, Descripcion = "Angus" }, new Raza { RazaId = 2, Descripcion = "Hereford" } };
            RepositorioParametros.PropietariosExternos = new List<PropietarioExterno>();
            RepositorioParametros.Origenes = new List<Origen>();
            RepositorioParametros.OrigenesBiologicos = new List<OrigenBiologico>();
            RepositorioParametros.EstablecimientoActual = new Establecimiento { EstablecimientoId = 4 };
            void Agregar(Func<BindingList<VM_AltaMasiva>, XtraForm> abrir, string caravana)
            {
                var carga = new BindingList<VM_AltaMasiva>();
                Tests.Cargas.CargasEventosTests.Consultas(() =>
                {
                    using (var frm = abrir(carga))
                    {
                        Pantalla.Texto(frm, caravana, "20");
                        Pantalla.Campo<CheckEdit>(frm, "cheHembra").Checked = true;
                        Pantalla.Campo<LookUpEdit>(frm, "swLUE_RazaN1").EditValue = 1;
                        Pantalla.Campo<LookUpEdit>(frm, "swLUE_ProporciónRaza1").EditValue = 12;
                        Pantalla.Campo<LookUpEdit>(frm, "swLUE_RazaN2").EditValue = 2;
                        Pantalla.Campo<LookUpEdit>(frm, "swLUE_ProporciónRaza2").EditValue = 4;
                        frm.GetType().GetMethod("Agregar", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null);
                    }
                });
                VM_AltaMasiva fila = carga.Single();
                Assert.Equal(new int?[] { 1, 2, 12, 4 }, new[] { fila.Raza1Id, fila.Raza2Id, fila.PRaza1Id, fila.PRaza2Id });
            }
            Agregar(carga => new FrmCargaCaravanaAnimal(carga), "teRP");
            Agregar(carga =>
            {
                var rango = new FrmCargaPorRangoAnimal(carga);
                Pantalla.Campo<SpinEdit>(rango, "seCantidad").Value = 1;
                return rango;
            }, "teRPInicial");
        }

        [Fact]
        public void PorSeleccion_CadaAnimalElegidoSeVuelveFilaIdentificadoPorRPOTrazabilidad()
        {
            var carga = new BindingList<VM_CargasDestete>();
            using (var frm = new FrmSeleccionarAnimalesDestete(carga))
            {
                Pantalla.Campo<DateEdit>(frm, "deFecha").DateTime = Fecha;
                var sinRP = new VM_Animal { AnimalId = 7, EntidadOrigen = new Animal { AnimalId = 7, RP = "", Trazabilidad = "ab12" } };

                VM_CargasDestete fila = frm.CrearRegistro(sinRP);
                Assert.Equal("AB12", fila.RP);
                Assert.Equal(7, fila.AnimalId);
                Assert.Equal(1, fila.Orden);
                Assert.Equal(2, fila.OrigenCargaId);

                // Ya en la carga para esa fecha, el mismo animal no vuelve a entrar; uno que no
                // está en la base tampoco.
                carga.Add(fila);
                Assert.Null(frm.CrearRegistro(sinRP));
                Assert.Null(frm.CrearRegistro(new VM_Animal { AnimalId = 8, RP = "C1" }));
            }
        }
    }
}
