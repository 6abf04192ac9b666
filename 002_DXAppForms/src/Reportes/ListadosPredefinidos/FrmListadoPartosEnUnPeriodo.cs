/*
 * Searches the current establishment's births through the filter panel and shows them both as a
 * grid and as a summary board with one row per animal type. PrepararFormulario must run before any
 * search, because it sets the entity type, the filter control and the saved filter that the panel
 * applies. The Filtrar button gets the matching parto ids through Entity Framework and sends them
 * as a table-valued parameter to the CargarVMListadoPartos procedure. It then hands the rows to
 * Mostrar, which keeps them in lista and fills the grid, the counters and the board. Imprimir
 * exports whichever tab is selected, using the filter text that the last search left in meFiltros.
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
    /// Listado de partos en un período: los partos del establecimiento actual que pasan los
    /// filtros de la plantilla, con su tablero de partos y crías por tipo de animal.
    /// </summary>
    public partial class FrmListadoPartosEnUnPeriodo : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Set by PrepararFormulario and only exposed to callers through TipoDeBusquedaActual.
        /// </summary>
        public enum TipoDeBusqueda { ParaABMC, ParaSeleccion };

        /// <summary>
        /// Totales de un tipo de animal: partos por tipo de parto y sus crías por sexo y estado.
        /// </summary>
        public class VMResumen
        {
            public int? TipoAnimalId { get; set; }
            public string TipoAnimal { get; set; }
            public int Cantidad { get; set; }
            public int CantNormales { get; set; }
            public int CanAsistidos { get; set; }
            /// <summary>
            /// Besides "Cesarea", CalcularResumen also counts "Leve Asistencia" and "Mala
            /// Presentacion" partos here.
            /// </summary>
            public int CantCesarea { get; set; }
            /// <summary>
            /// Partos whose TParto is null (a DBNull column) or a single space.
            /// </summary>
            public int CantSinInfo { get; set; }
            /// <summary>
            /// Counts the first cría of every parto plus any second or third cría that has data, so
            /// it is never below Cantidad.
            /// </summary>
            public int CantCrias { get; set; }
            public int CantMacho { get; set; }
            public int CantHembra { get; set; }
            public int CantVivo { get; set; }
            public int CantMuerto { get; set; }
            /// <summary>
            /// Crías counted in CantCrias whose estado is neither "Vivo" nor "Muerto", whatever
            /// their sex.
            /// </summary>
            public int CantCriaSinInfo { get; set; }
        }

        private TipoDeBusqueda tipoDeBusquedaActual;
        /// <summary>
        /// Rows of the last search; Mostrar replaces the list rather than appending to it, and it
        /// stays empty until the first Filtrar.
        /// </summary>
        private List<VM_ListadoPartos> lista = new List<VM_ListadoPartos>();

        public TipoDeBusqueda TipoDeBusquedaActual { get { return tipoDeBusquedaActual; } }

        public FrmListadoPartosEnUnPeriodo()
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
            Text = lcTitulo.Text = "PARTOS";
            panelFiltrosBusqueda.TipoDeEntidad = typeof(EventoParto);
            panelFiltrosBusqueda.UCFiltro = "UCFiltroPartosListado";
            try
            {
                Listado_NombreDeVM vm = new NListado_NombreDeVM().NombreVM("EventoParto");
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
                // Sin plantilla el panel queda vacío y la búsqueda trae todos los partos.
            }
        }

        private void bbiFiltrar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // CloseForm in the finally block removes the splash even when the query, the procedure
            // or Mostrar throws; the exception still propagates afterwards.
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            try
            {
                List<int> ids;
                // The EF context only yields ids and is disposed before LlenarVM opens its own
                // SqlConnection, so the two connections are never open together.
                using (var db = ConexionActual.CrearDbContext())
                {
                    int establecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    // Restricting to the current establishment first means the panel's filters can
                    // only narrow this set.
                    IQueryable<EventoParto> query = db.Partos.Where(x => x.EstablecimientoId == establecimientoId);
                    // GetQuery composes onto the IQueryable, so the whole filter runs as one SQL
                    // query when ToList materializes the ids.
                    query = panelFiltrosBusqueda.GetQuery(query);
                    ids = query.Select(x => x.PartoId).ToList();
                }
                // When the panel reports no applied filters, meFiltros keeps the text of the
                // previous search, and that text reaches the board and the printouts.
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
        /// Filas de los partos pedidos, tal como las arma CargarVMListadoPartos.
        /// </summary>
        private List<VM_ListadoPartos> LlenarVM(List<int> idsPartos)
        {
            var filas = new List<VM_ListadoPartos>();
            using (SqlConnection connection = new SqlConnection(Operatoria.ObtenerCadenaDeConexion()))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand("CargarVMListadoPartos", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    // The ids travel as one structured parameter whose single int column is named
                    // AnimalId and here holds parto ids. An empty id list sends an empty table,
                    // and the procedure is still called.
                    var tabla = new DataTable();
                    tabla.Columns.Add("AnimalId", typeof(int));
                    foreach (int id in idsPartos)
                        tabla.Rows.Add(id);
                    var parametro = command.Parameters.AddWithValue("@PartosIds", tabla);
                    parametro.SqlDbType = SqlDbType.Structured;
                    parametro.TypeName = "dbo.AnimalIdTableType";

                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // DBNull.ToString gives an empty string, so the S and E cría columns
                            // are never null. TParto and the PCria weights are mapped to null
                            // explicitly, and CalcularResumen's null and HasValue tests rely on
                            // that.
                            filas.Add(new VM_ListadoPartos
                            {
                                PartoId = Convert.ToInt32(reader["PartoId"]),
                                AnimalId = Convert.ToInt32(reader["AnimalId"]),
                                RP = Operatoria.ObtenerValorValido(reader, new[] { "RP", "Trazabilidad", "IdentificadorElectronico" }),
                                Fecha = Convert.ToDateTime(reader["Fecha"]),
                                TipoAnimal = reader["TipoAnimal"].ToString(),
                                TipoAnimalId = Operatoria.ConvertirCeroANullInt(reader["TipoAnimalId"]),
                                TipoPartoId = Operatoria.ConvertirCeroANullInt(reader["TipoPartoId"]),
                                TParto = reader["TParto"] == DBNull.Value ? null : reader["TParto"].ToString(),
                                SCria1 = reader["SCria1"].ToString(),
                                PCria1 = reader["PCria1"] == DBNull.Value ? (double?)null : Convert.ToDouble(reader["PCria1"]),
                                ECria1 = reader["ECria1"].ToString(),
                                SCria2 = reader["SCria2"].ToString(),
                                PCria2 = reader["PCria2"] == DBNull.Value ? (double?)null : Convert.ToDouble(reader["PCria2"]),
                                ECria2 = reader["ECria2"].ToString(),
                                SCria3 = reader["SCria3"].ToString(),
                                PCria3 = reader["PCria3"] == DBNull.Value ? (double?)null : Convert.ToDouble(reader["PCria3"]),
                                ECria3 = reader["ECria3"].ToString(),
                                DG = Operatoria.ConvertirCeroANullInt(reader["DG"])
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
        private void Mostrar(List<VM_ListadoPartos> filas)
        {
            lista = filas;
            gcResultadosDeBusqueda.DataSource = lista;
            // Example: three partos of animals 5, 5 and 8 give "Partos: 3 / Animales: 2".
            lcFiltros.Text = "Partos: " + lista.Count + " / Animales: " + lista.Select(x => x.AnimalId).Distinct().Count();
            ucTableroPartos.lcFiltro.Text = meFiltros.Text;
            // El tablero lee ListaPartos al recibir Lista.
            ucTableroPartos.ListaPartos = lista;
            ucTableroPartos.Lista = CalcularResumen(lista);
        }

        /// <summary>
        /// Una fila de totales por tipo de animal, en orden de TipoAnimalId. El tipo de parto se
        /// clasifica como en el tablero de partos; la primera cría se cuenta siempre y la segunda y
        /// la tercera cuando tienen sexo, estado o peso.
        /// </summary>
        private static List<VMResumen> CalcularResumen(List<VM_ListadoPartos> filas)
        {
            // Groups by the nullable TipoAnimalId, so all rows with a null id form one group,
            // which OrderBy puts first. Each group has at least one row, so First is safe for
            // TipoAnimal.
            return filas.GroupBy(x => x.TipoAnimalId).OrderBy(g => g.Key).Select(g =>
            {
                // Each parto yields three (sexo, estado, peso, esPrimera) tuples. The first always
                // passes the Where; the second and third pass only with "Macho", "Hembra", "Vivo",
                // "Muerto" or a weight. Example: one group holds a "Normal" parto with cría 1
                // Macho/Vivo and empty crías 2 and 3, plus a parto with null TParto and crías
                // Hembra/Muerto and Macho/Vivo. That gives Cantidad 2, CantNormales 1, CantSinInfo
                // 1, CantCrias 3, CantMacho 2, CantHembra 1, CantVivo 2, CantMuerto 1 and
                // CantCriaSinInfo 0.
                var crias = g.SelectMany(p => new[]
                {
                    Tuple.Create(p.SCria1, p.ECria1, p.PCria1, true),
                    Tuple.Create(p.SCria2, p.ECria2, p.PCria2, false),
                    Tuple.Create(p.SCria3, p.ECria3, p.PCria3, false)
                }).Where(c => c.Item4 || c.Item1 == "Macho" || c.Item1 == "Hembra" || c.Item2 == "Vivo" || c.Item2 == "Muerto" || c.Item3.HasValue).ToList();
                // Tipo de parto comparisons are exact string matches, so a TParto value outside
                // the listed ones, other than null or a single space, is counted only in Cantidad.
                return new VMResumen
                {
                    TipoAnimalId = g.Key,
                    TipoAnimal = g.First().TipoAnimal,
                    Cantidad = g.Count(),
                    CantNormales = g.Count(x => x.TParto == "Normal"),
                    CanAsistidos = g.Count(x => x.TParto == "Asistido"),
                    CantCesarea = g.Count(x => x.TParto == "Cesarea" || x.TParto == "Leve Asistencia" || x.TParto == "Mala Presentacion"),
                    CantSinInfo = g.Count(x => x.TParto == null || x.TParto == " "),
                    CantCrias = crias.Count,
                    CantMacho = crias.Count(c => c.Item1 == "Macho"),
                    CantHembra = crias.Count(c => c.Item1 == "Hembra"),
                    CantVivo = crias.Count(c => c.Item2 == "Vivo"),
                    CantMuerto = crias.Count(c => c.Item2 == "Muerto"),
                    CantCriaSinInfo = crias.Count(c => c.Item2 != "Vivo" && c.Item2 != "Muerto")
                };
            }).ToList();
        }

        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // With the Resumen tab selected, the board exports itself with the filter text. From
            // any other tab, the grid goes to the custom print viewer along with the title,
            // filters, counters and establishment name.
            if (xtcListado.SelectedTabPage == xtpResumen)
                ucTableroPartos.Exportar(meFiltros.Text);
            else
                Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, lcTitulo.Text, meFiltros.Text, lcFiltros.Text, RepositorioParametros.EstablecimientoActual.Nombre);
        }

        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Close();
        }
    }
}
