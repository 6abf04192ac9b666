using System;
using System.Collections.Generic;
using System.Reflection;
using CDatos.DataModel;
using DXApp.Forms.GestionCampanias;
using Tests.Gestion;
using Xunit;

namespace Tests.Campanias
{
    /// <summary>
    /// El asistente que arma los grupos de una campaña: el período de una campaña dentro de un
    /// mismo año pide un mes de inicio anterior al de fin, y con uno válido, o con fin en febrero de
    /// otro año, pasa a elegir los grupos, que arma cada uno con su inicio antes de su fin.
    /// Sin prueba propia: la ficha de la campaña, su búsqueda de animales y la lista de campañas
    /// leen y escriben en SQL Server.
    /// </summary>
    public class CampaniasTests
    {
        private static void Siguiente(FrmCRUDGruposAutomatico frm)
        {
            typeof(FrmCRUDGruposAutomatico).GetMethod("sbSiguiente_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(frm, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void GruposAutomatico_PeriodoDeUnMismoAnio_PideInicioAnteriorAlFin()
        {
            using (var frm = new FrmCRUDGruposAutomatico())
            {
                CampaniaGrupo grupo = null;
                frm.PrepararFormulario(FrmCRUDGruposAutomatico.Verbo.Crear, ref grupo);
                frm.MyCampania = new Campania { Anio = 2024 };
                frm.CargaAnios(frm.cboAnioInicio, 2024);
                frm.CargaAnios(frm.cboAnioFin, 2024);
                frm.PoneMeses(frm.cboMesInicio);
                frm.PoneMeses(frm.cboMesFin);
                frm.cboAnioInicio.EditValue = 2024;
                frm.cboAnioFin.EditValue = 2024;
                frm.cboMesInicio.EditValue = 9;
                frm.cboMesFin.EditValue = 5;
                var paginas = Pantalla.Campo<DevExpress.XtraBars.Navigation.TabPane>(frm, "tabPane1");

                Siguiente(frm);
                Siguiente(frm);
                Assert.Same(Pantalla.Campo<object>(frm, "tP2"), paginas.SelectedPage);
                Assert.Equal("El Mes de Inicio no puede ser Inferior al Mes de Finalización!", Pantalla.Error(frm, "cboMesInicio"));

                frm.cboMesInicio.EditValue = 3;
                Siguiente(frm);
                Assert.Same(Pantalla.Campo<object>(frm, "tP3"), paginas.SelectedPage);

                // Febrero del año de fin, que no es bisiesto como el de la campaña.
                paginas.SelectedPage = Pantalla.Campo<DevExpress.XtraBars.Navigation.TabNavigationPage>(frm, "tP2");
                frm.cboAnioFin.EditValue = 2025;
                frm.cboMesFin.EditValue = 2;
                Siguiente(frm);
                Assert.Same(Pantalla.Campo<object>(frm, "tP3"), paginas.SelectedPage);

                // Todos los grupos, uno cada 7 días: cada uno empieza antes de terminar.
                global::Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento = new List<Parametro> { new Parametro { Referencia = 23, Valor = 40 } };
                Pantalla.Campo<System.Windows.Forms.RadioButton>(frm, "OptTodos").Checked = true;
                Siguiente(frm);
                frm.CboDiasEntre.EditValue = 7;
                Siguiente(frm);
                Siguiente(frm);
                var grupos = Pantalla.Campo<List<FrmCRUDGruposAutomatico.VMGrupo>>(frm, "grupos");
                Assert.Equal(new DateTime(2024, 3, 1), grupos[0].Inicio);
                Assert.All(grupos, g => Assert.True(g.Inicio <= g.Fin, g.Inicio + " > " + g.Fin));
            }
        }
    }
}
