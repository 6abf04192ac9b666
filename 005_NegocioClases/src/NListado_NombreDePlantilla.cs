/*
 * Manages the saved layouts of a VM: finding them with their Filtro loaded, creating one together
 * with its field rows, and deleting one along with the rows that point to it. Creation and
 * deletion each run inside one database transaction, so a failure part way leaves nothing half
 * written and is reported as null or false instead of an exception.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Negocio.Clases
{
    public class NListado_NombreDePlantilla
    {        
        public Listado_NombreDePlantilla[] BuscarPlantillasVMId(int VMId)
        {
            Listado_NombreDePlantilla[] plantillas;
            using (var db = ConexionActual.CrearDbContext())
            {
                // Returns an empty array when the VM has no layouts; Filtro is included because,
                // without proxies, nothing would load it later.
                db.Configuration.ProxyCreationEnabled = false;
                plantillas = db.Listado_NombresDePlantilla
                            .Include(x => x.Filtro)
                            .Where(n => n.VMId == VMId).ToArray();
            }
            return plantillas;
        }
        public Listado_NombreDePlantilla BuscarPlantillaVM(int IDVM, string nombrePlantilla)
        {
            Listado_NombreDePlantilla plantilla;
            using (var db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;
                // Layout names are matched within one VM: null if none matches, the first match if
                // several do.
                plantilla = db.Listado_NombresDePlantilla
                    .Include(x=>x.Filtro)
                    .FirstOrDefault(p=>p.VMId == IDVM && p.NombreDePlantilla == nombrePlantilla);
            }
            return plantilla;
        }
        public Listado_NombreDePlantilla[] BuscarPlantilla(int NombreDePlantillaId)
        {
            Listado_NombreDePlantilla[] plantillas;
            using (var db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;
                // Every layout with this id is returned as an array, which is empty when none is
                // found.
                plantillas = db.Listado_NombresDePlantilla.Include(x => x.Filtro).Where(n => n.NombreDePlantillaId == NombreDePlantillaId).ToArray();
            }
            return plantillas;
        }        

        public Listado_NombreDePlantilla GuardarPlantilla(Listado_NombreDePlantilla nombrePlantilla, Listado_CampoDeVM[] camposDeVM)
        {

            using (var db = ConexionActual.CrearDbContext())
            {
                using (var tran = db.Database.BeginTransaction())
                {
                    try
                    {
                        // The layout row is saved first because its new NombreDePlantillaId must
                        // be copied into every field row.
                        db.Listado_NombresDePlantilla.Add(nombrePlantilla);
                        db.SaveChanges();

                        // SaveChanges has filled in the new layout's NombreDePlantillaId.
                        // Columns are numbered from 1 in the order of camposDeVM, e.g. three
                        // fields get VisibleIndex 1, 2 and 3; BuscarCamposPlantilla later sorts by
                        // this value.
                        int j = 1;
                        foreach (var cvm in camposDeVM)
                        {
                            var cp = new Listado_CampoDePlantilla();
                            // Each field row copies the layout's VMId, points back to its source
                            // field by CamposVMId, keeps the field name, and starts with every
                            // header and cell font style off.
                            cp.VMId = nombrePlantilla.VMId;
                            cp.CampoDeVMId = cvm.CamposVMId;
                            cp.NombreDePlantillaId = nombrePlantilla.NombreDePlantillaId;
                            cp.NombreDeCampo = cvm.NombreDelCampo;
                            cp.NombreDeCampoId = j;
                            cp.VisibleIndex = j;
                            cp.HeaderFontBold = false;
                            cp.HeaderFontItalic = false;
                            cp.HeaderFontUnderline = false;
                            cp.CellFontBold = false;
                            cp.CellFontItalic = false;
                            cp.CellFontUnderline = false;
                            db.Listado_CamposDePlantilla.Add(cp);
                            // Because every save happens inside the open transaction, a failure
                            // on, say, the third field rolls back the first two rows and the
                            // layout too.
                            db.SaveChanges();
                            j++;
                        }
                        tran.Commit();
                        return nombrePlantilla;

                    }
                    catch (Exception ex)
                    {
                        // Any exception, including a null camposDeVM failing in the loop, rolls
                        // back and returns null, so null means nothing was saved.
                        tran.Rollback();
                        return null;
                    }

                }
            }
        }   
        public bool BorrarPlantilla(Listado_NombreDePlantilla plantillaAEliminar)
        {
            using (var db = ConexionActual.CrearDbContext())
            {
                using (var tran = db.Database.BeginTransaction())
                {
                    try
                    {
                        // Rows are removed in this order: the field rows, then the selected-layout
                        // record, then the layout itself.
                        var camposPlantillaAEliminar = db.Listado_CamposDePlantilla
                            .Where(i => i.NombreDePlantillaId == plantillaAEliminar.NombreDePlantillaId)
                            .ToList();
                        db.Listado_CamposDePlantilla.RemoveRange(camposPlantillaAEliminar);
                        db.SaveChanges();

                        // Only the first selected-layout record with this id is removed; when
                        // there is none, the step is skipped.
                        var plantillaSeleccionada = db.Listado_PlantillasSeleccionada
                            .FirstOrDefault(i => i.NombreDePlantillaId == plantillaAEliminar.NombreDePlantillaId);

                        if(plantillaSeleccionada != null)
                        {
                            db.Listado_PlantillasSeleccionada.Remove(plantillaSeleccionada);
                            db.SaveChanges();
                        }

                        // The layout is reloaded by id in this context instead of removing the
                        // passed object; a layout that is already gone still commits and returns
                        // true.
                        var nombrePlantillaAEliminar = db.Listado_NombresDePlantilla
                           .FirstOrDefault(i => i.NombreDePlantillaId == plantillaAEliminar.NombreDePlantillaId);

                        if(nombrePlantillaAEliminar != null)
                        {
                            db.Listado_NombresDePlantilla.Remove(nombrePlantillaAEliminar);
                            db.SaveChanges();
                        }

                        tran.Commit();
                        return true;

                    }
                    catch (Exception ex)
                    {
                        // Rollback undoes every deletion already saved, and false is returned in
                        // place of the exception.
                        tran.Rollback();
                        return false;
                    }

                }
            }
        }
    }
}
