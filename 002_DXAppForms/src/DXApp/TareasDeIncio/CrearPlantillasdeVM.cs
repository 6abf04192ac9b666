/*
 * Fills in default list layouts at startup. Each VM in Listado_NombresDeVM with no template gets a
 * template named "Genérica" with up to 20 fields, and each existing template with no fields gets
 * up to 5. The four listing tables are read once into memory and the new rows are built there.
 * They are written back in two saves: templates first, so their keys are set, then fields, which
 * take those keys. A last pass gives each template still without a filter, except those of VMId 9,
 * a new FiltroDeBusqueda made by CrearFiltroParaPlantilla from a fixed VMId-to-types mapping.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using CDatos;
using CDatos.DataModel;
using DXApp.Interfaces;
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

namespace DXApp.TareasDeIncio
{
    class CrearPlantillasdeVM : ITareaDeInicio
    {
        /// <summary>
        /// Returns false for the release case and true for the debug case; how these flags are read
        /// is up to the code that runs ITareaDeInicio tasks.
        /// </summary>
        public bool EjecutaEnRelease => false;
        public bool EjecutaEnDebug => true;

        public void Ejecutar()
        {
            List<Listado_NombreDeVM> NombresDeVM;
            List<Listado_CampoDeVM> CamposDeVM;
            List<Listado_NombreDePlantilla> NombresDePlantilla;
            List<Listado_CampoDePlantilla> CamposDePlantilla;

            List<Listado_NombreDePlantilla> NombressPlantillaAgregar = new List<Listado_NombreDePlantilla>();
            List<Listado_CampoDePlantilla> CamposPlantillaAgregar = new List<Listado_CampoDePlantilla>();

            // All four tables are read in one short-lived context; ToList materializes them, so
            // the lists stay usable after the context is disposed.
            using (Model cx = ConexionActual.CrearDbContext())
            {
                // With proxy creation off the entities are plain objects with no lazy-loading tie
                // to this context, so they can later be attached to a new one.
                cx.Configuration.ProxyCreationEnabled = false;
                NombresDeVM = cx.Listado_NombresDeVM.ToList();
                CamposDeVM = cx.Listado_CamposDeVM.ToList();
                NombresDePlantilla = cx.Listado_NombresDePlantilla.ToList();
                CamposDePlantilla = cx.Listado_CamposDePlantilla.ToList();
            }

            // VMIds that already own at least one template of any name; Distinct drops repeats
            // when a VM has several templates.
            int[] idVMConPlantilla = NombresDePlantilla.Select(p => p.VMId).Distinct().ToArray();
            // VMs outside that set; each of them gets exactly one new template below.
            Listado_NombreDeVM[] NomrbresVMSinPlantilla = NombresDeVM.Where(vm => !idVMConPlantilla.Contains(vm.VMId)).ToArray();

            foreach (Listado_NombreDeVM nombreDeVM in NomrbresVMSinPlantilla)
            {
                // The new template has no key yet and is known only by object reference until the
                // first save.
                Listado_NombreDePlantilla nombreDePlantilla = new Listado_NombreDePlantilla();
                nombreDePlantilla.NombreDePlantilla = "Genérica";
                nombreDePlantilla.VMId = nombreDeVM.VMId; 

                NombressPlantillaAgregar.Add(nombreDePlantilla);

                // Fields of this VM in the order they were read; that order decides which fields
                // make the cap and what VisibleIndex each gets.
                Listado_CampoDeVM[] CamposDeVMPlantilla = CamposDeVM.Where(c => c.VMId == nombreDeVM.VMId).ToArray();
                {
                    // indice is the zero-based column position and cmd counts fields taken from 1,
                    // so cmd < 21 admits 20 fields. Example: names AnimalId, Nombre, empty, Fecha,
                    // Peso give Nombre at 0, Fecha at 1 and Peso at 2, with cmd ending at 4.
                    int indice = 0;
                    int cmd = 1;

                    foreach (Listado_CampoDeVM item in CamposDeVMPlantilla)
                    {
                        // Names ending in "Id" and empty names are skipped and use up neither a
                        // slot nor a position.
                        if (!item.NombreDelCampo.EndsWith("Id") && item.NombreDelCampo.Length > 0)
                        {
                            if (cmd < 21)
                            {
                                Listado_CampoDePlantilla campoPlantilla = new Listado_CampoDePlantilla();
                                campoPlantilla.VMId = nombreDeVM.VMId;
                                campoPlantilla.CampoDeVMId = item.CamposVMId;
                                // The field points to its template by object because a new
                                // template has no key yet; the key is copied in after the
                                // templates are saved.
                                campoPlantilla.NombreDePlantilla = nombreDePlantilla;
                                // NombreDeCampoId gets the same value as CampoDeVMId, the VM
                                // field's CamposVMId.
                                campoPlantilla.NombreDeCampoId = item.CamposVMId;
                                campoPlantilla.NombreDeCampo = item.NombreDelCampo;
                                // indice rises only for fields that are added, so positions have
                                // no gaps.
                                campoPlantilla.VisibleIndex = indice;
                                indice++;
                                // All header and cell font styles start switched off.
                                campoPlantilla.HeaderFontBold = false;
                                campoPlantilla.HeaderFontItalic = false;
                                campoPlantilla.HeaderFontUnderline = false;
                                campoPlantilla.CellFontBold = false;
                                campoPlantilla.CellFontItalic = false;
                                campoPlantilla.CellFontUnderline = false;

                                CamposPlantillaAgregar.Add(campoPlantilla);
                                cmd++;
                            }

                        }

                    }

                }


            }

            // Second pass over templates read from the database; templates built in the first pass
            // are not in NombresDePlantilla and are not seen here.
            foreach (Listado_NombreDePlantilla nombreDeP in NombresDePlantilla)
            {
                var CamposDePlan = CamposDePlantilla.Where(x => x.NombreDePlantillaId == nombreDeP.NombreDePlantillaId).ToList();
                // Only templates with no fields at all are filled; a template with any field is
                // left as it is.
                if (CamposDePlan.Count == 0)
                {
                    Listado_CampoDeVM[] CamposDeVMPlantilla = CamposDeVM.Where(c => c.VMId == nombreDeP.VMId).ToArray();
                    int indice = 0;
                    int cmd = 1;

                    foreach (Listado_CampoDeVM item in CamposDeVMPlantilla)
                    {
                        if (!item.NombreDelCampo.EndsWith("Id") && item.NombreDelCampo.Length > 0)
                        {
                            // Same name filter as the first pass, but the cap is 5 fields, cmd 1
                            // to 5.
                            if (cmd < 6)
                            {
                                Listado_CampoDePlantilla campoPlantilla = new Listado_CampoDePlantilla();
                                campoPlantilla.VMId = nombreDeP.VMId;
                                campoPlantilla.CampoDeVMId = item.CamposVMId;
                                // This template already has a key, but it is still set by
                                // reference, so the key copy after the templates are saved handles
                                // both kinds of field the same way.
                                campoPlantilla.NombreDePlantilla = nombreDeP;
                                campoPlantilla.NombreDeCampoId = item.CamposVMId;
                                campoPlantilla.NombreDeCampo = item.NombreDelCampo;
                                campoPlantilla.VisibleIndex = indice;
                                indice++;
                                campoPlantilla.HeaderFontBold = false;
                                campoPlantilla.HeaderFontItalic = false;
                                campoPlantilla.HeaderFontUnderline = false;
                                campoPlantilla.CellFontBold = false;
                                campoPlantilla.CellFontItalic = false;
                                campoPlantilla.CellFontUnderline = false;

                                CamposPlantillaAgregar.Add(campoPlantilla);
                                cmd++;
                            }

                        }

                    }
                }
            }

            // Templates are saved first, in their own context, so their keys are on these objects
            // before the fields need them.
            using (Model cx = ConexionActual.CrearDbContext())
            {
                cx.Listado_NombresDePlantilla.AddRange(NombressPlantillaAgregar);
                cx.SaveChanges();
            }

            // Copies each template's key into the field's foreign key, then clears the navigation;
            // without the clear, AddRange below would add the referenced template to the new
            // context too and insert it again.
            foreach (Listado_CampoDePlantilla campoPlantilla in CamposPlantillaAgregar)
            {
                campoPlantilla.NombreDePlantillaId = campoPlantilla.NombreDePlantilla.NombreDePlantillaId;
                campoPlantilla.NombreDePlantilla = null;
            }

            // All new fields are saved in one batch in a fresh context.
            using (Model cx = ConexionActual.CrearDbContext())
            {
                cx.Listado_CamposDePlantilla.AddRange(CamposPlantillaAgregar);
                cx.SaveChanges();
            }
            // id holds the result of the latest CrearFiltroParaPlantilla call.
            int id= -1;
            using (Model cx = ConexionActual.CrearDbContext())
            {
                // Reads every template still without a filter, including the ones just saved;
                // templates of VMId 9 are left out of this pass.
                List<Listado_NombreDePlantilla> Genericas = cx.Listado_NombresDePlantilla.Where(x => x.FiltroId == null && x.VMId != 9).ToList();
                // Each CrearFiltroParaPlantilla call opens its own contexts and saves at once, so
                // each template here gets a filter row of its own.
                foreach (Listado_NombreDePlantilla plantilla in Genericas )
                {
                    id=CrearFiltroParaPlantilla("Generico", plantilla.VMId);
                    // The id is checked only for being positive. A VMId with no entity mapping
                    // returns -1, and the template is left without a filter.
                    if (id > 0)
                    {
                        plantilla.FiltroId = id;
                        // Setting the state to Modified makes EF write all the template's columns,
                        // not just FiltroId; saving per template means templates handled before a
                        // failure stay linked.
                        cx.Listado_NombresDePlantilla.Attach(plantilla);
                        cx.Entry(plantilla).State = System.Data.Entity.EntityState.Modified;
                        cx.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Builds one FiltroDeBusqueda for the entity and filter control types mapped to VMId,
        /// saves it, and returns the highest FiltroId afterwards, or -1 when VMId has no mapping.
        /// Mapped VMIds are 1 to 8, 10 to 14 and 16 to 21; 9, 15 and any other value give -1. The
        /// nombre argument becomes the filter's Nombre.
        /// </summary>
        internal int CrearFiltroParaPlantilla(string nombre, int VMId)
        {
            List<FiltroDeBusqueda> AgregarFiltros = new List<FiltroDeBusqueda>();

            List<FiltroDeBusqueda> FiltrosPorNombre;
            using (Model cx = ConexionActual.CrearDbContext())
            {
                // Reads the filters named "Inicial" for the entity class tied to VMId; an unmapped
                // VMId gives null.
                FiltrosPorNombre = VMId == 1 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Propietario").ToList() :
                                        VMId == 2 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Responsable").ToList() :
                                        VMId == 3 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Establecimiento").ToList() :
                                        VMId == 4 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Lote").ToList() :
                                        VMId == 5 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Medicamento").ToList() :
                                        VMId == 6 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Diagnostico").ToList() :
                                        VMId == 7 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Animal").ToList() :
                                        VMId == 8 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "AnimalToro").ToList() :
                                        VMId == 10 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Accion").ToList() :
                                        VMId == 11 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Rechazo").ToList() :
                                        VMId == 12 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Carga").ToList() :
                                        VMId == 13 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Poblacion").ToList() :
                                        VMId == 14 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "Campania").ToList() :
                                        VMId == 16 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "EventoPesada").ToList() :
                                        VMId == 17 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "EventoServicio").ToList() :
                                        VMId == 18 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "MotivoDescarte").ToList() :
                                        VMId == 19 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "EventoParto").ToList() :
                                        VMId == 20 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "EventoTacto").ToList() :
                                        VMId == 21 ? cx.FiltrosDeBusqueda.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == "VMEventoAnimal").ToList() :
                                        null;

            }

            List<Tuple<Type, Type>> EntidadYFiltro = new List<Tuple<Type, Type>>();

            // Each mapped VMId yields a one-item list pairing the data entity type with its filter
            // control type; any other VMId yields an empty list.
            EntidadYFiltro = VMId == 1 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(Propietario), typeof(UCFiltrosPropietario)) }:
                                        VMId == 2 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(Responsable), typeof(UCFiltrosResponsable)) }:
                                        VMId == 3 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(Establecimiento), typeof(UCFiltrosEstablecimiento)) }:
                                        VMId == 4 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(Lote), typeof(UCFiltrosLote)) }:
                                        VMId == 5 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(Medicamento), typeof(UCFiltrosMedicamento)) }:
                                        VMId == 6 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(Diagnostico), typeof(UCFiltrosDiagnostico)) }:
                                        VMId == 7 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(Animal), typeof(UCFiltrosAnimales)) }:
                                        VMId == 8 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(AnimalToro), typeof(UCFiltrosToro)) }:
                                        VMId == 10 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(Accion), typeof(UCFiltrosAcciones)) }:
                                        VMId == 11 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(Rechazo), typeof(UCFiltrosRechazos)) }:
                                        VMId == 12 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(Carga), typeof(UCFiltrosCarga)) }:
                                        VMId == 13 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(Poblacion), typeof(UCFiltrosPoblacion)) }:
                                        VMId == 14 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(Campania), typeof(UCFiltrosCampania)) }:
                                        VMId == 16 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(EventoPesada), typeof(UCFiltroPesadasListado)) }:
                                        VMId == 17 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(EventoServicio), typeof(UCFiltroServiciosListado)) }:
                                        VMId == 18 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(MotivoDescarte), typeof(UCFiltrosMotivosDescate)) }:
                                        VMId == 19 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(EventoParto), typeof(UCFiltroPartosListado)) }:
                                        VMId == 20 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(EventoTacto), typeof(UCFiltroPartosProyectado)) }:
                                        VMId == 21 ? new List<Tuple<Type, Type>>() { Tuple.Create(typeof(VMEventoAnimal), typeof(UCFiltroListadoEventos)) }:
                                         new List<Tuple<Type, Type>>();

            // Type.Name gives the bare class names of the entity and the control, while
            // AssemblyQualifiedName keeps the full name with its assembly, the form Type.GetType
            // accepts.
            var tuplas = EntidadYFiltro.Select(item => new Tuple<string, string, string>(item.Item1.Name, item.Item2.Name, item.Item2.AssemblyQualifiedName)).ToArray();
            // The list holds at most one item, so this is that item or null.
            var primerFiltro = tuplas.FirstOrDefault();

            FiltroDeBusqueda filtro;
            if (primerFiltro != null)
            {
                filtro = new FiltroDeBusqueda
                {
                    Nombre = nombre,
                    ClassNameEntidadDeDatos = primerFiltro.Item1,
                    ClassNameFiltro = primerFiltro.Item2,
                    AssemblyQualifiedNameFiltro = primerFiltro.Item3
                };
                // AgregarFiltros ends up with one filter for a mapped VMId and none otherwise.
                AgregarFiltros.Add(filtro);
            }

            FiltroDeBusqueda ultimoFiltro;
            // Unmapped VMId: nothing is saved and -1 comes back, which Ejecutar treats as no
            // filter for the template.
            if (AgregarFiltros.Count == 0)
                return -1;
            using (Model cx = ConexionActual.CrearDbContext())
            {
                cx.FiltrosDeBusqueda.AddRange(AgregarFiltros);
                cx.SaveChanges();
                // The returned key is the highest FiltroId in the table after the save. When no
                // filter is added, -1 is returned before this point.
                ultimoFiltro = cx.FiltrosDeBusqueda.OrderByDescending(x => x.FiltroId).FirstOrDefault();
            }

            // A filter was added above, so the table is not empty here.
            return ultimoFiltro.FiltroId;
        }




    }
}
