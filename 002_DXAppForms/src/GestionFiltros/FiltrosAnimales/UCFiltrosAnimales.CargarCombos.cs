/*
 * Fills the lookup editors of this animal filter control with their rows, columns and
 * display/value fields, and exposes the list of applied filters and a pass-through for state-model
 * change notifications. CargarCombos binds each editor to a BindingSource over one of the
 * control's list fields, and several editors share one source. Most lists come from
 * RepositorioParametros. Medicines and diagnoses come from a database context that lives only for
 * those two queries. The filter-level list is three entries built in code, with the first one
 * preselected. StateModel_PropertyChanged re-raises model changes as this control's StateChanged
 * event.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosAnimales : DevExpress.XtraEditors.XtraUserControl, Interfaces.IFiltroBusqueda<Animal>,Interfaces.INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Clears and rebuilds every editor's columns before adding new ones, so calling it again
        /// gives no duplicate columns. The parameter lists are also replaced with fresh copies each
        /// time.
        /// </summary>
        private void CargarCombos()
        {
            // The parent and mother lists are emptied in place and not replaced, so the fields
            // keep the same list objects that the new BindingSources below wrap.
            this.listaPadres.Clear();            
            this.listaMadres.Clear();

            // This local has the same name as the field it wraps; DataSource takes the field
            // through this.listaMadres.
            BindingSource listaMadres = new BindingSource() { DataSource = this.listaMadres };
            // The mother editor is set up through a grid view (View.Columns), unlike the
            // single-table lookups further down that use Properties.Columns.
            sleMadre.Properties.View.Columns.Clear();
            sleMadre.Properties.DataSource = listaMadres;            
            // The editor shows the RP value as text, while its EditValue holds the AnimalId of the
            // chosen row.
            sleMadre.Properties.DisplayMember = "RP";
            sleMadre.Properties.ValueMember = "AnimalId";
            sleMadre.Properties.View.Columns.AddVisible("RP").Caption = "Caravana";
            sleMadre.Properties.View.Columns.AddVisible("IdentificadorElectronico").Caption = "Identificador Electronico";
            sleMadre.Properties.View.Columns.AddVisible("Nombre").Caption = "Nombre";
            // Dotted field names bind through navigation properties of each row, so a row whose
            // Establecimiento or EstadoAnimal is null shows an empty cell.
            sleMadre.Properties.View.Columns.AddVisible("Establecimiento.Descripcion").Caption = "Establecimiento";
            sleMadre.Properties.View.Columns.AddVisible("EstadoAnimal.Descripcion").Caption = "Estado Biológico";
            // AddField adds the id column without showing it, unlike the AddVisible calls above.
            sleMadre.Properties.View.Columns.AddField("AnimalId").Caption = "Id";

            // One BindingSource over listaPadres is shared by slePadre, sleToro and sleToro2, so
            // all three list the same rows and return a ToroId as EditValue.
            BindingSource listaPadres = new BindingSource() { DataSource = this.listaPadres };
            
            slePadre.Properties.View.Columns.Clear();
            slePadre.Properties.DataSource = listaPadres;
                slePadre.Properties.DisplayMember = "Descripcion";
                slePadre.Properties.ValueMember = "ToroId";
                slePadre.Properties.View.Columns.AddVisible("Descripcion").Caption = "Padre";                
            
            sleToro.Properties.View.Columns.Clear();
            sleToro.Properties.DataSource = listaPadres;
            sleToro.Properties.DisplayMember = "Descripcion";
            sleToro.Properties.ValueMember = "ToroId";
            sleToro.Properties.View.Columns.AddVisible("Descripcion").Caption = "Toro";

            sleToro2.Properties.View.Columns.Clear();
            sleToro2.Properties.DataSource = listaPadres;
            sleToro2.Properties.DisplayMember = "Descripcion";
            sleToro2.Properties.ValueMember = "ToroId";
            sleToro2.Properties.View.Columns.AddVisible("Descripcion").Caption = "Toro";


            // LookUpColumnInfo takes the field name, the column width and the caption, so each of
            // these lookups shows one Descripcion column 80 wide.
            sleOrigen.Properties.Columns.Clear();
            // ToList copies the repository sequence into a new list, which replaces the field on
            // every call.
            this.listaOrigen = RepositorioParametros.Origenes.ToList();
            BindingSource listaOrigen = new BindingSource() { DataSource = this.listaOrigen };
            sleOrigen.Properties.DataSource = listaOrigen;
            sleOrigen.Properties.DisplayMember = "Descripcion";
            sleOrigen.Properties.ValueMember = "OrigenId";
            sleOrigen.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Origen"));

            sleOrigenBiologico.Properties.Columns.Clear();
            this.listaOrigenBiologico = RepositorioParametros.OrigenesBiologicos.ToList();
            BindingSource listaOrigenBiologico = new BindingSource() { DataSource = this.listaOrigenBiologico };
            sleOrigenBiologico.Properties.DataSource = listaOrigenBiologico;
            sleOrigenBiologico.Properties.DisplayMember = "Descripcion";
            sleOrigenBiologico.Properties.ValueMember = "OrigenBiologicoId";
            sleOrigenBiologico.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Origen Biológico"));

            sleCondicionNN.Properties.Columns.Clear();
            // Only this parameter list is sorted by Descripcion. The other repository lists keep
            // the order the repository gives.
            this.listaCondicionNN = RepositorioParametros.CondicionNNs.OrderBy(x => x.Descripcion).ToList();            
            BindingSource listaCondicionNN = new BindingSource() { DataSource = this.listaCondicionNN };
            sleCondicionNN.Properties.DataSource = listaCondicionNN;
            sleCondicionNN.Properties.DisplayMember = "Descripcion";
            sleCondicionNN.Properties.ValueMember = "CondicionNNId";
            sleCondicionNN.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Condición NN"));

            sleEstadoReproductivo.Properties.Columns.Clear();
            this.listaEstadoReproductivo = RepositorioParametros.EstadosReproductivos.ToList();
            BindingSource listaEstadoReproductivo = new BindingSource() { DataSource = this.listaEstadoReproductivo };
            sleEstadoReproductivo.Properties.DataSource = listaEstadoReproductivo;
            sleEstadoReproductivo.Properties.DisplayMember = "Descripcion";
            sleEstadoReproductivo.Properties.ValueMember = "EstadoReproductivoId";
            sleEstadoReproductivo.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Estado Reproductivo"));

            sleEvento.Properties.Columns.Clear();            
            sleEvento2.Properties.Columns.Clear();
            sleSinEvento.Properties.Columns.Clear();
            // Event types whose ValorReferencia is 3 or 4 are left out. The rest are sorted by the
            // accented property Descripción, and the display members below must use that exact
            // spelling.
            this.listaEventos = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino
                    .Where(x => x.ValorReferencia != 3 && x.ValorReferencia != 4)
                    .OrderBy(x => x.Descripción).ToList();
            // sleEvento, sleEvento2 and sleSinEvento share this source, so all three offer the
            // same filtered event list.
            BindingSource listaEventos= new BindingSource() { DataSource = this.listaEventos };

            sleEvento.Properties.DataSource = listaEventos;
            sleEvento.Properties.DisplayMember = "Descripción";
            // The selected event's EditValue is its ValorReferencia, not a row id, so any code
            // reading these editors compares against reference values.
            sleEvento.Properties.ValueMember = "ValorReferencia";
            sleEvento.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Evento"));

            sleEvento2.Properties.DataSource = listaEventos;
            sleEvento2.Properties.DisplayMember = "Descripción";
            sleEvento2.Properties.ValueMember = "ValorReferencia";
            sleEvento2.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Evento"));

            sleSinEvento.Properties.DataSource = listaEventos;
            sleSinEvento.Properties.DisplayMember = "Descripción";
            sleSinEvento.Properties.ValueMember = "ValorReferencia";
            sleSinEvento.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Evento"));


            sleAtributo.Properties.Columns.Clear();
            sleAtributo2.Properties.Columns.Clear();
            // Service attributes are shared by sleAtributo and sleAtributo2 through one
            // BindingSource.
            this.listaAtributos = RepositorioParametros.AtributosServicio.ToList();
            BindingSource listaAtributos = new BindingSource() { DataSource = this.listaAtributos };
            sleAtributo.Properties.DataSource = listaAtributos;
            sleAtributo.Properties.DisplayMember = "Descripcion";
            sleAtributo.Properties.ValueMember = "AtributoId";
            sleAtributo.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Atributo"));
                                                            
            sleAtributo2.Properties.DataSource = listaAtributos;
            sleAtributo2.Properties.DisplayMember = "Descripcion";
            sleAtributo2.Properties.ValueMember = "AtributoId";
            sleAtributo2.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Atributo"));


            // The four diagnosis and medicine editors are cleared here, before the database query,
            // and filled after the context is closed.
            sleDiagnostico.Properties.Columns.Clear();
            sleDiagnostico2.Properties.Columns.Clear();
            sleMedicamento.Properties.Columns.Clear();
            sleMedicamento2.Properties.Columns.Clear();

            // The context is disposed at the end of this block. Both queries call ToList inside
            // it, and the Include calls load the listed navigation properties with the rows, so
            // everything needed later is in memory before disposal.
            using (Model repos = ConexionActual.CrearDbContext())
            {                
                // Only medicines with Activo set to true are kept, sorted by Descripcion, with
                // their TipoMedicamento and GruposMedicamentos loaded.
                this.listaMedicamentos = repos.Medicamentos
                    .Include(t => t.TipoMedicamento)
                    .Include(t => t.GruposMedicamentos)
                    .Where(t => t.Activo == true).OrderBy(x => x.Descripcion).ToList();
              
                // Only active diagnoses are kept, sorted by Descripcion, with GruposDiagnosticos
                // loaded.
                this.listaDiagnosticos = repos.Diagnosticos
                    .Include(t => t.GruposDiagnosticos)
                    .Where(p => p.Activo == true).OrderBy(x => x.Descripcion).ToList();
            }
            

            BindingSource listaDiagnosticos = new BindingSource() { DataSource = this.listaDiagnosticos };

            sleDiagnostico.Properties.DataSource = listaDiagnosticos;
            sleDiagnostico.Properties.DisplayMember = "Descripcion";
            sleDiagnostico.Properties.ValueMember = "DiagnosticoId";
            // The diagnosis and medicine lookups show a narrow Codigo column (width 10) next to
            // the wider description column (width 80).
            sleDiagnostico.Properties.Columns.Add(new LookUpColumnInfo("Codigo", 10, "Codigo"));            
            sleDiagnostico.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Diagnostico"));

            sleDiagnostico2.Properties.DataSource = listaDiagnosticos;
            sleDiagnostico2.Properties.DisplayMember = "Descripcion";
            sleDiagnostico2.Properties.ValueMember = "DiagnosticoId";
            sleDiagnostico2.Properties.Columns.Add(new LookUpColumnInfo("Codigo", 10, "Codigo"));            
            sleDiagnostico2.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Diagnostico"));
            
            // The medicine source is shared by sleMedicamento and sleMedicamento2, in the same way
            // the diagnosis source is shared above.
            BindingSource listaMedicamentos = new BindingSource() { DataSource = this.listaMedicamentos };
            sleMedicamento.Properties.DataSource = listaMedicamentos;
            sleMedicamento.Properties.DisplayMember = "Descripcion";
            sleMedicamento.Properties.ValueMember = "MedicamentoId";
            sleMedicamento.Properties.Columns.Add(new LookUpColumnInfo("Codigo", 10, "Codigo"));            
            sleMedicamento.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Medicamento"));

            
            sleMedicamento2.Properties.DataSource = listaMedicamentos;
            sleMedicamento2.Properties.DisplayMember = "Descripcion";
            sleMedicamento2.Properties.ValueMember = "MedicamentoId";
            sleMedicamento2.Properties.Columns.Add(new LookUpColumnInfo("Codigo", 10, "Codigo"));            
            sleMedicamento2.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Medicamento"));


            sleFiltro.Properties.Columns.Clear();            

            // The filter-level list is cleared and refilled with three fixed entries, ids 1 to 3,
            // so repeated calls keep exactly three rows.
            this.listaFiltros.Clear();
            var eventoInicial = new VMFiltro();
            eventoInicial.filtroId = 1;
            eventoInicial.Descripcion = "Inicial";

            this.listaFiltros.Add(eventoInicial);

            var eventoMedio = new VMFiltro();
            eventoMedio.filtroId = 2;
            eventoMedio.Descripcion = "Intermedio";

            this.listaFiltros.Add(eventoMedio);

            var eventoAvanzado = new VMFiltro();
            eventoAvanzado.filtroId = 3;
            eventoAvanzado.Descripcion = "Avanzado";

            this.listaFiltros.Add(eventoAvanzado);


            // The filter lookup uses filtroId as its value field, so EditValue is one of 1, 2 or
            // 3.
            BindingSource loSeleccionada = new BindingSource() { DataSource = this.listaFiltros };
            sleFiltro.Properties.DataSource = loSeleccionada;
            sleFiltro.Properties.DisplayMember = "Descripcion";
            sleFiltro.Properties.ValueMember = "filtroId";
            sleFiltro.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Filtro"));
            // Setting EditValue to 1 selects the row whose filtroId is 1 ("Inicial").
            // RefreshEditValue then updates the shown text to match.
            sleFiltro.EditValue = 1;
            sleFiltro.RefreshEditValue();

        }
        /// <summary>
        /// The list of applied filters, backed by the filtrosAplicados field.
        /// </summary>
        public List<string> FiltrosAplicados
        {
            get => filtrosAplicados;
            set
            {
                // The comparison is by reference, so assigning the same list instance does
                // nothing. A different list with equal contents still replaces the field.
                if (filtrosAplicados != value)
                {
                    filtrosAplicados = value;
                }
            }
        }

        /// <summary>
        /// Forwards a property change from the state model to StateChanged subscribers, with this
        /// control as the sender and the original event arguments.
        /// </summary>
        void StateModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // With no subscribers the event is null and nothing is raised.
            if (StateChanged != null)
                StateChanged(this, e);
        }

        
    }

    
}
