/*
 * Keeps the stored search filter table in step with a fixed in-code list that pairs each data
 * entity type with the user control that filters it, as a startup task. Ejecutar reads every
 * stored filter row. It turns both that list and the rows into triples of entity short name,
 * control short name and control assembly-qualified name, and compares the triples by value.
 * Triples found only in code become new rows named "Inicial", which are inserted through a second
 * context. Triples found only in the database are matched back to their stored rows.
 */
using CDatos;
using CDatos.DataModel;
using DXApp.Forms.GestionFiltros.FiltrosAcciones;
using DXApp.Forms.GestionFiltros.FiltrosAnimales;
using DXApp.Forms.GestionFiltros.FiltrosCampania;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using DXApp.Forms.GestionFiltros.FiltrosDiagnostico;
using DXApp.Forms.GestionFiltros.FiltrosEstablecimiento;
using DXApp.Forms.GestionFiltros.FiltrosListados;
using DXApp.Forms.GestionFiltros.FiltrosLote;
using DXApp.Forms.GestionFiltros.FiltrosMedicamento;
using DXApp.Forms.GestionFiltros.FiltrosMotivoDescarte;
using DXApp.Forms.GestionFiltros.FiltrosPoblacion;
using DXApp.Forms.GestionFiltros.FiltrosPropietario;
using DXApp.Forms.GestionFiltros.FiltrosResponsables;
using DXApp.Forms.GestionFiltros.FiltrosToros;
using DXApp.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.TareasDeIncio {
    class MapeoFiltrosDeBusqueda : ITareaDeInicio {
        /// <summary>
        /// With these two flags the task runs in debug builds and is skipped in release builds.
        /// </summary>
        public bool EjecutaEnRelease => false;
        public bool EjecutaEnDebug => true;
        
        /// <summary>
        /// Builds a new list on each call, entity type first and filter control type second. Only
        /// the short Name of each type reaches the database, so two types with the same name in
        /// different namespaces would yield the same triple.
        /// </summary>
        static internal List<Tuple<Type, Type>> ObtenerFiltrosDeBúsquedaAMapear() {
            var maps = new List<Tuple<Type, Type>>() {
                new Tuple<Type, Type>(typeof(Propietario), typeof(UCFiltrosPropietario)), 
                new Tuple<Type, Type>(typeof(Responsable), typeof(UCFiltrosResponsable)),
                new Tuple<Type, Type>(typeof(Establecimiento), typeof(UCFiltrosEstablecimiento)),
                new Tuple<Type, Type>(typeof(Lote),typeof(UCFiltrosLote)),
                new Tuple<Type, Type>(typeof(Medicamento),typeof(UCFiltrosMedicamento)),
                new Tuple<Type, Type>(typeof(Diagnostico),typeof(UCFiltrosDiagnostico)),
                new Tuple<Type, Type>(typeof(AnimalToro),typeof(UCFiltrosToro)),
                new Tuple<Type, Type>(typeof(AnimalMacho),typeof(UCFiltrosSoloMachos)),
                new Tuple<Type, Type>(typeof(AnimalHembra),typeof(UCFiltrosSoloHembras)),
                new Tuple<Type, Type>(typeof(Animal),typeof(UCFiltrosAnimales)),
                new Tuple<Type, Type>(typeof(Accion),typeof(UCFiltrosAcciones)),          
                new Tuple<Type, Type>(typeof(Rechazo),typeof(UCFiltrosRechazos)),          
                new Tuple<Type, Type>(typeof(Carga),typeof(UCFiltrosCarga)),          
                new Tuple<Type, Type>(typeof(Poblacion),typeof(UCFiltrosPoblacion)),          
                new Tuple<Type, Type>(typeof(Campania),typeof(UCFiltrosCampania)),          
                new Tuple<Type, Type>(typeof(EventoPesada),typeof(UCFiltroPesadasListado)),          
                new Tuple<Type, Type>(typeof(EventoServicio),typeof(UCFiltroServiciosListado)),          
                new Tuple<Type, Type>(typeof(MotivoDescarte),typeof(UCFiltrosMotivosDescate)),          
                new Tuple<Type, Type>(typeof(EventoParto),typeof(UCFiltroPartosListado)),          
                new Tuple<Type, Type>(typeof(EventoTacto),typeof(UCFiltroPartosProyectado)),
                new Tuple<Type, Type>(typeof(VMEventoAnimal),typeof(UCFiltroListadoEventos)),
            };

            return maps;
        }

        public void Ejecutar() {
            var maps = ObtenerFiltrosDeBúsquedaAMapear();
            List<FiltroDeBusqueda> filtrosEnDB;
            List<FiltroDeBusqueda> filtrosRemoverDeBusqueda = new List<FiltroDeBusqueda>();
            List<FiltroDeBusqueda> filtrosAgregarDeBusqueda = new List<FiltroDeBusqueda>();
            var filtrosAcrualizar = new List<FiltroDeBusquedaSeleccionado>();

            //[ClassNameEntidadDeDatos,ClassNameFiltro]

            using (var db = ConexionActual.CrearDbContext()) {
                // Without proxies, ToList returns plain entity objects that can still be read
                // after this context is disposed below.
                db.Configuration.ProxyCreationEnabled = false;

                filtrosEnDB = db.FiltrosDeBusqueda.ToList();

            }

            // The assembly-qualified name includes the assembly version, so it is part of each
            // comparison that follows.
            var relacionEntidadDeDatosFiltroString_EnRuntime = maps
                .Select(item => new Tuple<string, string,string>(item.Item1.Name, item.Item2.Name,item.Item2.AssemblyQualifiedName))
                .ToArray();
            // Tuple equality compares the three strings component by component, so a row matches
            // code only when entity name, control name and assembly-qualified name all agree. For
            // example, if the stored row for Lote holds an older assembly-qualified name than the
            // running build, that triple counts as new on the code side and as stale on the
            // database side.
            var relacionEntidadDeDatosFiltroString_EnDB = filtrosEnDB
                .Select(item => new Tuple<string, string,string>(item.ClassNameEntidadDeDatos, item.ClassNameFiltro,item.AssemblyQualifiedNameFiltro))
                .ToArray();

            //agregar los de runtim
            var filtrosAgregar = relacionEntidadDeDatosFiltroString_EnRuntime.Where(p1 => relacionEntidadDeDatosFiltroString_EnDB.All(p2 => !p2.Equals(p1))).ToArray();

            //remover los de la bd
            var filtrosRemover = relacionEntidadDeDatosFiltroString_EnDB.Where(p1 => !relacionEntidadDeDatosFiltroString_EnRuntime.Any(p2 => p2.Equals(p1))).ToArray();

            //actualizar los que ya se mapearon
            var filtrosIguales = relacionEntidadDeDatosFiltroString_EnRuntime.Intersect(relacionEntidadDeDatosFiltroString_EnDB).ToArray();

            // Each new row gets the fixed name "Inicial" plus the three strings of its triple.
            foreach(var relacionEntidadDeDatosFiltrotring_AAgregarEnDB in filtrosAgregar) {
                FiltroDeBusqueda filtro = new FiltroDeBusqueda {
                    Nombre = "Inicial",
                    ClassNameEntidadDeDatos = relacionEntidadDeDatosFiltrotring_AAgregarEnDB.Item1,
                    ClassNameFiltro = relacionEntidadDeDatosFiltrotring_AAgregarEnDB.Item2,
                    AssemblyQualifiedNameFiltro = relacionEntidadDeDatosFiltrotring_AAgregarEnDB.Item3
                };

                filtrosAgregarDeBusqueda.Add(filtro);
            }

            foreach (var relacionEntidadDeDatosFiltrotring_ARemoverDeDB in filtrosRemover) {
                // This lookup matches on the two class names only, not the assembly-qualified
                // name. Every triple here came from filtrosEnDB, so First always finds a row. With
                // duplicate rows it returns the first one loaded.
                var filtro = filtrosEnDB.First(i => i.ClassNameEntidadDeDatos == relacionEntidadDeDatosFiltrotring_ARemoverDeDB.Item1 && i.ClassNameFiltro== relacionEntidadDeDatosFiltrotring_ARemoverDeDB.Item2);

                filtrosRemoverDeBusqueda.Add(filtro);
            }


            // A fresh context is opened because the first one has been disposed. AddRange marks
            // the new rows for insert and SaveChanges writes them; when nothing is to be added, no
            // insert is issued.
            using (var db = ConexionActual.CrearDbContext()) {
                db.FiltrosDeBusqueda.AddRange(filtrosAgregarDeBusqueda);
                db.SaveChanges();
            }
        }
    }
}
