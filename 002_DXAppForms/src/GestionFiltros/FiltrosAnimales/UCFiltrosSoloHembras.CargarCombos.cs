/*
 * Fills the lookup editors of a search-filter control for female animals and exposes the members
 * it needs as a filter. Bulls and females come straight from the database, and the lookup lists
 * come from RepositorioParametros, active medications and diagnoses, and a fixed set of three
 * filter levels. Each list is kept in a field and wrapped in a BindingSource before it is bound.
 * Some editors share one BindingSource, so they show the same items. Lots and populations load
 * only when a current establishment is set, and state-model changes are forwarded through
 * StateChanged.
 */
using CDatos;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using Negocio.Clases;
using DXApp.Forms.GestionFiltros.Interfaces;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosSoloHembras : XtraUserControl, IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Tipo de animal Toro y sexo de animal, como están en las tablas TiposAnimal y Animales.
        /// </summary>
        private enum enumTipoAnimal { Toro = 6 }
        /// <summary>
        /// These values are compared directly with the Sexo column of Animales, so changing them
        /// changes which rows the bull and female queries return.
        /// </summary>
        private enum enumSexoAnimal { Macho = 1, Hembra = 2 }

        /// <summary>
        /// Rebuilds every lookup editor from scratch, so it can be called again. Each editor's
        /// columns are cleared before new ones are added. All entities are loaded with their
        /// navigation properties and materialized with ToList inside short-lived contexts, before
        /// any binding happens.
        /// </summary>
        private void CargarCombos()
        {

            // listaPadres is filled by Add in the loop below, so without this Clear a second call
            // would list every bull twice.
            listaPadres.Clear();
            listaMadres.Clear();

            using (Model dbContext = ConexionActual.CrearDbContext())
            {

                // Bulls are rows with TipoAnimalId 6 (Toro) and Sexo 1 (Macho). ToList runs the
                // query before the context is disposed.
                var lista = dbContext.Animales.Include(t => t.EstadoAnimal).Where(x => x.TipoAnimalId == (int)enumTipoAnimal.Toro && x.Sexo == (int)enumSexoAnimal.Macho).AsNoTracking().ToList();

                foreach (var item in lista)
                {
                    // Descripcion starts as null, and each non-null identifier is appended after a
                    // "/ " separator. Appending to null yields just the appended text. For
                    // example, Apodo "Negro" and RP "12" give "Apodo: Negro/ RP: 12". With Apodo
                    // null and HBA "X1", the result starts with "/ HBA: X1". A value that is empty
                    // but not null still adds its label.
                    VMToro toro = new VMToro();
                    toro.ToroId = item.AnimalId;
                    if (item.Apodo != null)
                        toro.Descripcion = "Apodo: " + item.Apodo;
                    if (item.NumeroHerdBook != null)
                        toro.Descripcion += "/ NAAB: " + item.NumeroHerdBook;
                    if (item.HBA != null)
                        toro.Descripcion += "/ HBA: " + item.HBA;
                    if (item.RP != null)
                        toro.Descripcion += "/ RP: " + item.RP;
                    if (item.Nombre != null)
                        toro.Descripcion += "/ Nombre: " + item.Nombre;
                    if (item.Trazabilidad != null)
                        toro.Descripcion += "/ Trazab.: " + item.Trazabilidad;
                    if (item.IdentificadorElectronico != null)
                        toro.Descripcion += "/ ID Elec.: " + item.IdentificadorElectronico;

                    listaPadres.Add(toro);
                }

                // Females are rows with Sexo 2 and any TipoAnimalId except 4. EstadoAnimal and
                // Establecimiento are included because the grid columns below bind to their
                // Descripcion, and the context is gone by the time the grid reads them.
                listaMadres = dbContext.Animales.Include(e => e.EstadoAnimal).Include(e => e.Establecimiento).
                    Where(m => m.TipoAnimalId != 4 && m.Sexo == (int)enumSexoAnimal.Hembra)
                    .AsNoTracking().ToList();

            }

            // The mother editor shows RP as its text and returns AnimalId as its value. AddField
            // adds the Id column without making it visible, while AddVisible columns are shown in
            // the dropdown grid.
            BindingSource bs = new BindingSource
            {
                DataSource = listaMadres
            };
            sleMadre.Properties.View.Columns.Clear();
            sleMadre.Properties.DataSource = bs;
            sleMadre.Properties.DisplayMember = "RP";
            sleMadre.Properties.ValueMember = "AnimalId";
            sleMadre.Properties.View.Columns.AddVisible("RP").Caption = "Caravana";
            sleMadre.Properties.View.Columns.AddVisible("IdentificadorElectronico").Caption = "Identificador Electronico";
            sleMadre.Properties.View.Columns.AddVisible("Nombre").Caption = "Nombre";
            sleMadre.Properties.View.Columns.AddVisible("Establecimiento.Descripcion").Caption = "Establecimiento";
            sleMadre.Properties.View.Columns.AddVisible("EstadoAnimal.Descripcion").Caption = "Estado Biológico";
            sleMadre.Properties.View.Columns.AddField("AnimalId").Caption = "Id";

            // slePadre, sleToro and sleToro2 share this one BindingSource over listaPadres, so all
            // three offer the same bulls with ToroId as value and the built Descripcion as text.
            BindingSource bospadre = new BindingSource
            {
                DataSource = listaPadres
            };
            slePadre.Properties.View.Columns.Clear();
            slePadre.Properties.DataSource = bospadre;
            slePadre.Properties.DisplayMember = "Descripcion";
            slePadre.Properties.ValueMember = "ToroId";
            slePadre.Properties.View.Columns.AddVisible("Descripcion").Caption = "Padre";

            sleToro.Properties.View.Columns.Clear();
            sleToro.Properties.DataSource = bospadre;
            sleToro.Properties.DisplayMember = "Descripcion";
            sleToro.Properties.ValueMember = "ToroId";
            sleToro.Properties.View.Columns.AddVisible("Descripcion").Caption = "Toro";

            sleToro2.Properties.View.Columns.Clear();
            sleToro2.Properties.DataSource = bospadre;
            sleToro2.Properties.DisplayMember = "Descripcion";
            sleToro2.Properties.ValueMember = "ToroId";
            sleToro2.Properties.View.Columns.AddVisible("Descripcion").Caption = "Toro";

            // From here on, editors are configured through Properties.Columns with
            // LookUpColumnInfo rather than through a View's column collection. Each list is copied
            // with ToList into its field before binding.
            sleOrigen.Properties.Columns.Clear();
            listaOrigen = RepositorioParametros.Origenes.ToList();
            BindingSource bs2 = new BindingSource
            {
                DataSource = listaOrigen
            };
            sleOrigen.Properties.DataSource = bs2;
            sleOrigen.Properties.DisplayMember = "Descripcion";
            sleOrigen.Properties.ValueMember = "OrigenId";
            sleOrigen.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", title: "Origen", width: 80));

            sleOrigenBiologico.Properties.Columns.Clear();
            listaOrigenBiologico = RepositorioParametros.OrigenesBiologicos.ToList();
            BindingSource bs3 = new BindingSource
            {
                DataSource = listaOrigenBiologico
            };
            sleOrigenBiologico.Properties.DataSource = bs3;
            sleOrigenBiologico.Properties.DisplayMember = "Descripcion";
            sleOrigenBiologico.Properties.ValueMember = "OrigenBiologicoId";
            sleOrigenBiologico.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", title: "Origen Biológico", width: 80));

            sleCondicionNN.Properties.Columns.Clear();
            // Only the NN conditions are sorted here, by Descripcion. Origins, biological origins
            // and reproductive states keep the order in which RepositorioParametros returns them.
            listaCondicionNN = RepositorioParametros.CondicionNNs.OrderBy(x => x.Descripcion).ToList();
            BindingSource bs4 = new BindingSource
            {
                DataSource = listaCondicionNN
            };
            sleCondicionNN.Properties.DataSource = bs4;
            sleCondicionNN.Properties.DisplayMember = "Descripcion";
            sleCondicionNN.Properties.ValueMember = "CondicionNNId";
            sleCondicionNN.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", title: "Condición NN", width: 80));

            sleEstadoReproductivo.Properties.Columns.Clear();
            listaEstadoReproductivo = RepositorioParametros.EstadosReproductivos.ToList();
            BindingSource bs5 = new BindingSource
            {
                DataSource = listaEstadoReproductivo
            };
            sleEstadoReproductivo.Properties.DataSource = bs5;
            sleEstadoReproductivo.Properties.DisplayMember = "Descripcion";
            sleEstadoReproductivo.Properties.ValueMember = "EstadoReproductivoId";
            sleEstadoReproductivo.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", title: "Estado Reproductivo", width: 80));

            sleEvento.Properties.Columns.Clear();
            sleEvento2.Properties.Columns.Clear();
            sleSinEvento.Properties.Columns.Clear();
            // Events with ValorReferencia 3 or 4 are left out, and only events applicable to
            // females are kept, sorted by description. The property is spelled Descripción, so the
            // DisplayMember and column field strings must keep the accent to match it. sleEvento,
            // sleEvento2 and sleSinEvento share bs6 and return ValorReferencia as their value.
            listaEventos = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia != 3 && x.ValorReferencia != 4 && x.AplicableAHembra).OrderBy(x => x.Descripción).ToList();
            BindingSource bs6 = new BindingSource
            {
                DataSource = listaEventos
            };
            sleEvento.Properties.DataSource = bs6;
            sleEvento.Properties.DisplayMember = "Descripción";
            sleEvento.Properties.ValueMember = "ValorReferencia";
            sleEvento.Properties.Columns.Add(new LookUpColumnInfo("Descripción", title: "Evento", width: 80));

            sleEvento2.Properties.DataSource = bs6;
            sleEvento2.Properties.DisplayMember = "Descripción";
            sleEvento2.Properties.ValueMember = "ValorReferencia";
            sleEvento2.Properties.Columns.Add(new LookUpColumnInfo("Descripción", title: "Evento", width: 80));

            sleSinEvento.Properties.DataSource = bs6;
            sleSinEvento.Properties.DisplayMember = "Descripción";
            sleSinEvento.Properties.ValueMember = "ValorReferencia";
            sleSinEvento.Properties.Columns.Add(new LookUpColumnInfo("Descripción", title: "Evento", width: 80));

            sleAtributo.Properties.Columns.Clear();
            sleAtributo2.Properties.Columns.Clear();
            // The service attributes are bound to two editors through the shared bs7, both
            // returning AtributoId.
            listaAtributos = RepositorioParametros.AtributosServicio.ToList();
            BindingSource bs7 = new BindingSource
            {
                DataSource = listaAtributos
            };
            sleAtributo.Properties.DataSource = bs7;
            sleAtributo.Properties.DisplayMember = "Descripcion";
            sleAtributo.Properties.ValueMember = "AtributoId";
            sleAtributo.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", title: "Atributo", width: 80));

            sleAtributo2.Properties.DataSource = bs7;
            sleAtributo2.Properties.DisplayMember = "Descripcion";
            sleAtributo2.Properties.ValueMember = "AtributoId";
            sleAtributo2.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", title: "Atributo", width: 80));

            // Columns of the diagnosis and medication editors are cleared before the second
            // context loads their data.
            sleDiagnostico.Properties.Columns.Clear();
            sleDiagnostico2.Properties.Columns.Clear();
            sleMedicamento.Properties.Columns.Clear();
            sleMedicamento2.Properties.Columns.Clear();

            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                // Only medications and diagnoses with Activo true are listed, ordered by
                // Descripcion. Their related types and groups are included so they are present
                // once the context is disposed.
                listaMedicamentos = dbContext.Medicamentos.Include(t => t.TipoMedicamento).Include(t => t.GruposMedicamentos).
                    Where(t => t.Activo == true).OrderBy(x => x.Descripcion).ToList();
                listaDiagnosticos = dbContext.Diagnosticos.Include(t => t.GruposDiagnosticos).Where(p => p.Activo == true).OrderBy(x => x.Descripcion).ToList();
            }

            BindingSource bs8 = new BindingSource
            {
                DataSource = listaDiagnosticos
            };
            sleDiagnostico.Properties.DataSource = bs8;
            sleDiagnostico.Properties.DisplayMember = "Descripcion";
            sleDiagnostico.Properties.ValueMember = "DiagnosticoId";
            // The code column is given width 10 against 80 for the description, so the code stays
            // narrow in the dropdown.
            sleDiagnostico.Properties.Columns.Add(new LookUpColumnInfo("Codigo", title: "Codigo", width: 10));
            sleDiagnostico.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", title: "Diagnostico", width: 80));

            // sleDiagnostico2 reuses bs8 with the same value and columns as the first diagnosis
            // editor.
            sleDiagnostico2.Properties.DataSource = bs8;
            sleDiagnostico2.Properties.DisplayMember = "Descripcion";
            sleDiagnostico2.Properties.ValueMember = "DiagnosticoId";
            sleDiagnostico2.Properties.Columns.Add(new LookUpColumnInfo("Codigo", title: "Codigo", width: 10));
            sleDiagnostico2.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", title: "Diagnostico", width: 80));

            BindingSource bs9 = new BindingSource
            {
                DataSource = listaMedicamentos
            };
            sleMedicamento.Properties.DataSource = bs9;
            sleMedicamento.Properties.DisplayMember = "Descripcion";
            sleMedicamento.Properties.ValueMember = "MedicamentoId";
            sleMedicamento.Properties.Columns.Add(new LookUpColumnInfo("Codigo", title: "Codigo", width: 10));
            sleMedicamento.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", title: "Medicamento", width: 80));

            // Both medication editors share bs9 and return MedicamentoId.
            sleMedicamento2.Properties.DataSource = bs9;
            sleMedicamento2.Properties.DisplayMember = "Descripcion";
            sleMedicamento2.Properties.ValueMember = "MedicamentoId";
            sleMedicamento2.Properties.Columns.Add(new LookUpColumnInfo("Codigo", title: "Codigo", width: 10));
            sleMedicamento2.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", title: "Medicamento", width: 80));


            // listaFiltros is rebuilt by Add, so it is cleared first. It always ends with exactly
            // three levels, ids 1 to 3.
            sleFiltro.Properties.Columns.Clear();
            listaFiltros.Clear();
            VMFiltro filtro = new VMFiltro();
            filtro.filtroId = 1;
            filtro.Descripcion = "Inicial";
            listaFiltros.Add(filtro);

            VMFiltro filtro2 = new VMFiltro();
            filtro2.filtroId = 2;
            filtro2.Descripcion = "Intermedio";
            listaFiltros.Add(filtro2);

            VMFiltro filtro3 = new VMFiltro();
            filtro3.filtroId = 3;
            filtro3.Descripcion = "Avanzado";
            listaFiltros.Add(filtro3);

            BindingSource bs10 = new BindingSource
            {
                DataSource = listaFiltros
            };
            sleFiltro.Properties.DataSource = bs10;
            sleFiltro.Properties.DisplayMember = "Descripcion"; 
            sleFiltro.Properties.ValueMember = "filtroId"; 

            sleFiltro.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", title: "Filtro", width: 80));
            // Setting EditValue to 1 matches filtroId through the ValueMember, so the editor
            // starts on "Inicial". RefreshEditValue updates the shown text to that item.
            sleFiltro.EditValue = 1; 
            sleFiltro.RefreshEditValue();
        }
        /// <summary>
        /// Loads the active lots of the current establishment, including TipoLote. When no
        /// establishment is set, only the columns are cleared, and both the bound DataSource and
        /// listaLotes stay as they were.
        /// </summary>
        private void CargarLotes()
        {

            sleLotes.Properties.Columns.Clear();

            if (RepositorioParametros.EstablecimientoActual != null)
            {
                using (Model dbContext = ConexionActual.CrearDbContext())
                {

                    // The establishment id is read from RepositorioParametros inside the query,
                    // and only lots with Activo true are kept.
                    listaLotes = dbContext.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }
                BindingSource bs = new BindingSource
                {
                    DataSource = listaLotes
                };
                sleLotes.Properties.DataSource = bs;
                sleLotes.Properties.DisplayMember = "Descripcion";
                sleLotes.Properties.ValueMember = "LoteId";
                sleLotes.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", title: "Lote", width: 80));
            }
        }
        /// <summary>
        /// Loads the populations of the current establishment whose Estado is true. Without a
        /// current establishment, only the columns are cleared and the previous data stays bound.
        /// </summary>
        private void CargarPoblaciones()
        {

            slePoblacion.Properties.Columns.Clear();

            if (RepositorioParametros.EstablecimientoActual != null)
            {

                using (Model dbContext = ConexionActual.CrearDbContext())
                {

                    listaPoblaciones = dbContext.Poblaciones.Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Estado == true).ToList();
                }

                BindingSource bs = new BindingSource
                {
                    DataSource = listaPoblaciones
                };
                slePoblacion.Properties.DataSource = bs;
                slePoblacion.Properties.DisplayMember = "Descripcion";
                slePoblacion.Properties.ValueMember = "PoblacionId";
                slePoblacion.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", title: "Población", width: 80));
                // Each population shows its start date beside its description in the dropdown.
                slePoblacion.Properties.Columns.Add(new LookUpColumnInfo("FechaInicio", title: "Fecha Inicio", width: 80));

            }
        }

        /// <summary>
        /// Exposes the list of applied filters held in the filtrosAplicados field.
        /// </summary>
        public List<string> FiltrosAplicados
        {
            get
            {
                return filtrosAplicados;
            }
            set
            {
                // The comparison is by reference, so assigning the same list instance does nothing
                // and raises no notification either way.
                if (filtrosAplicados != value)
                {
                    filtrosAplicados = value;
                }
            }
        }

        /// <summary>
        /// Relays a state-model PropertyChanged to StateChanged with the same arguments and this
        /// control as sender. Nothing happens when StateChanged has no subscribers.
        /// </summary>
        private void StateModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            StateChanged?.Invoke(this, e);
        }

        #region IFiltroBusqueda<Animal>

        /// <summary>
        /// Adds no conditions of its own: the query it receives is returned as is.
        /// </summary>
        public IQueryable<Animal> GetQueryInicial(IQueryable<Animal> query)
        {

            return query;
        }

        #endregion

    }
}
