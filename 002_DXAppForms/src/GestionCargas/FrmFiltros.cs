/*
 * Shows a dialog for applying search filters to the animals of the current establishment and
 * publishes the matching animals as view models. Clicking the apply button snapshots the filter
 * panel and, when Origen is 1, runs the search. An Entity Framework query picks the
 * establishment's animals, optionally by sex, and passes through the panel's GetQuery; the
 * resulting ids go to a stored procedure whose rows become VM_Animal objects. The result and the
 * sex flags that choose the query are static fields, so every instance shares them and they
 * survive after the form disposes itself. RespuestaFiltroAnimalesCargas is null after a failed
 * search or after the exit handler runs with Origen 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data.Entity;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DXApp.Forms.GestionAnimales;
using CDatos.DataModel;
using CDatos;
using DXApp.Helpers;
using Negocio.Clases;
using System.Data;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmFiltros : DevExpress.XtraBars.ToolbarForm.ToolbarForm
    {

        private string[] columnasACargar;

        /// <summary>
        /// Static, so the last search result can still be read through
        /// RespuestaFiltroAnimalesCargas after this form is disposed. Any later FrmFiltros search
        /// overwrites it.
        /// </summary>
        private static BindingList<VM_Animal> respuestaFiltroAnimalesCargas;
        /// <summary>
        /// Static even though the instance property EsHembra sets it, so setting it on one form
        /// changes it for every FrmFiltros. When both flags are true the female branch runs,
        /// because it is tested first.
        /// </summary>
        private static bool esHembra; 
        private static bool esMacho; 
        private Type tipoDeDatoDelVM;
        /// <summary>
        /// Auto-property that actually stores the value. Origen below only forwards to it, so both
        /// names read and write the same number.
        /// </summary>
        public int origen { get; set; }
        protected Type TipoDeDatoDelVM
        {
            set { tipoDeDatoDelVM = value; }
        }

        public FrmFiltros()
        {
            InitializeComponent();
        }

        public static BindingList<VM_Animal> RespuestaFiltroAnimalesCargas
        {
            get { return respuestaFiltroAnimalesCargas; }
            set { respuestaFiltroAnimalesCargas = value; }
        }

        public bool EsHembra { get { return esHembra; } set { esHembra = value; } }
        public bool EsMacho { get { return esMacho; } set { esMacho = value; } }
        public string[] ColumnasACargar { get => columnasACargar; set => columnasACargar = value; }
        public int Origen { get => origen; set => origen = value; }

        /// <summary>
        /// Exit handler. With Origen 1 it clears the shared result, so no list from an earlier
        /// search remains, and then disposes the form.
        /// </summary>
        private void bbNuevoSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(Origen == 1) RespuestaFiltroAnimalesCargas = null;
            Dispose();
        }

        /// <summary>
        /// Entities from the most recent search. They were loaded with AsNoTracking, so they stay
        /// detached and usable after the DbContext is disposed.
        /// </summary>
        List<Animal> listEntidades { get; set; }

        /// <summary>
        /// Selects the current farm's animals, narrows them with the panel's filters and loads one
        /// VM_Animal per id. On any exception RespuestaFiltroAnimalesCargas is set to null and the
        /// error is shown.
        /// </summary>
        public void BuscarAnimalesCoincidentesCargas()
        {
            try
            {
                var collectionCargas = new BindingList<VM_Animal>();

                // Each branch keeps only the current establishment's animals. Sexo 2 selects
                // females, Sexo 1 males, and with neither flag every animal is taken. OrderBy on
                // RP only orders listEntidades: the final list follows the row order the stored
                // procedure returns.
                if (esHembra)
                {
                    using (var context = ConexionActual.CrearDbContext())
                    {
                        context.Configuration.ProxyCreationEnabled = false;
                        IQueryable<Animal> query = context.Animales
                            .AsNoTracking()
                            .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                        && x.Sexo == 2)
                            .OrderBy(x => x.RP);

                        // The panel's filters are composed onto the query before it runs, so all
                        // conditions execute as one SQL statement when ToList is called.
                        query = panelFiltrosDeBusqueda.GetQuery(query);

                        listEntidades = query.ToList();

                        List<int> idsAnimales = listEntidades.Select(a => a.AnimalId).ToList();

                        // LlenarVMAsync runs synchronously and returns null on failure. The
                        // foreach would then throw, and the outer catch clears the result.
                        var listaVM = LlenarVMAsync(idsAnimales);

                        foreach (var vm in listaVM)
                        {
                            collectionCargas.Add(vm);
                        }
                    }
                }
                else if (EsMacho)
                {
                    using (var context = ConexionActual.CrearDbContext())
                    {
                        context.Configuration.ProxyCreationEnabled = false;
                        var query = context.Animales.AsNoTracking()
                            .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                  && x.Sexo == 1);

                        query = panelFiltrosDeBusqueda.GetQuery(query);

                        listEntidades = query.ToList();

                        List<int> idsAnimales = listEntidades.Select(a => a.AnimalId).ToList();

                        var listaVM = LlenarVMAsync(idsAnimales);

                        foreach (var vm in listaVM)
                        {
                            collectionCargas.Add(vm);
                        }
                    }
                }
                else
                {
                    using (var context = ConexionActual.CrearDbContext())
                    {
                        context.Configuration.ProxyCreationEnabled = false;

                        var query = context.Animales.AsNoTracking()
                          .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                        query = panelFiltrosDeBusqueda.GetQuery(query);

                        // Include is added after the panel filters and only loads Madre and Padre
                        // onto listEntidades, since just the ids are passed on to LlenarVMAsync.
                        query = query.Include(x => x.Madre).Include(x => x.Padre);

                        listEntidades = query.ToList();

                        List<int> idsAnimales = listEntidades.Select(a => a.AnimalId).ToList();

                        var listaVM = LlenarVMAsync(idsAnimales);

                        foreach (var vm in listaVM)
                        {
                            collectionCargas.Add(vm);
                        }
                    }
                }

                // Assigned only after the whole loop finishes, so a failure part way through never
                // leaves a partial list in the shared property.
                RespuestaFiltroAnimalesCargas = collectionCargas;
            }
            catch (Exception ex)
            { 
                RespuestaFiltroAnimalesCargas = null;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Copies fields from an Animal entity and its IndicadoresAnimal row into vm, opening its
        /// own context on each call. Sexo 1 becomes "Macho", Sexo 2 becomes "Hembra", and any other
        /// value leaves vm.Sexo unchanged; an existing vm.EntidadOrigen is kept. An exception, such
        /// as a missing IndicadoresAnimal row or origin description, is swallowed and leaves vm
        /// holding only the fields assigned before it.
        /// </summary>
        private void LlenarVMCargas_old(VM_Animal vm, Animal entidadOrigen)
        {
            try
            {
                IndicadoresAnimal IA = new IndicadoresAnimal();
                using (var context = ConexionActual.CrearDbContext())
                {
                    IA = context.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == entidadOrigen.AnimalId);
                }
                vm.AnimalId = entidadOrigen.AnimalId;
                vm.TipoAnimalId = entidadOrigen.TipoAnimalId;
                vm.EstadoAnimalId = entidadOrigen.EstadoAnimalId;
                vm.IdentificadorElectronico = entidadOrigen.IdentificadorElectronico;
                vm.RP = entidadOrigen.RP;
                if (entidadOrigen.Sexo == 1) vm.Sexo = "Macho"; else if (entidadOrigen.Sexo == 2) vm.Sexo = "Hembra";
                vm.Trazabilidad = entidadOrigen.Trazabilidad;
                vm.FechaNacimiento = entidadOrigen.FechaNacimiento;
                if (entidadOrigen.OrigenId > 0)
                {
                    vm.Origen = RepositorioParametros.Origenes.FirstOrDefault(x => x.OrigenId == entidadOrigen.OrigenId).Descripcion;
                }
                if (entidadOrigen.EstadoAnimalId > 0)
                {
                    vm.EstadoAnimal = IA.EstadoReproductivo;
                }
                if (entidadOrigen.OrigenBiologicoId > 0)
                {
                    vm.OrigenBiologico = RepositorioParametros.OrigenesBiologicos.FirstOrDefault(x => x.OrigenBiologicoId == entidadOrigen.OrigenBiologicoId).Descripcion;
                }

                if (entidadOrigen.LoteActualId > 0)
                {
                    vm.LoteActual = IA.Lote;
                }
                if(vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception error)
            {

            }
        }

        /// <summary>
        /// Returns the animal's Nombre, falling back in turn to RP, IdentificadorElectronico and
        /// Trazabilidad; the first non-null value wins. It returns null when animalId is null or no
        /// animal has that key. FindAsync first checks entities already tracked by model before it
        /// queries the database.
        /// </summary>
        private async Task<string> ObtenerNombreAsync(Model model, int? animalId)
        {
            if (animalId == null)
            {
                return null;
            }
            var entidad = await model.Animales.FindAsync(new object[] { animalId });
            return entidad?.Nombre ?? entidad?.RP ?? entidad?.IdentificadorElectronico ?? entidad?.Trazabilidad;
        }

        private void sbCerrar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The snapshot is taken before searching, and the search runs only when Origen is 1.
        /// Otherwise RespuestaFiltroAnimalesCargas keeps whatever an earlier search left. The form
        /// disposes itself right after, which is why the result lives in a static property. The
        /// search reports its own errors, so the form closes either way.
        /// </summary>
        private void sbAsignar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            panelFiltrosDeBusqueda.CrearSnapshot();

            if (Origen == 1) BuscarAnimalesCoincidentesCargas();

            Cursor.Current = Cursors.Default;
            Dispose();

        }

        /// <summary>
        /// Clicking the filter panel disables the apply button, and nothing in this class enables
        /// it again.
        /// </summary>
        private void panelFiltrosDeBusqueda_Click(object sender, EventArgs e)
        {
            sbAsignar.Enabled = false;
        }

        /// <summary>
        /// Sends every id in a single call to the stored procedure CargarVMAnimal as a table-valued
        /// parameter, and maps each returned row to a VM_Animal. An empty id list sends an empty
        /// table. On an exception the message is written to the console before null is returned, so
        /// a partial list never reaches the caller.
        /// </summary>
        private List<VM_Animal> LlenarVMAsync(List<int> idsAnimales)
        {
            try
            {
                List<VM_Animal> resultadoFinal = new List<VM_Animal>();

                using (SqlConnection connection = new SqlConnection(Operatoria.ObtenerCadenaDeConexion()))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand("CargarVMAnimal", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;

                        // Crear tabla con los AnimalIds
                        DataTable animalIdsTable = new DataTable();
                        // The single int column named AnimalId must match the layout of the table
                        // type dbo.AnimalIdTableType, or the call fails when it executes.
                        animalIdsTable.Columns.Add("AnimalId", typeof(int));
                        foreach (var id in idsAnimales)
                        {
                            animalIdsTable.Rows.Add(id);
                        }

                        var parametro = command.Parameters.AddWithValue("@AnimalIds", animalIdsTable);
                        // Setting Structured together with TypeName makes ADO.NET send the
                        // DataTable as a table-valued parameter of that server type.
                        parametro.SqlDbType = SqlDbType.Structured;
                        parametro.TypeName = "dbo.AnimalIdTableType";

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Ages are measured up to FechaDescarte when the row has one and
                                // up to now otherwise, so a discarded animal's Edad and EdadMeses
                                // stay fixed at its discard date.
                                DateTime TempDif = DateTime.Now;
                                if (reader["FechaDescarte"] != DBNull.Value) TempDif = Convert.ToDateTime(reader["FechaDescarte"]);

                                // Weights are converted once up front because each one also
                                // decides whether its date and day-count fields get filled.
                                // UPesada, DUPesada, Pesada_1, DPesada_1, Pesada_2 and DPesada_2
                                // are null whenever the matching weight is, and GDNacimiento is
                                // null whenever PesoNacimiento is.
                                double? KgPesada_1Valido = Operatoria.ConvertirCeroANull(reader["KgPesada_1"]);
                                double? KgPesada_2Valido = Operatoria.ConvertirCeroANull(reader["KgPesada_2"]);
                                double? KGUPesadaValido = Operatoria.ConvertirCeroANull(reader["KGUPesada"]);
                                double? PesoNacimientoValido = Operatoria.ConvertirCeroANull(reader["PesoNacimiento"]);

                                // Nullable fields use as, which gives null for DBNull and also for
                                // a value boxed as any other type, such as a long read into an
                                // int? field. Text fields use ToString, so DBNull becomes an empty
                                // string. ResultadoUTacto is "Preñada" only for "2"; any other
                                // value, including an empty one, gives "Vacía". DUPesada counts
                                // whole days since FechaUPesada, so a weighing 10 days and 5 hours
                                // ago gives 10. FechaNacimiento goes through Convert.ToDateTime,
                                // which throws on DBNull and so fails the whole load.
                                resultadoFinal.Add(new VM_Animal
                                {
                                    AnimalId = Convert.ToInt32(reader["AnimalId"]),
                                    RP = Operatoria.ObtenerValorValido(reader, "RP", "Trazabilidad", "IdentificadorElectronico"),
                                    Trazabilidad = reader["Trazabilidad"].ToString(),
                                    IdentificadorElectronico = reader["IdentificadorElectronico"].ToString(),
                                    Sexo = reader["Sexo"].ToString(),

                                    FechaNacimiento = Convert.ToDateTime(reader["FechaNacimiento"]),

                                    Madre = Operatoria.ObtenerValorValido(reader, "MadreN", "MadreT", "MadreI", "MadreRP", "MadreX"),
                                    Padre = Operatoria.ObtenerValorValido(reader, "PadreN", "PadreA", "PadreNH", "PadreR", "PadreX"),

                                    Peso = Operatoria.ConvertirCeroANull(reader["PesoNacimiento"]),

                                    GDNacimiento = (PesoNacimientoValido == null) ? null :
                                                Operatoria.ConvertirCeroANull(reader["GDNacimiento"]),

                                    EstadoReproductivo = reader["EstadoReproductivo"].ToString(),

                                    PesoDestete = Operatoria.ConvertirCeroANull(reader["PesoDestete"]),
                                    DPartoDestete = Operatoria.ConvertirCeroANullInt(reader["DPartoDestete"]),
                                    GDPartoDestete = Operatoria.ConvertirCeroANull(reader["GDPartoDestete"]),
                                    FechaDestete = reader["FechaDestete"] as DateTime?,
                                    GDDestete = Operatoria.ConvertirCeroANull(reader["GDDestete"]),
                                    EstadoAnimal = reader["Estado"].ToString(),
                                    Origen = reader["Origen"].ToString(),
                                    TipoAnimal = reader["TipoAnimal"].ToString(),
                                    OrigenBiologico = reader["OrigenBiologico"].ToString(),
                                    Raza1 = reader["Raza"].ToString(),
                                    Propietario = reader["Propietario"].ToString(),
                                    Establecimiento = reader["Establecimiento"].ToString(),

                                    EstadoReproductivoC = reader["EstadoReproductivoC"].ToString(),
                                    CondicionNN = reader["CondicionNN"].ToString(),
                                    UServicio = reader["FechaUServicio"] as DateTime?,
                                    ToroUServicio = reader["ToroUServicio"].ToString(),
                                    NroServicios = Operatoria.ConvertirCeroANullInt(reader["NroServicios"]),
                                    UParto = reader["FechaUParto"] as DateTime?,
                                    TipoUParto = reader["TipoUParto"].ToString(),
                                    FechaPP = reader["FechaPParto"] as DateTime?,
                                    LoteActual = reader["Lote"].ToString(),
                                    PesoAjustado205 = Operatoria.ConvertirCeroANull(reader["PesoAjustado205"]),

                                    UTacto = reader["FechaUTacto"] as DateTime?,
                                    ResultadoUTacto = reader["ResultadoUTacto"].ToString() == "2" ? "Preñada" : "Vacía",
                                    DG = Operatoria.ConvertirCeroANullInt(reader["DG"]),
                                    DienteUTacto = reader["Diente"].ToString(),
                                    CUT = reader["CUT"].ToString(),
                                    ScorePesonUTacto = reader["ScorePeson"].ToString(),
                                    ScoreUbreUTacto = reader["ScoreUbre"].ToString(),
                                    KgUTacto = Operatoria.ConvertirCeroANull(reader["KgUTacto"]),

                                    AbueloMaterno = Operatoria.ObtenerValorValido(reader, "AbueloMaternoN", "AbueloMaternoA", "AbueloMaternoNH", "AbueloMaternoR", "AbueloMaternoPadreX"),
                                    BisabueloMaterno = Operatoria.ObtenerValorValido(reader, "BisabueloMaternoMaternoN", "BisabueloMaternoMaternoA", "BisabueloMaternoMaternoNH", "BisabueloMaternoMaternoR", "BisabueloMaternoMaternoPadreX"),
                                    AbueloPaterno = Operatoria.ObtenerValorValido(reader, "AbueloPaternoN", "AbueloPaternoA", "AbueloPaternoNH", "AbueloPaternoR", "AbueloPaternoPadreX"),

                                    Edad = AtributosHelpers.ObtenerEdadMovil(Convert.ToDateTime(reader["FechaNacimiento"]), TempDif),
                                    EdadMeses = AtributosHelpers.ObtenerEdadMeses(Convert.ToDateTime(reader["FechaNacimiento"]), TempDif),

                                    UPesada = (KGUPesadaValido == null) ? null : reader["FechaUPesada"] as DateTime?,
                                    KgUPesada = KGUPesadaValido,
                                    DUPesada = (KGUPesadaValido == null) ? (int?)null :
                                                (reader["FechaUPesada"] == DBNull.Value) ? (int?)null :
                                                (DateTime.Now - Convert.ToDateTime(reader["FechaUPesada"])).Days,

                                    Pesada_1 = (KgPesada_1Valido == null) ? null : reader["Pesada_1"] as DateTime?,
                                    KgPesada_1 = KgPesada_1Valido,
                                    DPesada_1 = (KgPesada_1Valido == null) ? (int?)null : reader["DPesada_1"] as int?,

                                    Pesada_2 = (KgPesada_2Valido == null) ? null : reader["Pesada_2"] as DateTime?,
                                    KgPesada_2 = KgPesada_2Valido,
                                    DPesada_2 = (KgPesada_2Valido == null) ? (int?)null : reader["DPesada_2"] as int?,
                                    CCF = reader["CCF"] as DateTime?,
                                    UCC = reader["UCC"] as Double?,
                                    DUCC = reader["DUCC"] as int?,

                                    CCF_1 = reader["CCF_1"] as DateTime?,
                                    CC_1 = reader["CC_1"] as Double?,
                                    DCC_1 = reader["DCC_1"] as int?,

                                    CCF_2 = reader["CCF_2"] as DateTime?,
                                    CC_2 = reader["CC_2"] as Double?,
                                    DCC_2 = reader["DCC_2"] as int?
                                });
                            }
                        }
                    }
                }

                return resultadoFinal;
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
                return null;
            }
        }

    }
}
