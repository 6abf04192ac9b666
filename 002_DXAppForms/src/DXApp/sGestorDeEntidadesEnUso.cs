/*
 * Keeps a process-wide registry of which forms have which entities open, keyed by entity type plus
 * id, so that concurrent editing can be refused. An entity holds a permission and a list of forms,
 * and each form carries a request count. RegistrarEntidad adds a request, LiberarEntidad removes
 * one, LiberarRecursosDeFormulario drops every request a form holds, and an entity leaves the
 * registry once no form holds it. ForzarLiberacionDeEntidad and
 * ObtenerNombresDeFormulariosAsociados act on the forms that hold a given entity.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DXApp
{
    /// <summary>
    /// Gestor de Entidades En Uso.
    /// Guarda que formularios tienen que entidades abieras
    /// </summary>
    internal static class GestorDeEntidadesEnUso
    {
        /// <summary>
        /// Registra una entidad.
        /// </summary>
        /// <returns>True si esta registrando la entidad.</returns>
        internal static bool RegistrarEntidad(Type tipoDeEntidad, TipoDePermiso tipoDePermiso, int id, RibbonForm formulario)
        {
            // Registration is refused only when the entity is already held with Escritura
            // permission. For example, if form A holds a write entry, a read request from form B
            // returns false.
            var entidadEnUso = BuscarEntidad(tipoDeEntidad, id);
            if(entidadEnUso != null)
            {
                if(entidadEnUso.TipoDePermiso == TipoDePermiso.Escritura) //la entidad en uso es de escritura
                {
                    return false;
                }
                else
                {
                    // An existing Lectura entry accepts any further request, including a write
                    // request, and keeps its Lectura permission. A form that already holds the
                    // entity has its count incremented rather than being added twice, so each form
                    // appears at most once per entity.
                    var formularioYCantidad = entidadEnUso.FormulariosYCantidadDeSolicitudes.Where(fc => fc.Formulario == formulario).FirstOrDefault();
                    if (formularioYCantidad != null)
                    {
                        formularioYCantidad.CantidadDeSolicitudes = formularioYCantidad.CantidadDeSolicitudes + 1;
                    }
                    else
                    {
                        entidadEnUso.FormulariosYCantidadDeSolicitudes.Add(new Formulario_CantidadDeSolicitudes(formulario));
                    }
                    return true;
                }
            }
            else
            {
                // The first registration sets the entity's permission, and it starts with this
                // form at a count of 1.
                entidadesEnUso.Add(new EntidadEnUso(tipoDeEntidad,tipoDePermiso, id, formulario));
                return true;
            }

        }

        /// <summary>
        /// Libera la entidad.
        /// </summary>
        internal static void LiberarEntidad(Type tipoDeEntidad, int id, RibbonForm formulario)
        {
            // Calls for an entity or form that is not registered change nothing.
            var entidadEnUso = BuscarEntidad(tipoDeEntidad, id);
            if (entidadEnUso != null)
            {
                var formularioYCantidad = entidadEnUso.FormulariosYCantidadDeSolicitudes.Where(fc => fc.Formulario == formulario).FirstOrDefault();
                if (formularioYCantidad != null)
                {
                    // Counts are released one at a time. For example, form A registering twice has
                    // a count of 2; one release leaves 1, and the next removes A and then removes
                    // the entity if no other form holds it.
                    formularioYCantidad.CantidadDeSolicitudes = formularioYCantidad.CantidadDeSolicitudes - 1;
                    if (formularioYCantidad.CantidadDeSolicitudes == 0)
                    {
                        entidadEnUso.FormulariosYCantidadDeSolicitudes.Remove(formularioYCantidad);
                    }

                    if (entidadEnUso.FormulariosYCantidadDeSolicitudes.Count == 0)
                    {
                        entidadesEnUso.Remove(entidadEnUso);
                    }
                }
            }
        }

        /// <summary>
        /// Libera todos los recursos del Formulario.
        /// </summary>
        internal static void LiberarRecursosDeFormulario(RibbonForm formulario)
        {
            // Iterating over copies lets entries be removed from the underlying lists inside the
            // loops, which would otherwise throw. A form's entry is removed whatever its count,
            // and the break is enough because each form appears at most once per entity.
            foreach(var entidad in entidadesEnUso.ToList())
            {
                foreach (var formYcant in entidad.FormulariosYCantidadDeSolicitudes.ToList())
                {
                    if(formYcant.Formulario == formulario)
                    {
                        entidad.FormulariosYCantidadDeSolicitudes.Remove(formYcant);
                        break; 
                    }
                }

                if(entidad.FormulariosYCantidadDeSolicitudes.Count == 0)
                {
                    entidadesEnUso.Remove(entidad);
                }
            }
        }

        /// <summary>
        /// Fuerza el cierre de todos los formularios que tienen abierta una entidad en particular.
        /// </summary>
        internal static void ForzarLiberacionDeEntidad(Type tipoDeEntidad, int idDeEntidad)
        {
            // Closing is requested for every form holding the matching entity. Any removal from
            // the registry is left to whatever runs when those forms close, and the copies keep
            // the loops valid if that changes the lists.
            foreach (var entidad in entidadesEnUso.ToList())
            {
                if (entidad.TipoDeEntidad == tipoDeEntidad && entidad.Id == idDeEntidad)
                {
                    foreach (var formYcant in entidad.FormulariosYCantidadDeSolicitudes.ToList())
                    {
                        formYcant.Formulario.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Obtiene el listado de nombres de formularios abiertos asociados a una entidad.
        /// </summary>
        /// <returns>Listado de nombres de formularios abiertos.</returns>
        internal static List<string> ObtenerNombresDeFormulariosAsociados(Type tipoDeEntidad, int idDeEntidad)
        {
            // The result is null when the entity is not registered; otherwise it holds the Text of
            // each form holding the entity.
            List<string> nombres = null;

            EntidadEnUso entidadBuscada = BuscarEntidad(tipoDeEntidad, idDeEntidad);
            if (entidadBuscada != null)
            {
                nombres = new List<string>();

                foreach (var entidad in entidadBuscada.FormulariosYCantidadDeSolicitudes)
                {
                    nombres.Add(entidad.Formulario.Text);
                }

            }
            return nombres;
        }

        /// <summary>
        /// Busca una entidad en la lista de entidades en uso.
        /// </summary>
        /// <returns>Entidad que coincide con los datos.</returns>
        private static EntidadEnUso BuscarEntidad(Type tipoDeEntidad, int idDeEntidad)
        {
            // A linear search matching on exact Type equality and id. RegistrarEntidad adds an
            // entry only when this search finds none, so there is at most one entry per pair.
            foreach (var entidad in entidadesEnUso)
            {
                if (entidad.TipoDeEntidad == tipoDeEntidad && entidad.Id == idDeEntidad)
                {
                    return entidad;
                }
            }
            return null;
        }

        /// <summary>
        /// Listado de entidades en uso.
        /// </summary>
        private static List<EntidadEnUso> entidadesEnUso = new List<EntidadEnUso>();

        internal enum TipoDePermiso
        {
            Lectura,
            Escritura,
        }
    }

    // Clases internas para respaldar los permisos de los formularios en uso.
    internal class EntidadEnUso
    {
        public EntidadEnUso(Type tipoDeEntidad, GestorDeEntidadesEnUso.TipoDePermiso tipoDePermiso, int id, RibbonForm formulario)
        {
            TipoDeEntidad = tipoDeEntidad;
            TipoDePermiso = tipoDePermiso;
            Id = id;
            // A new entity always starts with the registering form at one request.
            FormulariosYCantidadDeSolicitudes = new List<Formulario_CantidadDeSolicitudes>() { new Formulario_CantidadDeSolicitudes(formulario) };
        }

        public Type TipoDeEntidad { get; set; }
        public GestorDeEntidadesEnUso.TipoDePermiso TipoDePermiso { get; set; }
        public int Id { get; set; }
        public List<Formulario_CantidadDeSolicitudes> FormulariosYCantidadDeSolicitudes { get; set; }
    }

    internal class Formulario_CantidadDeSolicitudes
    {
        public Formulario_CantidadDeSolicitudes(RibbonForm formulario)
        {
            Formulario = formulario;
            // The count starts at 1 for the registering request; RegistrarEntidad raises it and
            // LiberarEntidad lowers it.
            CantidadDeSolicitudes = 1;
        }

        public RibbonForm Formulario { get; set; }
        public int CantidadDeSolicitudes { get; set; }
    }
}
