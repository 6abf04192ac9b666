/*
 * Loads the program's reference lists from the database into the static RepositorioParametros when
 * the application starts, so later code reads them from memory instead of querying again. A single
 * context serves every query, and each ToList or FirstOrDefault runs its query at once, so all
 * lists are fully loaded before the context is disposed. After the context closes, it calls
 * MySQLService.BuscarCentrosDeInseminacion.
 */
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System.Linq;
using System.Data.Entity;

namespace DXApp.TareasDeIncio
{
	internal class LlenarRepositorioParametros : Interfaces.ITareaDeInicio

	{
		/// <summary>
		/// Both flags are true, so the task runs in Release and in Debug builds alike.
		/// </summary>
		public bool EjecutaEnRelease => true;
		public bool EjecutaEnDebug => true;

		public void Ejecutar()
		{
			using (var db = ConexionActual.CrearDbContext())
			{
				// With proxy creation off, the entities are plain objects with no lazy loading, so
				// they stay usable after the context is disposed. Any related entity a caller
				// needs must therefore be loaded here with Include, as for Pais, TipoDiagnostico
				// and TipoMedicamento.
				db.Configuration.ProxyCreationEnabled = false;

				RepositorioParametros.Bacterias = db.Bacterias.OrderBy(x=>x.Descripcion).ToList();
				// Only rows with Activo set to true are kept here. Rechazos, SubtiposDiagnosticos
				// and AtributosServicio use the same filter, while the other lists include
				// inactive rows.
				RepositorioParametros.Acciones = db.Acciones.Where(a=>a.Activo==true).OrderBy(x=>x.Detalle).ToList();
				RepositorioParametros.Rechazos = db.Rechazos.Where(a => a.Activo == true).OrderBy(x => x.Detalle).ToList();
				RepositorioParametros.Ciudades = db.Ciudades.OrderBy(x=>x.Descripcion).ToList();
				RepositorioParametros.Paises = db.Paises.ToList();
				RepositorioParametros.Provincias = db.Provincias.Include(c => c.Pais).OrderBy(x=>x.Descripcion).ToList();
				RepositorioParametros.CuartosAnimal = db.CuartosAnimal.OrderBy(x=>x.Descripcion).ToList();
				RepositorioParametros.Actividades = db.Actividades.OrderBy(x=>x.Descripcion).ToList();
				RepositorioParametros.Diagnosticos = db.Diagnosticos.Include(d=>d.TipoDiagnostico).Include(d=>d.GruposDiagnosticos).OrderBy(x=>x.Descripcion).ToList();
				RepositorioParametros.EstadosReproductivos = db.EstadosReproductivos.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.Medicamentos = db.Medicamentos.Include(m=>m.TipoMedicamento).Include(m => m.GruposMedicamentos).OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.MetodoDeExamenGenital = db.MetodosExamenGenital.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.MotivosNoServicio = db.MotivosNoServicio.OrderBy(x => x.Descripcion).ToList();
				// Paises and Provincias are assigned again here. The repository keeps these lists
				// ordered by Descripcion and drops the ones assigned earlier.
				RepositorioParametros.Paises = db.Paises.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.Provincias = db.Provincias.OrderBy(x => x.Descripcion).Include(p=>p.Pais).ToList();
				RepositorioParametros.Razas = db.Razas.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.Propietarios = db.Propietarios.OrderBy(x => x.Nombre).ToList();
				RepositorioParametros.Responsables = db.Responsables.OrderBy(x => x.Nombre).ToList();
				RepositorioParametros.PropietariosExternos = db.PropietariosExternos.OrderBy(x => x.Nombre).ToList();	
				RepositorioParametros.TiposAborto = db.TiposAborto.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.TiposAnimal = db.TiposAnimal.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.TiposDiagnostico = db.TiposDiagnostico.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.SubtiposDiagnosticos = db.SubTiposDiagnostico.Where(e => e.Activo == true).OrderBy(x=>x.Descripcion).ToList();
				RepositorioParametros.GruposDiagnosticos = db.GruposDiagnosticos.OrderBy(x=>x.Descripcion).ToList(); 
				RepositorioParametros.GruposMedicamentos = db.GruposMedicamentos.OrderBy(x=>x.Descripcion).ToList(); 
				RepositorioParametros.TiposPreñez = db.TiposPreñez.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.TiposMedicamento = db.TiposMedicamento.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.TiposParto = db.TiposParto.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.TiposSemen = db.TiposSemen.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.TiposServicio = db.TiposServicio.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.TiposLote = db.TiposLote.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.OficinasElladex = db.OficinasElladex.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.Origenes = db.Origenes.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.OrigenesBiologicos = db.OrigenesBiologico.OrderBy(x => x.Descripcion).ToList();
				// This list, EstadosAnimal and ParametrosCRIAR have no OrderBy, so their order is
				// whatever the database returns.
				RepositorioParametros.TiposDeEntidadDeDatosEventoBovino = db.TiposDeEntidadDeDatosEventoBovino.ToList();
				RepositorioParametros.Usuarios = db.Usuarios.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.TiposDescarte = db.TiposDescarte.OrderBy(x=>x.Descripcion).ToList();
				RepositorioParametros.MotivoDescarte = db.MotivosDescate.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.NivelAcceso = db.UsuarioNivelAcceso.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.EstadosAnimal = db.EstadosAnimal.ToList();
				RepositorioParametros.AtributosServicio = db.AtributosServicio.Where(x => x.Activo == true).OrderBy(x => x.Descripcion).ToList();
				// FirstOrDefault leaves ToroNoRegistrado null when no row matches. Its predicate
				// adds only the Apodo check to the filter used for ListaToros, so a matching row
				// also appears in that list.
				RepositorioParametros.ToroNoRegistrado = db.Animales.Where(x => x.Apodo == "No Registrado" && x.TipoAnimalId==10 && x.Sexo==1).FirstOrDefault();
				RepositorioParametros.ListaToros = db.Animales.Where(x => x.TipoAnimalId==10 && x.Sexo == 1).OrderBy(x=>x.Apodo).ToList();
				RepositorioParametros.ParametrosCRIAR = db.ParametrosCRIAR.ToList();
				RepositorioParametros.Calostrados = db.Calostrado.OrderBy(x=>x.Descripcion).ToList();
				RepositorioParametros.TamanioCrias = db.TamaniosCrias.OrderBy(x => x.Descripcion).ToList();
				RepositorioParametros.TiposCarga = db.TiposCarga.OrderBy(x=>x.Descripcion).ToList();
				RepositorioParametros.CondicionNNs = db.CondicionNN.OrderBy(x=>x.Descripcion).ToList();

			}
			// This call runs after the using block, so it does not use the context above.
			MySQLService.BuscarCentrosDeInseminacion();

		}
	}
}
