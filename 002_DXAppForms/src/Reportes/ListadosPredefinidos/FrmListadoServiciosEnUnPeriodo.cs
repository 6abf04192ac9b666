/*
 * Searches the current establishment's services through the filter panel and shows them both as a
 * grid and as a summary board with one row per animal type. PrepararFormulario must run before any
 * search, because it sets the entity type, the filter control and the saved filter that the panel
 * applies. Filtrar gets the matching servicio ids through Entity Framework and passes them as a
 * table-valued parameter to CargarVMListadoServicios. It then gives the rows to Mostrar, which
 * stores them in lista and fills the grid, the counters and the board. Imprimir exports the
 * selected tab, using the filter text that the last search left in meFiltros.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    /// <summary>
    /// Listado de servicios en un período: los servicios del establecimiento actual que pasan los
    /// filtros de la plantilla, con su tablero de resultados por tipo de animal.
    /// </summary>
    public partial class FrmListadoServiciosEnUnPeriodo : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Set by PrepararFormulario and only exposed to callers through TipoDeBusquedaActual.
        /// </summary>
        public enum TipoDeBusqueda { ParaABMC, ParaSeleccion };

        /// <summary>
        /// Totales de un tipo de animal: servicios, su estado (efectivos, no efectivos, no evaluados)
        /// y su destino (gestando, pérdida, parto, descarte).
        /// </summary>
        public class VMResumen
        {
            public int? TipoAnimalId { get; set; }
            public string TipoAnimal { get; set; }
            public int Cantidad { get; set; }
            /// <summary>
            /// Counts services whose EstadoServicio is "Preñada"; the next two fields count "Vacía"
            /// and "NE".
            /// </summary>
            public int CantEfectivos { get; set; }
            public int CanNoEfectivos { get; set; }
            public int CantNoEvaluados { get; set; }
            /// <summary>
            /// Destino counts use the exact strings "Gestando", "Perdida", "Parto" and "Descarte".
            /// A service can be counted in one estado field and one destino field at the same time.
            /// </summary>
            public int CantGestando { get; set; }
            public int CantPerdida { get; set; }
            public int CantParto { get; set; }
            public int CantDescartes { get; set; }
        }

        private TipoDeBusqueda tipoDeBusquedaActual;
        /// <summary>
        /// Rows of the last search; Mostrar replaces the list, and it stays empty until the first
        /// Filtrar.
        /// </summary>
        private List<VM_ListadoServicios> lista = new List<VM_ListadoServicios>();

        public TipoDeBusqueda TipoDeBusquedaActual { get { return tipoDeBusquedaActual; } }

        public FrmListadoServiciosEnUnPeriodo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Toma la primera plantilla de servicios que tiene filtro y deja su panel de filtros listo
        /// para buscar.
        /// </summary>
        public void PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
        {
            tipoDeBusquedaActual = tipoDeBusqueda;
            // The chained assignment sets both the window caption and lcTitulo, and lcTitulo's
            // text later becomes the print title.
            Text = lcTitulo.Text = "SERVICIOS";
            panelFiltrosBusqueda.TipoDeEntidad = typeof(EventoServicio);
            panelFiltrosBusqueda.UCFiltro = "UCFiltroServiciosListado";
            try
            {
                Listado_NombreDeVM vm = new NListado_NombreDeVM().NombreVM("EventoServicio");
                using (var db = ConexionActual.CrearDbContext())
                {
                    // FirstOrDefault gives null when no template of this view model has a
                    // FiltroId; with several, there is no OrderBy, so the database's order decides
                    // which filter is taken.
                    panelFiltrosBusqueda.Filtro = db.Listado_NombresDePlantilla.Include(x => x.Filtro)
                        .Where(x => x.VMId == vm.VMId && x.FiltroId != null).Select(x => x.Filtro).FirstOrDefault();
                }
            }
            catch (Exception)
            {
                // Sin plantilla el panel queda vacío y la búsqueda trae todos los servicios.
            }
        }

        private void bbiFiltrar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // CloseForm in the finally block removes the splash even if any later step throws; the
            // exception still propagates afterwards.
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            try
            {
                List<int> ids;
                // The EF context only yields ids and is disposed before LlenarVM opens its own
                // SqlConnection.
                using (var db = ConexionActual.CrearDbContext())
                {
                    int establecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    IQueryable<EventoServicio> query = db.Servicios.Where(x => x.EstablecimientoId == establecimientoId);
                    // GetQuery composes onto the establishment query, so all filtering runs as one
                    // SQL query when ToList materializes the ids.
                    query = panelFiltrosBusqueda.GetQuery(query);
                    ids = query.Select(x => x.ServicioId).ToList();
                }
                // Without applied filters, meFiltros keeps the previous search's text, which then
                // reaches the board and the printouts.
                if (panelFiltrosBusqueda.FiltrosAplicados != null)
                    meFiltros.Text = string.Join(" / ", panelFiltrosBusqueda.FiltrosAplicados);
                Mostrar(LlenarVM(ids));
            }
            finally
            {
                SplashScreenManager.CloseForm();
            }
        }

        /// <summary>
        /// Filas de los servicios pedidos, tal como las arma CargarVMListadoServicios.
        /// </summary>
        private List<VM_ListadoServicios> LlenarVM(List<int> idsServicios)
        {
            var filas = new List<VM_ListadoServicios>();
            using (SqlConnection connection = new SqlConnection(Operatoria.ObtenerCadenaDeConexion()))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand("CargarVMListadoServicios", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    // The servicio ids go in a one-column int table whose column is named
                    // AnimalId, sent as @ServicioIds. An empty id list sends an empty table, and
                    // the procedure is still called.
                    var tabla = new DataTable();
                    tabla.Columns.Add("AnimalId", typeof(int));
                    foreach (int id in idsServicios)
                        tabla.Rows.Add(id);
                    var parametro = command.Parameters.AddWithValue("@ServicioIds", tabla);
                    parametro.SqlDbType = SqlDbType.Structured;
                    parametro.TypeName = "dbo.AnimalIdTableType";

                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Every text column goes through ToString, so a DBNull becomes an
                            // empty string rather than null. Toro is taken by
                            // Operatoria.ObtenerValorValido from the bull columns, in the order
                            // listed.
                            filas.Add(new VM_ListadoServicios
                            {
                                ServicioId = Convert.ToInt32(reader["ServicioId"]),
                                AnimalId = Convert.ToInt32(reader["AnimalId"]),
                                RP = Operatoria.ObtenerValorValido(reader, new[] { "RP", "Trazabilidad", "IdentificadorElectronico" }),
                                Fecha = Convert.ToDateTime(reader["Fecha"]),
                                TipoAnimal = reader["TipoAnimal"].ToString(),
                                TipoAnimalId = Operatoria.ConvertirCeroANullInt(reader["TipoAnimalId"]),
                                TipoS = reader["TipoS"].ToString(),
                                Toro = Operatoria.ObtenerValorValido(reader, new[] { "NombreT", "HBAT", "NAABT", "ApodoT", "RegistroT" }),
                                Lote = reader["Lote"].ToString(),
                                NroServicio = Operatoria.ConvertirCeroANullInt(reader["NroServicio"]),
                                EstadoServicio = reader["EstadoServicio"].ToString(),
                                DestinoServicio = reader["DestinoServicio"].ToString()
                            });
                        }
                    }
                }
            }
            return filas;
        }

        /// <summary>
        /// Muestra las filas en la grilla y sus totales en el tablero.
        /// </summary>
        private void Mostrar(List<VM_ListadoServicios> filas)
        {
            lista = filas;
            gcResultadosDeBusqueda.DataSource = lista;
            // Example: three services of animals 5, 5 and 8 give "Servicios: 3 / Animales: 2".
            lcFiltros.Text = "Servicios: " + lista.Count + " / Animales: " + lista.Select(x => x.AnimalId).Distinct().Count();
            ucTableroServicios.lcFiltro.Text = meFiltros.Text;
            // El tablero lee ListaServicios al recibir Lista.
            ucTableroServicios.ListaServicios = lista;
            ucTableroServicios.Lista = CalcularResumen(lista);
        }

        /// <summary>
        /// Una fila de totales por tipo de animal, en orden de TipoAnimalId.
        /// </summary>
        private static List<VMResumen> CalcularResumen(List<VM_ListadoServicios> filas)
        {
            // Groups by the nullable TipoAnimalId, with the null group sorted first. Example: a
            // group holding Preñada/Gestando, Vacía/Descarte and a row with empty estado and
            // destino gives Cantidad 3, CantEfectivos 1, CanNoEfectivos 1, CantNoEvaluados 0,
            // CantGestando 1 and CantDescartes 1. An empty estado is not "NE", so it falls outside
            // all three estado counts.
            return filas.GroupBy(x => x.TipoAnimalId).OrderBy(g => g.Key).Select(g => new VMResumen
            {
                TipoAnimalId = g.Key,
                TipoAnimal = g.First().TipoAnimal,
                Cantidad = g.Count(),
                CantEfectivos = g.Count(x => x.EstadoServicio == "Preñada"),
                CanNoEfectivos = g.Count(x => x.EstadoServicio == "Vacía"),
                CantNoEvaluados = g.Count(x => x.EstadoServicio == "NE"),
                CantGestando = g.Count(x => x.DestinoServicio == "Gestando"),
                CantPerdida = g.Count(x => x.DestinoServicio == "Perdida"),
                CantParto = g.Count(x => x.DestinoServicio == "Parto"),
                CantDescartes = g.Count(x => x.DestinoServicio == "Descarte")
            }).ToList();
        }

        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // With the Resumen tab selected, the board exports itself with the filter text. From
            // any other tab, the grid goes to the custom print viewer along with the title,
            // filters, counters and establishment name.
            if (xtcListado.SelectedTabPage == xtpResumen)
                ucTableroServicios.Exportar(meFiltros.Text);
            else
                Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, lcTitulo.Text, meFiltros.Text, lcFiltros.Text, RepositorioParametros.EstablecimientoActual.Nombre);
        }

        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Close();
        }
    }
}
