/*
 * Reads and writes the stored search filters and the serialized snapshot kept on each of them.
 * Each list method opens a short-lived context and returns already-loaded rows, and most skip rows
 * whose Snapshot is null, so a filter counts as saved only while it holds bytes. The snapshot
 * methods load the filter rows for an entity class name or a filter id, match each row to a
 * snapshot by short type name, store or clear its bytes, and return what SaveChanges reports.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Negocio.Clases
{
    public class NFiltrosDeBusqueda
    {
        public List<FiltroDeBusqueda> ListarFiltrosConSnapshot(string name)
        {
            List<FiltroDeBusqueda> lista;
            using (Model context = ConexionActual.CrearDbContext())
            {
                // Only rows for this entity class that still hold a snapshot are returned; rows
                // cleared by CrearSnapshot drop out of this list.
                lista = context.FiltrosDeBusqueda.Where(f => f.ClassNameEntidadDeDatos == name && f.Snapshot != null).ToList();
            }
            return lista;
        }
        public List<FiltroDeBusqueda> ListarFiltrosConSnapshotInicial()
        {
            List<FiltroDeBusqueda> lista;
            using (Model context = ConexionActual.CrearDbContext())
            {
                // Selects by the fixed Nombre "Inicial" across every entity class, not by class
                // name.
                lista = context.FiltrosDeBusqueda.Where(f => f.Nombre == "Inicial" && f.Snapshot != null).ToList();
            }
            return lista;
        }
        public List<FiltroDeBusquedaSeleccionado> ListarFiltrosSeleccionados(string name)
        {
            List<FiltroDeBusquedaSeleccionado> lista;
            using (Model context = ConexionActual.CrearDbContext())
            {
                lista = context.FiltrosDeBusquedaSeleccionado.Where(f => f.ClassNameEntidadDeDatos == name && f.Snapshot != null).ToList();
            }
            return lista;
        }
        /// <summary>
        /// Although it matches a single FiltroId, a list is returned; it is empty when the id is
        /// unknown or the filter has no snapshot.
        /// </summary>
        public List<FiltroDeBusqueda> BuscarFiltroXID(int id)
        {
            List<FiltroDeBusqueda> lista;
            using (Model context = ConexionActual.CrearDbContext())
            {
                lista = context.FiltrosDeBusqueda.Where(f => f.FiltroId == id && f.Snapshot != null).ToList();
            }
            return lista;
        }
        /// <summary>
        /// Filters on Nombre rather than ClassNameEntidadDeDatos, and includes rows without a
        /// snapshot.
        /// </summary>
        public List<FiltroDeBusqueda> ListarFiltrosEntidad(string name)
        {
            List<FiltroDeBusqueda> lista;
            using (Model context = ConexionActual.CrearDbContext())
            {
                lista = context.FiltrosDeBusqueda.Where(f => f.Nombre == name).ToList();
            }
            return lista;
        }
        public List<FiltroDeBusqueda> ListarFiltrosEntidadID(int ID)
        {
            List<FiltroDeBusqueda> lista;
            using (Model context = ConexionActual.CrearDbContext())
            {
                lista = context.FiltrosDeBusqueda.Where(f => f.FiltroId == ID).ToList();
            }
            return lista;
        }

        /// <summary>
        /// Replaces the snapshots of every filter row of the entity class. Given rows with
        /// ClassNameFiltro "A" and "B" and one tuple whose type Name is "A", row A receives that
        /// tuple's bytes and row B is set to null, so only A is then listed by
        /// ListarFiltrosConSnapshot.
        /// </summary>
        public int CrearSnapshot(string name, List<Tuple<Type, byte[]>> snapshots)
        {
            using (Model context = ConexionActual.CrearDbContext())
            {
                var filtrosDeBusquedaAActualizar = context.FiltrosDeBusqueda.Where(f => f.ClassNameEntidadDeDatos == name).ToList();
                foreach (var filtroDeBusquedaAActualizar in filtrosDeBusquedaAActualizar)
                {
                    // Matching uses Type.Name, without the namespace, and takes the first tuple
                    // with that name.
                    Tuple<Type, byte[]> snapshot = snapshots.FirstOrDefault(s => s.Item1.Name == filtroDeBusquedaAActualizar.ClassNameFiltro);
                    if (snapshot != null)
                    {
                        filtroDeBusquedaAActualizar.Snapshot = snapshot.Item2;
                    }
                    else
                    {
                        filtroDeBusquedaAActualizar.Snapshot = null;
                    }
                }

                // Changes are saved once after the loop, so all rows of the class go in one
                // SaveChanges call. With no rows for the name the result is 0.
                int rowsAffected = context.SaveChanges();
                return rowsAffected;
            }
        }

        public int CrearSnapshotSeleccionado(string name, List<Tuple<Type, byte[]>> snapshots, int FiltroPadre)
        {
            using (Model context = ConexionActual.CrearDbContext())
            {
                var filtrosDeBusquedaAActualizar = context.FiltrosDeBusquedaSeleccionado.Where(f => f.ClassNameEntidadDeDatos == name).ToList();
                foreach (var filtroDeBusquedaAActualizar in filtrosDeBusquedaAActualizar)
                {
                    Tuple<Type, byte[]> snapshot = snapshots.FirstOrDefault(s => s.Item1.Name == filtroDeBusquedaAActualizar.ClassNameFiltro);
                    if (snapshot != null)
                    {
                        // Only matched rows are moved under FiltroPadre; unmatched rows keep their
                        // FiltroId and just lose their snapshot.
                        filtroDeBusquedaAActualizar.FiltroId = FiltroPadre;
                        filtroDeBusquedaAActualizar.Snapshot = snapshot.Item2;
                    }
                    else
                    {
                        filtroDeBusquedaAActualizar.Snapshot = null;
                    }
                }

                int rowsAffected = context.SaveChanges();
                return rowsAffected;
            }
        }
        /// <summary>
        /// Same replacement as the name overload, but the rows are chosen by FiltroId.
        /// </summary>
        public int CrearSnapshot(int Id, List<Tuple<Type, byte[]>> snapshots)
        {
            using (Model context = ConexionActual.CrearDbContext())
            {
                var filtrosDeBusquedaAActualizar = context.FiltrosDeBusqueda.Where(f => f.FiltroId == Id).ToList();
                foreach (var filtroDeBusquedaAActualizar in filtrosDeBusquedaAActualizar)
                {
                    Tuple<Type, byte[]> snapshot = snapshots.FirstOrDefault(s => s.Item1.Name == filtroDeBusquedaAActualizar.ClassNameFiltro);
                    if (snapshot != null)
                    {
                        filtroDeBusquedaAActualizar.Snapshot = snapshot.Item2;
                    }
                    else
                    {
                        filtroDeBusquedaAActualizar.Snapshot = null;
                    }
                }

                int rowsAffected = context.SaveChanges();
                return rowsAffected;
            }
        }
    }
}
