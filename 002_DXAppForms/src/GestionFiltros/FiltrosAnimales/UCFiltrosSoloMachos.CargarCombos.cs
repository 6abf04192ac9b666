/*
 * Fills the lookup editors of an animal filter control that is limited to males, and exposes a few
 * filter members. CargarCombos loads bulls as sire candidates and females as dam candidates. It
 * also loads origins and events that apply to males from the parameter repository, active drugs
 * and diagnoses from the database, and a fixed list of three filter levels. CargarLotes and
 * CargarPoblaciones load lots and populations for the current establishment, and do so only when
 * one is set. Each editor gets a new BindingSource that wraps a list field of the control. Its
 * columns are cleared before new ones are added, so a repeated call does not stack duplicate
 * columns.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DXApp.Forms.GestionFiltros.Interfaces;
using Negocio;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosSoloMachos : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<CDatos.DataModel.Animal>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Tipo de animal Toro y sexo de animal, como están en las tablas TiposAnimal y Animales.
        /// </summary>
        private enum CategoriaAnimalEnum { Toro = 6 }
        /// <summary>
        /// These values are cast to int and compared with Animal.Sexo in the queries below: 1
        /// selects the sires and 2 selects the dams.
        /// </summary>
        private enum SexoEnum { Macho = 1, Hembra = 2 }

        #region Carga de combobox
        /// <summary>
        /// Uses two short-lived database contexts. Every editor's columns are cleared first, so
        /// calling this method again rebuilds each editor instead of adding to it.
        /// </summary>
        private void CargarCombos()
        {
            // The sire loop below appends to listaPadres, so without this Clear a second call
            // would list every bull twice. listaMadres is replaced by a new list further down.
            listaPadres.Clear();
            listaMadres.Clear();

            #region combo toros toros

            //Query para traer padres toros
            
                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    // Bulls are animals with TipoAnimalId 6 and Sexo 1. AsNoTracking keeps the
                    // loaded entities out of the context, because they are only read to build view
                    // models.
                    var listadoToros = ctx.Animales.Include(t => t.EstadoAnimal).Where(x => x.TipoAnimalId == (int)CategoriaAnimalEnum.Toro && x.Sexo == (int)SexoEnum.Macho).AsNoTracking().ToList();
                    foreach (var toro in listadoToros)
                    {
                        VMToro vmt = new VMToro();
                        vmt.ToroId = toro.AnimalId;
                        // Each identifier that is present is appended to Descripcion with a "/ "
                        // separator. For example, a bull with only Apodo "Negro" and RP "123" set
                        // ends up as "Apodo: Negro/ RP: 123".
                        if (toro.Apodo != null) vmt.Descripcion = "Apodo: " + toro.Apodo;
                        if (toro.NumeroHerdBook != null) vmt.Descripcion = vmt.Descripcion + "/ NAAB: " + toro.NumeroHerdBook;
                        if (toro.HBA != null) vmt.Descripcion = vmt.Descripcion + "/ HBA: " + toro.HBA;
                        if (toro.RP != null) vmt.Descripcion = vmt.Descripcion + "/ RP: " + toro.RP;
                        if (toro.Nombre != null) vmt.Descripcion = vmt.Descripcion + "/ Nombre: " + toro.Nombre;
                        if (toro.Trazabilidad != null) vmt.Descripcion = vmt.Descripcion + "/ Trazab.: " + toro.Trazabilidad;
                        if (toro.IdentificadorElectronico != null) vmt.Descripcion = vmt.Descripcion + "/ ID Elec.: " + toro.IdentificadorElectronico;

                        // ToroId holds the bull's AnimalId, so the sire editor's value can be
                        // compared directly with animal ids.
                        listaPadres.Add(vmt);
                    }

                        
                        // The grid below shows Establecimiento.Descripcion and
                        // EstadoAnimal.Descripcion after this context is disposed, so both
                        // navigation properties are loaded here with Include.
                        listaMadres = ctx.Animales.Include(e => e.EstadoAnimal).Include(e => e.Establecimiento).Where(m => m.TipoAnimalId != 4 && m.Sexo==(int)SexoEnum.Hembra).AsNoTracking().ToList();
                    
                    
                }

            var bindingSourceMadres = new BindingSource
            {
                DataSource = listaMadres
            };
            sleMadre.Properties.View.Columns.Clear();
            sleMadre.Properties.DataSource = bindingSourceMadres;
            // The dam editor shows the RP in its text box, while its EditValue is the selected
            // AnimalId.
            sleMadre.Properties.DisplayMember = "RP";
            sleMadre.Properties.ValueMember = "AnimalId";
            sleMadre.Properties.View.Columns.AddVisible("RP").Caption = "Caravana";
            sleMadre.Properties.View.Columns.AddVisible("IdentificadorElectronico").Caption = "Identificador Electronico";
            sleMadre.Properties.View.Columns.AddVisible("Nombre").Caption = "Nombre";
            sleMadre.Properties.View.Columns.AddVisible("Establecimiento.Descripcion").Caption = "Establecimiento";
            sleMadre.Properties.View.Columns.AddVisible("EstadoAnimal.Descripcion").Caption = "Estado Biológico";
            // AddField creates the Id column without showing it. AnimalId stays in the view
            // without taking up a visible column.
            sleMadre.Properties.View.Columns.AddField("AnimalId").Caption = "Id";
            
            var bindingSourcePadres = new BindingSource
            {
                DataSource = listaPadres
            };
            slePadre.Properties.View.Columns.Clear();
            slePadre.Properties.DataSource = bindingSourcePadres;
            // The sire editor is bound to VMToro objects, not to Animal entities, so its display
            // and value members are the view model's Descripcion and ToroId.
            slePadre.Properties.DisplayMember = "Descripcion";
            slePadre.Properties.ValueMember = "ToroId";

            var colDescripcion = slePadre.Properties.View.Columns.AddVisible("Descripcion");
            colDescripcion.Caption = "Padre";

            #endregion

            #region sleOrigen

            sleOrigen.Properties.Columns.Clear();
            // ToList copies the repository's origins into a new list, which the BindingSource
            // below wraps.
            listaOrigen = Negocio.Clases.RepositorioParametros.Origenes.ToList();
            var bindingSource2 = new BindingSource
            {
                DataSource = listaOrigen
            };
            sleOrigen.Properties.DataSource = bindingSource2;
            sleOrigen.Properties.DisplayMember = "Descripcion";
            sleOrigen.Properties.ValueMember = "OrigenId";
            sleOrigen.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Origen"));

            #endregion

            #region sleOrigenBiologico

            sleOrigenBiologico.Properties.Columns.Clear();
            listaOrigenBiologico = Negocio.Clases.RepositorioParametros.OrigenesBiologicos.ToList();

            var bindingSourceOB = new BindingSource
            {
                DataSource = listaOrigenBiologico
            };

            sleOrigenBiologico.Properties.DataSource = bindingSourceOB;
            sleOrigenBiologico.Properties.DisplayMember = "Descripcion";
            sleOrigenBiologico.Properties.ValueMember = "OrigenBiologicoId";
            sleOrigenBiologico.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Origen Biológico"));

            #endregion

            #region Eventos

            sleEvento.Properties.Columns.Clear();
            sleEvento2.Properties.Columns.Clear();
            sleSinEvento.Properties.Columns.Clear();

            // Keeps only events that apply to males, drops reference values 3 and 4, and sorts
            // them by description. The property name carries an accent, "Descripción", and the
            // display member strings below must match it exactly.
            listaEventos = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia != 3 && x.ValorReferencia != 4 && x.AplicableAMacho).OrderBy(x => x.Descripción).ToList();
            var bindingSourceEvento = new BindingSource
            {
                DataSource = listaEventos
            };

            sleEvento.Properties.DataSource = bindingSourceEvento;
            sleEvento.Properties.DisplayMember = "Descripción";
            sleEvento.Properties.ValueMember = "ValorReferencia";
            sleEvento.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Evento"));

            // The three event editors share one BindingSource over the same listaEventos instance.
            sleEvento2.Properties.DataSource = bindingSourceEvento;
            sleEvento2.Properties.DisplayMember = "Descripción";
            sleEvento2.Properties.ValueMember = "ValorReferencia";
            sleEvento2.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Evento"));

            sleSinEvento.Properties.DataSource = bindingSourceEvento;
            sleSinEvento.Properties.DisplayMember = "Descripción";
            sleSinEvento.Properties.ValueMember = "ValorReferencia";
            sleSinEvento.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Evento"));


            #endregion

            #region lookup Diagnostico

            sleDiagnostico.Properties.Columns.Clear();
            sleDiagnostico2.Properties.Columns.Clear();

            sleMedicamento.Properties.Columns.Clear();
            sleMedicamento2.Properties.Columns.Clear();


            // Medicines and diagnoses come from a second context. Only active rows are loaded,
            // sorted by description, with their type and groups included before the context
            // closes.
            using (Model ctx = ConexionActual.CrearDbContext())
            {
                listaMedicamentos = ctx.Medicamentos.Include(t => t.TipoMedicamento)
                    .Include(t => t.GruposMedicamentos)
                    .Where(t => t.Activo == true)
                    .OrderBy(x => x.Descripcion)
                    .ToList();

                listaDiagnosticos = ctx.Diagnosticos.Include(t => t.GruposDiagnosticos)
                    .Where(p => p.Activo == true)
                    .OrderBy(x => x.Descripcion)
                    .ToList();
            }
            
            var bindingSource3 = new BindingSource
            {
                DataSource = listaDiagnosticos
            };

            sleDiagnostico.Properties.DataSource = bindingSource3;
            sleDiagnostico.Properties.DisplayMember = "Descripcion";
            sleDiagnostico.Properties.ValueMember = "DiagnosticoId";
            // Each diagnosis or medicine editor shows a narrow Codigo column next to the
            // description, while its value is the entity id.
            sleDiagnostico.Properties.Columns.Add(new LookUpColumnInfo("Codigo", 10, "Codigo"));
            sleDiagnostico.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Diagnostico"));

            sleDiagnostico2.Properties.DataSource = bindingSource3;
            sleDiagnostico2.Properties.DisplayMember = "Descripcion";
            sleDiagnostico2.Properties.ValueMember = "DiagnosticoId";
            sleDiagnostico2.Properties.Columns.Add(new LookUpColumnInfo("Codigo", 10, "Codigo"));
            sleDiagnostico2.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Diagnostico"));

            var bindingSource4 = new BindingSource
            {
                DataSource = listaMedicamentos
            };

            sleMedicamento.Properties.DataSource = bindingSource4;
            sleMedicamento.Properties.DisplayMember = "Descripcion";
            sleMedicamento.Properties.ValueMember = "MedicamentoId";
            sleMedicamento.Properties.Columns.Add(new LookUpColumnInfo("Codigo", 10, "Codigo"));
            sleMedicamento.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Medicamento"));

            sleMedicamento2.Properties.DataSource = bindingSource4;
            sleMedicamento2.Properties.DisplayMember = "Descripcion";
            sleMedicamento2.Properties.ValueMember = "MedicamentoId";
            sleMedicamento2.Properties.Columns.Add(new LookUpColumnInfo("Codigo", 10, "Codigo"));
            sleMedicamento2.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Medicamento"));


            #endregion

            #region Lookup filtros

            sleFiltro.Properties.Columns.Clear();
            // The three levels are appended on every call, so the list is cleared first to keep
            // exactly filtroId 1, 2 and 3.
            listaFiltros.Clear();
            VMFiltro vf1 = new VMFiltro();
            vf1.filtroId = 1;
            vf1.Descripcion = "Inicial";
            listaFiltros.Add(vf1);
            VMFiltro vf2 = new VMFiltro();
            vf2.filtroId = 2;
            vf2.Descripcion = "Intermedio";
            listaFiltros.Add(vf2);
            VMFiltro vf3 = new VMFiltro();
            vf3.filtroId = 3;
            vf3.Descripcion = "Avanzado";
            listaFiltros.Add(vf3);

            var bindingSourceFiltros = new BindingSource
            {
                DataSource = listaFiltros
            };

            sleFiltro.Properties.DataSource = bindingSourceFiltros;
            sleFiltro.Properties.DisplayMember = "Descripcion";
            sleFiltro.Properties.ValueMember = "filtroId";
            sleFiltro.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Filtro"));
            // EditValue 1 matches filtroId 1, which selects "Inicial". RefreshEditValue then
            // updates the editor's displayed text to match the new value.
            this.sleFiltro.EditValue = 1;
            this.sleFiltro.RefreshEditValue();

            #endregion
        }
        /// <summary>
        /// When EstablecimientoActual is null, the method only clears the columns. The data source
        /// and listaLotes keep whatever they held before.
        /// </summary>
        private void CargarLotes()
        {
            sleLotes.Properties.Columns.Clear();
            if (Negocio.Clases.RepositorioParametros.EstablecimientoActual != null)
            {
                using (Model ctx = ConexionActual.CrearDbContext())
                {

                    // Loads only the active lots of the current establishment, with TipoLote
                    // included.
                    listaLotes = ctx.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }

                var bindingSource = new BindingSource
                {
                    DataSource = listaLotes
                };
                sleLotes.Properties.DataSource = bindingSource;
                sleLotes.Properties.DisplayMember = "Descripcion";
                sleLotes.Properties.ValueMember = "LoteId";
                sleLotes.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Lote"));
            }
        }
        private void CargarPoblaciones()
        {
            slePoblacion.Properties.Columns.Clear();
            if (Negocio.Clases.RepositorioParametros.EstablecimientoActual != null)
            {
                using (Model ctx = ConexionActual.CrearDbContext())
                {

                    // Populations are filtered by the current establishment and by Estado being
                    // true.
                    listaPoblaciones = ctx.Poblaciones.Where(e => e.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Estado == true).ToList();
                }

                var bindingSource = new BindingSource
                {
                    DataSource = listaPoblaciones
                };
                slePoblacion.Properties.DataSource = bindingSource;
                slePoblacion.Properties.DisplayMember = "Descripcion";
                slePoblacion.Properties.ValueMember = "PoblacionId";
                slePoblacion.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Población"));
                // A second column shows each population's FechaInicio next to its description.
                slePoblacion.Properties.Columns.Add(new LookUpColumnInfo("FechaInicio", 80, "Fecha Inicio"));
            }
        }
        #endregion

        #region Propiedades y métodos públicos de filtros
        /// <summary>
        /// The setter stores the list reference that it is given. It skips the assignment when the
        /// reference is already the same, and it raises no notification either way.
        /// </summary>
        public List<string> FiltrosAplicados
        {
            get
            {
                return filtrosAplicados;
            }
            set
            {
                if (filtrosAplicados != value)
                {
                    filtrosAplicados = value;
                }
            }
        }

        /// <summary>
        /// Forwards a state model's property change to StateChanged, with this control as the
        /// sender. The null-conditional call means nothing happens when no handler is attached.
        /// </summary>
        private void StateModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            StateChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Returns the incoming query unchanged, so this method adds no conditions to the animal
        /// query.
        /// </summary>
        public IQueryable<Animal> GetQueryInicial(IQueryable<Animal> query)
        {
            return query;
            
        }
        #endregion
    }
}
