using System;
using System.Collections.Generic;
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
        public static Type TipoDeEntidad;
        public static string Filtros;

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
        public static List<VM_ListadoPesadas> RespuestaListadoPesadas;
        public static List<VM_ListadoTactos> RespuestaListadoTactos;
        public static List<VM_ListadoEventos> RespuestaListadoEventos;

        public FrmFiltrosPlantillas()
        {
            InitializeComponent();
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
            Ejectuar();
            Close();
        }

        /// <summary>
        /// Runs the panel's filters and leaves the rows in the answer of TipoDeEntidad; callers
        /// also run it on a form they never show.
        /// </summary>
        public void Ejectuar()
        {
            using (Model model = ConexionActual.CrearDbContext())
            {
                model.Configuration.ProxyCreationEnabled = false;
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
                else if (TipoDeEntidad == typeof(EventoPesada)) RespuestaListadoPesadas = Buscar<EventoPesada>(model).Select(x => CopiarA<VM_ListadoPesadas>(x)).ToList();
                else if (TipoDeEntidad == typeof(EventoTacto)) RespuestaListadoTactos = Buscar<EventoTacto>(model).Select(x => CopiarA<VM_ListadoTactos>(x)).ToList();
                else if (TipoDeEntidad == typeof(VMEventoAnimal)) RespuestaListadoEventos = Buscar<VMEventoAnimal>(model).Select(x => CopiarA<VM_ListadoEventos>(x)).ToList();
            }
            if (panelFiltrosDeBusqueda.FiltrosAplicados != null)
                Filtros = string.Join(" / ", panelFiltrosDeBusqueda.FiltrosAplicados);
        }

        private void sbCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rows of T in the current establishment, when T belongs to one, through the panel's
        /// filters.
        /// </summary>
        private List<T> Buscar<T>(Model model) where T : class
        {
            IQueryable<T> query = model.Set<T>();
            PropertyInfo establecimiento = typeof(T).GetProperty("EstablecimientoId");
            if (establecimiento != null && RepositorioParametros.EstablecimientoActual != null
                && (establecimiento.PropertyType == typeof(int) || establecimiento.PropertyType == typeof(int?)))
            {
                ParameterExpression x = Expression.Parameter(typeof(T), "x");
                Expression igual = Expression.Equal(Expression.Property(x, establecimiento),
                    Expression.Constant(RepositorioParametros.EstablecimientoActual.EstablecimientoId, establecimiento.PropertyType));
                query = query.Where(Expression.Lambda<Func<T, bool>>(igual, x));
            }
            return panelFiltrosDeBusqueda.GetQuery<T>(query).ToList();
        }

        /// <summary>
        /// A list row carries the event's values under the same names.
        /// </summary>
        private static TVM CopiarA<TVM>(object origen) where TVM : new()
        {
            TVM vm = new TVM();
            foreach (PropertyInfo destino in typeof(TVM).GetProperties().Where(p => p.CanWrite))
            {
                PropertyInfo fuente = origen.GetType().GetProperty(destino.Name);
                if (fuente != null && destino.PropertyType.IsAssignableFrom(fuente.PropertyType))
                    destino.SetValue(vm, fuente.GetValue(origen));
            }
            return vm;
        }
    }
}
