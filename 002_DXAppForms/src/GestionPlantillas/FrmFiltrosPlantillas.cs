/*
 * Each list screen sets TipoDeEntidad and the panel, then either shows the dialog or calls
 * Ejectuar directly. Ejectuar opens one EF context and dispatches on the type. Plain entities go
 * through Buscar, which restricts them to the current establishment and then applies the panel's
 * filters. The three event lists instead take their ids from the filtered query and hand them to a
 * stored procedure through LeerFilas, whose rows FilaPesada or FilaTacto map. All results live in
 * static fields, so only one answer per type exists at a time and each new form or search replaces
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.Reportes.ListadosPredefinidos;
using Negocio.Clases;

namespace DXApp.Forms.GestionFiltros
{
    /// <summary>
    /// The filter dialog of every list screen. The caller sets TipoDeEntidad and the panel's
    /// entity, filter control and saved filter; Buscar runs the panel's filters over that entity
    /// in the current establishment and leaves the rows in the matching static Respuesta list.
    /// Closing without Buscar leaves every answer null.
    /// </summary>
    public partial class FrmFiltrosPlantillas : XtraForm
    {
        /// <summary>
        /// Ejectuar reads this to choose the branch, so it must be set before Ejectuar runs. The
        /// constructor never clears it, so it keeps its value from one dialog to the next. A type
        /// that matches no branch sets no answer.
        /// </summary>
        public static Type TipoDeEntidad;
        /// <summary>
        /// Holds the panel's applied filters joined by " / ", for example "A" and "B" become "A /
        /// B". It is reset to null by every new form.
        /// </summary>
        public static string Filtros;

        /// <summary>
        /// There is one answer slot per entity type, and only the slot for TipoDeEntidad is written
        /// by a search. The others stay null because the constructor cleared them.
        /// </summary>
        public static List<Propietario> RespuestaPlantillaPropietario;
        public static List<Responsable> RespuestaPlantillaResponsable;
        public static List<Establecimiento> RespuestaPlantillaEstablecimiento;
        public static List<Lote> RespuestaPlantillaLote;
        public static List<Medicamento> RespuestaPlantillaMedicamento;
        public static List<Diagnostico> RespuestaPlantillaDiagnostico;
        public static List<Animal> RespuestaPlantillaAnimal;
        public static List<Accion> RespuestaPlantillaAccion;
        public static List<Rechazo> RespuestaPlantillaRechazo;
        public static List<Carga> RespuestaPlantillaCarga;
        public static List<Poblacion> RespuestaPlantillaPoblacion;
        public static List<Campania> RespuestaPlantillaCampania;
        public static List<PropietarioExterno> RespuestaPlantillaPropietarioExterno;
        public static List<MotivoDescarte> RespuestaPlantillaMotivoDescarte;
        public static List<Usuario> respuestaPlantillaUsuario;
        /// <summary>
        /// These three view-model lists are filled from stored-procedure rows rather than from EF
        /// entities.
        /// </summary>
        public static List<VM_ListadoPesadas> RespuestaListadoPesadas;
        public static List<VM_ListadoTactos> RespuestaListadoTactos;
        public static List<VM_ListadoEventos> RespuestaListadoEventos;

        public FrmFiltrosPlantillas()
        {
            InitializeComponent();
            // Clearing the statics on construction means a caller reading answers after Cancel
            // sees null, never the previous dialog's rows.
            Filtros = null;
            RespuestaPlantillaPropietario = null;
            RespuestaPlantillaResponsable = null;
            RespuestaPlantillaEstablecimiento = null;
            RespuestaPlantillaLote = null;
            RespuestaPlantillaMedicamento = null;
            RespuestaPlantillaDiagnostico = null;
            RespuestaPlantillaAnimal = null;
            RespuestaPlantillaAccion = null;
            RespuestaPlantillaRechazo = null;
            RespuestaPlantillaCarga = null;
            RespuestaPlantillaPoblacion = null;
            RespuestaPlantillaCampania = null;
            RespuestaPlantillaPropietarioExterno = null;
            RespuestaPlantillaMotivoDescarte = null;
            respuestaPlantillaUsuario = null;
            RespuestaListadoPesadas = null;
            RespuestaListadoTactos = null;
            RespuestaListadoEventos = null;
        }

        private void sbBuscar_Click(object sender, EventArgs e)
        {
            // The search runs before Close, so the answers are already set when the caller's
            // ShowDialog returns.
            Ejectuar();
            Close();
        }

        /// <summary>
        /// Runs the panel's filters and leaves the rows in the answer of TipoDeEntidad; callers
        /// also run it on a form they never show.
        /// </summary>
        public void Ejectuar()
        {
            // The context is disposed at the end of this block. Every query is therefore
            // materialized inside it by ToList or ToDictionary.
            using (Model model = ConexionActual.CrearDbContext())
            {
                // With proxies off, EF returns plain entity instances instead of lazy-loading
                // proxies, so the returned rows do not reach back to the disposed context.
                model.Configuration.ProxyCreationEnabled = false;
                // The first matching branch wins. Only Animal is tested with IsAssignableFrom, so
                // Animal or any type derived from it is queried as Set<Animal> and lands in
                // RespuestaPlantillaAnimal.
                if (TipoDeEntidad == typeof(Propietario)) RespuestaPlantillaPropietario = Buscar<Propietario>(model);
                else if (TipoDeEntidad == typeof(Responsable)) RespuestaPlantillaResponsable = Buscar<Responsable>(model);
                else if (TipoDeEntidad == typeof(Establecimiento)) RespuestaPlantillaEstablecimiento = Buscar<Establecimiento>(model);
                else if (TipoDeEntidad == typeof(Lote)) RespuestaPlantillaLote = Buscar<Lote>(model);
                else if (TipoDeEntidad == typeof(Medicamento)) RespuestaPlantillaMedicamento = Buscar<Medicamento>(model);
                else if (TipoDeEntidad == typeof(Diagnostico)) RespuestaPlantillaDiagnostico = Buscar<Diagnostico>(model);
                else if (typeof(Animal).IsAssignableFrom(TipoDeEntidad)) RespuestaPlantillaAnimal = Buscar<Animal>(model);
                else if (TipoDeEntidad == typeof(Accion)) RespuestaPlantillaAccion = Buscar<Accion>(model);
                else if (TipoDeEntidad == typeof(Rechazo)) RespuestaPlantillaRechazo = Buscar<Rechazo>(model);
                else if (TipoDeEntidad == typeof(Carga)) RespuestaPlantillaCarga = Buscar<Carga>(model);
                else if (TipoDeEntidad == typeof(Poblacion)) RespuestaPlantillaPoblacion = Buscar<Poblacion>(model);
                else if (TipoDeEntidad == typeof(Campania)) RespuestaPlantillaCampania = Buscar<Campania>(model);
                else if (TipoDeEntidad == typeof(PropietarioExterno)) RespuestaPlantillaPropietarioExterno = Buscar<PropietarioExterno>(model);
                else if (TipoDeEntidad == typeof(MotivoDescarte)) RespuestaPlantillaMotivoDescarte = Buscar<MotivoDescarte>(model);
                else if (TipoDeEntidad == typeof(Usuario)) respuestaPlantillaUsuario = Buscar<Usuario>(model);
                else if (TipoDeEntidad == typeof(EventoPesada))
                {
                    // ToDictionary throws if two weighings share a PesadaId. The dictionary lets
                    // each procedure row find its entity by id.
                    Dictionary<int, EventoPesada> pesadas = Buscar<EventoPesada>(model).ToDictionary(x => x.PesadaId);
                    // The weighing ids travel in the table type's AnimalId column, since LeerFilas
                    // always names its single column that way.
                    RespuestaListadoPesadas = LeerFilas("CargarVMPesadas", "@PesadasIds", pesadas.Keys, FilaPesada);
                    // The indexer throws KeyNotFoundException if the procedure returns a PesadaId
                    // that was not among the ids passed.
                    RespuestaListadoPesadas.ForEach(x => x.EntidadOrigen = pesadas[x.PesadaId]);
                }
                else if (TipoDeEntidad == typeof(EventoTacto))
                {
                    Dictionary<int, EventoTacto> tactos = Buscar<EventoTacto>(model).ToDictionary(x => x.TactoId);
                    RespuestaListadoTactos = LeerFilas("CargarVMProyectadoPartos", "@TactosIds", tactos.Keys, FilaTacto);
                    // FilaTacto never sets Fecha, so the row's date comes only from here, copied
                    // from the matched check.
                    RespuestaListadoTactos.ForEach(x => { x.EntidadOrigen = tactos[x.TactoId]; x.Fecha = x.EntidadOrigen.Fecha; });
                }
                else if (TipoDeEntidad == typeof(VMEventoAnimal))
                {
                    // As the screen's own search: the events of the filtered animals in the panel's period, the end day included.
                    List<int> animales = panelFiltrosDeBusqueda.GetQuery(DelEstablecimientoActual(model.Set<Animal>())).Select(x => x.AnimalId).ToList();
                    // The parameter name "@TactosIds" carries animal ids here. No source entity is
                    // attached to these rows. The upper bound is midnight after the panel's end
                    // day, so a period ending on day D passes the start of D+1.
                    RespuestaListadoEventos = LeerFilas("CargarVMProyectadoEventos", "@TactosIds", animales, FrmEventosEnUnPeriodo.FilaEvento,
                        new SqlParameter("@FechaDesde", panelFiltrosDeBusqueda.FechaDesde.Date), new SqlParameter("@FechaHasta", panelFiltrosDeBusqueda.FechaHasta.Date.AddDays(1)));
                }
            }
            // Filtros changes only when the panel reports applied filters, and this also happens
            // when no type branch matched.
            if (panelFiltrosDeBusqueda.FiltrosAplicados != null)
                Filtros = string.Join(" / ", panelFiltrosDeBusqueda.FiltrosAplicados);
        }

        private void sbCancelar_Click(object sender, EventArgs e)
        {
            // Closing without a search leaves every answer at the null the constructor set.
            Close();
        }

        /// <summary>
        /// Rows of T in the current establishment, when T belongs to one, through the panel's
        /// filters.
        /// </summary>
        private List<T> Buscar<T>(Model model) where T : class
        {
            // The establishment restriction is applied first and the panel composes its filters on
            // top. ToList executes the query while the context is still open.
            return panelFiltrosDeBusqueda.GetQuery<T>(DelEstablecimientoActual<T>(model.Set<T>())).ToList();
        }

        /// <summary>
        /// The rows of the current establishment when T belongs to one; the establishments
        /// themselves are all kept.
        /// </summary>
        private static IQueryable<T> DelEstablecimientoActual<T>(IQueryable<T> query)
        {
            // The property is looked up by name through reflection, so any entity with an int or
            // int? EstablecimientoId is restricted automatically.
            PropertyInfo establecimiento = typeof(T).GetProperty("EstablecimientoId");
            // The query comes back unchanged when T is Establecimiento, lacks the property, has it
            // with another type, or no current establishment is set. In that last case every
            // establishment's rows are returned.
            if (typeof(T) != typeof(Establecimiento) && establecimiento != null && RepositorioParametros.EstablecimientoActual != null
                && (establecimiento.PropertyType == typeof(int) || establecimiento.PropertyType == typeof(int?)))
            {
                ParameterExpression x = Expression.Parameter(typeof(T), "x");
                // The constant is typed with the property's own type because Expression.Equal
                // needs matching operand types. An int id given as int? therefore compares against
                // an int? column.
                Expression igual = Expression.Equal(Expression.Property(x, establecimiento),
                    Expression.Constant(RepositorioParametros.EstablecimientoActual.EstablecimientoId, establecimiento.PropertyType));
                // Building an expression tree instead of a delegate keeps the query IQueryable, so
                // EF translates the condition into the SQL WHERE clause.
                query = query.Where(Expression.Lambda<Func<T, bool>>(igual, x));
            }
            return query;
        }

        /// <summary>
        /// Opens the command's connection and runs it.
        /// </summary>
        private static Func<SqlCommand, IDataReader> Ejecutar = command => { command.Connection.Open(); return command.ExecuteReader(); };

        /// <summary>
        /// The rows a stored procedure builds for the given ids, passed as dbo.AnimalIdTableType,
        /// and its other parameters, as the services and births lists read theirs.
        /// </summary>
        private static List<TVM> LeerFilas<TVM>(string procedimiento, string parametro, IEnumerable<int> ids, Func<IDataRecord, TVM> fila, params SqlParameter[] otros)
        {
            var filas = new List<TVM>();
            // This uses its own SqlConnection from the connection string, separate from the EF
            // context that is still open in Ejectuar.
            using (SqlConnection connection = new SqlConnection(Operatoria.ObtenerCadenaDeConexion()))
            using (SqlCommand command = new SqlCommand(procedimiento, connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                // The DataTable's single int column AnimalId must match dbo.AnimalIdTableType.
                // With no ids, the procedure receives an empty table.
                var tabla = new DataTable();
                tabla.Columns.Add("AnimalId", typeof(int));
                foreach (int id in ids)
                    tabla.Rows.Add(id);
                var valor = command.Parameters.AddWithValue(parametro, tabla);
                // AddWithValue alone does not make a table-valued parameter. Both the Structured
                // type and the TypeName are required for the DataTable to be sent as
                // dbo.AnimalIdTableType.
                valor.SqlDbType = SqlDbType.Structured;
                valor.TypeName = "dbo.AnimalIdTableType";
                // Extra parameters are appended after the id table. An empty params array adds
                // nothing.
                command.Parameters.AddRange(otros);
                // Ejecutar opens the connection just before reading. Rows are mapped one per
                // record in the order the procedure returns them, and the reader is disposed
                // before the command and connection.
                using (IDataReader reader = Ejecutar(command))
                    while (reader.Read())
                        filas.Add(fila(reader));
            }
            return filas;
        }

        /// <summary>
        /// A weighings row from CargarVMPesadas: the weighing, the animal, its parents and the
        /// indicators' weights and gains.
        /// </summary>
        private static VM_ListadoPesadas FilaPesada(IDataRecord reader)
        {
            return new VM_ListadoPesadas
            {
                PesadaId = Convert.ToInt32(reader["PesadaId"]),
                AnimalId = Convert.ToInt32(reader["AnimalId"]),
                RP = Operatoria.ObtenerValorValido(reader, "RP", "Trazabilidad", "IdentificadorElectronico"),
                Trazabilidad = reader["Trazabilidad"].ToString(),
                IdentificadorElectronico = reader["IdentificadorElectronico"].ToString(),
                TipoAnimal = reader["TipoAnimal"].ToString(),
                Sexo = reader["Sexo"].ToString(),
                Lote = reader["Lote"].ToString(),
                FechaNacimiento = Convert.ToDateTime(reader["FechaNacimiento"]),
                Madre = Operatoria.ObtenerValorValido(reader, "MadreN", "MadreRP", "MadreI", "MadreT", "MadreX"),
                Padre = Operatoria.ObtenerValorValido(reader, "PadreN", "PadreNH", "PadreA", "PadreR", "PadreX"),
                Fecha = Convert.ToDateTime(reader["Fecha"]),
                Peso = Convert.ToDouble(reader["Peso"]),
                FechaPAnterior = reader["FechaPAnterior"] as DateTime?,
                PesoPAnterior = Numero(reader["PesoPAnterior"]),
                DiasPA = Operatoria.ConvertirCeroANullInt(reader["Dias"]),
                Ganancia = reader["Ganancia"] as double?,
                PesoAlNacer = Numero(reader["PesoNacimiento"]),
                GananciaNacimiento = Numero(reader["GDNacimiento"]),
                PesoDestete = Numero(reader["PesoDestete"]),
                FechaDestete = reader["FechaDestete"] as DateTime?,
                DPartoDestete = Operatoria.ConvertirCeroANullInt(reader["DPartoDestete"]),
                GDPartoDestete = Numero(reader["GDPartoDestete"]),
                GananciaDestete = Numero(reader["GDDestete"]),
                PesoAjustado205 = Numero(reader["PesoAjustado205"])
            };
        }

        /// <summary>
        /// A projected-births row from CargarVMProyectadoPartos: the check, its service and bull,
        /// and the animal's type and lots by which the board groups.
        /// </summary>
        private static VM_ListadoTactos FilaTacto(IDataRecord reader)
        {
            // The check's date is left unset here and filled by Ejectuar from the source entity.
            // Optional ids and dates follow the same pattern as FilaPesada.
            return new VM_ListadoTactos
            {
                TactoId = Convert.ToInt32(reader["TactoId"]),
                AnimalId = Convert.ToInt32(reader["AnimalId"]),
                ServicioId = Operatoria.ConvertirCeroANullInt(reader["ServicioId"]),
                RP = Operatoria.ObtenerValorValido(reader, "RP", "Trazabilidad", "IdentificadorElectronico"),
                FechaNacimiento = Convert.ToDateTime(reader["FechaNacimiento"]),
                Raza = reader["Raza"].ToString(),
                EstadoAnimal = reader["EstadoAnimal"].ToString(),
                TipoAnimal = reader["TipoAnimal"].ToString(),
                TipoAnimalId = Operatoria.ConvertirCeroANullInt(reader["TipoAnimalId"]),
                Lote = reader["Lote"].ToString(),
                LoteId = Operatoria.ConvertirCeroANullInt(reader["LoteId"]),
                LoteServicio = reader["LoteServicio"].ToString(),
                LoteServicioId = Operatoria.ConvertirCeroANullInt(reader["LoteServicioId"]),
                FechaProbableParto = reader["FechaProbableParto"] as DateTime?,
                DG = Operatoria.ConvertirCeroANullInt(reader["DG"]),
                TipoServicio = reader["TipoServicio"].ToString(),
                TipoServicioId = Operatoria.ConvertirCeroANullInt(reader["TipoServicioId"]),
                TipoSemen = reader["TipoSemen"].ToString(),
                TipoSemenId = Operatoria.ConvertirCeroANullInt(reader["TipoSemenId"]),
                ToroId = Operatoria.ConvertirCeroANullInt(reader["ToroId"]),
                ToroS = Operatoria.ObtenerValorValido(reader, "NombreT", "HBAT", "NAABT", "ApodoT", "RegistroT"),
                CCServicio = Operatoria.ConvertirCeroANull(reader["CCServicio"]),
                FechaServicio = reader["FechaServicio"] as DateTime?,
                CUT = reader["CUT"].ToString(),
                IPC = Operatoria.ConvertirCeroANullInt(reader["IPC"])
            };
        }

        /// <summary>
        /// A weight or gain, numeric or the indicators' text (written with a point): null when
        /// missing or 0.
        /// </summary>
        private static double? Numero(object valor)
        {
            // Parsing with the invariant culture reads text such as "350.5" as 350.5 even on
            // machines whose decimal separator is a comma. DBNull returns null before any
            // conversion is attempted.
            return valor == DBNull.Value ? null : Operatoria.ConvertirCeroANull(Convert.ToDouble(valor, CultureInfo.InvariantCulture));
        }
    }
}
