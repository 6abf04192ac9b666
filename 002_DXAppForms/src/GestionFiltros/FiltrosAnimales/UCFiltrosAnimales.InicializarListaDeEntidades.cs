/*
 * Creates an empty list for each lookup editor of the animal filter control and sets it as that
 * editor's DataSource. Each editor keeps a reference to the list instance created here, so
 * assigning a new list to one of these fields later would leave its editor bound to the old one.
 */
using CDatos.DataModel;
using System.Collections.Generic;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    partial class UCFiltrosAnimales
    {
        /// <summary>
        /// Inicializa la lista de entidades necesaria para el llenado de los combos.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaPadres = new List<VMToro>();
            filtrosAplicados = new List<string>();
            // slePadre and sleToro share one list instance, so they show the same set of VMToro
            // items.
            slePadre.Properties.DataSource = listaPadres;
            sleToro.Properties.DataSource = listaPadres;

            listaMadres = new List<Animal>();
            sleMadre.Properties.DataSource = listaMadres;

            listaCondicionNN = new List<CondicionNN>();
            sleCondicionNN.Properties.DataSource = listaCondicionNN;

            listaOrigen = new List<Origen>();
            sleOrigen.Properties.DataSource = listaOrigen;

            listaOrigenBiologico = new List<OrigenBiologico>();
            sleOrigenBiologico.Properties.DataSource = listaOrigenBiologico;

            listaLotes = new List<Lote>();
            sleLotes.Properties.DataSource = listaLotes;

            // No editor is bound to this list in this method.
            listaEstadoReproductivo = new List<EstadoReproductivo>();

            listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();
            sleEvento.Properties.DataSource = listaEventos;

            listaAtributos = new List<AtributoServicio>();
            sleAtributo.Properties.DataSource = listaAtributos;

            listaDiagnosticos = new List<Diagnostico>();
            sleDiagnostico.Properties.DataSource = listaDiagnosticos;

            listaMedicamentos = new List<Medicamento>();
            sleMedicamento.Properties.DataSource = listaMedicamentos;

            // These are separate instances from listaDiagnosticos and listaMedicamentos, and no
            // editor is bound to them here.
            listDiagnosticos = new List<Diagnostico>();
            listMedicamentos = new List<Medicamento>();

            listaPoblaciones = new List<Poblacion>();
            slePoblacion.Properties.DataSource = listaPoblaciones;


            listaFiltros = new List<VMFiltro>();
            sleFiltro.Properties.DataSource = listaFiltros;
        }
        #region Component Designer generated code

#endregion
    }
}
