/*
 * Fills the FrmEditarParto editors from a VM_CargasParto and provides the lookup helpers that
 * loading relies on. CargarEntidadEnControles copies the header fields and five Cria blocks into
 * the controls, then reads three establishment parameters into maxDG and minDG. It then calls
 * CargarServiciosDisponibles to build the animal's candidate services, and that method may call
 * BuscarAnimal to resolve bovino from Identificacion. Each Mas* method opens a creation dialog,
 * reloads its list from the database into RepositorioParametros or a form field, and rebinds the
 * matching lookup editor.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Nodes;
using SpreadsheetLight;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionCargas;
using DXApp.Forms.GestionResponsables;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DXApp.Forms.Eventos;
using Conexion;
using MySql.Data.MySqlClient;

namespace DXApp.Forms.Eventos
{
    // Se usa en Cargas
    public partial class FrmEditarParto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Order matters here. deFecha must hold vm.Fecha before CargarServiciosDisponibles runs,
        /// because that method bounds its queries with deFecha.DateTime. sleServicio is selected
        /// only after that call, because the call clears sleServicio.EditValue.
        /// </summary>
        public void CargarEntidadEnControles(VM_CargasParto vm)
        {
            vmOriginal = vm;
            respuesta = vmOriginal;

            // An id of zero or below means no selection, so the editor is cleared with null
            // instead of pointing at a missing row. Accion, Tipo, Rechazo, Servicio and Toro below
            // follow the same rule.
            if (vm.ResponsableId > 0)
            {
                sleResponsable.EditValue = vm.ResponsableId;
            }
            else
            {
                sleResponsable.EditValue = null;
            }

            meNotas.Text = vm.Observaciones;

            if (vm.AccionId > 0)
            {
                sleAccion.EditValue = vm.AccionId;
            }
            else
            {
                sleAccion.EditValue = null;
            }

            if (vm.TipoId > 0)
            {
                sleTipo.EditValue = vm.TipoId;
            }
            else
            {
                sleTipo.EditValue = null;
            }

            if (vm.RechazoId > 0)
            {
                sleRechazo.EditValue = vm.RechazoId;
            }
            else
            {
                sleRechazo.EditValue = null;
            }

            
            deFecha.EditValue = vm.Fecha;

            using (Model dbModel = ConexionActual.CrearDbContext())
            {
                // maxDG is the sum of the Valor of the parameters with Referencia 1 and 20 for
                // this establishment, so values 10 and 5 give 15. minDG is the Valor with
                // Referencia 17. First throws InvalidOperationException when one of these rows is
                // missing, which stops the whole load before any service is handled. Both values
                // are set before CalcularDG is called below.
                maxDG = (int)dbModel.Parametros.First(p => p.Referencia == 1 && p.EstablecimientoId == EstablecimientoId).Valor +
                (int)dbModel.Parametros.First(p => p.Referencia == 20 && p.EstablecimientoId == EstablecimientoId).Valor;
                minDG = (int)dbModel.Parametros.First(p => p.Referencia == 17 && p.EstablecimientoId == EstablecimientoId).Valor;
            }

            // Llenar el lookupedit con la lista de servicios del animal
            CargarServiciosDisponibles();

            // A ServicioId that no longer exists in Servicios leaves sleServicio as
            // CargarServiciosDisponibles left it: no selection, and CalcularDG is not called.
            if (vm.ServicioId > 0)
            {
                using (Model dbModel = ConexionActual.CrearDbContext())
                {
                    EventoServicio servicio = dbModel.Servicios.Where(x => x.ServicioId == vm.ServicioId).FirstOrDefault();

                    if (servicio != null)
                    {
                        // CalcularDG receives the date from the database row, not from the lookup
                        // list, and runs before the service is selected.
                        CalcularDG(servicio.Fecha);
                        sleServicio.EditValue = servicio.ServicioId;
                    }
                }
            }
            else
            {
                sleServicio.EditValue = null;
            }

            if (vm.ToroId > 0)
            {
                sleToro.EditValue = vm.ToroId;
            }
            else
            {
                sleToro.EditValue = null;
            }

            seCondicionCorporal.EditValue = vm.CC;

            meNotasCria1.Text = vm.ObservacionesC1;
            // The ternary turns a null RP, electronic id or trazabilidad string into an empty
            // string, so these text boxes never receive null. Every Cria block below does the
            // same.
            teRPCria1.Text = string.IsNullOrEmpty(vm.RPC1) ? string.Empty : vm.RPC1;
            teIdentificadorElectronicoCria1.Text = string.IsNullOrEmpty(vm.IdentificadorElectronicoC1) ? string.Empty : vm.IdentificadorElectronicoC1;
            teTrazabilidadCria1.Text = string.IsNullOrEmpty(vm.TrazabilidadC1) ? string.Empty : vm.TrazabilidadC1;
            // A missing weight clears the spin editor with null.
            if (vm.PesoC1.HasValue)
                sePesoCria1.EditValue = vm.PesoC1;
            else
                sePesoCria1.EditValue = null;
            rbBalanzaCria1.Checked = vm.BalanzaC1;
            rbCintaCria1.Checked = vm.CintaC1;
            // SexoC1Id 2 checks the Hembra box and 1 checks the Macho box. Any other value,
            // including zero, checks neither and leaves both boxes as they already were.
            // EstadoC1Id follows the same pattern, with 1 for Vivo and 2 for Muerto.
            if (vm.SexoC1Id == 2)
                cheHembraCria1.Checked = true;
            else if (vm.SexoC1Id == 1)
                cheMachoCria1.Checked = true;
            if (vm.EstadoC1Id == 1)
                cheVivoCria1.Checked = true;
            else if (vm.EstadoC1Id == 2)
                cheMuertoCria1.Checked = true;
            // Null raza, tamaño and calostrado ids set their editors to an empty string rather
            // than null.
            if (vm.RazaC1Id.HasValue)
                sleRazaCria1.EditValue = vm.RazaC1Id.Value;
            else
                sleRazaCria1.EditValue = "";
            if (vm.TamañoC1Id.HasValue)
                sleTamanioCria1.EditValue = vm.TamañoC1Id.Value;
            else
                sleTamanioCria1.EditValue = "";
            if (vm.CalostradoC1Id.HasValue)
                sleCalostradoCria1.EditValue = vm.CalostradoC1Id.Value;
            else
                sleCalostradoCria1.EditValue = "";


            // Cria2 repeats the Cria1 mapping field for field, and the blocks for Cria3 to Cria5
            // below do the same with their own controls.
            meNotasCria2.Text = vm.ObservacionesC2;
            teRPCria2.Text = string.IsNullOrEmpty(vm.RPC2) ? string.Empty : vm.RPC2;
            teIdentificadorElectronicoCria2.Text = string.IsNullOrEmpty(vm.IdentificadorElectronicoC2) ? string.Empty : vm.IdentificadorElectronicoC2;
            teTrazabilidadCria2.Text = string.IsNullOrEmpty(vm.TrazabilidadC2) ? string.Empty : vm.TrazabilidadC2;
            if (vm.PesoC2.HasValue)
                sePesoCria2.EditValue = vm.PesoC2;
            else
                sePesoCria2.EditValue = null;
            rbBalanzaCria2.Checked = vm.BalanzaC2;
            rbCintaCria2.Checked = vm.CintaC2;
            if (vm.SexoC2Id == 2)
                cheHembraCria2.Checked = true;
            else if (vm.SexoC2Id == 1)
                cheMachoCria2.Checked = true;
            if (vm.EstadoC2Id == 1)
                cheVivoCria2.Checked = true;
            else if (vm.EstadoC2Id == 2)
                cheMuertoCria2.Checked = true;
            if (vm.RazaC2Id.HasValue)
                sleRazaCria2.EditValue = vm.RazaC2Id.Value;
            else
                sleRazaCria2.EditValue = "";
            if (vm.TamañoC2Id.HasValue)
                sleTamanioCria2.EditValue = vm.TamañoC2Id.Value;
            else
                sleTamanioCria2.EditValue = "";
            if (vm.CalostradoC2Id.HasValue)
                sleCalostradoCria2.EditValue = vm.CalostradoC2Id.Value;
            else
                sleCalostradoCria2.EditValue = "";

            meNotasCria3.Text = vm.ObservacionesC3;
            teRPCria3.Text = string.IsNullOrEmpty(vm.RPC3) ? string.Empty : vm.RPC3;
            teIdentificadorElectronicoCria3.Text = string.IsNullOrEmpty(vm.IdentificadorElectronicoC3) ? string.Empty : vm.IdentificadorElectronicoC3;
            teTrazabilidadCria3.Text = string.IsNullOrEmpty(vm.TrazabilidadC3) ? string.Empty : vm.TrazabilidadC3;
            if (vm.PesoC3.HasValue)
                sePesoCria3.EditValue = vm.PesoC3;
            else
                sePesoCria3.EditValue = null;
            rbBalanzaCria3.Checked = vm.BalanzaC3;
            rbCintaCria3.Checked = vm.CintaC3;
            if (vm.SexoC3Id == 2)
                cheHembraCria3.Checked = true;
            else if (vm.SexoC3Id == 1)
                cheMachoCria3.Checked = true;
            if (vm.EstadoC3Id == 1)
                cheVivoCria3.Checked = true;
            else if (vm.EstadoC3Id == 2)
                cheMuertoCria3.Checked = true;
            if (vm.RazaC3Id.HasValue)
                sleRazaCria3.EditValue = vm.RazaC3Id.Value;
            else
                sleRazaCria3.EditValue = "";
            if (vm.TamañoC3Id.HasValue)
                sleTamanioCria3.EditValue = vm.TamañoC3Id.Value;
            else
                sleTamanioCria3.EditValue = "";
            if (vm.CalostradoC3Id.HasValue)
                sleCalostradoCria3.EditValue = vm.CalostradoC3Id.Value;
            else
                sleCalostradoCria3.EditValue = "";

            meNotasCria4.Text = vm.ObservacionesC4;
            teRPCria4.Text = string.IsNullOrEmpty(vm.RPC4) ? string.Empty : vm.RPC4;
            teIdentificadorElectronicoCria4.Text = string.IsNullOrEmpty(vm.IdentificadorElectronicoC4) ? string.Empty : vm.IdentificadorElectronicoC4;
            teTrazabilidadCria4.Text = string.IsNullOrEmpty(vm.TrazabilidadC4) ? string.Empty : vm.TrazabilidadC4;
            if (vm.PesoC4.HasValue)
                sePesoCria4.EditValue = vm.PesoC4;
            else
                sePesoCria4.EditValue = null;
            rbBalanzaCria4.Checked = vm.BalanzaC4;
            rbCintaCria4.Checked = vm.CintaC4;
            if (vm.SexoC4Id == 2)
                cheHembraCria4.Checked = true;
            else if (vm.SexoC4Id == 1)
                cheMachoCria4.Checked = true;
            if (vm.EstadoC4Id == 1)
                cheVivoCria4.Checked = true;
            else if (vm.EstadoC4Id == 2)
                cheMuertoCria4.Checked = true;
            if (vm.RazaC4Id.HasValue)
                sleRazaCria4.EditValue = vm.RazaC4Id.Value;
            else
                sleRazaCria4.EditValue = "";
            if (vm.TamañoC4Id.HasValue)
                sleTamanioCria4.EditValue = vm.TamañoC4Id.Value;
            else
                sleTamanioCria4.EditValue = "";
            if (vm.CalostradoC4Id.HasValue)
                sleCalostradoCria4.EditValue = vm.CalostradoC4Id.Value;
            else
                sleCalostradoCria4.EditValue = "";

            meNotasCria5.Text = vm.ObservacionesC5;
            teRPCria5.Text = string.IsNullOrEmpty(vm.RPC5) ? string.Empty : vm.RPC5;
            teIdentificadorElectronicoCria5.Text = string.IsNullOrEmpty(vm.IdentificadorElectronicoC5) ? string.Empty : vm.IdentificadorElectronicoC5;
            teTrazabilidadCria5.Text = string.IsNullOrEmpty(vm.TrazabilidadC5) ? string.Empty : vm.TrazabilidadC5;
            if (vm.PesoC5.HasValue)
                sePesoCria5.EditValue = vm.PesoC5;
            else
                sePesoCria5.EditValue = null;
            rbBalanzaCria5.Checked = vm.BalanzaC5;
            rbCintaCria5.Checked = vm.CintaC5;
            if (vm.SexoC5Id == 2)
                cheHembraCria5.Checked = true;
            else if (vm.SexoC5Id == 1)
                cheMachoCria5.Checked = true;
            if (vm.EstadoC5Id == 1)
                cheVivoCria5.Checked = true;
            else if (vm.EstadoC5Id == 2)
                cheMuertoCria5.Checked = true;
            if (vm.RazaC5Id.HasValue)
                sleRazaCria5.EditValue = vm.RazaC5Id.Value;
            else
                sleRazaCria5.EditValue = "";
            if (vm.TamañoC5Id.HasValue)
                sleTamanioCria5.EditValue = vm.TamañoC5Id.Value;
            else
                sleTamanioCria5.EditValue = "";
            if (vm.CalostradoC5Id.HasValue)
                sleCalostradoCria5.EditValue = vm.CalostradoC5Id.Value;
            else
                sleCalostradoCria5.EditValue = "";
        }

        /// <summary>
        /// Rebuilds serviciosDisponibles for the current animal and binds it to sleServicio. If
        /// bovino is still null after the BuscarAnimal attempt, nothing else happens and
        /// sleServicio keeps its previous data source and selection.
        /// </summary>
        private void CargarServiciosDisponibles()
        {
            if (bovino == null)
            {
                BuscarAnimal(Identificacion);
            }
              
            if (bovino != null)
            {
                // The service window starts at the birth date unless an earlier parto is found
                // below.
                var sfecha = bovino.FechaNacimiento;
                EventoTacto ultimotacto = new EventoTacto();
                // EstaPreniada is evaluated for the date part of the form date and may update
                // fechaUEvReproductivo through the ref argument.
                ultimotacto = Operatoria.EstaPreniada(bovino, deFecha.DateTime.Date, ref fechaUEvReproductivo);  /**verificar que no reiteren una preñez**/
                // The selection is cleared because the list it pointed into is about to be
                // replaced. A caller that wants a selection must set it after this method returns.
                sleServicio.EditValue = null;
                sleServicio.Text = "";

                serviciosDisponibles = new List<VMServicio>();

                using (Model dbModel = ConexionActual.CrearDbContext())
                {
                    // The latest parto strictly before the form date moves the window start to
                    // that parto's date, so only services since the previous parto are offered.
                    // The parto being edited (PartoId) is excluded from this search.
                    var ultimoParto = dbModel.Partos.Where(x => x.Fecha < deFecha.DateTime && x.AnimalId == bovino.AnimalId && x.PartoId != PartoId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                    if (ultimoParto != null)
                    {
                        sfecha = ultimoParto.Fecha;
                    }
                    // Both ends of the window are inclusive, and rows come newest first. Include
                    // loads Toro in the same query because the loop below reads
                    // servicio.Toro.Apodo after the context has been disposed, when lazy loading
                    // can no longer run.
                    listaServicios = dbModel.Servicios.Include(t => t.Toro).Where(x => x.AnimalId == bovino.AnimalId && x.Fecha >= sfecha && x.Fecha <= deFecha.DateTime).OrderByDescending(x => x.Fecha).ToList();
                }

                foreach (EventoServicio servicio in listaServicios)
                {
                    VMServicio s = new VMServicio();

                    s.ServicioId = servicio.ServicioId;
                    string detalle = null;
                    detalle = servicio.Fecha.ToShortDateString() + " - " + servicio.Toro.Apodo;
                    s.Detalle = detalle;
                    // Dias is the whole number of days from the service to the form date,
                    // truncated. For example, a service 45 days and 6 hours before deFecha gives
                    // 45.
                    diffechas = deFecha.DateTime - servicio.Fecha;
                    dias = diffechas.Days;
                    s.Dias = dias;
                    s.Fecha = servicio.Fecha;
                    serviciosDisponibles.Add(s);
                }

                // Each run binds a new BindingSource over the fresh list, replacing the previous
                // data source.
                BindingSource bs = new BindingSource
                {
                    DataSource = serviciosDisponibles
                };
                sleServicio.Properties.DataSource = bs;
            }
        }

        #region "Busquedas"

        /// <summary>
        /// Resolves rp into bovino by trying it as the first, then the second, then the third
        /// search argument of BuscarAnimalExistenteSinDependencias, stopping at the first match. A
        /// null or empty rp does nothing and leaves bovino as it was.
        /// </summary>
        private void BuscarAnimal(string rp)
        {
            if (!string.IsNullOrEmpty(rp))                // Si hay un RP que buscar
            {
                // Buscar entre los registros de RP de animales si existe ese RP
                bovino = Operatoria.BuscarAnimalExistenteSinDependencias(rp, "", "", EstablecimientoId);
                if (bovino == null)
                    bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", rp, "", EstablecimientoId);
                if (bovino == null)
                    bovino = Operatoria.BuscarAnimalExistenteSinDependencias("", "", rp, EstablecimientoId);

                if (bovino != null)
                {
                    // A found animal whose Sexo is not 2 stays in bovino. Only the error on
                    // deFecha is set, so the null check in CargarServiciosDisponibles still passes
                    // for it.
                    if (bovino.Sexo != 2)
                    {
                        dxErrorProvider.SetError(deFecha, "Animal Macho, no se admite para el evento");
                        deFecha.SelectAll();
                        deFecha.Focus();
                        return;
                    }
                        
                }
                else
                {
                    // When none of the three searches matches, bovino is null, the error text
                    // comes from the AnimalInexistente resource and focus moves to deFecha.
                    dxErrorProvider.SetError(deFecha, resxOwn.GetString("AnimalInexistente"));
                    deFecha.SelectAll();
                    deFecha.Focus();
                    return;
                }
            }
        }

        #endregion "Busquedas"

        #region "Mas Responsable"
        /// <summary>
        /// Opens the responsable creation dialog, then reloads the active responsables. The dialog
        /// result is not checked, so the reload happens whether or not anything was saved.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable frm = new FrmCRUDResponsable();
            Responsable habitacion = null;
            FrmCRUDResponsable.Verbo verbo = FrmCRUDResponsable.Verbo.Crear;
            // habitacion can change only during PrepararFormulario, because a ref argument cannot
            // be kept past the call. The selection at the end therefore depends on what that call
            // left in it.
            frm.PrepararFormulario(verbo, ref habitacion);
            frm.ShowDialog();

            // Se cargaron nuevos datos en la base actualizar la tabla del programa
            using (var dbModel = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, the cached Responsable objects are plain entities that
                // can be used after this context is disposed.
                dbModel.Configuration.ProxyCreationEnabled = false;
                // RepositorioParametros.Responsables is shared state, so other code reading it
                // sees the refreshed list. The form then takes its own copy with ToList.
                RepositorioParametros.Responsables = dbModel.Responsables.Where(x => x.Activo == true).ToList();
            }

            listaResponsables = RepositorioParametros.Responsables.ToList();

            BindingSource bss = new BindingSource
            {
                DataSource = listaResponsables
            };
            sleResponsable.Properties.DataSource = bss;

            // Setting both EditValue and Text makes the editor show the new name at once.
            if (habitacion != null)
            {
                sleResponsable.EditValue = habitacion.ResponsableId;
                sleResponsable.Text = habitacion.Nombre;
            }
        }

        #endregion "Mas Responsable"

        #region "Mas Toro"
        /// <summary>
        /// Follows the MasResponsable flow for toros, with two differences: listaToros is cleared
        /// in place and refilled, and no RepositorioParametros list is updated.
        /// </summary>
        private void MasToro()
        {
            FrmFichaToroNEW frm = new FrmFichaToroNEW();
            Animal animal = null;
            FrmFichaToroNEW.Verbo verbo = FrmFichaToroNEW.Verbo.Crear;
            frm.PrepararFormulario(verbo, ref animal);
            frm.ShowDialog();

            using (var dbModel = ConexionActual.CrearDbContext())
            {
                dbModel.Configuration.ProxyCreationEnabled = false;
                toros = dbModel.Animales.Where(x => x.EstadoAnimalId == 1 && x.TipoAnimalId == 10 && x.Sexo == 1).ToList();

                listaToros.Clear();

                foreach (var toro in toros)
                {
                    VMToro vm = new VMToro();
                    vm.ToroId = toro.AnimalId;
                    // Descripcion is built by appending a labelled part for each non-null field.
                    // With Apodo "Negro" and RP "12" it becomes "Apodo: Negro/ RP: 12". With a
                    // null Apodo and a Descripcion that starts null, C# concatenation treats null
                    // as empty, so the text begins with the separator, as in "/ RP: 12".
                    if (toro.Apodo != null) vm.Descripcion = "Apodo: " + toro.Apodo;
                    if (toro.NumeroHerdBook != null) vm.Descripcion = vm.Descripcion + "/ NAAB: " + toro.NumeroHerdBook;
                    if (toro.HBA != null) vm.Descripcion = vm.Descripcion + "/ HBA: " + toro.HBA;
                    if (toro.RP != null) vm.Descripcion = vm.Descripcion + "/ RP: " + toro.RP;
                    if (toro.Nombre != null) vm.Descripcion = vm.Descripcion + "/ Nombre: " + toro.Nombre;
                    if (toro.Trazabilidad != null) vm.Descripcion = vm.Descripcion + "/ Trazab.: " + toro.Trazabilidad;
                    if (toro.IdentificadorElectronico != null) vm.Descripcion = vm.Descripcion + "/ ID Elec.: " + toro.IdentificadorElectronico;
                    listaToros.Add(vm);
                }
            }

            BindingSource bss = new BindingSource
            {
                DataSource = listaToros
            };
            sleToro.Properties.DataSource = bss;

            // animal is non-null only if PrepararFormulario assigned it through the ref argument,
            // as with habitacion in MasResponsable.
            if (animal != null)
            {
                sleToro.EditValue = animal.AnimalId;
                sleToro.Text = animal.Apodo;
            }
        }

        #endregion "Mas Toro"

        #region "Mas Accion"
        /// <summary>
        /// Refreshes the shared action list with every active action ordered by Detalle, then keeps
        /// for this form only those with AplicableAHembra set.
        /// </summary>
        private void MasAccion()
        {
            FrmCRUDAccion frm = new FrmCRUDAccion();
            Accion accion = null;
            FrmCRUDAccion.Verbo verbo = FrmCRUDAccion.Verbo.Crear;
            frm.PrepararFormulario(verbo, ref accion);
            frm.ShowDialog();

            using (var dbModel = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones = dbModel.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaAccion = RepositorioParametros.Acciones.Where(g => g.AplicableAHembra).ToList();

                BindingSource bs = new BindingSource
                {
                    DataSource = listaAccion
                };
                // ToList has already loaded the rows, so the binding does not depend on the
                // context staying open.
                sleAccion.Properties.DataSource = bs;
            }
        }

        #endregion "Mas Accion"

        #region "Mas Rechazo"
        /// <summary>
        /// Works like MasAccion for rechazos. RepositorioParametros.Rechazos gets every active
        /// rechazo ordered by Detalle, and sleRechazo gets only those with AplicableAHembra.
        /// </summary>
        private void MasRechazo()
        {
            FrmCRUDRechazo frm = new FrmCRUDRechazo();
            Rechazo frechazo = null;
            FrmCRUDRechazo.Verbo verbo = FrmCRUDRechazo.Verbo.Crear;
            frm.PrepararFormulario(verbo, ref frechazo);
            frm.ShowDialog();

            using (var dbModel = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = dbModel.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaRechazos = RepositorioParametros.Rechazos.Where(g => g.AplicableAHembra).ToList();

                BindingSource bs = new BindingSource
                {
                    DataSource = listaRechazos
                };
                sleRechazo.Properties.DataSource = bs;
            }
        }

        #endregion "Mas Rechazo"
    }
}
