/*
 * Fills a grid row view model for a calving event from an EventoParto entity, copying only the
 * columns whose names appear in a caller-supplied list. Plain values are copied straight across.
 * Numeric codes for calf state and sex become fixed words. Lookup ids are turned into descriptions
 * through RepositorioParametros collections or, for the animal's RP and the service, through
 * short-lived Model contexts. The method also shares the form-level bovino field with the rest of
 * the partial class, resetting it and leaving it holding the last animal loaded. The view model
 * remembers its source entity only the first time it is filled, so later refills of the same vm
 * keep the entity it was first given.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartos : RibbonForm
    {
    #region Methods
    /// <summary>
    /// Writes into the vm passed in and returns nothing; any vm property whose column is not
    /// requested, or whose source has no usable value, keeps whatever it held before. Column names
    /// are matched with exact, case-sensitive string equality through LINQ Contains, so a name with
    /// different casing or spacing is silently skipped. Some names differ from the vm property they
    /// drive, e.g. "TipoId" fills Tipo and "TamañoC1Id" fills TamañoC1 using the ñ character.
    /// </summary>
    private void LlenarVM_Parto(VM_CargasParto vm, EventoParto entidadOrigen, string[] columnasACargar)
    {
        // Every step sits inside one try, so the first exception ends the method early. Fields
        // assigned before it stay set, and the ones after it, including EntidadOrigen, are left
        // unchanged.
        try
        {
            #region Asignacion de variables
            #region Global 
            // Fecha and AnimalId are copied as-is with no lookup, including when the source value
            // is null.
            if (columnasACargar.Contains("Fecha"))
            {
                vm.Fecha = entidadOrigen.Fecha;
            }

            if (columnasACargar.Contains("AnimalId"))
            {
                vm.AnimalId = entidadOrigen.AnimalId;
            }
            #endregion Global

            if (columnasACargar.Contains("AnimalId"))
            {
                vm.AnimalId = entidadOrigen.AnimalId;
            }
            // RP is not stored on the event, so it is read from the Animales table using the
            // event's AnimalId. The "RP" column works independently of "AnimalId" being requested.
            if (columnasACargar.Contains("RP"))
            {
                string strRP = null;
                // Resetting the shared bovino field first means a missing or non-positive AnimalId
                // yields a null RP rather than the previous row's animal. After the call the field
                // still holds this row's animal, or null.
                bovino = null;
                // A new context is opened per call and disposed at the end of the using block, so
                // only the already-loaded RP string is read after disposal.
                using (Model db = new Model())
                {
                    // Ids that are null, zero or negative skip the query entirely. With no match,
                    // FirstOrDefault leaves bovino null and vm.RP becomes null.
                    if (entidadOrigen.AnimalId != null && entidadOrigen.AnimalId > 0)
                        bovino = db.Animales.Where(x => x.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();
                }
                // vm.RP is always overwritten when requested: with the animal's RP when found,
                // otherwise with null.
                if (bovino != null)
                    strRP = bovino.RP;
                vm.RP = strRP;
            }

            if (columnasACargar.Contains("Observaciones"))
            {
                vm.Observaciones = entidadOrigen.Observaciones;
            }


            // The nullable validation code is only copied when it has a value, so a null source
            // keeps the vm's earlier CodigoValidacion instead of clearing it.
            if (columnasACargar.Contains("CodigoValidacion"))
            {
                if (entidadOrigen.CodigoValidacion.HasValue)
                    vm.CodigoValidacion = entidadOrigen.CodigoValidacion.Value;
            }

            // ErrorValidacion is copied directly, so a null source clears any previous message.
            if (columnasACargar.Contains("ErrorValidacion"))
            {
                vm.ErrorValidacion = entidadOrigen.ErrorValidacion;
            }

            // The responsible person's name is resolved from the in-form parameter collection
            // rather than the database. Ids that are null or ≤ 0 leave vm.Responsable untouched.
            if (columnasACargar.Contains("ResponsableId"))
            {
                if (entidadOrigen.ResponsableId != null && entidadOrigen.ResponsableId > 0)
                {
                    // The result is read without a null check, so an id missing from Responsables
                    // throws here. The catch then stops the method, leaving the remaining columns
                    // unfilled.
                    var datoResp = RepositorioParametros.Responsables.FirstOrDefault(e => e.ResponsableId == entidadOrigen.ResponsableId);
                    vm.Responsable = datoResp.Nombre;
                }
            }

            // The requested column is "TipoId", but the source property is TipoPartoId and the
            // target is the Tipo description.
            if (columnasACargar.Contains("TipoId"))
            {
                if (entidadOrigen.TipoPartoId != null && entidadOrigen.TipoPartoId > 0)
                {
                    var datoRegistro = RepositorioParametros.TiposParto.FirstOrDefault(e => e.TipoPartoId == entidadOrigen.TipoPartoId);
                    vm.Tipo = datoRegistro.Descripcion;
                }
            }

            // The service display text is built from the Servicios table with its related Toro
            // loaded eagerly through Include. Without that include, the bull's Apodo would need
            // the context still open.
            if (columnasACargar.Contains("ServicioId"))
            {
                if (entidadOrigen.ServicioId != null && entidadOrigen.ServicioId > 0)
                {
                    // A second short-lived context is opened just for this lookup, separate from
                    // the one used for RP.
                    using (Model db = new Model())
                    {
                        //Madre del parto (AnimalId) y Padre es buscado del ServicioId
                        var datoServicio = db.Servicios.Include(x => x.Toro)
                            .FirstOrDefault(e => e.ServicioId == entidadOrigen.ServicioId);
                        // Produces the service date in the current culture's short date format,
                        // then " - ", then the bull's Apodo. If the service or its Toro is
                        // missing, this line throws and the catch ends the method.
                        vm.Servicio = datoServicio.Fecha.ToShortDateString() + " - " + datoServicio.Toro.Apodo;
                    }
                }
            }

            #region CRIA 1
            // Calf 1 state: code 1 becomes "Vivo" and code 2 becomes "Muerto". Any other value,
            // including null or 0, leaves EstadoC1 as it was.
            if (columnasACargar.Contains("EstadoC1Id"))
            {
                if (entidadOrigen.EstadoCriaCria1 == 1)
                {
                    vm.EstadoC1 = "Vivo";
                }
                else if (entidadOrigen.EstadoCriaCria1 == 2)
                {
                    vm.EstadoC1 = "Muerto";
                }

            }

            // Calf 1 sex: code 1 becomes "Macho" and code 2 becomes "Hembra". Other values leave
            // SexoC1 unchanged.
            if (columnasACargar.Contains("SexoC1Id"))
            {
                if (entidadOrigen.SexoCria1 == 1)
                {
                    vm.SexoC1 = "Macho";
                }
                else if (entidadOrigen.SexoCria1 == 2)
                {
                    vm.SexoC1 = "Hembra";
                }
            }
            // RP, traceability tag, electronic id, weight, scale and tape readings for calf 1 are
            // copied unchanged, nulls included.
            if (columnasACargar.Contains("RPC1"))
            {
                vm.RPC1 = entidadOrigen.RPCria1;
            }
            if (columnasACargar.Contains("TrazabilidadC1"))
            {
                vm.TrazabilidadC1 = entidadOrigen.TrazabilidadCria1;
            }
            if (columnasACargar.Contains("IdentificadorElectronicoC1"))
            {
                vm.IdentificadorElectronicoC1 = entidadOrigen.IdentificadorElectronicoCria1;
            }
            if (columnasACargar.Contains("PesoC1"))
            {
                vm.PesoC1 = entidadOrigen.PesoCria1;
            }
            if (columnasACargar.Contains("BalanzaC1"))
            {
                vm.BalanzaC1 = entidadOrigen.BalanzaCria1;
            }
            if (columnasACargar.Contains("CintaC1"))
            {
                vm.CintaC1 = entidadOrigen.CintaCria1;
            }

            // Size, breed and colostrum for calf 1 are resolved to descriptions from
            // RepositorioParametros. Each is skipped when its id is null or ≤ 0, and each throws
            // into the catch when the id has no matching entry.
            if (columnasACargar.Contains("TamañoC1Id"))
            {
                if (entidadOrigen.TamanioCria1Id != null && entidadOrigen.TamanioCria1Id > 0)
                {
                    var datoTamanio = RepositorioParametros.TamanioCrias.FirstOrDefault(e => e.TamanioCriaId == entidadOrigen.TamanioCria1Id);
                    vm.TamañoC1 = datoTamanio.Descripcion;
                }
            }
            if (columnasACargar.Contains("RazaC1Id"))
            {
                if (entidadOrigen.RazaCria1Id != null && entidadOrigen.RazaCria1Id > 0)
                {
                    var datoRaza = RepositorioParametros.Razas.FirstOrDefault(e => e.RazaId == entidadOrigen.RazaCria1Id);
                    vm.RazaC1 = datoRaza.Descripcion;
                }
            }
            if (columnasACargar.Contains("CalostradoC1Id"))
            {
                if (entidadOrigen.CalostradoCria1Id != null && entidadOrigen.CalostradoCria1Id > 0)
                {
                    var datoCalostrado = RepositorioParametros.Calostrados.FirstOrDefault(e => e.CalostradoId == entidadOrigen.CalostradoCria1Id);
                    vm.CalostradoC1 = datoCalostrado.Descripcion;
                }
            }
            #endregion CRIA 1
            #region CRIA 2
            // Calf 2 repeats the calf 1 block field for field, reading the *Cria2 properties and
            // writing the *C2 ones. The same 1/2 code mapping and the same skip rules for lookups
            // apply.
            if (columnasACargar.Contains("EstadoC2Id"))
            {
                if (entidadOrigen.EstadoCriaCria2 == 1)
                {
                    vm.EstadoC2 = "Vivo";
                }
                else if (entidadOrigen.EstadoCriaCria2 == 2)
                {
                    vm.EstadoC2 = "Muerto";
                }

            }

            if (columnasACargar.Contains("SexoC2Id"))
            {
                if (entidadOrigen.SexoCria2 == 1)
                {
                    vm.SexoC2 = "Macho";
                }
                else if (entidadOrigen.SexoCria2 == 2)
                {
                    vm.SexoC2 = "Hembra";
                }
            }
            if (columnasACargar.Contains("RPC2"))
            {
                vm.RPC2 = entidadOrigen.RPCria2;
            }
            if (columnasACargar.Contains("TrazabilidadC2"))
            {
                vm.TrazabilidadC2 = entidadOrigen.TrazabilidadCria2;
            }
            if (columnasACargar.Contains("IdentificadorElectronicoC2"))
            {
                vm.IdentificadorElectronicoC2 = entidadOrigen.IdentificadorElectronicoCria2;
            }
            if (columnasACargar.Contains("PesoC2"))
            {
                vm.PesoC2 = entidadOrigen.PesoCria2;
            }
            if (columnasACargar.Contains("BalanzaC2"))
            {
                vm.BalanzaC2 = entidadOrigen.BalanzaCria2;
            }
            if (columnasACargar.Contains("CintaC2"))
            {
                vm.CintaC2 = entidadOrigen.CintaCria2;
            }

            if (columnasACargar.Contains("TamañoC2Id"))
            {
                if (entidadOrigen.TamanioCria2Id != null && entidadOrigen.TamanioCria2Id > 0)
                {
                    var datoTamanio = RepositorioParametros.TamanioCrias.FirstOrDefault(e => e.TamanioCriaId == entidadOrigen.TamanioCria2Id);
                    vm.TamañoC2 = datoTamanio.Descripcion;
                }
            }
            if (columnasACargar.Contains("RazaC2Id"))
            {
                if (entidadOrigen.RazaCria2Id != null && entidadOrigen.RazaCria2Id > 0)
                {
                    var datoRaza = RepositorioParametros.Razas.FirstOrDefault(e => e.RazaId == entidadOrigen.RazaCria2Id);
                    vm.RazaC2 = datoRaza.Descripcion;
                }
            }
            if (columnasACargar.Contains("CalostradoC2Id"))
            {
                if (entidadOrigen.CalostradoCria2Id != null && entidadOrigen.CalostradoCria2Id > 0)
                {
                    var datoCalostrado = RepositorioParametros.Calostrados.FirstOrDefault(e => e.CalostradoId == entidadOrigen.CalostradoCria2Id);
                    vm.CalostradoC2 = datoCalostrado.Descripcion;
                }
            }
            #endregion CRIA 2
            #region CRIA 3
            // Calf 3 follows the identical pattern with the *Cria3 sources and the *C3 targets and
            // column names.
            if (columnasACargar.Contains("EstadoC3Id"))
            {
                if (entidadOrigen.EstadoCriaCria3 == 1)
                {
                    vm.EstadoC3 = "Vivo";
                }
                else if (entidadOrigen.EstadoCriaCria3 == 2)
                {
                    vm.EstadoC3 = "Muerto";
                }

            }

            if (columnasACargar.Contains("SexoC3Id"))
            {
                if (entidadOrigen.SexoCria3 == 1)
                {
                    vm.SexoC3 = "Macho";
                }
                else if (entidadOrigen.SexoCria3 == 2)
                {
                    vm.SexoC3 = "Hembra";
                }
            }
            if (columnasACargar.Contains("RPC3"))
            {
                vm.RPC3 = entidadOrigen.RPCria3;
            }
            if (columnasACargar.Contains("TrazabilidadC3"))
            {
                vm.TrazabilidadC3 = entidadOrigen.TrazabilidadCria3;
            }
            if (columnasACargar.Contains("IdentificadorElectronicoC3"))
            {
                vm.IdentificadorElectronicoC3 = entidadOrigen.IdentificadorElectronicoCria3;
            }
            if (columnasACargar.Contains("PesoC3"))
            {
                vm.PesoC3 = entidadOrigen.PesoCria3;
            }
            if (columnasACargar.Contains("BalanzaC3"))
            {
                vm.BalanzaC3 = entidadOrigen.BalanzaCria3;
            }
            if (columnasACargar.Contains("CintaC3"))
            {
                vm.CintaC3 = entidadOrigen.CintaCria3;
            }

            if (columnasACargar.Contains("TamañoC3Id"))
            {
                if (entidadOrigen.TamanioCria3Id != null && entidadOrigen.TamanioCria3Id > 0)
                {
                    var datoTamanio = RepositorioParametros.TamanioCrias.FirstOrDefault(e => e.TamanioCriaId == entidadOrigen.TamanioCria3Id);
                    vm.TamañoC3 = datoTamanio.Descripcion;
                }
            }
            if (columnasACargar.Contains("RazaC3Id"))
            {
                if (entidadOrigen.RazaCria3Id != null && entidadOrigen.RazaCria3Id > 0)
                {
                    var datoRaza = RepositorioParametros.Razas.FirstOrDefault(e => e.RazaId == entidadOrigen.RazaCria3Id);
                    vm.RazaC3 = datoRaza.Descripcion;
                }
            }
            if (columnasACargar.Contains("CalostradoC3Id"))
            {
                if (entidadOrigen.CalostradoCria3Id != null && entidadOrigen.CalostradoCria3Id > 0)
                {
                    var datoCalostrado = RepositorioParametros.Calostrados.FirstOrDefault(e => e.CalostradoId == entidadOrigen.CalostradoCria3Id);
                    vm.CalostradoC3 = datoCalostrado.Descripcion;
                }
            }

            #endregion CRIA 3

            #region CRIA 4
            // Calf 4 follows the identical pattern with the *Cria4 sources and the *C4 targets and
            // column names.
            if (columnasACargar.Contains("EstadoC4Id"))
            {
                if (entidadOrigen.EstadoCriaCria4 == 1)
                {
                    vm.EstadoC4 = "Vivo";
                }
                else if (entidadOrigen.EstadoCriaCria4 == 2)
                {
                    vm.EstadoC4 = "Muerto";
                }

            }

            if (columnasACargar.Contains("SexoC4Id"))
            {
                if (entidadOrigen.SexoCria4 == 1)
                {
                    vm.SexoC4 = "Macho";
                }
                else if (entidadOrigen.SexoCria4 == 2)
                {
                    vm.SexoC4 = "Hembra";
                }
            }
            if (columnasACargar.Contains("RPC4"))
            {
                vm.RPC4 = entidadOrigen.RPCria4;
            }
            if (columnasACargar.Contains("TrazabilidadC4"))
            {
                vm.TrazabilidadC4 = entidadOrigen.TrazabilidadCria4;
            }
            if (columnasACargar.Contains("IdentificadorElectronicoC4"))
            {
                vm.IdentificadorElectronicoC4 = entidadOrigen.IdentificadorElectronicoCria4;
            }
            if (columnasACargar.Contains("PesoC4"))
            {
                vm.PesoC4 = entidadOrigen.PesoCria4;
            }
            if (columnasACargar.Contains("BalanzaC4"))
            {
                vm.BalanzaC4 = entidadOrigen.BalanzaCria4;
            }
            if (columnasACargar.Contains("CintaC4"))
            {
                vm.CintaC4 = entidadOrigen.CintaCria4;
            }

            if (columnasACargar.Contains("TamañoC4Id"))
            {
                if (entidadOrigen.TamanioCria4Id != null && entidadOrigen.TamanioCria4Id > 0)
                {
                    var datoTamanio = RepositorioParametros.TamanioCrias.FirstOrDefault(e => e.TamanioCriaId == entidadOrigen.TamanioCria4Id);
                    vm.TamañoC4 = datoTamanio.Descripcion;
                }
            }
            if (columnasACargar.Contains("RazaC4Id"))
            {
                if (entidadOrigen.RazaCria4Id != null && entidadOrigen.RazaCria4Id > 0)
                {
                    var datoRaza = RepositorioParametros.Razas.FirstOrDefault(e => e.RazaId == entidadOrigen.RazaCria4Id);
                    vm.RazaC4 = datoRaza.Descripcion;
                }
            }
            if (columnasACargar.Contains("CalostradoC4Id"))
            {
                if (entidadOrigen.CalostradoCria4Id != null && entidadOrigen.CalostradoCria4Id > 0)
                {
                    var datoCalostrado = RepositorioParametros.Calostrados.FirstOrDefault(e => e.CalostradoId == entidadOrigen.CalostradoCria4Id);
                    vm.CalostradoC4 = datoCalostrado.Descripcion;
                }
            }
            #endregion CRIA 4

            #region CRIA 5
            // Calf 5 is the last slot. Only five calves per event are mapped, each with its own
            // fixed set of columns.
            if (columnasACargar.Contains("EstadoC5Id"))
            {
                if (entidadOrigen.EstadoCriaCria5 == 1)
                {
                    vm.EstadoC5 = "Vivo";
                }
                else if (entidadOrigen.EstadoCriaCria5 == 2)
                {
                    vm.EstadoC5 = "Muerto";
                }

            }

            if (columnasACargar.Contains("SexoC5Id"))
            {
                if (entidadOrigen.SexoCria5 == 1)
                {
                    vm.SexoC5 = "Macho";
                }
                else if (entidadOrigen.SexoCria5 == 2)
                {
                    vm.SexoC5 = "Hembra";
                }
            }
            if (columnasACargar.Contains("RPC5"))
            {
                vm.RPC5 = entidadOrigen.RPCria5;
            }
            if (columnasACargar.Contains("TrazabilidadC5"))
            {
                vm.TrazabilidadC5 = entidadOrigen.TrazabilidadCria5;
            }
            if (columnasACargar.Contains("IdentificadorElectronicoC5"))
            {
                vm.IdentificadorElectronicoC5 = entidadOrigen.IdentificadorElectronicoCria5;
            }
            if (columnasACargar.Contains("PesoC5"))
            {
                vm.PesoC5 = entidadOrigen.PesoCria5;
            }
            if (columnasACargar.Contains("BalanzaC5"))
            {
                vm.BalanzaC5 = entidadOrigen.BalanzaCria5;
            }
            if (columnasACargar.Contains("CintaC5"))
            {
                vm.CintaC5 = entidadOrigen.CintaCria5;
            }

            if (columnasACargar.Contains("TamañoC5Id"))
            {
                if (entidadOrigen.TamanioCria5Id != null && entidadOrigen.TamanioCria5Id > 0)
                {
                    var datoTamanio = RepositorioParametros.TamanioCrias.FirstOrDefault(e => e.TamanioCriaId == entidadOrigen.TamanioCria5Id);
                    vm.TamañoC5 = datoTamanio.Descripcion;
                }
            }
            if (columnasACargar.Contains("RazaC5Id"))
            {
                if (entidadOrigen.RazaCria5Id != null && entidadOrigen.RazaCria5Id > 0)
                {
                    var datoRaza = RepositorioParametros.Razas.FirstOrDefault(e => e.RazaId == entidadOrigen.RazaCria5Id);
                    vm.RazaC5 = datoRaza.Descripcion;
                }
            }
            if (columnasACargar.Contains("CalostradoC5Id"))
            {
                if (entidadOrigen.CalostradoCria5Id != null && entidadOrigen.CalostradoCria5Id > 0)
                {
                    var datoCalostrado = RepositorioParametros.Calostrados.FirstOrDefault(e => e.CalostradoId == entidadOrigen.CalostradoCria5Id);
                    vm.CalostradoC5 = datoCalostrado.Descripcion;
                }
            }
            #endregion CRIA 5

            #endregion Asignacion de variables

            // The source entity is attached only when the vm has none yet. A vm that is filled
            // again from a different EventoParto therefore keeps pointing at the first entity,
            // while its display fields reflect the newer one.
            if (vm.EntidadOrigen == null)
            {
                vm.EntidadOrigen = entidadOrigen;
            }

        }
        catch (Exception ex)
        {

        }
    }
        #endregion Methods
    }
}
