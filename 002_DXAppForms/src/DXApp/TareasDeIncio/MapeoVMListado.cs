using CDatos;
using CDatos.DataModel;
using DXApp.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace DXApp.TareasDeIncio
{
    /// <summary>
    /// Registers each list screen's view model in Listado_NombresDeVM, under the entity name its
    /// screen looks it up by, and each of the view model's properties in Listado_CamposDeVM, so
    /// templates can be built from them. Only additions are made, as in MapeoFiltrosDeBusqueda.
    /// </summary>
    class MapeoVMListado : ITareaDeInicio
    {
        /// <summary>
        /// The order is the VMId order that CrearPlantillasdeVM relies on: on an empty table each
        /// row gets its position as key.
        /// </summary>
        static internal List<Tuple<string, string>> ObtenerVMsAMapear()
        {
            return new List<Tuple<string, string>>() {
                Tuple.Create("Propietario", "VM_Propietarios"),
                Tuple.Create("Responsable", "VM_Responsables"),
                Tuple.Create("Establecimiento", "VM_Establecimientos"),
                Tuple.Create("Lote", "VM_Lotes"),
                Tuple.Create("Medicamento", "VM_Medicamentos"),
                Tuple.Create("Diagnostico", "VM_Diagnosticos"),
                Tuple.Create("Animal", "VM_Animal"),
                Tuple.Create("AnimalToro", "VM_Toros"),
                Tuple.Create("Usuario", "VM_Usuarios"),
                Tuple.Create("Accion", "VM_Acciones"),
                Tuple.Create("Rechazo", "VM_Rechazos"),
                Tuple.Create("Carga", "VM_Cargas"),
                Tuple.Create("Poblacion", "VM_Poblaciones"),
                Tuple.Create("Campania", "VM_Campanias"),
                Tuple.Create("PropietarioExterno", "VM_PropietariosExternos"),
                Tuple.Create("EventoPesada", "VM_ListadoPesadas"),
                Tuple.Create("EventoServicio", "VM_ListadoServicios"),
                Tuple.Create("MotivoDescarte", "VM_MotivoDescarte"),
                Tuple.Create("EventoParto", "VM_ListadoPartos"),
                Tuple.Create("EventoTacto", "VM_ListadoTactos"),
                Tuple.Create("VMEventoAnimal", "VM_ListadoEventos"),
            };
        }

        public void Ejecutar()
        {
            Type[] tipos = typeof(MapeoVMListado).Assembly.GetTypes();

            using (var db = ConexionActual.CrearDbContext())
            {
                foreach (var vm in ObtenerVMsAMapear())
                {
                    Listado_NombreDeVM nombreDeVM = db.Listado_NombresDeVM.FirstOrDefault(n => n.NombreDeVM == vm.Item1);
                    if (nombreDeVM == null)
                    {
                        nombreDeVM = new Listado_NombreDeVM { NombreDeVM = vm.Item1, EntidadAsociada = vm.Item1 };
                        db.Listado_NombresDeVM.Add(nombreDeVM);
                        db.SaveChanges();
                    }

                    // A view model that is not in the program adds no fields.
                    Type tipo = tipos.FirstOrDefault(t => t.Name == vm.Item2 && !t.IsNested);
                    if (tipo == null)
                        continue;

                    List<string> camposEnDB = db.Listado_CamposDeVM.Where(c => c.VMId == nombreDeVM.VMId).Select(c => c.NombreDelCampo).ToList();
                    foreach (PropertyInfo propiedad in tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (camposEnDB.Contains(propiedad.Name))
                            continue;

                        DisplayAttribute display = propiedad.GetCustomAttribute<DisplayAttribute>();
                        db.Listado_CamposDeVM.Add(new Listado_CampoDeVM
                        {
                            VMId = nombreDeVM.VMId,
                            NombreDelCampo = propiedad.Name,
                            NombreDelCampoParaMostrar = display?.GetName() ?? propiedad.Name
                        });
                    }
                    db.SaveChanges();
                }
            }
        }
    }
}
